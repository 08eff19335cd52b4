// Stand-in for System.Web.Http.SelfHost (called members only): HttpListener handing requests to Web API's HttpServer.
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace System.Web.Http.SelfHost
{
    /// <summary>Web API configuration of a self-hosted server at a base address.</summary>
    public class HttpSelfHostConfiguration : HttpConfiguration
    {
        public HttpSelfHostConfiguration(string baseAddress) : this(new Uri(baseAddress)) { }

        public HttpSelfHostConfiguration(Uri baseAddress)
        {
            BaseAddress = baseAddress;
        }

        public Uri BaseAddress { get; private set; }

        /// <summary>Largest request body read, in bytes.</summary>
        public int MaxBufferSize { get; set; } = 65536;

        /// <summary>Largest request body accepted, in bytes; a larger one gets 413.</summary>
        public long MaxReceivedMessageSize { get; set; } = 65536;
    }

    /// <summary>
    /// Listens on the configuration's base address and passes each request through Web API's
    /// HttpServer (routing, controllers), writing its answer back.
    /// </summary>
    public class HttpSelfHostServer : HttpServer
    {
        private readonly HttpSelfHostConfiguration mConfig;
        private HttpListener mListener;
        private HttpMessageInvoker mInvoker;
        private CancellationTokenSource mStop;

        public HttpSelfHostServer(HttpSelfHostConfiguration configuration) : base(configuration)
        {
            mConfig = configuration;
        }

        public Task OpenAsync()
        {
            string prefix = mConfig.BaseAddress.GetLeftPart(UriPartial.Path);
            if (!prefix.EndsWith("/"))
                prefix += "/";
            mListener = new HttpListener();
            mListener.Prefixes.Add(prefix);
            mListener.Start();
            mInvoker = new HttpMessageInvoker(this, false);
            mStop = new CancellationTokenSource();
            Task.Run(() => AcceptLoop(mListener, mStop.Token));
            return Task.FromResult(0);
        }

        public Task CloseAsync()
        {
            if (mListener != null)
            {
                mStop.Cancel();
                mListener.Close();
                mListener = null;
            }
            return Task.FromResult(0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                CloseAsync();
            base.Dispose(disposing);
        }

        private async Task AcceptLoop(HttpListener listener, CancellationToken stop)
        {
            while (!stop.IsCancellationRequested)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = await listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception)
                {
                    return; // listener closed
                }
                Task t = Task.Run(() => Handle(ctx, stop));
            }
        }

        private async Task Handle(HttpListenerContext ctx, CancellationToken stop)
        {
            HttpListenerResponse res = ctx.Response;
            try
            {
                HttpListenerRequest req = ctx.Request;
                if (req.ContentLength64 > mConfig.MaxReceivedMessageSize)
                {
                    res.StatusCode = 413;
                    res.Close();
                    return;
                }
                using (HttpRequestMessage request = await ToRequest(req).ConfigureAwait(false))
                using (HttpResponseMessage response = await mInvoker.SendAsync(request, stop).ConfigureAwait(false))
                {
                    await WriteResponse(response, res).ConfigureAwait(false);
                }
            }
            catch (Exception e)
            {
                try
                {
                    res.StatusCode = e is InvalidDataException ? 413 : 500;
                    res.Close();
                }
                catch (Exception) { }
            }
        }

        private async Task<HttpRequestMessage> ToRequest(HttpListenerRequest req)
        {
            HttpRequestMessage request = new HttpRequestMessage(new HttpMethod(req.HttpMethod), req.Url);
            byte[] body = new byte[0];
            if (req.HasEntityBody)
            {
                MemoryStream ms = new MemoryStream();
                await req.InputStream.CopyToAsync(ms).ConfigureAwait(false);
                if (ms.Length > mConfig.MaxReceivedMessageSize)
                    throw new InvalidDataException("request body too large");
                body = ms.ToArray();
            }
            request.Content = new ByteArrayContent(body);
            foreach (string name in req.Headers.AllKeys)
            {
                string[] values = req.Headers.GetValues(name);
                if (!request.Headers.TryAddWithoutValidation(name, values))
                    request.Content.Headers.TryAddWithoutValidation(name, values);
            }
            return request;
        }

        private static async Task WriteResponse(HttpResponseMessage response, HttpListenerResponse res)
        {
            res.StatusCode = (int)response.StatusCode;
            if (response.ReasonPhrase != null)
                res.StatusDescription = response.ReasonPhrase;
            foreach (var h in response.Headers)
                AddHeader(res, h.Key, h.Value);
            byte[] body = new byte[0];
            if (response.Content != null)
            {
                body = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                foreach (var h in response.Content.Headers)
                {
                    if (h.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase))
                        res.ContentType = string.Join(", ", h.Value);
                    else if (!h.Key.Equals("Content-Length", StringComparison.OrdinalIgnoreCase))
                        AddHeader(res, h.Key, h.Value);
                }
            }
            res.ContentLength64 = body.Length;
            await res.OutputStream.WriteAsync(body, 0, body.Length).ConfigureAwait(false);
            res.Close();
        }

        private static void AddHeader(HttpListenerResponse res, string name, Collections.Generic.IEnumerable<string> values)
        {
            if (name.Equals("Transfer-Encoding", StringComparison.OrdinalIgnoreCase) || name.Equals("Keep-Alive", StringComparison.OrdinalIgnoreCase))
                return;
            foreach (string v in values)
            {
                try { res.AppendHeader(name, v); }
                catch (ArgumentException) { }
            }
        }
    }
}
