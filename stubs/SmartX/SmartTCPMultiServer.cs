// Stand-in for the maker's SmartX library: SmartTCPMultiServer (multi-client TCP server with a
// client list, per-client sends and receive/client-added events), written from the callers in
// src/, not from the real library.
//
// It listens on Port on the loopback address, or on the address in the environment variable
// SMARTX_TCP_BIND (e.g. 0.0.0.0 for every interface).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace SmartX
{
    public class SmartTCPMultiServer : Component
    {
        /// <summary>One connected client.</summary>
        public struct CLIENTSINFOS
        {
            public string strID;
            public string strIPAddress;
        }

        /// <summary>Per-client connection handler (spelling as the callers use it).</summary>
        public class CHandleClinet
        {
            /// <summary>One received chunk.</summary>
            public class READINFO
            {
                public byte[] receiveDatas;
            }

            internal TcpClient Client;
            internal CLIENTSINFOS Info;
            internal readonly object WriteLock = new object();
        }

        public delegate void ClientAddHandler(CLIENTSINFOS addClientInfo);
        public delegate void ReceiveHandler(CHandleClinet.READINFO datas);

        /// <summary>Raised when a client connects (on the UI thread when there is one).</summary>
        public event ClientAddHandler OnClientAdd;
        /// <summary>Raised for each received chunk (on the UI thread when there is one).</summary>
        public event ReceiveHandler OnReceiveHandler;

        private readonly object sync = new object();
        private readonly List<CHandleClinet> clients = new List<CHandleClinet>();
        private TcpListener listener;
        private Thread acceptThread;
        private volatile bool started;
        private Control ui;
        private int nextId;

        public int Port { get; set; } = 502;
        public int MaxClient { get; set; } = 1;
        public int MaxReceiveBufferSize { get; set; } = 1000;
        public int ReceiveTimeout { get; set; }

        public bool IsStart => started;

        /// <summary>The connected clients, or null when there is none.</summary>
        public CLIENTSINFOS[] ClientInfoList
        {
            get
            {
                lock (sync)
                {
                    if (clients.Count == 0) return null;
                    var list = new CLIENTSINFOS[clients.Count];
                    for (int i = 0; i < clients.Count; i++) list[i] = clients[i].Info;
                    return list;
                }
            }
        }

        public static string ConvertAsciiByteToString(byte[] data) => ComPort.Latin1.GetString(data);

        /// <summary>Starts listening on Port (throws when the port cannot be bound).</summary>
        public void Start()
        {
            if (started) return;
            ui = UiThread.Capture();
            IPAddress address = IPAddress.Loopback;
            string bind = Environment.GetEnvironmentVariable("SMARTX_TCP_BIND");
            if (!string.IsNullOrEmpty(bind) && IPAddress.TryParse(bind, out IPAddress parsed)) address = parsed;
            var l = new TcpListener(address, Port);
            l.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            l.Start();
            listener = l;
            started = true;
            acceptThread = new Thread(() => AcceptLoop(l)) { IsBackground = true, Name = "SmartTCPMultiServer accept" };
            acceptThread.Start();
        }

        /// <summary>Stops listening and drops every client; harmless when stopped.</summary>
        public void Stop()
        {
            started = false;
            try { listener?.Stop(); } catch { }
            listener = null;
            List<CHandleClinet> all;
            lock (sync) { all = new List<CHandleClinet>(clients); clients.Clear(); }
            foreach (CHandleClinet c in all) { try { c.Client.Close(); } catch { } }
        }

        public void SendByteByClientID(string id, byte[] data)
        {
            if (data == null) return;
            CHandleClinet c = Find(id);
            if (c == null) return;
            try
            {
                lock (c.WriteLock) c.Client.GetStream().Write(data, 0, data.Length);
            }
            catch (Exception)
            {
                Drop(c);
            }
        }

        public void SendStringASCIIID(string id, string text) => SendByteByClientID(id, ComPort.Latin1.GetBytes(text ?? ""));

        private CHandleClinet Find(string id)
        {
            lock (sync)
                foreach (CHandleClinet c in clients)
                    if (c.Info.strID == id) return c;
            return null;
        }

        private void Drop(CHandleClinet c)
        {
            lock (sync) clients.Remove(c);
            try { c.Client.Close(); } catch { }
        }

        private void AcceptLoop(TcpListener l)
        {
            while (started)
            {
                TcpClient tcp;
                try { tcp = l.AcceptTcpClient(); }
                catch { if (!started) break; Thread.Sleep(100); continue; }

                CHandleClinet c;
                lock (sync)
                {
                    if (MaxClient > 0 && clients.Count >= MaxClient)
                    {
                        try { tcp.Close(); } catch { }
                        continue;
                    }
                    var ep = tcp.Client.RemoteEndPoint as IPEndPoint;
                    c = new CHandleClinet
                    {
                        Client = tcp,
                        Info = new CLIENTSINFOS
                        {
                            strID = (++nextId).ToString(),
                            strIPAddress = ep != null ? ep.Address.ToString() : "",
                        },
                    };
                    clients.Add(c);
                }
                CLIENTSINFOS info = c.Info;
                UiThread.Post(ui, () => OnClientAdd?.Invoke(info));
                new Thread(() => ReceiveLoop(c)) { IsBackground = true, Name = "SmartTCPMultiServer client " + info.strID }.Start();
            }
        }

        private void ReceiveLoop(CHandleClinet c)
        {
            var buf = new byte[Math.Max(16, MaxReceiveBufferSize)];
            try
            {
                NetworkStream s = c.Client.GetStream();
                while (started)
                {
                    int n = s.Read(buf, 0, buf.Length);
                    if (n <= 0) break;
                    var chunk = new byte[n];
                    Array.Copy(buf, chunk, n);
                    var info = new CHandleClinet.READINFO { receiveDatas = chunk };
                    UiThread.Post(ui, () => OnReceiveHandler?.Invoke(info));
                }
            }
            catch
            {
                // Connection closed or reset.
            }
            Drop(c);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Stop();
            base.Dispose(disposing);
        }
    }
}
