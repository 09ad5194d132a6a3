/*
 * Describes one meld made by a seat: its type, the word laid down, the updated hand and the
 * per-seat huxi scores. It is dispatched with the PHZ_Fangzi event.
 */
using Proto;
using System;
using System.Collections.Generic;

namespace PHZ
{
    /// <summary>
    /// 碰吃 牌堆
    /// </summary>
    public class FangziData
    {
        public List<int> HandCards = new List<int>();
        public FangziType Type { get; set; }
        public int Seat { get; set; }
        public int Card { get; set; }

        public FZWord MainWord { get; set; }
        public List<FZWord> WordList = new List<FZWord>();

        public List<HuxiData> LocalHuxiList = new List<HuxiData>();
        public List<HuxiData> ToalHuxiList = new List<HuxiData>();

        /// <summary>
        /// 1-based seat the pao card came from. In GameWHZController it is only set by the pao
        /// handler.
        /// </summary>
        public int PaoFromSeat { get; set; }

    }
}
