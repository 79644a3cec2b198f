/*
 * Switches to the "Main_menu" scene whenever kembali_kemenu is called.
 */
using UnityEngine;

public class KeMenuUtama : MonoBehaviour
{
	public void kembali_kemenu()
	{
		Application.LoadLevel("Main_menu");
	}
}
