/*
 * Handles the WanHuZi rules on top of GameController. The constructor maps each WHZ server event
 * code to a handler, and the Send methods turn UI choices into WHZ requests on the shared client.
 * The ding-shen and zhong-shen handlers dispatch at once. The others deserialize and resolve the
 * player right away but enqueue the state change in cacheEvent, so FangziList, huxi and UI
 * dispatches happen in arrival order when the queue is drained. Server seats are 0-based and get
 * +1 to match Player.Seat.
 */
using System;
using System.Collections.Generic;
using GALRALIX.Core;
using Proto;
using Proto.WHZGame;
using UnityEngine;

namespace PHZ
{
    public class GameWHZController : GameController
    {
        public GameWHZController()
        {
            // The Wai, Piao and Qin codes go to the wei, pao and ti handlers. Each handler parses
            // a WHZ payload but dispatches event names such as PHZ_Fangzi and PHZPengChiTip.
            _eventmap[(int)evCode.WHZWaiEvent] = OnEventPHZWei;
            _eventmap[(int)evCode.WHZPiaoEvent] = OnEventPHZPao;
            _eventmap[(int)evCode.WHZQinEvent] = OnEventPHZTi;
            _eventmap[(int)evCode.WHZHuEvent] = OnEventPHZHu;
            _eventmap[(int)evCode.WHZTipEvent] = OnEventPHZPengChiTip;
            _eventmap[(int)evCode.WHZPengEvent] = OnEventPHZPengCard;
            _eventmap[(int)evCode.WHZChiEvent] = OnEventPHZChiCard;
            _eventmap[(int)evCode.WHZBadCardEvent] = OnEventPHZBadCard;

            _eventmap[(int)evCode.WHZDingShen] = OnEventWHZDingShen;
            _eventmap[(int)evCode.WHZZhongShen] = OnEventWHZZhongShen;
        }

        /// <summary>
        /// This rule set fixes the flag to false.
        /// </summary>
        protected override bool _FirstRulerFind2
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Not queued, so this dispatch can run ahead of meld updates still waiting in cacheEvent.
        /// </summary>
        private void OnEventWHZDingShen(MessageResponse msg)
        {
            var evt = Util.Deserialize<EventDingShen>(msg.MessageData.Data);
            _dispatcher.DispatchEvent("WHZDingShen", evt.card);
        }

        private void OnEventWHZZhongShen(MessageResponse msg)
        {
            var evt = Util.Deserialize<EventZhongShen>(msg.MessageData.Data);
            // Listeners receive the ding card, the zhong card and the flag, in that order.
            _dispatcher.DispatchEvent("WHZZhongShen", evt.dingshencard, evt.zhognshencard, evt.iszhongshen);
        }

