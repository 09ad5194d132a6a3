using System.Collections.Generic;
using Proto;

namespace PHZ
{
    /// <summary>
    /// 房间数据这
    /// </summary>
    public class Room
    {
        public int Id { get; set; }

        public Player SelfPlayer { get; set; }

        /// <summary>
        /// 庄家  地址
        /// </summary>
        public int BankerSeat { get; set; }
        /// <summary>
        /// 玩家数量
        /// </summary>
        public int PeopleNum { get; set; }
        /// <summary>
        /// 当前局数
        /// </summary>
        public int CurrenRound { get; set; }
        /// <summary>
        /// 总局数
        /// </summary>
        public int ToalRound { get; set; }

        /// <summary>
        /// 房间选项
        /// </summary>
        public PHZOption phzOption { get; set; }
        public  WHZOption whzOption { get; set; }

        public WHZOption lxOption {get;set; }

        public LHQOption lhqOption { get; set; }

        /// <summary>
        /// 剩余牌数
        /// </summary>
        public int LeftNum { get; set; }

        /// <summary>
        /// 当前出牌者座位号
        /// </summary>
        public int CurrenOutCardSeat { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public StateType CurnrenState;

        /// <summary>
        /// 上个出牌人
        /// </summary>
        public int LastSeat { get; set; }

        public int LastOutCard { get; set; }
        /// <summary>
        /// 最后一个摸牌
        /// </summary>
        public int LastGetCard { get; set; }
        /// <summary>
        /// 当前轮转着
        /// </summary>
        public int CurrenTurnSeat { get; set; }
        /// <summary>
        /// 定神
        /// </summary>
        public int Dingshen { get; set; }

        /// <summary>
        /// 玩家列表
        /// </summary>
        public List<Player> PlayerList = new List<Player>();

        /// <summary>
        /// 添加玩家
        /// </summary>
        /// <param name="player"></param>
        public void AddPlayer(Player player)
        {
            if (player == null) return;
            for (int i = 0; i < PlayerList.Count; i++)
            {
                var p = PlayerList[i];
                if (p.SelfUser.Id == player.SelfUser.Id)
                {
                    PlayerList[i] = player;
                    return;
                }
            }
            PlayerList.Add(player);
        }
        /// <summary>
        /// 删除玩家
        /// </summary>
        /// <param name="player"></param>
        public void RemovePlayer(Player player)
        {
            PlayerList.Remove(player);
        }
        /// <summary>
        /// 通过ID获得玩家
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Player GetPlayerById(int id)
        {
            for (int i = 0; i < PlayerList.Count; i++)
            {
                var p = PlayerList[i];
                if (p.SelfUser.Id == id)
                {
                    return p;
                }
            }
            return null;
        }
        /// <summary>
        /// 通过座位获取玩家
        /// </summary>
        /// <param name="seat"></param>
        /// <returns></returns>
        public Player GetPlayerBySeat(int seat)
        {
            for (int i = 0; i < PlayerList.Count; i++)
            {
                var p = PlayerList[i];
                if (p.Seat == seat)
                {
                    return p;
                }
            }
            return null;
        }
    }
}
