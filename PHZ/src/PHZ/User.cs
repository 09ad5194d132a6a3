/*
 * Data holder for a user's profile and state: Id, Unionid, HostIp, Nickname, Sex, City, HeadUrl,
 * Cardnum, GameState and Tipmsg, all as get/set auto-properties with a parameterless constructor.
 * DataManager.SelfUser keeps one instance for the logged-in user.
 */
using UnityEngine;
using System.Net.Sockets;

namespace PHZ
{
	public class User
	{
        public User() {

        }

        public int       Id
        {
            get;
            set;
        }

        public string    Unionid
        {
            get;
            set;
        }

        public string    HostIp
        {
            get;
            set;
        }

        public string    Nickname
        {
            get;
            set;
        }

        public int       Sex
        {
            get;
            set;
        }

        public string    City
        {
            get;
            set;
        }

        public string    HeadUrl
        {
            get;
            set;
        }

        public int       Cardnum
        {
            get;
            set;
        }

        public int       GameState
        {
            get;
            set;
        }

        public string    Tipmsg
        {
            get;
            set;
        }
    }
}
