/*
 * Turns server events for the LHQ ruleset into client-side state changes and UI events, and sends
 * player actions back to the server. The constructor registers a handler for each LHQ event code.
 * Each handler deserializes the payload at once and finds the player by shifting the server's
 * zero-based seat up by one. The real work is queued on the shared cacheEvent queue, so player
 * lists and huxi scores change only when the queue runs the closure, and a dispatcher event then
 * tells the view. The send methods serialize protobuf requests with matching opCodes, and
 * GetPHZRoomResult maps the end-of-round result into a RoomResult.
 */
using UnityEngine;
using System.Collections.Generic;
using Proto.LHQGame;
using Proto;
using GALRALIX.Core;
using DG.Tweening;

namespace PHZ
{
    /// <summary>
    /// 跑胡子游戏控制（控制游戏逻辑 响应服务器发过来的事件）
    /// </summary>
    public class GameLHQController : GameController
    {
        /// <summary>
        /// Overrides the base property and always returns true for this controller.
        /// </summary>
        protected override bool _FirstRulerFind2
        {
            get
            {
                return true;
            }
        }
        
        /// <summary>
        /// Fills the base _eventmap so each evCode is routed to its handler. Codes that are not
        /// registered here are not handled by this class.
        /// </summary>
        public GameLHQController()
        {
            _eventmap[(int)evCode.LHQWei] = OnEventPHZWei;
            _eventmap[(int)evCode.LHQPao] = OnEventPHZPao;
            _eventmap[(int)evCode.LHQTi] = OnEventPHZTi;
            _eventmap[(int)evCode.LHQHu] = OnEventPHZHu;
            _eventmap[(int)evCode.LHQPengChiTip] = OnEventPHZPengChiTip;
            _eventmap[(int)evCode.LHQPengCard] = OnEventPHZPengCard;
            _eventmap[(int)evCode.LHQChiCard] = OnEventPHZChiCard;
            _eventmap[(int)evCode.LHQBadCard] = OnEventPHZBadCard;
        }

        /// <summary>
        /// Handles a Ti: the word may upgrade a group the player already shows, so it is matched
        /// against FangziList before anything is appended.
        /// </summary>
        private void OnEventPHZTi(MessageResponse msg)
        {
            var evt_fz = Util.Deserialize<EventLHQTi>(msg.MessageData.Data);
            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.seat + 1);
            // The player is looked up when the message arrives, but the closure runs only when the
            // cache queue reaches it, so every state change happens in queue order.
            base.cacheEvent.Enqueue(() =>
            {
                // Every handler that queues work sets the shared cacheEventTime to 0.1 before
                // doing it, except the Hu handler.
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

                data.LocalHuxiList.Add(new HuxiData
                {
                    Seat = player.Seat,
                    Score = evt_fz.localHuxi,
                });
                data.ToalHuxiList.Add(new HuxiData
                {
                    Seat = player.Seat,
                    Score = evt_fz.totalhuxi,
                });
                player.CurrenHuxi = evt_fz.totalhuxi;

                // Tells listeners whether an existing group was rewritten or a new one was added.
                bool update = false;

                // Groups are matched by first card only. Example: if the player shows a word with
                // cards [5,5,5] and the Ti word is [5,5,5,5], the first cards match, so the stored
                // cards are replaced and update becomes true. Any empty Cards list here would
                // throw on index 0.
                for (int i = 0; i < player.FangziList.Count; i++)
                {
                    if (player.FangziList[i].Cards[0] == evt_fz.word.cards[0])
                    {
                        player.FangziList[i].Cards = evt_fz.word.cards;
                        update = true;
                        break;
                    }
                }

                // With no match, the new MainWord is appended, so the list holds the same object
                // that goes out in data.
                if (!update)
                {
                    player.FangziList.Add(data.MainWord);
                }



                // The third argument lets the view choose between redrawing an existing group and
                // adding a new one.
                _dispatcher.DispatchEvent("PHZ_Fangzi", data, player, update);
            });
        }

