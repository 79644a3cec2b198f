// Stand-in for the Unity engine: scene objects, their transforms and components, as the game's
// scripts use them. Unity itself can't run here; UnityEngine.SceneManagement.PlayerLoop drives them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public readonly Transform transform = new RectTransform();
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform.gameObject = this;
        }

        /// <summary>
        /// The object's component of type T, added when it has none, since the scenes that would
        /// hold them are not written. A script added so joins the scene.
        /// </summary>
        public T GetComponent<T>()
        {
            T found;
            if (TryGetComponent(out found)) return found;
            var added = (Component)Activator.CreateInstance(typeof(T));
            added.gameObject = this;
            components.Add(added);
            if (added is MonoBehaviour) PlayerLoop.Join((MonoBehaviour)added);
            return (T)(object)added;
        }

        /// <summary>The object's component of type T, without adding one; the start reads the screen so.</summary>
        public bool TryGetComponent<T>(out T component)
        {
            component = default(T);
            if (transform is T) component = (T)(object)transform;
            foreach (var held in components)
                if (component == null && held is T) component = (T)(object)held;
            return component != null;
        }

        /// <summary>The object of that name anywhere in the scene, else a new root object.</summary>
        public static GameObject Find(string name)
        {
            return PlayerLoop.Find(name) ?? PlayerLoop.AddRoot(new GameObject(name));
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return PlayerLoop.StartCoroutine(routine);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return StartCoroutine((IEnumerator)method.Invoke(this, null));
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }
    }

    public class Transform : Component
    {
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 position;
        public Vector3 localPosition;
        public Transform parent { get; private set; }
        internal readonly List<Transform> children = new List<Transform>();

        /// <summary>The child of that name, made when missing so that a later Find sees it.</summary>
        public Transform FindChild(string name)
        {
            foreach (var child in children)
                if (child.gameObject.name == name) return child;
            var made = new GameObject(name).transform;
            made.parent = this;
            children.Add(made);
            return made;
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;
    }
}