        void OnEventPHZTi(MessageResponse msg)
        {
            var evt_fz = Util.Deserialize<EventWHZQin>(msg.MessageData.Data);
            // The player is looked up now, when the message arrives, but is only used once the
            // queued delegate runs.
            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.seat + 1);
            cacheEvent.Enqueue(delegate
                {
                    
                    // Every queued handler except the hu handler sets this delay when its delegate
                    // runs.
                    cacheEventTime = 0.1f;
                    //获取牌列
                    FangziData fzData = new FangziData();
                    fzData.Type = FangziType.Ti;
                    fzData.HandCards = evt_fz.handCards;
                    fzData.MainWord = new FZWord();
                    fzData.Seat = player.Seat;
                    fzData.MainWord.Cards = evt_fz.word.cards;
                    fzData.MainWord.Type = (WordType)evt_fz.word.type;
                    // Concatenating with an empty string turns mark into its text form; for
                    // example, 2 becomes "2".
                    fzData.MainWord.Mark = evt_fz.word.mark + "";
                    fzData.WordList.Add(fzData.MainWord);

                    fzData.LocalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.localHuxi });
                    fzData.ToalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.totalhuxi });
                    // The round huxi is replaced by the server's total, not added to it.
                    player.CurrenHuxi = evt_fz.totalhuxi;
                    bool isOpen = false;
                    // Ti can upgrade an existing meld. The first FangziList word whose first card
                    // equals the new word's first card gets the new cards, for example [5,5,5]
                    // becomes [5,5,5,5]. isOpen then tells listeners that a meld was updated
                    // rather than added. The comparison needs non-empty card lists on both sides.
                    for (int i = 0; i < player.FangziList.Count; i++)
                    {
                        if (player.FangziList[i].Cards[0] == evt_fz.word.cards[0])
                        {
                            player.FangziList[i].Cards = evt_fz.word.cards;
                            isOpen = true;
                            break;
                        }
                    }
                    // With no matching meld, the new word is appended instead.
                    if (!isOpen)
                        player.FangziList.Add(fzData.MainWord);

                    _dispatcher.DispatchEvent("PHZ_Fangzi", fzData, player, isOpen);

                });
        }

        void OnEventPHZHu(MessageResponse msg)
        {
            var evt_hu = Util.Deserialize<EventWHZHuCard>(msg.MessageData.Data);
            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_hu.seat + 1);
            // Only the seats are passed on; the hu card and scores arrive later through the round
            // result.
            cacheEvent.Enqueue(delegate
                {
                    HuCardData huData = new HuCardData();
                    huData.Seat = player.Seat;
                    huData.DianPaoSeat = evt_hu.fangpaoseat + 1;
                    _dispatcher.DispatchEvent("ZPHuCard", huData, player);

                });
        }

        void OnEventPHZPengChiTip(MessageResponse msg)
        {
            var evt_tip = Util.Deserialize<EventTip>(msg.MessageData.Data);
            // Tips are only handled for the local player. Tips for other seats are dropped without
            // being queued.
            if (evt_tip.seat + 1 == _room.SelfPlayer.Seat)
            {
                cacheEvent.Enqueue(delegate
                    {
                        cacheEventTime = 0.1f;
                        //获取牌列
                        FZTip cbTip = new FZTip();
                        // The order of these Add calls fixes the TipList order: Chi, Peng, Wei,
                        // Pao, Ti, Hu.
                        cbTip.Add(FZTip.FZTipType.Chi, evt_tip.canChi);
                        cbTip.Add(FZTip.FZTipType.Peng, evt_tip.canPeng);
                        cbTip.Add(FZTip.FZTipType.Wei, evt_tip.canWai);
                        cbTip.Add(FZTip.FZTipType.Pao, evt_tip.canPiao);
                        cbTip.Add(FZTip.FZTipType.Ti, evt_tip.canQin);
                        cbTip.Add(FZTip.FZTipType.Hu, evt_tip.canHu);
                        //添加数据                    
                        if (evt_tip.canChi > 0)
                        {
                            List<FZWord> cbList = new List<FZWord>();
                            foreach (var word in evt_tip.chiword)
                            {
                                cbList.Add(new FZWord() { Cards = word.cards, Type = (WordType)word.type });
                            }
                            cbTip.MainWords.AddRange(cbList);
                            cbTip.WordsList.Add(cbList);
                        }
                        if (evt_tip.canQin > 0)
                        {
                            List<FZWord> tiList = new List<FZWord>();
                            foreach (var word in evt_tip.qincards)
                            {
                                tiList.Add(new FZWord() { Cards = word.cards, Type = (WordType)word.type });
                            }
                            cbTip.TiWords.AddRange(tiList);
                        }
                        if (evt_tip.canPiao > 0)
                        {
                            List<FZWord> piaoList = new List<FZWord>();
                            foreach (var word in evt_tip.piaocards)
                            {
                                piaoList.Add(new FZWord() { Cards = word.cards, Type = (WordType)word.type });
                            }
                            cbTip.paoWords.AddRange(piaoList);
                        }

                        _dispatcher.DispatchEvent("PHZPengChiTip", cbTip);

                    });
            }
        }
        void OnEventPHZPengCard(MessageResponse msg)
        {
            var evt_fz = Util.Deserialize<EventWHZPengCard>(msg.MessageData.Data);
            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.seat + 1);
            cacheEvent.Enqueue(delegate
                {
                    cacheEventTime = 0.1f;
                    //获取牌列
                    FangziData fzData = new FangziData();
                    fzData.Type = FangziType.Peng;
                    fzData.HandCards = evt_fz.handCards;
                    fzData.Seat = player.Seat;
                    fzData.MainWord = new FZWord();
                    fzData.MainWord.Cards = evt_fz.word.cards;
                    fzData.MainWord.Type = (WordType)evt_fz.word.type;
                    fzData.MainWord.Mark = evt_fz.word.mark + "";
                    fzData.WordList.Add(fzData.MainWord);
                    // Peng always appends a new word, and it dispatches true as the third
                    // argument. The chi and wei handlers dispatch no third argument at all.
                    player.FangziList.Add(fzData.MainWord);
                    fzData.LocalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.localHuxi });
                    fzData.ToalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.totalhuxi });
                    player.CurrenHuxi = evt_fz.totalhuxi;
                    _dispatcher.DispatchEvent("PHZ_Fangzi", fzData, player, true);

                });
        }
        void OnEventPHZChiCard(MessageResponse msg)
        {
            var evt_fz = Util.Deserialize<EventWHZChiCard>(msg.MessageData.Data);
            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.seat + 1);
            cacheEvent.Enqueue(delegate
                {
                    cacheEventTime = 0.1f;
                    //获取牌列
                    FangziData fzData = new FangziData();
                    fzData.Type = FangziType.Chi;
                    fzData.HandCards = evt_fz.handCards;
                    fzData.MainWord = new FZWord();
                    fzData.Seat = player.Seat;
                    fzData.MainWord.Cards = evt_fz.chiword.cards;
                    fzData.MainWord.Type = (WordType)evt_fz.chiword.type;
                    fzData.MainWord.Mark = evt_fz.chiword.mark + "";
                    fzData.WordList.Add(fzData.MainWord);
                    player.FangziList.Add(fzData.MainWord);
                    // For chi, the local huxi is taken from the chi word itself, not from a
                    // separate localHuxi field.
                    fzData.LocalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.chiword.huxi });
                    fzData.ToalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.totalhuxi });
                    player.CurrenHuxi = evt_fz.totalhuxi;
                    _dispatcher.DispatchEvent("PHZ_Fangzi", fzData, player);
                });
        }
        void OnEventPHZBadCard(MessageResponse msg)
        {
            var evt_tip = Util.Deserialize<EventWHZBadCard>(msg.MessageData.Data);
            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_tip.seat + 1);
            cacheEvent.Enqueue(delegate
                {
                    cacheEventTime = 0.1f;
                    // The count is read before Add, so index is the zero-based slot of the new
                    // card. For example, with two cards already in the list, index is 2.
                    int index = player.BadCardList.Count;
                    player.BadCardList.Add(evt_tip.card);
                    _dispatcher.DispatchEvent("PHZBadCard", player, evt_tip.card, index);
                });
        }
        void OnEventPHZWei(MessageResponse msg)
        {
            var evt_fz = Util.Deserialize<EventWHZWai>(msg.MessageData.Data);
            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.seat + 1);
            cacheEvent.Enqueue(delegate
                {
                    cacheEventTime = 0.1f;
                    //获取牌列
                    FangziData fzData = new FangziData();
                    fzData.Type = FangziType.Wei;
                    fzData.HandCards = evt_fz.handCards;
                    fzData.MainWord = new FZWord();
                    fzData.Seat = player.Seat;
                    fzData.MainWord.Cards = evt_fz.word.cards;
                    fzData.MainWord.Type = (WordType)evt_fz.word.type;
                    fzData.MainWord.Mark = evt_fz.word.mark + "";
                    fzData.WordList.Add(fzData.MainWord);
                    player.FangziList.Add(fzData.MainWord);
                    fzData.LocalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.localHuxi });
                    fzData.ToalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.totalhuxi });
                    player.CurrenHuxi = evt_fz.totalhuxi;
                    _dispatcher.DispatchEvent("PHZ_Fangzi", fzData, player);

                });
        }
        void OnEventPHZPao(MessageResponse msg)
        {
            var evt_fz = Util.Deserialize<EventWHZPiao>(msg.MessageData.Data);
            // The acting player comes from piaoseat. fromseat, shifted to 1-based below, is the
            // seat the card came from.
            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.piaoseat + 1);
            cacheEvent.Enqueue(delegate
                {
                    cacheEventTime = 0.1f;
                    //获取牌列
                    FangziData fzData = new FangziData();
                    fzData.Type = FangziType.Pao;
                    fzData.HandCards = evt_fz.handCards;
                    fzData.MainWord = new FZWord();
                    fzData.Seat = player.Seat;
                    fzData.MainWord.Cards = evt_fz.word.cards;
                    fzData.MainWord.Type = (WordType)evt_fz.word.type;
                    fzData.MainWord.Mark = evt_fz.word.mark + "";
                    fzData.WordList.Add(fzData.MainWord);
                    fzData.LocalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.localHuxi });
                    fzData.ToalHuxiList.Add(new HuxiData() { Seat = player.Seat, Score = evt_fz.totalhuxi });
                    player.CurrenHuxi = evt_fz.totalhuxi;
                    fzData.PaoFromSeat = evt_fz.fromseat + 1;
                    bool isOpen = false;
                    for (int i = 0; i < player.FangziList.Count; i++)
                    {
                        // Same in-place upgrade as ti: a meld whose first card matches takes the
                        // new cards and sets isOpen. Otherwise the word is appended.
                        if (player.FangziList[i].Cards[0] == evt_fz.word.cards[0])
                        {
                            player.FangziList[i].Cards = evt_fz.word.cards;
                            isOpen = true;
                            break;
                        }
                    }
                    if (!isOpen)
                        player.FangziList.Add(fzData.MainWord);
                    _dispatcher.DispatchEvent("PHZ_Fangzi", fzData, player, isOpen);

                });
        }
        /// <summary>
        /// Only the first entry of WordList becomes data.word, and an empty WordList leaves it
        /// unset. The cast assumes WordType and whzWordType share their numeric values.
        /// </summary>
        private void __SendChi(FangziData fz)
        {
            C2SWHZChiGroup data = new C2SWHZChiGroup();

            for(int i = 0; i < fz.WordList.Count; ++i)
            {
                WHZWord word = new WHZWord();
                word.cards.AddRange(fz.WordList[i].Cards);
                word.type = (WHZWord.whzWordType)fz.WordList[i].Type;
                if(i == 0)
                    data.word = word;
            }

           _client.Send((int)opCode.WHZChi, Util.Serialize(data), null);
        }
        public override void SendPassCard()
        {
            // Sent with no body and no reply callback.
            _client.Send((int)opCode.WHZCancelHuPengChi, null, null);
        }
        public override void SendFangzi(FangziType type, object data)
        {
            // Peng, Hu and Wei are sent without a body. Pao and Ti send only the first card of
            // MainWord, so data must be a FangziData with a non-empty word. Chi goes through
            // __SendChi, and any other type sends nothing.
            switch (type)
            {
                case FangziType.Chi:
                    __SendChi((FangziData)data);
                    break;
                case FangziType.Peng:
                    _client.Send((int)opCode.WHZPeng, null, null);
                    break;
                case FangziType.Hu:
                    _client.Send((int)opCode.WHZHu, null, null);
                    break;
                case FangziType.Pao:
                    C2SWHZPiao piao = new C2SWHZPiao();
                    piao.card = ((FangziData)data).MainWord.Cards[0];
                    _client.Send((int)opCode.WHZPiao, Util.Serialize(piao), null);
                    break;
                case FangziType.Ti:
                    C2SWHZQin qin = new C2SWHZQin();
                    qin.card = ((FangziData)data).MainWord.Cards[0];
                    _client.Send((int)opCode.WHZQin, Util.Serialize(qin), null);
                    break;
                case FangziType.Wei:
                    _client.Send((int)opCode.WHZWai, null, null);
                    break;
            }
        }

        /// <summary>
        /// 出牌
        /// </summary>
        /// <param name="card"></param>
        /// <param name="callback"></param>
        public override void SendOutCard(int card, Action<MessageResponse> callback)
        {
            C2SWHZOutCard data = new C2SWHZOutCard();
            data.card = card;
            // Unlike the fangzi and pass requests, this passes the caller's callback for the
            // server reply.
            _client.Send((int)opCode.WHZOutCard, Util.Serialize(data), callback);
        }

        protected override RoomResult GetRoomResult(EventZPResult evt_result)
        {
            // Takes only the WHZ part of the shared result event.
            return GetWHZRoomResult(evt_result.whzResult);
        }

        /// <summary>
        /// Builds new Player objects that are not linked to DataManager.CurrenRoom. The banker seat
        /// and player seats are shifted to 1-based.
        /// </summary>
        public RoomResult GetWHZRoomResult(WHZResult pr)
        {
            RoomResult r = new RoomResult();
            r.RoomID = pr.id;
            r.BankerSeat = pr.owner + 1;
            r.CurrenRound = pr.thisround;
            r.ToalRound = pr.totalround;
            r.Type = (RoomResultType)pr.resultType;
            foreach (var resultPlayer in pr.players)
            {
                Player player = new Player();
                player.SelfUser = new User();
                player.SelfUser.Id = resultPlayer.id;
                player.SelfUser.Nickname = resultPlayer.nickname;
                player.SelfUser.HeadUrl = resultPlayer.headimgurl;
                player.SelfUser.Sex = resultPlayer.sex;
                player.Seat = resultPlayer.seat + 1;
                player.CurrenHuxi = resultPlayer.localScore;
                player.ToalHuxi = resultPlayer.totalscore;
                player.HuPaiNum = resultPlayer.hupaicount;
                player.ShenCount = resultPlayer.shencount;
                player.HuoCount = resultPlayer.huocount;
                player.WaiYuan = resultPlayer.waiyuan;
                player.NeiYuan = resultPlayer.neiyuan;

                // The result's card list is assigned directly, so Player.Cards refers to the same
                // list.
                player.Cards = resultPlayer.cards;

                foreach (var fz in resultPlayer.words)
                {
                    FZWord word = new FZWord() { Cards = fz.cards, Type = (WordType)fz.type };
                    player.FangziList.Add(word);
                }

                r.PlayerList.Add(player);
                // hupaiseat is compared in 0-based form, before any shift. If no player matches,
                // HuData is not set here.
                if (resultPlayer.seat == pr.hupaiseat)
                {
                    r.HuData = new HuCardData();
                    r.HuData.Seat = resultPlayer.seat + 1;
                    r.HuData.DianPaoSeat = pr.fangpaoseat + 1;
                    r.HuData.Card = resultPlayer.huData.hucard;
                    r.HuData.Cardtype = resultPlayer.huData.hucardtype;
                    // whzHuType keeps every hu type, while Type below takes only the first one, or
                    // 0 when the list is empty. For example, a list of [3, 5] gives Type 3.
                    r.HuData.whzHuType = resultPlayer.huData.huType.ConvertAll(t => (eWHZHuType)t);
                    // 0 表示毛胡 1--10 表示番数，-1--- -10 表示倍数
                    r.HuData.Type = resultPlayer.huData.huType == null || resultPlayer.huData.huType.Count == 0 ? 0 : (int)resultPlayer.huData.huType[0];
                    r.HuData.Beishu = resultPlayer.huData.beishu;
                    r.HuData.Difen = resultPlayer.huData.difen;
                }
            }
            return r;
        }


    }
}
