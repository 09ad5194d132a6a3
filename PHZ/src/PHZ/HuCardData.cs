using Proto.WHZGame;
using System;
using System.Collections.Generic;

namespace PHZ
{
    /// <summary>
    /// 胡牌的数据
    /// </summary>
    public class HuCardData
    {
        public int Seat { get; set; }
        public int DianPaoSeat { get; set; }
        /// <summary>
        /// 胡牌类型  注意： 0表示毛胡 1--10表示番 -1--- -10 表示倍数 
        /// </summary>
        public int Type { get; set; }
        public List<eWHZHuType> whzHuType { get; set; }

        /// <summary>
        /// 胡的那张牌
        /// </summary>
        public int Card { get; set; }

        /// <summary>
        /// 胡牌来源  0 手牌  其他-地牌
        /// </summary>
        public int Cardtype { get; set; }

        /// <summary>
        /// 地炮的倍数，没地炮时为0
        /// </summary>
        public int Beishu { get; set; }

        /// <summary>
        /// 点炮者分数
        /// </summary>
        public int Difen { get; set; }

        public List<HuxiData> LocalHuxiList = new List<HuxiData>();
        public List<HuxiData> ToalHuxiList = new List<HuxiData>();


    }
}
