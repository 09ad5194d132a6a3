/*
 * String constants naming the client's connect and on-event event types.
 */
using UnityEngine;

namespace GALRALIX.Core
{
     public class NetClientEvent
     {
         public const string Connect = "connect";

         /// <summary>
         /// On Event
         /// </summary>
         public const string OnEvent = "onevent";

         public NetClientEvent(){
         }
     }
}
