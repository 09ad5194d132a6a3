/*
 * Event names BoddyController dispatches for pushed messages and card refreshes.
 */
using FairyGUI;
using UnityEngine;
using GALRALIX.Core;
using Proto;

namespace PHZ
{
    public class BoddyEvent
    {
        public const string MessageEvent = "message_event";
        public const string RefreshCardEvent = "refreshCard_event";
    }
}
