/*
 * Stand-in for the Photon client library's message and status types (ExitGames.Client.Photon:
 * IPhotonPeerListener, OperationResponse, EventData, StatusCode, ConnectionProtocol, DebugLevel),
 * written from what GALRALIX.Core.PhotonClient uses. PhotonPeer (PhotonPeer.cs) fills them.
 */
using System.Collections.Generic;

namespace ExitGames.Client.Photon
{
    public enum ConnectionProtocol
    {
        Tcp,
    }

    public enum DebugLevel
    {
        ERROR = 1,
    }

    /// <summary>
    /// Connection states as numbers. Every code above Disconnect is a connection lost or never made.
    /// </summary>
    public enum StatusCode
    {
        Connect = 1024,
        Disconnect = 1025,
        /// <summary>The connection could not be made, or broke with a socket error.</summary>
        Exception = 1026,
        /// <summary>The server closed the connection.</summary>
        DisconnectByServer = 1041,
    }

    /// <summary>Receives the peer's callbacks; PhotonPeer.Service raises them on its caller's thread.</summary>
    public interface IPhotonPeerListener
    {
        void DebugReturn(DebugLevel level, string message);
        void OnOperationResponse(OperationResponse operationResponse);
        void OnStatusChanged(StatusCode statusCode);
        void OnEvent(EventData eventData);
    }

    /// <summary>The server's reply to one operation.</summary>
    public class OperationResponse
    {
        public byte OperationCode;
        public short ReturnCode;
        public string DebugMessage;
        public Dictionary<byte, object> Parameters;

        /// <summary>The parameter under that key, null when absent.</summary>
        public object this[byte parameterCode]
        {
            get
            {
                object value;
                Parameters.TryGetValue(parameterCode, out value);
                return value;
            }
        }
    }

    /// <summary>A message the server sends without a request.</summary>
    public class EventData
    {
        public byte Code;
        public Dictionary<byte, object> Parameters;

        /// <summary>The parameter under that key, null when absent.</summary>
        public object this[byte key]
        {
            get
            {
                object value;
                Parameters.TryGetValue(key, out value);
                return value;
            }
        }
    }
}
