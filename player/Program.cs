// The start: does the host's part that Unity would do. It opens a scene of the scene table (by
// default signup), runs frames in real time, about 60 a second, takes typed lines from standard
// input, one a frame, and prints the screen after each line and when a scene has started:
//   click [Script.]method   a tap on the button wired to that method of the scene's scripts
//   type OBJECT TEXT        sets the InputField text of the object of that name
//   show (or empty)         only prints the screen
// It ends on Application.Quit, or one frame after the end of its input.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    const float FrameTime = 1f / 60;

    public static int Main(string[] args)
    {
        Scenes.Register();
        PlayerLoop.Load(args.Length > 0 ? args[0] : "signup");
        if (PlayerLoop.sceneName == null) return 1;
        PrintScreen();

        var lines = new BlockingCollection<string>();
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) lines.Add(line);
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();

        var clock = Stopwatch.StartNew();
        long frames = 0;
        while (!PlayerLoop.quitRequested)
        {
            bool ended = lines.IsCompleted;
            string line;
            bool typed = lines.TryTake(out line);
            if (typed) Do(line.Trim());
            int loads = PlayerLoop.loadCount;
            PlayerLoop.Step(FrameTime);
            if (typed || loads != PlayerLoop.loadCount) PrintScreen();
            if (ended) break;
            frames++;
            int ahead = (int)(frames * FrameTime * 1000 - clock.ElapsedMilliseconds);
            if (ahead > 0) Thread.Sleep(ahead);
        }
        return 0;
    }

    static void Do(string line)
    {
        var words = line.Split(new[] { ' ' }, 3);
        if (words[0] == "click" && words.Length > 1) Click(words[1]);
        else if (words[0] == "type" && words.Length > 1) GameObject.Find(words[1]).GetComponent<InputField>().text = words.Length > 2 ? words[2] : string.Empty;
        else if (words[0] != "show" && words[0] != string.Empty) Console.WriteLine("? click [Script.]method, type OBJECT TEXT or show");
    }

    /// <summary>Calls that public method, with no arguments, on the scene's script that has it.</summary>
    static void Click(string target)
    {
        int dot = target.LastIndexOf('.');
        string script = dot < 0 ? null : target.Substring(0, dot), name = target.Substring(dot + 1);
        foreach (var behaviour in PlayerLoop.Scripts)
        {
            var method = behaviour.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public, null, Type.EmptyTypes, null);
            if (method == null || (script != null && behaviour.GetType().Name != script)) continue;
            try
            {
                method.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                UnityEngine.Debug.Log(e.InnerException);
            }
            return;
        }
        Console.WriteLine("No button in " + PlayerLoop.sceneName + " calls " + target);
    }

    /// <summary>The scene's name, then each visible object that shows something.</summary>
    static void PrintScreen()
    {
        Console.WriteLine("== " + PlayerLoop.sceneName + " ==");
        foreach (var shown in PlayerLoop.Objects.Where(Visible))
        {
            string text = Shown(shown);
            if (!string.IsNullOrEmpty(text)) Console.WriteLine(Path(shown.transform) + ": " + text);
        }
    }

    /// <summary>Its Text or InputField text where not empty, or its sprite's size.</summary>
    static string Shown(GameObject shown)
    {
        Text text;
        InputField field;
        SpriteRenderer picture;
        if (shown.TryGetComponent(out text) && text.text != string.Empty) return text.text;
        if (shown.TryGetComponent(out field) && field.text != string.Empty) return field.text;
        if (shown.TryGetComponent(out picture) && picture.sprite != null) return "picture " + picture.sprite.rect.width + "x" + picture.sprite.rect.height;
        return null;
    }

    static bool Visible(GameObject shown)
    {
        for (var t = shown.transform; t != null; t = t.parent)
            if (t.localScale.x == 0 && t.localScale.y == 0) return false;
        return true;
    }

    static string Path(Transform t)
    {
        return t.parent == null ? t.gameObject.name : Path(t.parent) + "/" + t.gameObject.name;
    }
}
