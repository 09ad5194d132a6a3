/*
 * Stand-in for the game server (a Photon server application), which can't be had here. It listens
 * on 127.0.0.1 (port 4530, the one ControllerManager connects to), reads the operations the client's
 * PhotonPeer sends in the stand-in framing (Stubs.Photon.FrameCodec) and answers them through the
 * project's own PHZ.SimulateServer, wired per TCP connection the way PHZ.SimulateClient wires it in
 * process: each connection has a SimulateClient whose queued replies and events a pump thread runs,
 * and the reply callbacks and OnEvent write them back as response and event frames.
 * Wire contract: operation parameters 112 = payload, 105 = request id; response and event
 * parameter 114 = payload, 103 = debug text; responses carry the request id back under 105.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GALRALIX.Core;
using PHZ;
using Stubs.Photon;

namespace Stubs.GameServer
{
    public class GameServerStandIn
    {
        private const byte PARM_P = 112;
        private const byte PARM_R = 114;
        private const byte PARM_GID = 105;
        private const byte PARM_HIT = 103;

        /// <summary>
        /// SimulateServer is one object with one current client: requests from all connections go to
        /// it one at a time, each with its own connection's client made current.
        /// </summary>
        private static readonly object ServerLock = new object();

        private TcpListener _listener;
        private Thread _acceptThread;
        private readonly List<Connection> _connections = new List<Connection>();

        public GameServerStandIn(int port = 4530)
        {
            Port = port;
        }

        public int Port { get; private set; }

        /// <summary>Starts listening on 127.0.0.1:Port; returns once connections are accepted.</summary>
        public void Start()
        {
            if (_listener != null)
                throw new InvalidOperationException("already started");
            TcpListener listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Start();
            _listener = listener;
            _acceptThread = new Thread(() => Accept(listener));
            _acceptThread.IsBackground = true;
            _acceptThread.Name = "GameServerStandIn";
            _acceptThread.Start();
        }

        /// <summary>Stops listening and closes every connection.</summary>
        public void Stop()
        {
            TcpListener listener = _listener;
            _listener = null;
            if (listener == null)
                return;
            listener.Stop();
            _acceptThread.Join();
            _acceptThread = null;
            Connection[] connections;
            lock (_connections)
            {
                connections = _connections.ToArray();
            }
            foreach (Connection c in connections)
                c.Close();
        }

        private void Accept(TcpListener listener)
        {
            while (true)
            {
                TcpClient tcp;
                try
                {
                    tcp = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    // Stop ended the listener.
                    return;
                }
                tcp.NoDelay = true;
                Connection connection = new Connection(this, tcp);
                lock (_connections)
                {
                    _connections.Add(connection);
                }
                connection.Start();
            }
        }

        private class Connection
        {
            private readonly GameServerStandIn _owner;
            private readonly TcpClient _tcp;
            private readonly NetworkStream _stream;
            private readonly object _writeLock = new object();
            private readonly SimulateClient _client = new SimulateClient();
            private volatile bool _open = true;
            private int _closed;
            private Thread _reader;
            private Thread _pump;

            public Connection(GameServerStandIn owner, TcpClient tcp)
            {
                _owner = owner;
                _tcp = tcp;
                _stream = tcp.GetStream();
                _client.OnConnect = code => { };
                _client.OnEvent = SendEvent;
            }

            public void Start()
            {
                lock (ServerLock)
                {
                    SimulateServer.Instance.Connect(_client);
                }
                _pump = new Thread(Pump);
                _pump.IsBackground = true;
                _pump.Start();
                _reader = new Thread(Read);
                _reader.IsBackground = true;
                _reader.Start();
            }

            public void Close()
            {
                if (Interlocked.Exchange(ref _closed, 1) == 1)
                    return;
                _open = false;
                _tcp.Dispose();
                lock (ServerLock)
                {
                    SimulateServer.Instance.Disconnect(_client);
                }
                lock (_owner._connections)
                {
                    _owner._connections.Remove(this);
                }
            }

            /// <summary>Runs what SimulateServer queued on the SimulateClient, as the game's frames do.</summary>
            private void Pump()
            {
                while (_open)
                {
                    try
                    {
                        _client.ProcessEvent();
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine("GameServerStandIn: " + e);
                    }
                    Thread.Sleep(5);
                }
            }

            private void Read()
            {
                try
                {
                    while (_open)
                    {
                        Frame frame = FrameCodec.Read(_stream);
                        if (frame == null)
                            break;
                        if (frame.Kind == FrameKind.Operation)
                            Handle(frame);
                    }
                }
                catch (Exception e)
                {
                    if (_open)
                        Console.Error.WriteLine("GameServerStandIn: connection lost: " + e.Message);
                }
                Close();
            }

            private void Handle(Frame operation)
            {
                object payload;
                operation.Parameters.TryGetValue(PARM_P, out payload);
                object id;
                operation.Parameters.TryGetValue(PARM_GID, out id);
                // Message's constructor is private to the client; this builds one as Message.Get does.
                Message msg = (Message)Activator.CreateInstance(typeof(Message), true);
                msg.Command = operation.Code;
                msg.Data = payload;
                msg.CallBack = response => SendResponse(operation.Code, id, payload, response);
                lock (ServerLock)
                {
                    SimulateServer.Instance.Connect(_client);
                    try
                    {
                        SimulateServer.Instance.RequstClient(msg);
                    }
                    catch (Exception e)
                    {
                        // No handler for the command, or the handler failed: the request is answered
                        // with an error instead of being left waiting.
                        Console.Error.WriteLine("GameServerStandIn: operation " + operation.Code + ": " + e.GetType().Name + ": " + e.Message);
                        _client.OnOperationResponse(msg, null, -1, e.GetType().Name + ": " + e.Message);
                    }
                }
            }

            private void SendResponse(byte code, object id, object payload, MessageResponse response)
            {
                Frame frame = new Frame();
                frame.Kind = FrameKind.Response;
                frame.Code = code;
                frame.ReturnCode = (short)response.ReturnCode;
                frame.DebugMessage = response.DebugMessage;
                if (id != null)
                    frame.Parameters[PARM_GID] = id;
                // SimulateClient leaves the request's payload in place when the reply has none.
                if (response.ReturnCode == 0 && response.MessageData.Data != payload)
                    frame.Parameters[PARM_R] = response.MessageData.Data;
                Send(frame);
            }

            private void SendEvent(MessageResponse e)
            {
                Frame frame = new Frame();
                frame.Kind = FrameKind.Event;
                frame.Code = (byte)e.OperationCode;
                frame.Parameters[PARM_R] = e.MessageData.Data;
                if (!string.IsNullOrEmpty(e.DebugMessage))
                    frame.Parameters[PARM_HIT] = e.DebugMessage;
                Send(frame);
            }

            private void Send(Frame frame)
            {
                if (!_open)
                    return;
                try
                {
                    lock (_writeLock)
                    {
                        FrameCodec.Write(_stream, frame);
                    }
                }
                catch (Exception e)
                {
                    if (_open)
                        Console.Error.WriteLine("GameServerStandIn: send failed: " + e.Message);
                    Close();
                }
            }
        }
    }
}
