// Stand-in for the Unity engine's WWW: a GET in the background. The setting: when the environment
// variable WWW_SERVER is set (say http://127.0.0.1:8080), every request goes to that server instead,
// path and query kept, with the URL's own host in the Host header.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace UnityEngine
{
    public class WWW
    {
        volatile bool done;
        byte[] body = new byte[0];
        string failure;

        public WWW(string url)
        {
            var server = Environment.GetEnvironmentVariable("WWW_SERVER");
            // A thread of its own: the request blocks it, and pool threads may all be busy.
            new Thread(() => Get(url, server)) { IsBackground = true }.Start();
        }

        void Get(string url, string server)
        {
            try
            {
                var address = new Uri(url);
                var request = (HttpWebRequest)WebRequest.Create(string.IsNullOrEmpty(server) ? address : new Uri(new Uri(server), address.PathAndQuery));
                if (!string.IsNullOrEmpty(server)) request.Host = address.Host;
                using (var response = request.GetResponse())
                using (var copy = new MemoryStream())
                {
                    response.GetResponseStream().CopyTo(copy);
                    body = copy.ToArray();
                }
            }
            catch (Exception e)
            {
                failure = e.Message;
            }
            done = true;
        }

        public bool isDone { get { return done; } }

        /// <summary>Null, or why the request failed.</summary>
        public string error { get { return done ? failure : null; } }

        /// <summary>The body; empty when the request failed.</summary>
        public string text { get { return done && failure == null ? Encoding.UTF8.GetString(body) : string.Empty; } }

        public byte[] bytes { get { return done ? body : new byte[0]; } }

        /// <summary>The picture's size, read from a PNG's header.</summary>
        public Texture2D texture
        {
            get
            {
                var png = bytes;
                if (png.Length < 24 || png[1] != 'P' || png[2] != 'N' || png[3] != 'G') return new Texture2D(0, 0);
                return new Texture2D(BigEndian(png, 16), BigEndian(png, 20));
            }
        }

        static int BigEndian(byte[] data, int at)
        {
            return data[at] << 24 | data[at + 1] << 16 | data[at + 2] << 8 | data[at + 3];
        }

        /// <summary>Escapes a form value: a space is +.</summary>
        public static string EscapeURL(string s)
        {
            return Uri.EscapeDataString(s).Replace("%20", "+");
        }
    }
}
