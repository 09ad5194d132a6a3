/*
 * A socket contract. Connect reports its result to OnConnect as a SocketCode, Write sends a
 * Message, and OnEvent receives MessageResponse values.
 */
using System;

namespace GALRALIX.Core
{
    /// <summary>
    /// The values start at 1, so a default SocketCode of zero matches no member.
    /// </summary>
    public enum SocketCode
    {
        //连接成功
        ConnectionSuccess = 1,

        //服务端主动断开Socket
        DisconnectSelf = 2,

        //异常断开
        DisconnectError = 3,
    }

    public interface IScoketLayer
    {
        Action<SocketCode> OnConnect { get; set; }
        Action<MessageResponse> OnEvent { get; set; }

        void Connect(string ip, string game);

        void Disconnect();

        void ProcessEvent();

        void Write(Message msg);
    }
}
