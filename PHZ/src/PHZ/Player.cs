using Proto.WHZGame;
using System.Collections.Generic;

namespace PHZ
{
    /// <summary>
    /// 玩家
    /// </summary>
    public class Player
    {
        public User SelfUser { get; set; }

        public OnlineState LineState { get; set; }
        /// <summary>
        /// 座位
        /// </summary>
        public int Seat { get; set; }

        /// <summary>
        /// 是否准备
        /// </summary>
        public bool Ready { get; set; }

        /// <summary>
        /// 本局胡息
        /// </summary>
        public int CurrenHuxi { get; set; }

        /// <summary>
        /// 总胡息
        /// </summary>
        public int ToalHuxi { get; set; }

        /// <summary>
        /// 手牌
        /// </summary>
        public List<int> Cards { get; set; }

        /// <summary>
        /// 胡牌时 摆出花色牌
        /// </summary>
        public List<List<int>> RulerCards { get; set; }

        /// <summary>
        /// 扒拉完的牌
        /// </summary>
        public List<int> BadCardList = new List<int>();

        /// <summary>
        /// 备禁牌
        /// </summary>
        public List<int> ForbiddenCards = new List<int>();

        /// <summary>
        /// 碰吃的牌列
        /// </summary>
        public List<FZWord> FangziList = new List<FZWord>();

        /// <summary>
        /// 胡牌总数
        /// </summary>
        public int HuPaiNum { get; set; }
        /// <summary>
        /// 神的个数
        /// </summary>
        public int ShenCount { get; set; }
        /// <summary>
        /// 火的个数
        /// </summary>
        public int HuoCount { get; set; }
        /// <summary>
        /// 外圆牌
        /// </summary>
        public List<int> WaiYuan { get; set; }
        /// <summary>
        /// 内圆牌
        /// </summary>
        public List<int> NeiYuan { get; set; }
        /// <summary>
        /// 点炮次数
        /// </summary>
        public int DiaoPaoNum { get; set; }
        /// <summary>
        /// 做庄次数
        /// </summary>
        public int ZhongZhuangNum { get; set; }
    }
}
