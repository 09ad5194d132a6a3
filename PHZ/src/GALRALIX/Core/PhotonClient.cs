/*
 * Implements the socket layer on a Photon TCP peer. Write turns each Message into a Photon
 * operation: the byte code is the command, the payload goes under PARM_P and a fresh request id
 * under PARM_GID. Messages that carry a callback are kept in _handleList under that id. When a
 * response returns with the same id, OnOperationResponse copies the result into the stored
 * message, calls its callback and drops the entry. Server events and status changes go straight to
 * the OnEvent and OnConnect delegates. Photon raises all listener methods from ProcessEvent via
 * Service, and Disconnect answers any requests still pending.
 */
using ExitGames.Client.Photon;
using System.Collections.Generic;
using System;
using Debugger = GALRALIX.Core.Debugger;

namespace GALRALIX.Core
{
    /// <summary>
    /// 基于Photon的网络连接实现
    /// </summary>
    public class PhotonClient : IPhotonPeerListener, IScoketLayer
    {
        /// <summary>
        /// 数据
        /// </summary>
        private const byte PARM_P = 112;
        /// <summary>
        /// 返回数据
        /// </summary>
        private const byte PARM_R = 114;
        /// <summary>
        /// 通信ID
        /// </summary>
        private const byte PARM_GID = 105;
        /// <summary>
        /// 额外数据 测试默认hit=true，格式不可修改
        /// </summary>
        private const byte PARM_HIT = 103;

        /// <summary>
        /// Set to null by Disconnect; after that, ProcessEvent does nothing.
        /// </summary>
        private PhotonPeer _peer;

        /// <summary>
        /// Request counter for this instance, separate from NetClient's id; the first request gets
        /// 1.
        /// </summary>
        private int _tempID;

        /// <summary>
        /// Maps a request id to the message whose callback awaits the reply. Write fills it,
        /// OnOperationResponse removes answered entries, and Disconnect clears it.
        /// </summary>
        private Dictionary<int, Message> _handleList = new Dictionary<int, Message>();

        public Action<SocketCode> OnConnect
        {
            get;
            set;
        }

        public Action<MessageResponse> OnEvent
        {
            get;
            set;
        }

        public PhotonClient()
        {
            _peer = new PhotonPeer(this, ConnectionProtocol.Tcp);
        }

        #region IPhotonPeerListener

        void IPhotonPeerListener.DebugReturn(DebugLevel level, string message)
        {
            Debugger.Log(message);
        }

        void IPhotonPeerListener.OnOperationResponse(OperationResponse operationResponse)
        {
            // A response without a request id cannot be matched, so it is dropped.
            if(!operationResponse.Parameters.ContainsKey(PARM_GID))
            {
                return;
            }
            Debugger.Log("OperationCode:{0} returncode:{1} ->{2}", operationResponse.OperationCode, operationResponse.ReturnCode, operationResponse.DebugMessage);
            int id = (int)operationResponse[PARM_GID];
            Message message = null;
            // An unknown id, for example one whose request had no callback, leaves message null
            // and nothing further happens.
            _handleList.TryGetValue(id, out message);
            if (message != null)
            {
                if (message.CallBack != null)
                {
                    MessageResponse messageResponse = MessageResponse.Get();
                    // Data is replaced by the PARM_R value (null when absent) only on ReturnCode
                    // 0. On any other code the callback sees the request's original payload in
                    // Data.
                    if (operationResponse.ReturnCode == ReturnCode.Success)
                    {
                        object result;
                        operationResponse.Parameters.TryGetValue(PARM_R, out result);
                        message.Data = result;
                    }
                    messageResponse.MessageData = message;
                    //该字段不能删除
                    messageResponse.DebugMessage = operationResponse.DebugMessage;
                    messageResponse.ReturnCode = operationResponse.ReturnCode;
                    messageResponse.OperationCode = operationResponse.OperationCode;
                    // The callback runs before the entry is removed from _handleList.
                    message.CallBack(messageResponse);
                }
                _handleList.Remove(id);
            }
        }

        void IPhotonPeerListener.OnStatusChanged(StatusCode statusCode)
        {
            Debugger.LogError("status : " + statusCode);
            switch (statusCode)
            {
                case StatusCode.Connect:
                    OnConnect(SocketCode.ConnectionSuccess);
                    break;

                case StatusCode.Disconnect:
                    OnConnect(SocketCode.DisconnectSelf);
                    break;
            }

            // Status codes that compare above Disconnect additionally report DisconnectError.
            // Connect and Disconnect themselves map to the two cases above.
            if (statusCode > StatusCode.Disconnect)
            {
                OnConnect(SocketCode.DisconnectError);
            }
        }

        void IPhotonPeerListener.OnEvent(EventData eventData)
        {
            MessageResponse eventMessage = MessageResponse.Get();
            Message message = Message.Get();
            // Events reuse Message as a carrier: Data takes the PARM_R parameter and the event
            // code becomes OperationCode.
            message.Data = eventData[PARM_R];
            object debugMsg;
            eventData.Parameters.TryGetValue(PARM_HIT, out debugMsg);
            // When PARM_HIT is present, it is passed on as text in DebugMessage; otherwise
            // DebugMessage stays null.
            eventMessage.DebugMessage = debugMsg == null ? null : debugMsg.ToString();
            eventMessage.MessageData = message;
            eventMessage.OperationCode = eventData.Code;
            if (OnEvent != null)
            {
                OnEvent(eventMessage);
            }
        }
        #endregion

        /// <summary>
        /// 和服务器进行通信连接
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="game"></param>
        public void Connect(string ip, string game)
        {
            _peer.Connect(ip, game);
        }

        /// <summary>
        /// 关闭通信连接
        /// </summary>
        public void Disconnect()
        {
            _peer.Disconnect();
            // Every pending request is answered with ReturnCode -10 and its own message, so
            // callers waiting on a reply are released before the table is emptied.
            foreach (var ele in _handleList.Values)
            {
                if (ele.CallBack != null)
                {
                    MessageResponse eventMessage = MessageResponse.Get();
                    eventMessage.ReturnCode = -10;
                    eventMessage.MessageData = ele;
                    ele.CallBack(eventMessage);
                }
            }
            _handleList.Clear();
            _peer = null;
        }

        /// <summary>
        /// 主线程调用
        /// </summary>
        public void ProcessEvent()
        {
            // Service sends queued operations and dispatches received ones, so the listener
            // methods above run on the thread that calls this.
            if (_peer != null)
                _peer.Service();
        }

        /// <summary>
        /// 获取测试ID
        /// </summary>
        /// <returns></returns>
        private int _GetValidID()
        {
            return _tempID += 1;
        }

        /// <summary>
        /// 协议下发
        /// </summary>
        /// <param name="msg"></param>
        public void Write(Message msg)
        {
            Dictionary<byte, object> dictionaryMsg = new Dictionary<byte, object>();
            // The cast keeps only the low 8 bits, so command 300 would go out as 44. Commands must
            // fit in 0 to 255.
            byte command = (byte)msg.Command;
            if (msg.Data != null)
            {
                dictionaryMsg.Add(PARM_P, msg.Data);
            }
            if (msg.CallBack != null)
            {
                // Every request gets an id, but only requests with a callback are registered for
                // reply matching.
                int id = _GetValidID();
                dictionaryMsg.Add(PARM_GID, id);
                _handleList.Add(id, msg);
            }
            else
            {
                int id = _GetValidID();
                dictionaryMsg.Add(PARM_GID, id);
            }
            // Sent as a reliable operation with the id and optional payload as parameters.
            _peer.OpCustom(command, dictionaryMsg, true);
        }
    }
}
