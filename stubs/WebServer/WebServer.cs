// Stand-in for the web servers the game calls, which can't be reached here: the dreamlo leaderboard
// and the pages (news, blogs, credits, announcement, the connectivity check). It listens on
// 127.0.0.1 only and answers by the request's Host:
//   dreamlo.com, www.dreamlo.com: one leaderboard, kept in memory, reached by its private code
//     (add, add-pipe, delete, pipe) and its public code (pipe); another code gets 404;
//   any other host: the file PAGES/HOST/PATH (index.html for a PATH ending in /), else 404.
// Usage: WebServer.exe PORT PAGES PRIVATE_CODE PUBLIC_CODE
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public class WebServer
{
    readonly TcpListener listener;
    readonly string pages, privateCode, publicCode;
    /// <summary>The board: one entry a name, in the order the names came.</summary>
    readonly List<KeyValuePair<string, int>> board = new List<KeyValuePair<string, int>>();

    public WebServer(int port, string pages, string privateCode, string publicCode)
    {
        listener = new TcpListener(IPAddress.Loopback, port);
        this.pages = pages;
        this.privateCode = privateCode;
        this.publicCode = publicCode;
    }

    /// <summary>The port it listens on; 0 given to the constructor picks a free one.</summary>
    public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

    public static void Main(string[] args)
    {
        if (args.Length != 4)
        {
            Console.Error.WriteLine("Usage: WebServer.exe PORT PAGES PRIVATE_CODE PUBLIC_CODE");
            Environment.Exit(2);
        }
        var server = new WebServer(int.Parse(args[0]), args[1], args[2], args[3]);
        server.Start();
        Console.WriteLine("Listening on http://127.0.0.1:" + server.Port + "/");
        Thread.Sleep(Timeout.Infinite);
    }

    public void Start()
    {
        listener.Start();
        new Thread(() =>
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }) { IsBackground = true }.Start();
    }

    public void Stop()
    {
        listener.Stop();
    }

    void Serve(TcpClient client)
    {
        using (client)
        using (var stream = client.GetStream())
        {
            var reader = new StreamReader(stream, Encoding.ASCII);
            var requestLine = reader.ReadLine() ?? string.Empty;
            string host = string.Empty, header;
            while (!string.IsNullOrEmpty(header = reader.ReadLine()))
                if (header.StartsWith("Host:", StringComparison.OrdinalIgnoreCase)) host = header.Substring(5).Trim().Split(':')[0].ToLowerInvariant();
            var target = requestLine.Split(' ').Skip(1).FirstOrDefault() ?? "/";
            var path = target.Split('?')[0];

            int status = 200;
            byte[] body;
            if (host == "dreamlo.com" || host == "www.dreamlo.com")
            {
                string answer;
                lock (board) answer = Leaderboard(path.Split('/'));
                if (answer == null) status = 404;
                body = Encoding.UTF8.GetBytes(answer ?? "Not found");
            }
            else
            {
                var file = Path.Combine(pages, host, Uri.UnescapeDataString(path).TrimStart('/'));
                if (path.EndsWith("/")) file = Path.Combine(file, "index.html");
                if (File.Exists(file)) body = File.ReadAllBytes(file);
                else
                {
                    status = 404;
                    body = Encoding.UTF8.GetBytes("Not found");
                }
            }
            var head = "HTTP/1.1 " + status + (status == 200 ? " OK" : " Not Found") + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
            stream.Write(Encoding.ASCII.GetBytes(head), 0, head.Length);
            stream.Write(body, 0, body.Length);
        }
    }

    /// <summary>
    /// /lb/CODE/... as the parts of the path; the answer, or null for 404.
    /// </summary>
    string Leaderboard(string[] parts)
    {
        if (parts.Length < 4 || parts[1] != "lb") return null;
        string code = parts[2], command = parts[3];
        bool owner = code == privateCode;
        if (!owner && code != publicCode) return null;
        if (command == "pipe") return List();
        if (!owner) return null;

        string name = parts.Length > 4 ? Uri.UnescapeDataString(parts[4].Replace('+', ' ')) : string.Empty;
        int score;
        if ((command == "add" || command == "add-pipe") && parts.Length > 5 && name != string.Empty && int.TryParse(parts[5], out score))
        {
            int at = board.FindIndex(entry => entry.Key == name);
            if (at < 0) board.Add(new KeyValuePair<string, int>(name, score));
            else if (score > board[at].Value) board[at] = new KeyValuePair<string, int>(name, score);
            return command == "add" ? "OK" : List();
        }
        if (command == "delete" && name != string.Empty)
        {
            board.RemoveAll(entry => entry.Key == name);
            return "OK";
        }
        return null;
    }

    /// <summary>A line an entry, best first: name|score|seconds|text|date|index.</summary>
    string List()
    {
        var lines = board.OrderByDescending(entry => entry.Value)
            .Select((entry, index) => entry.Key + "|" + entry.Value + "|0||" + DateTime.Now.ToString("M/d/yyyy h:mm:ss tt") + "|" + index + "\n");
        return string.Concat(lines);
    }
}
