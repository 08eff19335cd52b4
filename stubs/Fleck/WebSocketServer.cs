// Stand-in for Fleck's WebSocketServer and IWebSocketConnection (called members only), handing on to websocket-sharp.
using System;
using System.Net;
using System.Threading.Tasks;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace Fleck
{
    /// <summary>One client connection; the server calls the handlers the caller sets in Start.</summary>
    public interface IWebSocketConnection
    {
        Action OnOpen { get; set; }
        Action OnClose { get; set; }
        Action<string> OnMessage { get; set; }
        Task Send(string message);
        void Close();
    }

    /// <summary>
    /// A websocket server on the location's address and port ("ws://0.0.0.0:3301"). Start
    /// hands each new connection to the caller's config action before its OnOpen runs.
    /// </summary>
    public class WebSocketServer : IDisposable
    {
        private readonly WebSocketSharp.Server.WebSocketServer mServer;

        public WebSocketServer(string location)
        {
            Uri uri = new Uri(location);
            IPAddress addr = IPAddress.Parse(uri.Host);
            mServer = new WebSocketSharp.Server.WebSocketServer(addr, uri.Port, false);
        }

        public void Start(Action<IWebSocketConnection> config)
        {
            mServer.AddWebSocketService<Session>("/", s => config(s.Connection));
            mServer.Start();
        }

        public void Dispose()
        {
            if (mServer.IsListening)
                mServer.Stop();
        }

        private class Connection : IWebSocketConnection
        {
            public Session Owner;
            public Action OnOpen { get; set; } = () => { };
            public Action OnClose { get; set; } = () => { };
            public Action<string> OnMessage { get; set; } = m => { };

            public Task Send(string message)
            {
                TaskCompletionSource<bool> done = new TaskCompletionSource<bool>();
                Owner.SendText(message, ok => done.TrySetResult(ok));
                return done.Task;
            }

            public void Close()
            {
                Owner.CloseSession();
            }
        }

        private class Session : WebSocketBehavior
        {
            public readonly Connection Connection = new Connection();

            public Session() { Connection.Owner = this; }

            public void SendText(string message, Action<bool> completed) { SendAsync(message, completed); }

            public void CloseSession() { Sessions.CloseSession(ID); }

            protected override void OnOpen() { Connection.OnOpen(); }

            protected override void OnClose(CloseEventArgs e) { Connection.OnClose(); }

            protected override void OnMessage(MessageEventArgs e)
            {
                if (e.IsText)
                    Connection.OnMessage(e.Data);
            }
        }
    }
}
