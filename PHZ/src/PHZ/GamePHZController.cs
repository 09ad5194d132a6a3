/*
 * Turns server game events for this ruleset into room state changes and UI events, and turns
 * player actions back into server requests. The constructor maps event codes to handlers. Most
 * handlers read the protobuf payload and look up the seat's player right away, then queue a
 * delegate on cacheEvent. When the delegate runs, it updates players' word lists, bad-card lists
 * or scores and fires a named event through _dispatcher. The Send methods build request messages
 * for _client, and GetPHZRoomResult turns the end-of-round message into a RoomResult of detached
 * Player objects.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using Proto;
using GALRALIX.Core;

namespace PHZ
{
    /// <summary>
    /// Adds handlers for this ruleset's event codes to the shared _eventmap that the base
    /// GameController builds.
    /// </summary>
    public class GamePHZController : GameController
    {
        /// <summary>
        /// Handlers are stored by integer event code, so a code already mapped by the base
        /// constructor is overwritten by the assignments below.
        /// </summary>
        public GamePHZController()
            : base()
        {
            _eventmap[(int)evCode.PHZWei] = OnEventPHZWei;
            _eventmap[(int)evCode.PHZPao] = OnEventPHZPao;
            _eventmap[(int)evCode.PHZTi] = OnEventPHZTi;
            _eventmap[(int)evCode.PHZHu] = OnEventPHZHu;
            _eventmap[(int)evCode.PHZPengChiTip] = OnEventPHZPengChiTip;
            _eventmap[(int)evCode.PHZPengCard] = OnEventPHZPengCard;
            _eventmap[(int)evCode.PHZChiCard] = OnEventPHZChiCard;
            _eventmap[(int)evCode.PHZBadCard] = OnEventPHZBadCard;
            _eventmap[(int)evCode.PHZWUFUTip] = OnEventWUFUTip;
            _eventmap[(int)evCode.PHZWUFUTipResult] = OnEventWUFUTipResult;
        }

        /// <summary>
        /// Overrides the base class flag with a constant true. No runtime condition is checked.
        /// </summary>
        protected override bool _FirstRulerFind2
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Handles a Ti event. If the player already holds a word with the same first card, that
        /// word is upgraded in place; otherwise the word is added as new.
        /// </summary>
        void OnEventPHZTi(MessageResponse msg)
        {
            EventPHZTi evt_fz = Util.Deserialize<EventPHZTi>(msg.MessageData.Data);
            // Server seats are one lower than room seats, so every seat from a message gets +1.
            // The player is looked up now, before the delegate is queued, not when it runs.
            var player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.seat + 1);
            cacheEvent.Enqueue(delegate ()
            {
                // Most queued handlers set cacheEventTime to 0.1. The Hu and WUFU handlers do not.
                cacheEventTime = 0.1f;
                FangziData data = new FangziData();
                data.Type = FangziType.Ti;
                data.HandCards = evt_fz.handCards;
                data.MainWord = new FZWord();
                data.Seat = player.Seat;
                data.MainWord.Cards = evt_fz.word.cards;
                data.MainWord.Type = (WordType)evt_fz.word.type;
                data.MainWord.Mark = evt_fz.word.mark;
                data.WordList.Add(data.MainWord);
                // Local scores are only copied into the event data. They do not change any player.
                foreach (var v in evt_fz.localHuxi)
                {
                    var hdata = new HuxiData();
                    hdata.Seat = v.seat + 1;
                    hdata.Score = v.score;
                    data.LocalHuxiList.Add(hdata);
                }
                // Total scores are copied and also written to each listed player's CurrenHuxi, so
                // room state is current before listeners receive the event.
                foreach (var v in evt_fz.totalhuxi)
                {
                    var hdata = new HuxiData();
                    hdata.Seat = v.seat + 1;
                    hdata.Score = v.score;
                    data.ToalHuxiList.Add(hdata);
                    _room.GetPlayerBySeat(v.seat + 1).CurrenHuxi = v.score;
                }
                bool isAdd = false;
                // Matches on the first card only. If FangziList holds [5,5,5] and the Ti word is
                // [5,5,5,5], the stored word's cards are replaced and isAdd becomes true.
                for (int i = 0; i < player.FangziList.Count; i++)
                {
                    if (player.FangziList[i].Cards[0] == evt_fz.word.cards[0])
                    {
                        player.FangziList[i].Cards = evt_fz.word.cards;
                        isAdd = true;
                        break;
                    }
                }
                if (!isAdd) player.FangziList.Add(data.MainWord);
                // The third argument tells listeners whether an existing word was replaced (true)
                // or a new one was appended (false). Despite its name, isAdd is true for a
                // replacement.
                _dispatcher.DispatchEvent("PHZ_Fangzi", data, player, isAdd);
            });
        }

        /// <summary>
        /// Handles a Hu. The winner's seat, the offered-from seat (fangpaoseat + 1) and both score
        /// lists go into a HuCardData for the "ZPHuCard" event.
        /// </summary>
        void OnEventPHZHu(MessageResponse msg)
        {
            EventPHZHuCard evt_hu = Util.Deserialize<EventPHZHuCard>(msg.MessageData.Data);
            var player = DataManager.CurrenRoom.GetPlayerBySeat(evt_hu.seat + 1);
            cacheEvent.Enqueue(delegate ()
            {
                HuCardData data = new HuCardData();
                data.Seat = player.Seat;
                data.DianPaoSeat = evt_hu.fangpaoseat + 1;
                foreach (var v in evt_hu.localHuxi)
                {
                    var hdata = new HuxiData();
                    hdata.Seat = v.seat + 1;
                    hdata.Score = v.score;
                    data.LocalHuxiList.Add(hdata);
                }
                foreach (var v in evt_hu.totalhuxi)
                {
                    var hdata = new HuxiData();
                    hdata.Seat = v.seat + 1;
                    hdata.Score = v.score;
                    data.ToalHuxiList.Add(hdata);
                    _room.GetPlayerBySeat(v.seat + 1).CurrenHuxi = v.score;
                }
                _dispatcher.DispatchEvent("ZPHuCard", data, player);
            });
        }

        /// <summary>
        /// Handles a chi/peng prompt. Prompts for any other seat are dropped before queuing, so
        /// only the local player sees the choice.
        /// </summary>
        void OnEventPHZPengChiTip(MessageResponse msg)
        {
            EventPHZPengChiTip evt_tip = Util.Deserialize<EventPHZPengChiTip>(msg.MessageData.Data);
            if (evt_tip.seat + 1 != _room.SelfPlayer.Seat) return;
            cacheEvent.Enqueue(delegate ()
            {
                cacheEventTime = 0.1f;
                FZTip tip = new FZTip();
                // canChi and canpeng are stored in the tip as given. Only canChi > 0 triggers
                // building the word options below.
                tip.Add(FZTip.FZTipType.Chi, evt_tip.canChi);
                tip.Add(FZTip.FZTipType.Peng, evt_tip.canpeng);
                if (evt_tip.canChi > 0)
                {
                    List<FZWord> list = new List<FZWord>();
                    foreach (var v in evt_tip.chiword)
                    {
                        list.Add(new FZWord() { Cards = v.cards, Type = (WordType)v.type, Mark = v.mark });
                    }
                    // The chi options go into MainWords and also become the first group in
                    // WordsList. fangwords1 and fangwords2 then add a second and third group, but
                    // only when they are non-empty.
                    tip.MainWords.AddRange(list);
                    tip.WordsList.Add(list);
                    if (evt_tip.fangwords1.Count > 0)
                    {
                        list = new List<FZWord>();
                        foreach (var v in evt_tip.fangwords1)
                        {
                            list.Add(new FZWord() { Cards = v.cards, Type = (WordType)v.type, Mark = v.mark });
                        }
                        tip.WordsList.Add(list);
                    }
                    if (evt_tip.fangwords2.Count > 0)
                    {
                        list = new List<FZWord>();
                        foreach (var v in evt_tip.fangwords2)
                        {
                            list.Add(new FZWord() { Cards = v.cards, Type = (WordType)v.type, Mark = v.mark });
                        }
                        tip.WordsList.Add(list);
                    }
                }
                _dispatcher.DispatchEvent("PHZPengChiTip", tip);
            });
        }

        /// <summary>
        /// Handles a Peng. The word is always appended to FangziList with no first-card matching,
        /// unlike Ti and Pao.
        /// </summary>
        void OnEventPHZPengCard(MessageResponse msg)
        {
            EventPHZPengCard evt_fz = Util.Deserialize<EventPHZPengCard>(msg.MessageData.Data);
            var player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.seat + 1);
            cacheEvent.Enqueue(delegate ()
            {
                cacheEventTime = 0.1f;
                FangziData data = new FangziData();
                data.Type = FangziType.Peng;
                data.HandCards = evt_fz.handCards;
                data.Seat = player.Seat;
                data.MainWord = new FZWord();
                data.MainWord.Cards = evt_fz.word.cards;
                data.MainWord.Type = (WordType)evt_fz.word.type;
                data.MainWord.Mark = evt_fz.word.mark;
                data.WordList.Add(data.MainWord);
                player.FangziList.Add(data.MainWord);
                foreach (var v in evt_fz.localHuxi)
                {
                    var hdata = new HuxiData();
                    hdata.Seat = v.seat + 1;
                    hdata.Score = v.score;
                    data.LocalHuxiList.Add(hdata);
                }
                foreach (var v in evt_fz.totalhuxi)
                {
                    var hdata = new HuxiData();
                    hdata.Seat = v.seat + 1;
                    hdata.Score = v.score;
                    data.ToalHuxiList.Add(hdata);
                    _room.GetPlayerBySeat(v.seat + 1).CurrenHuxi = v.score;
                }
                // The flag passed to listeners is true when the server's pengtype is 0. Other
                // pengtype values pass false.
                _dispatcher.DispatchEvent("PHZ_Fangzi", data, player, evt_fz.pengtype == 0);
            });
        }

        /// <summary>
        /// Handles a Chi. The chi word and up to two extra words (fangzi1, fagnzi2) are each
        /// appended to both the event's WordList and the player's FangziList, in that order.
        /// </summary>
        void OnEventPHZChiCard(MessageResponse msg)
        {
            EventPHZChiCard evt_fz = Util.Deserialize<EventPHZChiCard>(msg.MessageData.Data);
            var player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.seat + 1);
            cacheEvent.Enqueue(delegate ()
            {
                cacheEventTime = 0.1f;
                FangziData data = new FangziData();
                data.Type = FangziType.Chi;
                data.HandCards = evt_fz.handCards;
                data.MainWord = new FZWord();
                data.Seat = player.Seat;
                data.MainWord.Cards = evt_fz.chiword.cards;
                data.MainWord.Type = (WordType)evt_fz.chiword.type;
                data.MainWord.Mark = evt_fz.chiword.mark;
                data.WordList.Add(data.MainWord);
                player.FangziList.Add(data.MainWord);
                // A null extra word is skipped. A chi with no extras produces a WordList of
                // exactly one word.
                if (evt_fz.fangzi1 != null)
                {
                    FZWord word = new FZWord();
                    word.Cards = evt_fz.fangzi1.cards;
                    word.Type = (WordType)evt_fz.fangzi1.type;
                    word.Mark = evt_fz.fangzi1.mark;
                    data.WordList.Add(word);
                    player.FangziList.Add(word);
                }
                if (evt_fz.fagnzi2 != null)
                {
                    FZWord word = new FZWord();
                    word.Cards = evt_fz.fagnzi2.cards;
                    word.Type = (WordType)evt_fz.fagnzi2.type;
                    word.Mark = evt_fz.fagnzi2.mark;
                    data.WordList.Add(word);
                    player.FangziList.Add(word);
                }
                _dispatcher.DispatchEvent("PHZ_Fangzi", data, player);
            });
        }

        /// <summary>
        /// Appends a card to the player's bad-card list and reports the count from before the
        /// append. For example, if the list held 2 cards, listeners get 2, which is the new card's
        /// index.
        /// </summary>
        void OnEventPHZBadCard(MessageResponse msg)
        {
            EventPHZBadCard evt_tip = Util.Deserialize<EventPHZBadCard>(msg.MessageData.Data);
            var player = DataManager.CurrenRoom.GetPlayerBySeat(evt_tip.seat + 1);
            cacheEvent.Enqueue(delegate ()
            {
                cacheEventTime = 0.1f;
                var old = player.BadCardList.Count;
                player.BadCardList.Add(evt_tip.card);
                _dispatcher.DispatchEvent("PHZBadCard", player, evt_tip.card, old);
            });
        }

        /// <summary>
        /// Handles a Wei. It builds the same FangziData as Peng and always appends the word to
        /// FangziList. The dispatched event carries no replaced/added flag.
        /// </summary>
        void OnEventPHZWei(MessageResponse msg)
        {
            EventPHZWei evt_fz = Util.Deserialize<EventPHZWei>(msg.MessageData.Data);
            var player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.seat + 1);
            cacheEvent.Enqueue(delegate ()
            {
                cacheEventTime = 0.1f;
                FangziData data = new FangziData();
                data.Type = FangziType.Wei;
                data.HandCards = evt_fz.handCards;
                data.Seat = player.Seat;
                data.MainWord = new FZWord();
                data.MainWord.Cards = evt_fz.word.cards;
                data.MainWord.Type = (WordType)evt_fz.word.type;
                data.MainWord.Mark = evt_fz.word.mark;
                data.WordList.Add(data.MainWord);
                player.FangziList.Add(data.MainWord);
                foreach (var v in evt_fz.localHuxi)
                {
                    var hdata = new HuxiData();
                    hdata.Seat = v.seat + 1;
                    hdata.Score = v.score;
                    data.LocalHuxiList.Add(hdata);
                }
                foreach (var v in evt_fz.totalhuxi)
                {
                    var hdata = new HuxiData();
                    hdata.Seat = v.seat + 1;
                    hdata.Score = v.score;
                    data.ToalHuxiList.Add(hdata);
                    _room.GetPlayerBySeat(v.seat + 1).CurrenHuxi = v.score;
                }
                _dispatcher.DispatchEvent("PHZ_Fangzi", data, player);
            });
        }

        /// <summary>
        /// Handles a Pao. The player is chosen by paoseat, while fromseat is recorded separately as
        /// PaoFromSeat.
        /// </summary>
        void OnEventPHZPao(MessageResponse msg)
        {
            EventPHZPao evt_fz = Util.Deserialize<EventPHZPao>(msg.MessageData.Data);
            var player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.paoseat + 1);
            cacheEvent.Enqueue(delegate ()
            {
                cacheEventTime = 0.1f;
                FangziData data = new FangziData();
                data.Type = FangziType.Pao;
                data.HandCards = evt_fz.handCards;
                data.MainWord = new FZWord();
                data.Seat = player.Seat;
                data.MainWord.Cards = evt_fz.word.cards;
                data.MainWord.Type = (WordType)evt_fz.word.type;
                data.MainWord.Mark = evt_fz.word.mark;
                data.WordList.Add(data.MainWord);
                // For a Pao word with a non-empty Mark, the Mark's first character is read as a
                // server seat. For example, Mark "2…" gives room seat 3.
                if (data.MainWord.Type == WordType.Pao && !string.IsNullOrEmpty(data.MainWord.Mark))
                {
                    // int.Parse throws if the first character of Mark is not a digit. That would
                    // stop the delegate before any score or word updates.
                    var seat = int.Parse(data.MainWord.Mark.Substring(0, 1)) + 1;
                    // Only when that seat differs from the Pao player does the word's first card
                    // get removed from that seat's BadCardList. "PHZ_BaiCard" is then fired so
                    // that seat's display can refresh.
                    if (seat != data.Seat)
                    {
                        _room.GetPlayerBySeat(seat).BadCardList.Remove(data.MainWord.Cards[0]);
                        _dispatcher.DispatchEvent("PHZ_BaiCard", _room.GetPlayerBySeat(seat));
                    }
                }
                foreach (var v in evt_fz.localHuxi)
                {
                    var hdata = new HuxiData();
                    hdata.Seat = v.seat + 1;
                    hdata.Score = v.score;
                    data.LocalHuxiList.Add(hdata);
                }
                foreach (var v in evt_fz.totalhuxi)
                {
                    var hdata = new HuxiData();
                    hdata.Seat = v.seat + 1;
                    hdata.Score = v.score;
                    data.ToalHuxiList.Add(hdata);
                    _room.GetPlayerBySeat(v.seat + 1).CurrenHuxi = v.score;
                }

                data.PaoFromSeat = evt_fz.fromseat + 1;
                // Same first-card merge as Ti. A Pao over an existing word replaces that word's
                // cards and reports true to listeners.
                bool isAdd = false;
                for (int i = 0; i < player.FangziList.Count; i++)
                {
                    if (player.FangziList[i].Cards[0] == evt_fz.word.cards[0])
                    {
                        player.FangziList[i].Cards = evt_fz.word.cards;
                        isAdd = true;
                        break;
                    }
                }
                if (!isAdd) player.FangziList.Add(data.MainWord);
                _dispatcher.DispatchEvent("PHZ_Fangzi", data, player, isAdd);
            });
        }


        /// <summary>
        /// The payload is ignored. The queued delegate only fires "PHZWUFUTip" with no arguments.
        /// </summary>
        void OnEventWUFUTip(MessageResponse msg)
        {
            cacheEvent.Enqueue(delegate ()
            {
                _dispatcher.DispatchEvent("PHZWUFUTip");
            });
        }

        /// <summary>
        /// Reads a seat from the result message and passes it on as a room seat (+1).
        /// </summary>
        void OnEventWUFUTipResult(MessageResponse msg)
        {
            EventWUFUTip evt_turn = Util.Deserialize<EventWUFUTip>(msg.MessageData.Data);
            cacheEvent.Enqueue(delegate ()
            {
                _dispatcher.DispatchEvent("PHZWUFUTipResult", evt_turn.seat + 1);
            });
        }
        /// <summary>
        /// Builds a chi request from the chosen FangziData. WordList positions map in order: 0 to
        /// word, 1 to fangwords1, 2 to fangwords2.
        /// </summary>
        void __SendPHZChi(FangziData fz)
        {
            C2SPHZChiGroup msg = new C2SPHZChiGroup();
            msg.card = fz.Card;
            for (int i = 0; i < fz.WordList.Count; i++)
            {
                // Only cards and type are copied to each protocol word. Mark is not sent.
                Proto.PHZGame.PHZWord word = new Proto.PHZGame.PHZWord();
                word.cards.AddRange(fz.WordList[i].Cards);
                word.type = (Proto.PHZGame.PHZWord.phzWordType)fz.WordList[i].Type;
                // Positions past 2 are built but assigned nowhere, so at most three words reach
                // the server.
                if (i == 0) msg.word = word;
                else if (i == 1) msg.fangwords1 = word;
                else if (i == 2) msg.fangwords2 = word;
            }
            // The chi request is sent with a null callback, so any reply has to come back as a
            // server event.
            _client.Send((int)opCode.PHZChi, Util.Serialize(msg), null);
        }
        /// <summary>
        /// Passing sends the cancel opcode with no payload and no callback.
        /// </summary>
        public override void SendPassCard()
        {
            _client.Send((int)opCode.PHZCancelHuPengChi, null, null);
        }
        /// <summary>
        /// Only Chi and Peng send anything. Any other FangziType falls through the switch and sends
        /// nothing.
        /// </summary>
        public override void SendFangzi(FangziType type, object data)
        {
            switch (type)
            {
                case FangziType.Chi:
                    // The Chi branch needs data to be a FangziData. Any other object throws an
                    // InvalidCastException here.
                    __SendPHZChi((FangziData)data);
                    break;
                case FangziType.Peng:
                    // A peng request has no payload, since the data argument is not used for Peng.
                    _client.Send((int)opCode.PHZPeng, null, null);
                    break;
            }
        }
        /// <summary>
        /// Unlike the other requests, playing a card passes the caller's callback through to
        /// _client.Send.
        /// </summary>
        public override void SendOutCard(int card, System.Action<MessageResponse> callback)
        {
            C2SPHZOutCard msg = new C2SPHZOutCard();
            msg.card = card;
            _client.Send((int)opCode.PHZOutCard, Util.Serialize(msg), callback);
        }
        /// <summary>
        /// Passes the ruleset-specific part of the shared result message to GetPHZRoomResult.
        /// </summary>
        protected override RoomResult GetRoomResult(EventZPResult evt_result)
        {
            return GetPHZRoomResult(evt_result.phzResult);
        }
        /// <summary>
        /// Builds new Player and User objects for each result entry, separate from the live room's
        /// players. Seats are shifted by one, and the round's score goes into CurrenHuxi, the
        /// running score into ToalHuxi.
        /// </summary>
        public RoomResult GetPHZRoomResult(Proto.PHZGame.PHZResult pr)
        {
            RoomResult result = new RoomResult();
            result.RoomID = pr.id;
            result.BankerSeat = pr.owner + 1;
            result.CurrenRound = pr.thisround;
            result.ToalRound = pr.totalround;
            result.Type = (RoomResultType)pr.resultType;
            foreach (var v in pr.players)
            {
                Player rp = new Player();
                rp.SelfUser = new User();
                rp.SelfUser.Id = v.id;
                rp.SelfUser.Nickname = v.nickname;
                rp.SelfUser.HeadUrl = v.headimgurl;
                rp.SelfUser.Sex = v.sex;
                rp.Seat = v.seat + 1;
                rp.CurrenHuxi = v.localScore;
                rp.ToalHuxi = v.totalscore;
                rp.HuPaiNum = v.hupaicount;
                rp.DiaoPaoNum = v.dianpaocount;
                rp.ZhongZhuangNum = v.zhongzhuangcount;
                rp.Cards = v.cards;
                foreach (var f in v.words)
                {
                    // Result words carry cards and type only, so Mark is left at the FZWord
                    // default.
                    var fz = new FZWord() { Cards = f.cards, Type = (WordType)f.type };
                    rp.FangziList.Add(fz);
                }
                result.PlayerList.Add(rp);
                // The raw server seat is compared with the raw hupaiseat, before any +1, so both
                // sides use the same numbering. If no player matches, HuData is not set here.
                if (v.seat == pr.hupaiseat)
                {
                    //胡牌信息
                    result.HuData = new HuCardData();
                    // The winner's seat and the offered-from seat are shifted into room numbering.
                    // Card, card type and hu type are copied unchanged.
                    result.HuData.Seat = v.seat + 1;
                    result.HuData.DianPaoSeat = pr.fangpaoseat + 1;
                    result.HuData.Card = v.huData.hucard;
                    result.HuData.Cardtype = v.huData.hucardtype;
                    result.HuData.Type = (int)(v.huData.huType);
                   
                }
            }
            // The players in PlayerList keep the order of pr.players.
            return result;
        }
    }
}
