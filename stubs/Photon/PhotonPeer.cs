/*
 * Stand-in for the Photon client library's peer (ExitGames.Client.Photon.PhotonPeer) over TCP, with
 * the stand-in framing of Frame.cs instead of Photon's protocol. Connect opens the connection on a
 * thread of its own, which then reads frames from the server. OpCustom (any thread) queues an
 * operation; Service (the caller's thread, once a frame) sends the queued operations and raises the
 * listener's callbacks for what arrived since: status changes, operation responses and events.
 * The application name is not sent: the game-server stand-in serves one application.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Stubs.Photon;

namespace ExitGames.Client.Photon
{
    public class PhotonPeer
    {
        /// <summary>How long Connect waits for the server before reporting StatusCode.Exception.</summary>
        private const int ConnectTimeoutMs = 10000;

        private struct Pending
        {
            public int epoch;
            public Action raise;
        }

        private readonly IPhotonPeerListener _listener;
        private readonly object _lock = new object();
        private readonly Queue<Pending> _incoming = new Queue<Pending>();
        private readonly Queue<byte[]> _outgoing = new Queue<byte[]>();

        /// <summary>The connection being made or in use; null when there is none.</summary>
        private TcpClient _tcp;
        private NetworkStream _stream;
        /// <summary>Raised by Disconnect: callbacks queued before it are dropped.</summary>
        private int _epoch;

        public PhotonPeer(IPhotonPeerListener listener, ConnectionProtocol protocolType)
        {
            _listener = listener;
        }

        /// <summary>
        /// Starts connecting to "host:port". False when the address can't be read or a connection
        /// is already made or being made; otherwise the outcome comes later through Service.
        /// </summary>
        public virtual bool Connect(string serverAddress, string applicationName)
        {
            int colon = serverAddress == null ? -1 : serverAddress.LastIndexOf(':');
            int port;
            if (colon <= 0 || !int.TryParse(serverAddress.Substring(colon + 1), out port) || port <= 0 || port > 65535)
            {
                Report(_epoch, () => _listener.DebugReturn(DebugLevel.ERROR, "bad server address: " + serverAddress));
                return false;
            }
            string host = serverAddress.Substring(0, colon);
            TcpClient tcp;
            lock (_lock)
            {
                if (_tcp != null)
                    return false;
                tcp = new TcpClient();
                tcp.NoDelay = true;
                _tcp = tcp;
            }
            Thread thread = new Thread(() => Run(tcp, host, port));
            thread.IsBackground = true;
            thread.Name = "PhotonPeer " + serverAddress;
            thread.Start();
            return true;
        }

        /// <summary>Closes the connection; StatusCode.Disconnect is raised by the next Service.</summary>
        public virtual void Disconnect()
        {
            TcpClient tcp;
            lock (_lock)
            {
                _epoch++;
                _incoming.Clear();
                _outgoing.Clear();
                tcp = _tcp;
                _tcp = null;
                _stream = null;
                if (tcp != null)
                {
                    _incoming.Enqueue(new Pending { epoch = _epoch, raise = () => _listener.OnStatusChanged(StatusCode.Disconnect) });
                }
            }
            if (tcp != null)
                tcp.Dispose();
        }

        /// <summary>
        /// Queues an operation for the next Service; safe from any thread. False when not connected.
        /// </summary>
        public virtual bool OpCustom(byte customOpCode, Dictionary<byte, object> customOpParameters, bool sendReliable)
        {
            Frame frame = new Frame();
            frame.Kind = FrameKind.Operation;
            frame.Code = customOpCode;
            frame.Parameters = new Dictionary<byte, object>(customOpParameters);
            byte[] data = FrameCodec.Encode(frame);
            lock (_lock)
            {
                if (_stream != null)
                {
                    _outgoing.Enqueue(data);
                    return true;
                }
                _incoming.Enqueue(new Pending { epoch = _epoch, raise = () => _listener.DebugReturn(DebugLevel.ERROR, "operation " + customOpCode + " not sent: not connected") });
                return false;
            }
        }

        /// <summary>Sends what OpCustom queued, then raises the callbacks for what arrived.</summary>
        public virtual void Service()
        {
            TcpClient tcp;
            NetworkStream stream;
            byte[][] outgoing;
            lock (_lock)
            {
                tcp = _tcp;
                stream = _stream;
                outgoing = _outgoing.ToArray();
                _outgoing.Clear();
            }
            if (stream != null && outgoing.Length > 0)
            {
                try
                {
                    foreach (byte[] data in outgoing)
                        stream.Write(data, 0, data.Length);
                }
                catch (Exception e)
                {
                    Lost(tcp, StatusCode.Exception, e.Message);
                }
            }

            Pending[] incoming;
            lock (_lock)
            {
                incoming = _incoming.ToArray();
                _incoming.Clear();
            }
            foreach (Pending p in incoming)
            {
                // A callback may call Disconnect; what was queued before it is then dropped.
                bool current;
                lock (_lock)
                {
                    current = p.epoch == _epoch;
                }
                if (current)
                    p.raise();
            }
        }

        /// <summary>Connects, then reads frames until the connection ends (on its own thread).</summary>
        private void Run(TcpClient tcp, string host, int port)
        {
            try
            {
                using (CancellationTokenSource timeout = new CancellationTokenSource(ConnectTimeoutMs))
                {
                    tcp.ConnectAsync(host, port, timeout.Token).AsTask().GetAwaiter().GetResult();
                }
            }
            catch (Exception e)
            {
                Lost(tcp, StatusCode.Exception, "connect to " + host + ":" + port + " failed: " + e.Message);
                return;
            }
            NetworkStream stream;
            int epoch;
            lock (_lock)
            {
                if (_tcp != tcp)
                {
                    tcp.Dispose();
                    return;
                }
                stream = tcp.GetStream();
                _stream = stream;
                epoch = _epoch;
                _incoming.Enqueue(new Pending { epoch = epoch, raise = () => _listener.OnStatusChanged(StatusCode.Connect) });
            }
            try
            {
                while (true)
                {
                    Frame frame = FrameCodec.Read(stream);
                    if (frame == null)
                    {
                        Lost(tcp, StatusCode.DisconnectByServer, "the server closed the connection");
                        return;
                    }
                    Report(epoch, () => Raise(frame));
                }
            }
            catch (Exception e)
            {
                Lost(tcp, StatusCode.Exception, e.Message);
            }
        }

        private void Raise(Frame frame)
        {
            switch (frame.Kind)
            {
                case FrameKind.Response:
                    OperationResponse response = new OperationResponse();
                    response.OperationCode = frame.Code;
                    response.ReturnCode = frame.ReturnCode;
                    response.DebugMessage = frame.DebugMessage;
                    response.Parameters = frame.Parameters;
                    _listener.OnOperationResponse(response);
                    break;
                case FrameKind.Event:
                    EventData eventData = new EventData();
                    eventData.Code = frame.Code;
                    eventData.Parameters = frame.Parameters;
                    _listener.OnEvent(eventData);
                    break;
                default:
                    _listener.DebugReturn(DebugLevel.ERROR, "unexpected " + frame.Kind + " frame from the server");
                    break;
            }
        }

        private void Report(int epoch, Action raise)
        {
            lock (_lock)
            {
                _incoming.Enqueue(new Pending { epoch = epoch, raise = raise });
            }
        }

        /// <summary>
        /// Ends the connection tcp after a failure, unless Disconnect or an earlier failure already
        /// ended it, and queues the debug text and the status.
        /// </summary>
        private void Lost(TcpClient tcp, StatusCode code, string message)
        {
            lock (_lock)
            {
                if (_tcp != tcp)
                    return;
                _tcp = null;
                _stream = null;
                _outgoing.Clear();
                _incoming.Enqueue(new Pending { epoch = _epoch, raise = () => _listener.DebugReturn(DebugLevel.ERROR, message) });
                _incoming.Enqueue(new Pending { epoch = _epoch, raise = () => _listener.OnStatusChanged(code) });
            }
            tcp.Dispose();
        }
    }
}
