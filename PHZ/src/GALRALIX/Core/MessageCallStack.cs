/*
 * Plain data records for server calls. A Message carries a command number, payload, an extra
 * parameter and a callback taking a MessageResponse. A MessageResponse carries return and
 * operation codes, debug text and a Message.
 */
using System;

namespace GALRALIX.Core
{
    public class MessageResponse
    {
        public MessageResponse()
        {
        }

        /// <summary>
        /// The Debug Message for debugging
        /// </summary>
        public string DebugMessage { get; set; }

        /// <summary>
        /// The OperationCode identifies, which operation a result belongs to.
        /// </summary>
        public int OperationCode { get; set; }

        public Message MessageData { get; set; }

        /// <summary>
        /// Error code returned for the operation
        /// </summary>        
        public int ReturnCode { get; set; }

        /// <summary>
        /// Returns a fresh instance on every call, so nothing is pooled.
        /// </summary>
        internal static MessageResponse Get()
        {
            
            return new MessageResponse();
        }
    }

    public class Message
    {
        /// <summary>
        /// Private, so instances come only from the assembly-internal Get.
        /// </summary>
        private Message()
        {
        }

        /// <summary>
        /// Command Number.
        /// </summary>
        public int Command { get; set; }

        /// <summary>
        /// The object holding the information of this particular message
        /// </summary>
        public object Data { get; set; }

        public System.Action<MessageResponse> CallBack
        {
            get;
            set;
        }

        public object Parm
        {
            get;
            set;
        }

        internal static Message Get()
        {

            return new Message();
        }
    }
}
