/*
 * Holds a room's closing data: id, RoomResultType, banker seat, LeftNum, current and total round,
 * and HuCardData. PlayerList is walked by index in BattleResult1View to fill one row per player.
 */
using UnityEngine;
using System;
using System.Net.Sockets;
using System.Collections.Generic;

namespace PHZ
{
    public class RoomResult
    {
        public List<Player> PlayerList = new List<Player>();
        public RoomResult() { }

        public int             RoomID
        {
            get;
            set;
        }

        public RoomResultType  Type
        {
            get;
            set;
        }

        public int             BankerSeat
        {
            get;
            set;
        }

        public int             LeftNum
        {
            get;
            set;
        }

        public int             CurrenRound
        {
            get;
            set;
        }

        public int             ToalRound
        {
            get;
            set;
        }

        public HuCardData      HuData
        {
            get;
            set;
        }
    }
}
