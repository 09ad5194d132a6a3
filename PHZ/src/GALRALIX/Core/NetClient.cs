/*
 * Wraps one server connection. The constructor gives it a process-wide id, starts a send thread,
 * picks a socket layer (a PhotonClient unless one is passed in), registers with NetManager and
 * creates the event dispatcher. Outgoing commands are queued on ThreadManager and written to the
 * socket on its worker thread. NetManager.ProcessEvents pumps ProcessEvent, and that pump is where
 * socket callbacks reach OnConnect and OnEvent. Those two track the connected flag, start sign-in
 * after a successful connect, and forward everything to listeners as "connect" and "onevent".
 * Connect must be called after construction, and KillConnection ends both the thread and the
 * socket.
 */
using UnityEngine;
using Debugger = GALRALIX.Core.Debugger;

namespace GALRALIX.Core
{
    public class NetClient
    {
        /// <summary>
        /// Unique per instance and drawn from the static counter _tempID; NetManager uses it as the
        /// registry key.
        /// </summary>
        private int _id;

        /// <summary>
        /// Set only by OnConnect and KillConnection; while it is false, OnEvent drops server
        /// events.
        /// </summary>
        private bool _connect;

        /// <summary>
        /// 网络连接者对象
        /// </summary>
        private IScoketLayer _scoket;

        /// <summary>
        /// 线程处理消息队列类
        /// </summary>
        private ThreadManager _threadManager;

        /// <summary>
        /// 事件处理派发机
        /// </summary>
        private EventDispatcher _dispatcher;

 

        /// <summary>
        /// Shared by all instances and never reset, so ids keep rising for the life of the process:
        /// the first client gets 1, the second 2, and so on.
        /// </summary>
        private static int _tempID;

 


		/// <summary>
		/// 控制器实例对象化
		/// </summary>
		/// <param name="host"></param>
		/// <param name="game"></param>
		public NetClient(string host, string game) : this(host, game, null)
        {
           
        }

        /// <summary>
        /// 控制器实例对象化
        /// </summary>
        /// <param name="host"></param>
        /// <param name="game"></param>
        /// <param name="socket"></param>
        public NetClient(string host, string game, IScoketLayer socket)
        {
            // The id has to exist before NetManager.AddNetClient runs, because that call rejects
            // duplicates by Id.
            _id = _GetValidID();
            Initialize(host, game, socket);
            NetManager.AddNetClient(this);
            // Assigned after registration. OnConnect and OnEvent dispatch through it, so it must
            // be set before the socket is pumped through ProcessEvent.
            _dispatcher = new EventDispatcher(this);
        }


        /// <summary>
        /// 创建ID
        /// </summary>
        /// <returns></returns>
        private static int _GetValidID()
        {
            // Increments and returns the new value, so the first id is 1, never 0.
            return _tempID += 1;
        }


        /// <summary>
        /// 添加事件监听者
        /// </summary>
        /// <param name="eventType">监听的事件类型</param>
        /// <param name="listener">事件处理回调</param>
        public void AddEventListener(string eventType, EventListenerDelegate listener)
        {
            _dispatcher.AddEventListener(eventType, listener);
        }

        /// <summary>
        /// 移除所有事件
        /// </summary>
        public void RemoveAllEventListener()
        {
            _dispatcher.RemoveAllEventListener();
        }

