// Stand-in for the web conversion service that the program asks (check.php, then dl.php), which can't be had here.
// Usage: mono ConversionService.exe PORT FOLDER. It listens on 127.0.0.1:PORT and answers from FOLDER,
// which holds one sub-folder per video ID with files <title>.<format>.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace ConversionService
{
    public class Service
    {
        private readonly string Folder;
        private readonly HttpListener Listener = new HttpListener();
        private readonly HashSet<string> Converted = new HashSet<string>();
        private readonly Dictionary<string, string> Tokens = new Dictionary<string, string>();

        public Service(int Port, string Folder)
        {
            this.Folder = Folder;
            Listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
        }

        public static void Main(string[] Args)
        {
            new Service(int.Parse(Args[0]), Args[1]).Start();
            Console.WriteLine("Conversion service stand-in on http://127.0.0.1:{0}/ serving {1}", Args[0], Args[1]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            Listener.Start();
            new Thread(() =>
            {
                while (Listener.IsListening)
                {
                    HttpListenerContext Context;
                    try { Context = Listener.GetContext(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Answer(Context));
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            Listener.Close();
        }

        private void Answer(HttpListenerContext Context)
        {
            var Query = Context.Request.QueryString;
            var Response = Context.Response;
            string Asked = Context.Request.Url.AbsolutePath, Served = null;
            if (Asked.EndsWith("/dl.php"))
                lock (Tokens)
                    Tokens.TryGetValue(Query["id"] ?? "", out Served);
            try
            {
                if (Asked.EndsWith("/check.php"))
                {
                    byte[] Text = Encoding.UTF8.GetBytes(Check(Query["v"] ?? "", Query["f"] ?? ""));
                    Response.ContentLength64 = Text.Length;
                    Response.OutputStream.Write(Text, 0, Text.Length);
                }
                else if (Served != null)
                {
                    using (var File = System.IO.File.OpenRead(Served))
                    {
                        Response.ContentLength64 = File.Length;
                        File.CopyTo(Response.OutputStream);
                    }
                }
                else
                    Response.StatusCode = 404;
                Response.Close();
            }
            catch (Exception)
            {
                Response.Abort();
            }
        }

        // ERROR|1 when the folder has no such video in that format; the first question is answered
        // as a conversion in progress, the later ones with a token for dl.php and the title.
        private string Check(string ID, string Format)
        {
            string Video = Path.Combine(Folder, ID);
            string File = Directory.Exists(Video) ? Directory.GetFiles(Video, "*." + Format).FirstOrDefault() : null;
            if (File == null)
                return "ERROR|1";
            lock (Tokens)
            {
                if (Converted.Add(File))
                    return "DOWNLOAD|1|0 %|";
                string Token = Guid.NewGuid().ToString("N");
                Tokens[Token] = File;
                return "OK|1|" + Token + "|" + Path.GetFileNameWithoutExtension(File);
            }
        }
    }
}
