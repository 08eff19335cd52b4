// Stands in for the update server behind HttpsHelper: serves a folder over HTTP on 127.0.0.1 (index pages, files, log upload).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace UpdateServer
{
    /// <summary>
    /// GET of a folder answers an index page with one &lt;a href&gt; per entry (what
    /// HttpsHelper.GetFileList reads), GET of a file answers its bytes with their length, POST of
    /// multipart form data (HttpsHelper.PutLog) saves the file part into the folder of the url.
    /// With a credential ("user:password") set, requests without that Basic credential get 401.
    /// </summary>
    public class Server
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string credential;
        public string Root { get; private set; }
        public int Port { get; private set; }

        public Server(string root, int port, string credential = null)
        {
            Root = Path.GetFullPath(root);
            Port = port;
            this.credential = credential;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            HttpListenerResponse resp = ctx.Response;
            try
            {
                string rel = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath).Trim('/');
                string path = Path.Combine(Root, rel.Replace('/', Path.DirectorySeparatorChar));
                if (credential != null && ctx.Request.Headers["Authorization"] != "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(credential)))
                    resp.StatusCode = 401;
                else if (ctx.Request.HttpMethod == "POST")
                    Upload(ctx.Request, path);
                else if (Directory.Exists(path))
                    Write(resp, Encoding.UTF8.GetBytes(Index("/" + rel, path)), "text/html; charset=utf-8");
                else if (File.Exists(path))
                    Write(resp, File.ReadAllBytes(path), "application/octet-stream");
                else
                    resp.StatusCode = 404;
                Console.WriteLine(ctx.Request.HttpMethod + " /" + rel + " " + resp.StatusCode);
            }
            catch (Exception ex)
            {
                // a client that reads only the headers (GetFileSize) closes before the body is sent
                Console.WriteLine(ex.Message);
            }
            try { resp.Close(); } catch (Exception) { }
        }

        private static void Write(HttpListenerResponse resp, byte[] data, string type)
        {
            resp.ContentType = type;
            resp.ContentLength64 = data.Length;
            resp.OutputStream.Write(data, 0, data.Length);
        }

        /// <summary>Index page in the form of a web server's folder listing.</summary>
        private static string Index(string url, string dir)
        {
            StringBuilder sb = new StringBuilder();
            url = url.TrimEnd('/') + "/";
            sb.Append("<html><head><title>Index of " + WebUtility.HtmlEncode(url) + "</title></head><body><h1>Index of " + WebUtility.HtmlEncode(url) + "</h1><hr><pre><a href=\"../\">../</a>\n");
            foreach (string d in Directory.GetDirectories(dir).OrderBy(d => d))
                sb.Append("<a href=\"" + WebUtility.HtmlEncode(Path.GetFileName(d)) + "/\">" + WebUtility.HtmlEncode(Path.GetFileName(d)) + "/</a>\n");
            foreach (string f in Directory.GetFiles(dir).OrderBy(f => f))
            {
                FileInfo fi = new FileInfo(f);
                sb.Append("<a href=\"" + WebUtility.HtmlEncode(fi.Name) + "\">" + WebUtility.HtmlEncode(fi.Name) + "</a> " + fi.LastWriteTime.ToString("dd-MMM-yyyy HH:mm") + " " + fi.Length + "\n");
            }
            sb.Append("</pre><hr></body></html>");
            return sb.ToString();
        }

        /// <summary>Saves each file part of a multipart/form-data body into dir.</summary>
        private static void Upload(HttpListenerRequest req, string dir)
        {
            Match mb = Regex.Match(req.ContentType ?? "", "boundary=\"?([^\";]+)\"?");
            if (!mb.Success)
                throw new InvalidDataException("not multipart/form-data");
            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                req.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            Directory.CreateDirectory(dir);
            byte[] delim = Encoding.ASCII.GetBytes("--" + mb.Groups[1].Value);
            int pos = IndexOf(body, delim, 0);
            while (pos >= 0)
            {
                int head = pos + delim.Length + 2;
                int headEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), head);
                int next = IndexOf(body, delim, head);
                if (headEnd < 0 || next < 0)
                    break;
                Match mf = Regex.Match(Encoding.UTF8.GetString(body, head, headEnd - head), "filename=\"?([^\";\r\n]+)\"?");
                if (mf.Success)
                {
                    int start = headEnd + 4;
                    using (FileStream fs = File.Create(Path.Combine(dir, Path.GetFileName(mf.Groups[1].Value))))
                        fs.Write(body, start, next - 2 - start);
                }
                pos = next;
            }
        }

        private static int IndexOf(byte[] data, byte[] pat, int from)
        {
            for (int i = from; i <= data.Length - pat.Length; i++)
            {
                int j = 0;
                while (j < pat.Length && data[i + j] == pat[j]) j++;
                if (j == pat.Length) return i;
            }
            return -1;
        }
    }
}
