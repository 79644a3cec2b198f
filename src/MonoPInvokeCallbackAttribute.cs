using System;
using UnityEngine;

/// <summary>
/// Mono pinvoke callback attribute required to take a static method pointer to native code. Apple
/// requires this
/// attribute.</summary>
public sealed class MonoPInvokeCallbackAttribute : System.Attribute
{
	/// <summary>
	/// The type argument is accepted so the attribute can be applied; it is not stored.
	/// </summary>
	public MonoPInvokeCallbackAttribute(Type type) {}
}
