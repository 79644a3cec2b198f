// Stand-in for the Unity engine: the plain types, statics and components that the game's scripts
// call, each doing the plain thing. Sounds played and addresses opened are written to standard
// output; Debug.Log and print write to standard error, the player's log.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector3(Vector2 v)
        {
            return new Vector3(v.x, v.y, 0);
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white { get { return new Color(1, 1, 1); } }
        public static Color green { get { return new Color(0, 1, 0); } }
        public static Color red { get { return new Color(1, 0, 0); } }
        public static Color blue { get { return new Color(0, 0, 1); } }
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>From min up to max, with max left out.</summary>
        public static int Range(int min, int max)
        {
            return max > min ? random.Next(min, max) : min;
        }
    }

    public static class Mathf
    {
        public static float Floor(float f)
        {
            return (float)Math.Floor(f);
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public enum RuntimePlatform
    {
        LinuxPlayer,
        Android
    }

    public static class Application
    {
        /// <summary>The program's folder, which holds StreamingAssets/db.db; a test may point it at a copy.</summary>
        public static string dataPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');

        public static string persistentDataPath
        {
            // This stub gives the user's local application data folder itself, while Unity's path
            // holds a folder for each company and product.
            get { return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData); }
        }

        public static RuntimePlatform platform
        {
            // This stub always gives LinuxPlayer, unlike Unity, which reports the platform it runs
            // on.
            get { return RuntimePlatform.LinuxPlayer; }
        }

        public static string loadedLevelName
        {
            get { return PlayerLoop.sceneName; }
        }

        /// <summary>Takes effect at the end of the frame; the last request in a frame wins.</summary>
        public static void LoadLevel(string name)
        {
            PlayerLoop.RequestLoad(name);
        }

        public static void Quit()
        {
            PlayerLoop.quitRequested = true;
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("opened " + url);
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class Coroutine
    {
        internal readonly IEnumerator routine;
        internal bool done;
        internal int frame;
        internal double time;
        internal WWW www;
        internal Coroutine inner;

        internal Coroutine(IEnumerator routine)
        {
            this.routine = routine;
        }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public void SetInteger(string name, int value)
        {
            values[name] = value;
        }

        public int GetInteger(string name)
        {
            int value;
            return values.TryGetValue(name, out value) ? value : 0;
        }
    }

    public class AudioClip
    {
        public string name;
    }

    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            // The volume scale is ignored, and nothing is heard; only the clip's name is printed.
            Console.WriteLine("sound " + (clip == null ? "(none)" : clip.name));
        }
    }

    public class Texture2D
    {
        public int width, height;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public class Sprite
    {
        public Rect rect { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            // Only the rect is kept; the texture, pivot and pixels per unit are ignored.
            return new Sprite { rect = rect };
        }
    }

    public class SpriteRenderer : Behaviour
    {
        public Sprite sprite;
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = string.Empty;
    }

    public class InputField : Behaviour
    {
        public string text = string.Empty;
    }

    public class Image : Behaviour
    {
        public Color color = Color.white;
        public float fillAmount = 1;

        public RectTransform rectTransform
        {
            get { return (RectTransform)transform; }
        }
    }

    public class Button : Behaviour
    {
    }
}
