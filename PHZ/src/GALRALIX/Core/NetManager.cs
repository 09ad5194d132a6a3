/*
 * Keeps a process-wide registry of NetClient instances. The NetClient constructor fills it and the
 * kill methods empty it. The list sets the order in which ProcessEvents pumps each client's
 * socket, while the map keyed by Id rejects duplicate registrations, so both must always be
 * changed together. Whatever thread calls ProcessEvents is the thread that receives the socket
 * callbacks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GALRALIX.Core
{
    public static class NetManager
    {
        private static List<NetClient> _clientList;

        private static Dictionary<int, NetClient> _clientMap;

        static NetManager()
        {
            _clientList = new List<NetClient>();
            _clientMap = new Dictionary<int, NetClient>();
        }
        /// <summary>
        /// Throws ArgumentException for null or for an Id that is already present. The list is
        /// appended only after the map insert succeeds.
        /// </summary>
        internal static void AddNetClient(NetClient net)
        {
            if (net == null)
                throw new ArgumentException("Controller is null, it can't be added.");

            if (_clientMap.ContainsKey(net.Id))
                throw new ArgumentException("A controller with id: " + net.Id + " already exists! Controller can't be added: " + net);

            _clientMap.Add(net.Id, net);
            _clientList.Add(net);
        }


        /// <summary>
        /// 派发事件
        /// </summary>
        public static void ProcessEvents()
        {
            for (int i = 0; i < _clientList.Count; i++)
            {
                NetClient client = _clientList[i];
                // Each call services that client's socket and may raise its connect, event and
                // reply callbacks from inside this loop.
                client.ProcessEvent();
            }
        }

        /// <summary>
        /// 获取连接实例
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static NetClient GetNetClient(int id)
        {
            // Linear scan over the list; returns null when no client has that id.
            for (int i = 0; i < _clientList.Count; i++)
            {
                NetClient client = _clientList[i];

                if (client.Id == id)
                    return client;
            }

            return null;
        }


        /// <summary>
        /// 关闭连接
        /// </summary>
        /// <param name="id"></param>
        public static void KillConnection(int id)
        {
            for (int i = 0; i < _clientList.Count; i++)
            {
                NetClient client = _clientList[i];

                if (client.Id == id)
                {
                    // Listeners are dropped first, so later connect or event dispatches from this
                    // client reach no one.
                    client.RemoveAllEventListener();
                    client.KillConnection();
                    _clientMap.Remove(id);
                    _clientList.Remove(client);
                    // Stops at the first match because AddNetClient keeps ids unique.
                    break;
                }
            }
        }

        /// <summary>
        /// 关闭全部连接
        /// </summary>
        public static void KillAllConnection()
        {
            lock (_clientList)
            {
                foreach (var ele in _clientList)
                {
                    ele.KillConnection();
                }
                _clientList.Clear();
                _clientMap.Clear();
                // Resets the ControllerManager counter to zero once every client is gone.
                // Listeners are not removed on this path.
                PHZ.ControllerManager.NetConnectNum = 0;
            }
        }
    }
}