        /// <summary>
        /// Handles the win event: it builds per-seat huxi lists and brings every listed player's
        /// CurrenHuxi up to the server totals.
        /// </summary>
        private void OnEventPHZHu(MessageResponse msg)
        {
            var evt_hu = Util.Deserialize<EventLHQHuCard>(msg.MessageData.Data);
            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_hu.seat + 1);


            base.cacheEvent.Enqueue(() =>
            {
                HuCardData data = new HuCardData();
                data.Seat = player.Seat;
                // The server sends a zero-based seat for the player who gave the winning card; the
                // +1 puts it in the client's one-based seat numbering.
                data.DianPaoSeat = evt_hu.fangpaoseat + 1;

                foreach (var item in evt_hu.localHuxi)
                {
                   
                    data.LocalHuxiList.Add(new HuxiData
                    {
                        Seat = item.seat+1,
                        Score = item.score
                    });
                }

               

                // Each total both fills the outgoing list and overwrites that seat's CurrenHuxi,
                // so the scores shown match the server before ZPHuCard is sent.
                foreach (var item in evt_hu.totalhuxi)
                {
                    data.ToalHuxiList.Add(new HuxiData
                    {
                        Seat = item.seat + 1,
                        Score = item.score,
                    });
                    _room.GetPlayerBySeat(item.seat + 1).CurrenHuxi = item.score;
                }

                // The winning player is resolved through DataManager.CurrenRoom, while the score
                // updates above go through _room.
                _dispatcher.DispatchEvent("ZPHuCard", data, player);

            });
        }

        /// <summary>
        /// Builds the chi/peng prompt, but only for the local player.
        /// </summary>
        private void OnEventPHZPengChiTip(MessageResponse msg)
        {
            var evt_tip = Util.Deserialize<EventLHQPengChiTip>(msg.MessageData.Data);

            // A tip for another seat returns before anything is queued, so other players' prompts
            // never reach the cache queue.
            if (evt_tip.seat + 1 != _room.SelfPlayer.Seat) return;

            base.cacheEvent.Enqueue(() =>
            {
                cacheEventTime = 0.1f;


                FZTip tip = new FZTip();
                tip.Add(FZTip.FZTipType.Chi, evt_tip.canChi);
                tip.Add(FZTip.FZTipType.Peng, evt_tip.canpeng);
                // The chi word and its two optional follow-on word lists are read only when chi is
                // allowed. When only peng is allowed, the tip carries just the two flags.
                if (evt_tip.canChi > 0)
                {
                    List<FZWord> list = new List<FZWord>();
                    foreach (var word in evt_tip.chiword)
                    {
                        list.Add(new FZWord
                        {
                            Cards = word.cards,
                            Type = (WordType)word.type,
                            Mark = word.mark
                        });
                    }

                    // AddRange copies the list's elements into MainWords, so reassigning list
                    // below does not change MainWords.
                    tip.MainWords.AddRange(list);

                    // WordsList slot 0 is always the chi word list. fangwords1 and fangwords2
                    // follow only when they are non-empty, so an empty fangwords1 lets fangwords2
                    // take slot 1.
                    tip.WordsList.Add(list);
                    if (evt_tip.fangwords1.Count > 0)
                    {
                        list = new List<FZWord>();
                        foreach (var word in evt_tip.fangwords1)
                        {
                            list.Add(new FZWord
                            {
                                Cards = word.cards,
                                Type = (WordType)word.type,
                                Mark = word.mark
                            });
                        }
                        tip.WordsList.Add(list);
                    }
                    if (evt_tip.fangwords2.Count > 0)
                    {
                        list = new List<FZWord>();
                        foreach (var word in evt_tip.fangwords2)
                        {

                            list.Add(new FZWord
                            {
                                Cards = word.cards,
                                Type = (WordType)word.type,
                                Mark = word.mark
                            });
                        }
                        tip.WordsList.Add(list);
                    }
                }


                // PHZPengChiTip is the only event this handler sends.
                _dispatcher.DispatchEvent("PHZPengChiTip", tip);
            });
        }

        /// <summary>
        /// Handles a Peng. Unlike Ti and Pao, it always appends the word to FangziList without
        /// searching for an existing group.
        /// </summary>
        private void OnEventPHZPengCard(MessageResponse msg)
        {
            var evt_fz = Util.Deserialize<EventLHQPengCard>(msg.MessageData.Data);
            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.seat + 1);
            base.cacheEvent.Enqueue(() =>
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

                // The appended object is the same MainWord that is sent with the event.
                player.FangziList.Add(data.MainWord);

                data.LocalHuxiList.Add(new HuxiData
                {
                    Seat = player.Seat,
                    Score = evt_fz.localHuxi,
                });
                data.ToalHuxiList.Add(new HuxiData
                {
                    Seat = player.Seat,
                    Score = evt_fz.totalhuxi,
                });
                player.CurrenHuxi = evt_fz.totalhuxi;

                // The third flag is true only when pengtype is 0.
                _dispatcher.DispatchEvent("PHZ_Fangzi", data, player,evt_fz.pengtype== 0);

            });
        }

        /// <summary>
        /// Handles a Chi, which can carry up to two extra words besides the chi word. Every word
        /// goes both into the event's WordList and into the player's FangziList, in the same order.
        /// </summary>
        private void OnEventPHZChiCard(MessageResponse msg)
        {
            var evt_fz = Util.Deserialize<EventLHQChiCard>(msg.MessageData.Data);
            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.seat + 1);
            base.cacheEvent.Enqueue(() =>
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

                // The extra words are optional. A null field is skipped, so WordList ends up
                // holding one, two or three words.
                if (evt_fz.fangzi1 != null)
                {
                    FZWord word = new FZWord();
                    word.Cards = evt_fz.fangzi1.cards;
                    word.Type = (WordType)evt_fz.fangzi1.type;
                    word.Mark = evt_fz.fangzi1.mark;
                    data.WordList.Add(word);
                    player.FangziList.Add(word);
                }

                // The second extra word is read from the field fagnzi2, spelled as the message
                // defines it.
                if (evt_fz.fagnzi2 != null)
                {
                    FZWord word = new FZWord();
                    word.Cards = evt_fz.fagnzi2.cards;
                    word.Type = (WordType)evt_fz.fagnzi2.type;
                    word.Mark = evt_fz.fagnzi2.mark;
                    data.WordList.Add(word);
                    player.FangziList.Add(word);
                }

                // No update flag is passed here, unlike the Ti, Peng and Pao dispatches.
                _dispatcher.DispatchEvent("PHZ_Fangzi", data, player);

            });
        }
        /// <summary>
        /// Records a card in the player's BadCardList and tells the view where it landed.
        /// </summary>
        private void OnEventPHZBadCard(MessageResponse msg)
        {
            var evt_tip = Util.Deserialize<EventLHQBadCard>(msg.MessageData.Data);
            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_tip.seat + 1);
            base.cacheEvent.Enqueue(() =>
            {
                cacheEventTime = 0.1f;


                // The count is read before Add, so it equals the new card's index. Example: with 3
                // cards already stored, index is 3 and the card is stored at position 3.
                int index = player.BadCardList.Count;
                player.BadCardList.Add(evt_tip.card);

                _dispatcher.DispatchEvent("PHZBadCard", player, evt_tip.card, index);
            });
        }
        /// <summary>
        /// Handles a Wei, which always appends a new group, the same way Peng does.
        /// </summary>
        private void OnEventPHZWei(MessageResponse msg)
        {
            var evt_fz = Util.Deserialize<EventLHQWei>(msg.MessageData.Data);
            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.seat + 1);
            base.cacheEvent.Enqueue(() =>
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
                data.LocalHuxiList.Add(new HuxiData
                {
                    Seat = player.Seat,
                    Score = evt_fz.localHuxi,
                });
                data.ToalHuxiList.Add(new HuxiData
                {
                    Seat = player.Seat,
                    Score = evt_fz.totalhuxi,
                });
                player.CurrenHuxi = evt_fz.totalhuxi;

                _dispatcher.DispatchEvent("PHZ_Fangzi", data, player);

            });
        }
        /// <summary>
        /// Handles a Pao. The player is taken from paoseat, not seat, and the group may come from a
        /// card shown by another seat.
        /// </summary>
        private void OnEventPHZPao(MessageResponse msg)
        {
            var evt_fz = Util.Deserialize<EventLHQPao>(msg.MessageData.Data);
            Player player = DataManager.CurrenRoom.GetPlayerBySeat(evt_fz.paoseat + 1);
            base.cacheEvent.Enqueue(() =>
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

                // Only a Pao-type word with a non-empty Mark goes through the source-seat logic.
                if (data.MainWord.Type == WordType.Pao && !string.IsNullOrEmpty(data.MainWord.Mark))
                {
                    // The first character of Mark is read as a zero-based seat. Example: if Mark
                    // starts with "2", fromSeat becomes 3. int.Parse throws when that character is
                    // not a digit.
                    int fromSeat = int.Parse(data.MainWord.Mark.Substring(0, 1)) + 1;
                    if (fromSeat != data.Seat)
                    {  
                        // When the card came from another seat, that seat's BadCardList loses one
                        // copy of the word's first card, and PHZ_BaiCard redraws that seat.
                        _room.GetPlayerBySeat(fromSeat).BadCardList.Remove(data.MainWord.Cards[0]);
                        _dispatcher.DispatchEvent("PHZ_BaiCard",_room.GetPlayerBySeat(fromSeat));
                    }
                }

                data.LocalHuxiList.Add(new HuxiData
                {
                    Seat = player.Seat,
                    Score = evt_fz.localHuxi,
                });
                data.ToalHuxiList.Add(new HuxiData
                {
                    Seat = player.Seat,
                    Score = evt_fz.totalhuxi,
                });
                player.CurrenHuxi = evt_fz.totalhuxi;

                // PaoFromSeat comes from the separate fromseat field, not from Mark, and is
                // shifted to one-based seating as well.
                data.PaoFromSeat = evt_fz.fromseat + 1;


                // This uses the same first-card matching as the Ti handler, so a Pao can rewrite a
                // group already stored for the player.
                bool update = false;

                for (int i = 0; i < player.FangziList.Count; i++)
                {
                    if (player.FangziList[i].Cards[0] == evt_fz.word.cards[0])
                    {
                        player.FangziList[i].Cards = evt_fz.word.cards;
                        update = true;
                        break;
                    }
                }

                if (!update)
                {
                    player.FangziList.Add(data.MainWord);
                }

                // The update flag has the same meaning as in the Ti handler.
                _dispatcher.DispatchEvent("PHZ_Fangzi", data, player, update);
            });
        }

        #region 发送数据

        
        /// <summary>
        /// Turns a chi selection into C2SLHQChiGroup. Only the cards and type of each word are
        /// sent; Mark is not.
        /// </summary>
        private void __SendPHZChi(FangziData fz)
        {
            var data = new C2SLHQChiGroup();

            data.card = fz.Card;
            for (int i = 0; i < fz.WordList.Count; i++)
            {

                LHQWord word = new LHQWord();
                word.cards.AddRange(fz.WordList[i].Cards);
                word.type = (LHQWord.lhqWordType)fz.WordList[i].Type;

                // Position in WordList sets the field: index 0 fills word, 1 fills fangwords1, 2
                // fills fangwords2, and any word beyond the third is dropped.
                if (i == 0)
                {
                    data.word = word;
                }
                else if (i == 1)
                {
                    data.fangwords1 = word;
                }
                else if (i == 2)
                {
                    data.fangwords2 = word;
                }
            }

            // No callback is passed, so the outcome can only come back through server events.
            _client.Send((int)opCode.LHQChi, Util.Serialize(data), null);
        }

        /// <summary>
        /// Sends the cancel opcode with no payload.
        /// </summary>
        public override void SendPassCard()
        {
            _client.Send((int)opCode.LHQCancelHuPengChi, null, null);
        }
        /// <summary>
        /// Only Chi and Peng produce a request. Peng carries no payload, and Chi needs data to be a
        /// FangziData.
        /// </summary>
        public override void SendFangzi(FangziType type, object data)
        {
            switch (type)
            {
                case FangziType.Chi:
                    __SendPHZChi((FangziData)data);
                    break;
                case FangziType.Peng:
                    _client.Send((int)opCode.LHQPeng, null, null);
                    break;
                // Any other FangziType falls through without sending anything.
                default:
                    break;
            }
        }
        /// <summary>
        /// Unlike the other sends, this one passes the caller's callback to the client for the
        /// server's response.
        /// </summary>
        public override void SendOutCard(int card, System.Action<MessageResponse> callback)
        {
            var data = new C2SLHQOutCard();
            data.card = card;

            _client.Send((int)opCode.LHQOutCard, Util.Serialize(data), callback);
        }


        #endregion


        /// <summary>
        /// The shared result event carries a ruleset-specific payload; this controller reads its
        /// lhqResult part.
        /// </summary>
        protected override RoomResult GetRoomResult(EventZPResult evt_result)
        {
            return GetPHZRoomResult(evt_result.lhqResult);
        }
        /// <summary>
        /// Builds a standalone RoomResult. Each Player here is a new object, not the one stored in
        /// the room, so changing them leaves live room state untouched.
        /// </summary>
        public RoomResult GetPHZRoomResult(LHQResult pr)
        {
            RoomResult result = new RoomResult();
            result.RoomID = pr.id;
            result.BankerSeat = pr.owner + 1;
            result.CurrenRound = pr.thisround;
            result.ToalRound = pr.totalround;
            result.Type = (RoomResultType)pr.resultType;
            foreach (var p in pr.players)
            {

                Player player = new Player();
                player.SelfUser = new User();
                player.SelfUser.Id = p.id;
                player.SelfUser.Nickname = p.nickname;
                player.SelfUser.HeadUrl = p.headimgurl;
                player.SelfUser.Sex = p.sex;
                // As elsewhere, server seats are zero-based and get +1. Per-round score goes to
                // CurrenHuxi and the running total to ToalHuxi.
                player.Seat = p.seat + 1;
                player.CurrenHuxi = p.localScore;
                player.ToalHuxi = p.totalscore;
                player.HuPaiNum = p.hupaicount;
                player.DiaoPaoNum = p.dianpaocount;
                player.ZhongZhuangNum = p.zhongzhuangcount;
                player.Cards = p.cards;
                
                // Result words copy only cards and type, so their Mark is left unset.
                foreach (var w in p.words)
                {
                    FZWord fzword = new FZWord()
                    {
                        Cards = w.cards,
                        Type = (WordType)w.type,
                    };
                    player.FangziList.Add(fzword);
                }

                result.PlayerList.Add(player);

                // Both sides of this test are zero-based. HuData is set only for the matching
                // player; if no seat matches, this method leaves HuData unset.
                if (p.seat == pr.hupaiseat)
                {
                    result.HuData = new HuCardData();
                    result.HuData.Seat = p.seat + 1;
                    result.HuData.DianPaoSeat = pr.fangpaoseat + 1;
                    result.HuData.Card = p.huData.hucard;
                    result.HuData.Cardtype = p.huData.hucardtype;
                    // Only the first entry of huType is kept. A null or empty list gives 0.
                    result.HuData.Type = p.huData.huType == null || p.huData.huType.Count == 0 ? 0 : (int)p.huData.huType[0];
                }
            }

            return result;

        }

    }
}