        /// <summary>
        /// 移除指定事件
        /// </summary>
        /// <param name="eventType"></param>
        /// <param name="listener"></param>
        public void RemoveEventListener(string eventType, EventListenerDelegate listener)
        {
            _dispatcher.RemoveEventListener(eventType, listener);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="host"></param>
        /// <param name="game"></param>
        /// <param name="socket"></param>
        void Initialize(string host, string game, IScoketLayer socket)
        {
            Debugger.Log("host:{0} port:{1}", host, game);
            CurrentIp = host;
            GameID = game;
            // Started here so that Send can queue work from construction onward.
            _threadManager = new ThreadManager();
            _threadManager.Start();
            if(socket == null)
            {
                _scoket = new PhotonClient();
            }
            else
            {
                _scoket = socket;
            }
            // These two callbacks are the only route by which connect status and server events
            // come back into this instance.
            _scoket.OnConnect = OnConnect;
            _scoket.OnEvent = OnEvent;
        }

        /// <summary>
        /// 和服务器进行通信连接
        /// </summary>
        public void Connect()
        {
            _scoket.Connect(CurrentIp, GameID);
        }

        /// <summary>
        /// 关闭通信连接
        /// </summary>
        public void KillConnection()
        {
            // ThreadManager.Stop returns at once and the worker winds down on its own thread.
            // Disconnect then answers every pending reply callback (ReturnCode -10 in
            // PhotonClient).
            _threadManager.Stop();
            _scoket.Disconnect();
            _connect = false;
        }

        /// <summary>
        /// 连接回调
        /// </summary>
        /// <param name="code"></param>
        void OnConnect(SocketCode code)
        {
            Debugger.LogError("connect code:{0}", code);
            if(code == SocketCode.ConnectionSuccess)
            {
                // The reconnect flag is cleared before the tip is shown, so the success message
                // appears once per reconnect.
                if (GameApplication.Instance.isReConnect)
                {
                    GameApplication.Instance.isReConnect = false;
                    GameApplication.Instance.ShowTips("重新连接成功!",true);
                }
                _connect = true;
                // A saved "RefreshToken" key starts sign-in at once through loginView.WXLogin.
                // Without one, only DebugType.OffLine enables it, through EnableWXLogin.
                // After a login (loginView cleared), the view shown logs in again on "connect".
                if (PHZ.WXCallBack.Instance.loginView != null && PlayerPrefs.HasKey("RefreshToken"))
                {
                    PHZ.WXCallBack.Instance.loginView.WXLogin();
                }
                else if (PHZ.WXCallBack.Instance.loginView != null && GameApplication.Instance.debug == DebugType.OffLine)
                {
                    PHZ.WXCallBack.Instance.loginView.EnableWXLogin();
                }
            }
            else
            {
                _connect = false;
            }
            // Raised for every code, success or failure, after _connect is updated, so listeners
            // reading IsConnected see the new state.
            _dispatcher.DispatchEvent(NetClientEvent.Connect, code);
        }

        /// <summary>
        /// 通信过程回调
        /// </summary>
        /// <param name="msg"></param>
        void OnEvent(MessageResponse msg)
        {
            Debugger.Log("event:" + msg.OperationCode);
            // Events that arrive while _connect is false, for example after a failed connect, are
            // discarded rather than dispatched.
            if (_connect)
            {
                _dispatcher.DispatchEvent(NetClientEvent.OnEvent, msg);
            }
        }


        /// <summary>
        /// 发送异步数据
        /// </summary>
        /// <param name="msg"></param>
        protected void Send(Message msg)
        {
            // A null message is ignored silently instead of being queued.
            if (msg == null)
            {
                return;
            }
            _threadManager.EnqueueSend(SendData, msg);
        }

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="data"></param>
        /// <param name="callback"></param>
        public void Send(int cmd, object data, System.Action<MessageResponse> callback)
        {
            // The callback travels with the message, so PhotonClient can match the server reply to
            // it by the request id it assigns in Write.
            Message msg = Message.Get();
            msg.Command = cmd;
            msg.Data = data;
            msg.CallBack = callback;
            _threadManager.EnqueueSend(SendData, msg);
        }

        /// <summary>
        /// 发送请求处理
        /// </summary>
        /// <param name="message"></param>
        void SendData(Message message)
        {
            // Runs on ThreadManager's worker thread, not the Unity main thread.
            _scoket.Write(message);
        }

        /// <summary>
        /// 主线程调用
        /// </summary>
        internal void ProcessEvent()
        {
            // Called from NetManager.ProcessEvents. The socket delivers its received callbacks
            // during this call, so OnConnect and OnEvent run on the calling thread.
            _scoket.ProcessEvent();
        }



		/// <summary>
		/// 获取当前连接ID
		/// </summary>
		public int Id
        {
            get { return (_id); }
        }

        /// <summary>
        /// 获取当前连接地址
        /// </summary>
        public string CurrentIp
        {
            get;
            private set;
        }

        /// <summary>
        /// 获取当前连接游戏名称
        /// </summary>
        public string GameID
        {
            get;
            private set;
        }

        /// <summary>
        /// 获取连接状态
        /// </summary>
        public bool IsConnected
        {
            get
            {
                return (_connect);
            }
        }
    }
}
