/*
 * Client-side snapshot of a room in progress: a player list plus seat, round and count fields.
 * AddPlayer keeps players unique by SelfUser.Id, and the lookups by id or seat scan the list in
 * order and return the first match or null.
 */
using UnityEngine;
using System.Net.Sockets;
using System.Collections.Generic;

namespace PHZ
{
    public class RoomBreak
    {
        public StateType       CurnrenState;

        public List<Player>    PlayerList = new List<Player>();

        public RoomBreak() { }

        public string          Title
        {
            get;
            set;
        }

        public int             Time
        {
            get;
            set;
        }

        public Player          SelfPlayer
        {
            get;
            set;
        }

        public int             BankerSeat
        {
            get;
            set;
        }

        public int             PeopleNum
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

        public int             LeftNum
        {
            get;
            set;
        }

        public int             CurrenOutCardSeat
        {
            get;
            set;
        }

        public int             CurrenTurnSeat
        {
            get;
            set;
        }

        /// <summary>
        /// A player with the same SelfUser.Id is replaced at its current position; otherwise the
        /// player is appended, and null is ignored. Both the stored and the incoming player need a
        /// non-null SelfUser, because the comparison reads it.
        /// </summary>
        public void AddPlayer(Player player)
        {
            if (player == null)
                return;
            for (int i = 0; i < PlayerList.Count; i++) 
            {
                Player p = PlayerList[i];
                if (p.SelfUser.Id == player.SelfUser.Id)
                {
                    PlayerList[i] = player;
                    return;
                }
            }

            PlayerList.Add(player);
        }

        /// <summary>
        /// Removes the first entry List.Remove finds equal; if the player is absent, nothing
        /// happens.
        /// </summary>
        public void RemovePlayer(Player player)
        {
            PlayerList.Remove(player);
        }

        public Player GetPlayerById(int id)
        {
            for (int i = 0; i < PlayerList.Count; i++)
            {
                Player p = PlayerList[i];
                if (p.SelfUser.Id == id)
                    return p;
            }

            return null;
        }

        /// <summary>
        /// If two entries share a seat, the earlier one in the list is returned.
        /// </summary>
        public Player GetPlayerBySeat(int seat) 
        {
            for (int i = 0; i < PlayerList.Count; i++)
            {
                Player p = PlayerList[i];
                if (p.Seat == seat)
                    return p;
            }

            return null;
        }
    }
}
