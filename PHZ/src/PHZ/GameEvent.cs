/*
 * Holds the event names used for game-table events, from player state and turns to card play,
 * melds, wins and results, with some prefixed by game variant. Each constant's value is the same
 * text as its name. They are declared const, so they are fixed at compile time and can be used as
 * switch case labels.
 */
using FairyGUI;
using UnityEngine;
using GALRALIX.Core;

namespace PHZ
{
    /// <summary>
    /// Every value must stay unique, or two events would share one key.
    /// </summary>
    public class GameEvent
    {
        public const string PlayerState = "PlayerState";
        public const string Interaction = "Interaction";
        public const string PlayerLeave = "PlayerLeave";
        public const string PlayerEnter = "PlayerEnter";
        public const string DeskBreak = "DeskBreak";
        public const string SendCards = "SendCards";
        public const string EventTurn = "EventTurn";
        public const string OutHint = "OutHint";
        public const string GetCard = "GetCard";
        public const string OutCard = "OutCard";
        public const string PHZ_Fangzi = "PHZ_Fangzi";
        public const string PHZ_BaiCard = "PHZ_BaiCard";
        public const string PHZPengChiTip = "PHZPengChiTip";
        public const string PHZBadCard = "PHZBadCard";
        public const string ZPHuCard = "ZPHuCard";
        public const string ZPResult = "ZPResult";
        public const string PHZWUFUTip = "PHZWUFUTip";
        public const string PHZWUFUTipResult = "PHZWUFUTipResult";
        public const string WHZDingShen = "WHZDingShen";
        public const string WHZZhongShen = "WHZZhongShen";
        public const string Message = "Message";
    }
}
