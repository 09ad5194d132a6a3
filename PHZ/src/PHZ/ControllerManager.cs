/*
 * Keeps one shared instance of each controller, switches which one is active, and owns the single
 * network client whose events feed the active controller. Init must run first: it stores the game
 * type and fills the map with the login controller, the lobby controller and one game controller
 * chosen by that type. ConnectServer builds the client, records its id and subscribes to it.
 * Connect results go to OnNetConnectState, and every other network event goes to whichever
 * controller ChangeController last entered.
 */
using GALRALIX.Core;
using System;
using System.Collections.Generic;

namespace PHZ
{
    /// <summary>
    /// 控制管理者
    /// </summary>
    public static class ControllerManager 
    {

        /// <summary>
        /// 当前玩的游戏类型
        /// </summary>
        public static GameType GType { get; private set; }

        /// <summary>
        /// Calling this again overwrites the same keys instead of adding entries. A game type the
        /// switch does not match leaves any earlier GameController entry in place, or none at all.
        /// </summary>
        public static void Init(GameType gameType)
        {
            GType = gameType;
            controllerMap[typeof(LoginController)] = new LoginController();
            controllerMap[typeof(BoddyController)] = new BoddyController();
            //根据类型初始化具体游戏的控制器
            switch (gameType)
            {
                case GameType.PenHuZi:
                    // Every game variant is stored under the GameController key. Callers must
                    // fetch it through GetController<GameController>() whatever the variant is.
                    controllerMap[typeof(GameController)] = new GamePHZController();
                    break;
                case GameType.WanHuZi:
                case GameType.LX_WanHuZi:
                    controllerMap[typeof(GameController)] = new GameWHZController();
                    break;
                case GameType.LiuHuZi:
                    controllerMap[typeof(GameController)] = new GameLHQController();
                    break;
            }
        }

        private static NetClient _client;

        /// <summary>
        /// Raised from OnConnect with the socket result code and the client that reported it, for
        /// failures as well as successes.
        /// </summary>
        public static Action<SocketCode, NetClient> OnNetConnectState;
        /// <summary>
        /// 网络客户的ID
        /// </summary>
        public static int NetClientID { get; private set; }
        /// <summary>
        /// 网络连接的次数
        /// </summary>
        public static int NetConnectNum { get; set; }

        /// <summary>
        /// When true, ConnectServer targets the loopback address instead of the first configured
        /// server.
        /// </summary>
        public static bool ByLocalNet { get; set; }

        /// <summary>
        /// Keyed by the type callers ask for. GetController casts the stored object back to that
        /// type.
        /// </summary>
        private static Dictionary<Type, object> controllerMap = new Dictionary<Type, object>();
        /// <summary>
        /// Receives OnEnter, OnExit and OnNetEvent calls. It stays null until the first
        /// ChangeController.
        /// </summary>
        private static IController _currenController;

        /// <summary>
        /// The old controller always exits before the new one enters. T must have been registered
        /// by Init: otherwise GetController returns null and OnEnter fails after the old controller
        /// has already exited. Asking for the current type again calls OnExit and then OnEnter on
        /// the same instance.
        /// </summary>
        public static T ChangeController<T>() where T : IController
        {
            if (_currenController != null)
            {
                _currenController.OnExit();
            }
            _currenController = GetController<T>();
            _currenController.OnEnter();
            return (T)_currenController;
        }

        #region NetWork


        public static void ConnectServer()
        {

            // Maintenance mode or an empty server list stops here. The serverIp[0] access further
            // down needs at least one entry.
            if (GameApplication.maintain || GameApplication.Instance.serverIp.Count == 0)
            {
                return;
            }

            // Only one client is tracked, so any previous one is killed before a new one is built.
            if (_client != null)
                KillConnection();
            // In the offline debug mode the client gets a simulated socket layer; otherwise null
            // is passed.
            IScoketLayer socket = GameApplication.Instance.debug == DebugType.OffLine ? new SimulateClient() : null;
            if (ByLocalNet)
            {
                _client = new NetClient("127.0.0.1:4530","10", socket);
            }
            else
            {
                // Only the first entries of serverIp and serverID are used, with port 4530 fixed.
                // That server id is also recorded as the current one.
                _client = new NetClient(GameApplication.Instance.serverIp[0] + ":4530",GameApplication.Instance.serverID[0], socket);

                GameApplication.currentsvrid = GameApplication.Instance.serverID[0];
            }

            _client.Connect();
            // The id stored here is used by KillConnection, and by LoginController to look this
            // client up through NetManager.
            NetClientID = _client.Id;
            _client.AddEventListener(NetClientEvent.Connect, OnConnect);
            _client.AddEventListener(NetClientEvent.OnEvent, OnEvent);
        }

        public static void KillConnection()
        {
            // -1 marks "no connection", so NetManager is only asked to kill an id that was
            // actually recorded.
            if (NetClientID != -1)
            {
                NetManager.KillConnection(NetClientID);
            }
            _client = null;
            NetClientID = -1;
        }

        private static void OnConnect(DSEvent evt)
        {
            SocketCode code = (SocketCode)evt.Args[0];
            // Only successful connects are counted. Every code is still passed on to the callback.
            if (code == SocketCode.ConnectionSuccess)
            {
                NetConnectNum++;
            }
            if (OnNetConnectState != null) OnNetConnectState(code, (NetClient)evt.Target);
        }

        private static void OnEvent(DSEvent evt)
        {
            // Events that arrive before any controller has been entered are dropped.
            if (_currenController != null)
                _currenController.OnNetEvent(evt);
        }
        #endregion
        /// <summary>
        /// A missing key leaves c null, so this returns null instead of throwing. For example,
        /// GetController&lt;GamePHZController&gt;() yields null because that instance is stored
        /// under GameController.
        /// </summary>
        public static T GetController<T>() where T : IController
        {
            object c;
            controllerMap.TryGetValue(typeof(T), out c);
            return (T)c;
        }

    }
}
