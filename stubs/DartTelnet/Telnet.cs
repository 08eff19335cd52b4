// Stand-in for Dart.Telnet (called members only): a small telnet client on TcpClient.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Dart.Telnet
{
    public enum ConnectionState
    {
        Closed,
        Waiting,
        Opened,
        // The callers name the states in both spellings.
        CLOSED = Closed,
        WAITING = Waiting,
        OPENED = Opened,
    }

    /// <summary>Telnet option codes (RFC 854 ff.).</summary>
    public enum OptionCode
    {
        Echo = 1,
        SuppressGoAhead = 3,
        // The callers name this option in both spellings.
        SuppressGoAheads = SuppressGoAhead,
        TerminalType = 24,
        WindowSize = 31,
    }

    public enum OptionState
    {
        Off,
        Enabled,
    }

    /// <summary>An option the client offers (ClientOptions) or accepts from the server (ServerOptions).</summary>
    public class Option
    {
        public OptionCode Code { get; set; }

        /// <summary>Subnegotiation bytes sent for this option (window size, or IS + terminal type).</summary>
        public byte[] SubOption { get; set; }
    }

    /// <summary>Received (or, for Log, sent) bytes; ToString gives them one char per byte.</summary>
    public class Data
    {
        public Data(byte[] bytes) { Bytes = bytes; }
        public byte[] Bytes { get; private set; }
        public override string ToString() { return Encoding.GetEncoding(28591).GetString(Bytes); }
    }

    public class DataEventArgs : EventArgs
    {
        public DataEventArgs(Data data) { Data = data; }
        public Data Data { get; private set; }
    }

    public class ErrorEventArgs : EventArgs
    {
        public ErrorEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; private set; }
    }

    public class UserStateEventArgs : EventArgs
    {
        public object State { get; set; }
    }

    /// <summary>
    /// Connects, writes text and raises Data for what the server sends, with the option
    /// negotiation taken out: DO x is answered WILL x for a ClientOptions code and WONT x
    /// otherwise; WILL x is answered DO x for a ServerOptions code (or Echo when Echo is
    /// Enabled) and DONT x otherwise. A client option's SubOption bytes go out as its
    /// subnegotiation (window size at once, terminal type when the server asks). Events run
    /// through SynchronizingObject when it is set.
    /// </summary>
    public class Telnet : Component
    {
        private const byte IAC = 255, DONT = 254, DO = 253, WONT = 252, WILL = 251, SB = 250, SE = 240;
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        private TcpClient mClient;
        private NetworkStream mStream;
        private ConnectionState mState = ConnectionState.Closed;

        public List<Option> ClientOptions { get; } = new List<Option>();
        public List<Option> ServerOptions { get; } = new List<Option>();
        public OptionState Echo { get; set; }
        public ISynchronizeInvoke SynchronizingObject { get; set; }
        public string TerminalType { get; set; }
        public Size WindowSize { get; set; }

        public event EventHandler<DataEventArgs> Data;
        public event EventHandler StateChanged;
        public event EventHandler<DataEventArgs> Log;
        public event EventHandler<UserStateEventArgs> UserState;
        public event EventHandler<ErrorEventArgs> Error;

        public Telnet() { }

        public Telnet(IContainer container)
        {
            container.Add(this);
        }

        public ConnectionState State
        {
            get { return mState; }
            private set
            {
                if (mState == value)
                    return;
                mState = value;
                Raise(() => StateChanged?.Invoke(this, EventArgs.Empty));
            }
        }

        public void Connect(string host, int port)
        {
            State = ConnectionState.Waiting;
            try
            {
                mClient = new TcpClient();
                mClient.Connect(host, port);
                mStream = mClient.GetStream();
            }
            catch (Exception)
            {
                State = ConnectionState.Closed;
                throw;
            }
            State = ConnectionState.Opened;
            Thread reader = new Thread(ReadLoop) { IsBackground = true, Name = "telnet" };
            reader.Start(mStream);
        }

        /// <summary>Sends text, one byte per char; 0xFF goes out doubled.</summary>
        public void Write(string text)
        {
            if (mStream == null)
                throw new InvalidOperationException("not connected");
            byte[] raw = Latin1.GetBytes(text);
            List<byte> buf = new List<byte>(raw.Length);
            foreach (byte b in raw)
            {
                buf.Add(b);
                if (b == IAC)
                    buf.Add(IAC);
            }
            lock (mStream)
                mStream.Write(buf.ToArray(), 0, buf.Count);
            Raise(() => Log?.Invoke(this, new DataEventArgs(new Data(raw))));
        }

        public void Close()
        {
            if (mClient != null)
                mClient.Close();
            mClient = null;
            mStream = null;
            State = ConnectionState.Closed;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        private void ReadLoop(object state)
        {
            NetworkStream stream = (NetworkStream)state;
            byte[] buf = new byte[4096];
            MemoryStream data = new MemoryStream();
            int mode = 0; // 0 data, 1 after IAC, 2 after IAC verb, 3 in SB, 4 IAC in SB
            byte verb = 0;
            List<byte> sub = new List<byte>();
            try
            {
                int n;
                while ((n = stream.Read(buf, 0, buf.Length)) > 0)
                {
                    for (int i = 0; i < n; i++)
                    {
                        byte b = buf[i];
                        switch (mode)
                        {
                            case 0:
                                if (b == IAC) mode = 1; else data.WriteByte(b);
                                break;
                            case 1:
                                if (b == IAC) { data.WriteByte(IAC); mode = 0; }
                                else if (b == DO || b == DONT || b == WILL || b == WONT) { verb = b; mode = 2; }
                                else if (b == SB) { sub.Clear(); mode = 3; }
                                else mode = 0;
                                break;
                            case 2:
                                Answer(stream, verb, b);
                                mode = 0;
                                break;
                            case 3:
                                if (b == IAC) mode = 4; else sub.Add(b);
                                break;
                            case 4:
                                if (b == SE)
                                {
                                    // "SB code SEND" asks for the option's value.
                                    if (sub.Count >= 2 && sub[1] == 1)
                                        SendSub(stream, sub[0]);
                                    mode = 0;
                                }
                                else
                                {
                                    sub.Add(b);
                                    mode = 3;
                                }
                                break;
                        }
                    }
                    if (data.Length > 0)
                    {
                        Data d = new Data(data.ToArray());
                        data.SetLength(0);
                        Raise(() => Log?.Invoke(this, new DataEventArgs(d)));
                        Raise(() => Data?.Invoke(this, new DataEventArgs(d)));
                    }
                }
            }
            catch (Exception e)
            {
                if (mStream == stream)
                    Raise(() => Error?.Invoke(this, new ErrorEventArgs(e)));
            }
            if (mStream == stream)
            {
                mStream = null;
                State = ConnectionState.Closed;
            }
        }

        private void Answer(NetworkStream stream, byte verb, byte code)
        {
            byte reply;
            if (verb == DO)
                reply = Has(ClientOptions, code) ? WILL : WONT;
            else if (verb == WILL)
                reply = Has(ServerOptions, code) || (code == (byte)OptionCode.Echo && Echo == OptionState.Enabled) ? DO : DONT;
            else
                return; // DONT / WONT need no answer
            lock (stream)
                stream.Write(new byte[] { IAC, reply, code }, 0, 3);
            if (reply == WILL && code == (byte)OptionCode.WindowSize)
                SendSub(stream, code);
        }

        private void SendSub(NetworkStream stream, byte code)
        {
            Option o = ClientOptions.Find(x => (byte)x.Code == code);
            if (o == null || o.SubOption == null)
                return;
            List<byte> buf = new List<byte> { IAC, SB, code };
            buf.AddRange(o.SubOption);
            buf.Add(IAC);
            buf.Add(SE);
            lock (stream)
                stream.Write(buf.ToArray(), 0, buf.Count);
        }

        private static bool Has(List<Option> options, byte code)
        {
            return options.Exists(o => (byte)o.Code == code);
        }

        private void Raise(Action raise)
        {
            ISynchronizeInvoke sync = SynchronizingObject;
            if (sync != null && sync.InvokeRequired)
            {
                try { sync.BeginInvoke(raise, null); }
                catch (Exception) { } // the control is gone
            }
            else
                raise();
        }
    }
}
