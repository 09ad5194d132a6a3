/*
 * Holds what the local player may do with the current card. TipList records each offered action
 * with its card, MainWords and WordsList carry the chi groups, and TiWords and paoWords carry the
 * groups for those two actions. GameWHZController builds one per tip event and dispatches it.
 */
using System;
using System.Collections.Generic;

namespace PHZ
{
    /// <summary>
    /// 牌面的碰吃提示
    /// </summary>
    public class FZTip
    {
        public List<TipData> TipList = new List<TipData>();

        public List<FZWord> MainWords = new List<FZWord>();

        /// <summary>
        /// Each inner list is one set of chi candidates. GameWHZController adds a single inner list
        /// holding the same FZWord objects it puts in MainWords.
        /// </summary>
        public List<List<FZWord>> WordsList = new List<List<FZWord>>();

        public List<FZWord> TiWords = new List<FZWord>();

        public List<FZWord> paoWords = new List<FZWord>();

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="type"></param>
        /// <param name="card"></param>
        public void Add(FZTipType type, int card)
        {
            // A card of zero or less adds nothing. Callers can therefore pass every can-field, and
            // only the offered actions end up in TipList.
            if (card > 0)
                TipList.Add(new TipData() { Type = type, Card = card });
        }

        /// <summary>
        /// 牌面提示数据
        /// </summary>
        public class TipData
        {
            public FZTipType Type { get; set; }
            public int Card { get; set; }
        }

        public enum FZTipType
        {
            Chi,
            Peng,
            Hu,
            Wei,
            Pao,
            Ti,
        }
    }

    public class FZWord
    {
        public List<int> Cards { get; set; }

        public WordType Type { get; set; }

        public string Mark { get; set; }
    }
}
