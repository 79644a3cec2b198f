using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Mono.Data.Sqlite;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the game as the start does: scenes through its scene table, on a fresh copy of db.db,
/// frames stepped here. Requests go to a closed port unless a test starts the web stand-in.
/// </summary>
public static class Stage
{
    public const float Frame = 1f / 60;
    public const string Offline = "http://127.0.0.1:9";

    static Stage()
    {
        Scenes.Register();
        Console.SetError(TextWriter.Null);
    }

    /// <summary>Points the game at a fresh copy of db.db, and at the web stand-in or at no server.</summary>
    public static void Fresh(Web web = null)
    {
        Environment.SetEnvironmentVariable("WWW_SERVER", web == null ? Offline : web.Address);
        var folder = Path.Combine(Path.GetTempPath(), "game-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(folder, "StreamingAssets"));
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StreamingAssets", "db.db"), Path.Combine(folder, "StreamingAssets", "db.db"));
        Application.dataPath = folder;
    }

    public static void Open(string scene)
    {
        PlayerLoop.Load(scene);
    }

    public static void Frames(int count, float deltaTime = Frame)
    {
        for (int i = 0; i < count; i++) PlayerLoop.Step(deltaTime);
    }

    public static void Seconds(float seconds)
    {
        Frames((int)Math.Ceiling(seconds / Frame));
    }

    /// <summary>Steps frames until the condition holds, giving requests real time to come back.</summary>
    public static void Until(Func<bool> condition, float seconds = 10)
    {
        var clock = Stopwatch.StartNew();
        while (!condition())
        {
            Assert.True(clock.Elapsed.TotalSeconds < seconds, "the game never got there");
            PlayerLoop.Step(Frame);
            Thread.Sleep(2);
        }
    }

    public static T Script<T>()
    {
        return PlayerLoop.Scripts.OfType<T>().Single();
    }

    /// <summary>The scene's object of that name, which must be there already.</summary>
    public static GameObject Get(string name)
    {
        var found = PlayerLoop.Objects.FirstOrDefault(o => o.name == name);
        Assert.True(found != null, name + " is not in the scene");
        return found;
    }

    public static string TextOf(string name)
    {
        return Get(name).GetComponent<Text>().text;
    }

    public static bool Shown(string name)
    {
        return Get(name).transform.localScale.x != 0;
    }

    public static void Type(string name, string text)
    {
        GameObject.Find(name).GetComponent<InputField>().text = text;
    }

    /// <summary>What the game writes on standard output (sounds, addresses) or its log while it acts.</summary>
    public static string Output(Action act, bool log = false)
    {
        var written = new StringWriter();
        var before = log ? Console.Error : Console.Out;
        if (log) Console.SetError(written); else Console.SetOut(written);
        try
        {
            act();
        }
        finally
        {
            if (log) Console.SetError(before); else Console.SetOut(before);
        }
        return written.ToString();
    }

    public static void Save(string name, string skor)
    {
        Sql("INSERT INTO username_dua (id,nama,skor) VALUES (1,@nama,@skor)", name, skor);
    }

    /// <summary>The rows of username_dua, as name=score.</summary>
    public static List<string> Players()
    {
        return Sql("SELECT nama, skor FROM username_dua");
    }

    static List<string> Sql(string sql, params string[] values)
    {
        var rows = new List<string>();
        using (var db = new SqliteConnection("URI=file:" + Application.dataPath + "/StreamingAssets/db.db"))
        {
            db.Open();
            var command = new SqliteCommand(sql, db);
            command.Parameters.AddWithValue("@nama", values.FirstOrDefault());
            command.Parameters.AddWithValue("@skor", values.Skip(1).FirstOrDefault());
            using (var reader = command.ExecuteReader())
                while (reader.Read()) rows.Add(reader.GetString(0) + "=" + reader.GetString(1));
        }
        return rows;
    }
}

/// <summary>The web stand-in, started in-process on a free port, with pages that a test writes.</summary>
public sealed class Web : IDisposable
{
    public const string Private = "YOUR_DREAMLO_PRIVATE_CODE";
    public const string Public = "YOUR_DREAMLO_PUBLIC_CODE";
    readonly string pages = Path.Combine(Path.GetTempPath(), "pages-" + Guid.NewGuid().ToString("N"));
    readonly WebServer server;
    readonly string privateCode;

    /// <summary>The board answers PRIVATECODE; another code, such as the game's, gets 404.</summary>
    public Web(string privateCode = Private)
    {
        this.privateCode = privateCode;
        server = new WebServer(0, pages, privateCode, Public);
        server.Start();
    }

    public string Address
    {
        get { return "http://127.0.0.1:" + server.Port; }
    }

    /// <summary>A page at http://HOST/; the scripts read only what stands far enough from its end.</summary>
    public void Page(string host, string text, int padding = 11000)
    {
        Directory.CreateDirectory(Path.Combine(pages, host));
        System.IO.File.WriteAllText(Path.Combine(pages, host, "index.html"), text + new string(' ', padding));
    }

    public void File(string host, string path, byte[] content)
    {
        Directory.CreateDirectory(Path.Combine(pages, host));
        System.IO.File.WriteAllBytes(Path.Combine(pages, host, path), content);
    }

    /// <summary>Sends a request as the game does and gives the answer.</summary>
    public string Get(string url)
    {
        Environment.SetEnvironmentVariable("WWW_SERVER", Address);
        var www = new WWW(url);
        var clock = Stopwatch.StartNew();
        while (!www.isDone && clock.Elapsed.TotalSeconds < 10) Thread.Sleep(2);
        return www.text;
    }

    /// <summary>The board's names, best first.</summary>
    public List<string> Board()
    {
        return Get("http://dreamlo.com/lb/" + Public + "/pipe/").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)
            .Select(line => line.Split('|')[0] + "=" + line.Split('|')[1]).ToList();
    }

    public void Add(string name, int score)
    {
        Get("http://dreamlo.com/lb/" + privateCode + "/add/" + name + "/" + score);
    }

    public void Dispose()
    {
        server.Stop();
    }
}
