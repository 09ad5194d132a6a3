/*
 * Routes incoming server messages by operation code to handlers that update the current room and
 * players and re-broadcast the results through an EventDispatcher as named string events with
 * object[] payloads. Chat, desk-break, seat, ready, interaction and deal messages are dispatched
 * at once. Card-play and round-result messages are deserialized on arrival but wrapped in closures
 * on cacheEvent; a caller drains them one per call through PopEvent, and each card closure sets a
 * 0.1-second gap before the next. OnEnter must run before handlers or senders touch _client or
 * _room, and OnExit clears both along with the listeners and the queue. The class also sorts a
 * dealt hand into display groups, with the grouping routine chosen by game type, and it converts
 * seats between the server's zero-based numbers and the client's one-based numbers.
 */
using System;
using System.Text;
using GALRALIX.Core;
using System.Collections.Generic;
using Proto;
using SocketGame = Proto.evCode;

namespace PHZ
{
    /// <summary>
    /// Subclasses supply the outgoing play messages, the conversion of a round result and the
    /// pair-ordering flag used by CardsRuler_PHZ; everything else, including the handler table, is
    /// shared.
    /// </summary>
    public abstract class GameController : IController
    {
        /// <summary>
        /// Created once in the constructor and kept for the controller's lifetime; OnExit only
        /// strips its listeners, so the same instance serves a later OnEnter.
        /// </summary>
        protected EventDispatcher _dispatcher;

        /// <summary>
        /// Assigned in OnEnter and nulled in OnExit, so LevelRoom, SendInteraction and
        /// SendWUFUAlarm depend on being called between those two.
        /// </summary>
        protected NetClient _client;

        /// <summary>
        /// Snapshot of DataManager.CurrenRoom taken in OnEnter; several handlers read
        /// DataManager.CurrenRoom directly instead, and the two name the same room only while that
        /// property is not reassigned.
        /// </summary>
        protected Room _room;

        /// <summary>
        /// Operation code to handler; OnNetEvent consults only this table, so a code with no entry
        /// is dropped without error.
        /// </summary>
        protected Dictionary<int, Action<MessageResponse>> _eventmap = new Dictionary<int, Action<MessageResponse>>();

        /// <summary>
        /// Deferred UI dispatches in arrival order; handlers enqueue, PopEvent dequeues, OnExit
        /// empties it so closures from a finished game never run.
        /// </summary>
        protected Queue<Action> cacheEvent = new Queue<Action> ();

        /// <summary>
        /// Seconds still to wait before PopEvent hands out the next closure; the card closures set
        /// it to 0.1 when they run, not when they are dequeued.
        /// </summary>
        protected float cacheEventTime = 0;

        public GameController()
        {
            // The dictionary indexer overwrites an existing key, so a subclass constructor, which
            // runs after this one, can replace or add handlers for any code.
            _eventmap[(int)SocketGame.OnlineState] = OnEventOnlineState;
            _eventmap[(int)SocketGame.Interaction] = OnEventInteraction;
            _eventmap[(int)SocketGame.DeskBreak] = OnEventDeskBreak;
            _eventmap[(int)SocketGame.PlayerEnter] = OnEventPlayerEnter;
            _eventmap[(int)SocketGame.PlayerLeave] = OnEventPlayerLeave;
            _eventmap[(int)SocketGame.SendCards] = OnEventSendCards;
            _eventmap[(int)SocketGame.OutCard] = OnEventOutCard;
            _eventmap[(int)SocketGame.GetCard] = OnEventTakeCard;
            _eventmap[(int)SocketGame.OutHint] = OnEventOutHint;
            _eventmap[(int)SocketGame.Turn] = OnEventTurn;
            _eventmap[(int)SocketGame.PlayerReady] = OnEventPlayerReady;
            _eventmap[(int)SocketGame.ZPResult] = OnEventZPResult;
            _eventmap[(int)SocketGame.Message] = OnEventMessage;

            // Passes this controller as the dispatcher's owner; it is built last, after the table
            // is complete.
            _dispatcher = new EventDispatcher(this);
        }

        public abstract void SendOutCard(int card, Action<MessageResponse> callback);
        public abstract void SendPassCard();
        public abstract void SendFangzi(FangziType type, System.Object data);

        /// <summary>
        /// Called only inside the queued closure in OnEventZPResult, so the conversion happens when
        /// the result is popped, not when the message arrives.
        /// </summary>
        protected abstract RoomResult GetRoomResult(EventZPResult evt_result);

        /// <summary>
        /// When true, CardsRuler_PHZ takes leftover pairs right after the five-groups; when false,
        /// only after the runs. For a remainder of 1,1,2,3, true yields [1,1] then [2,3], while
        /// false yields [1,2,3] then a lone [1].
        /// </summary>
        protected abstract bool _FirstRulerFind2 { get; }

        void IController.OnEnter()
        {
            Debugger.Log("进入Game控制器");
            // The client is looked up through ControllerManager.NetClientID, so this controller
            // sends through whichever connection that ID names when it is entered.
            _client = NetManager.GetNetClient(ControllerManager.NetClientID);
            _room = DataManager.CurrenRoom;//这里获取房间信息
        }

        void IController.OnExit()
        {
            Debugger.Log("离开Game控制器");
            _room = null;
            _client = null;
            // Listeners are removed before the queue is cleared; views from the finished game stop
            // hearing events, and any card closures still waiting are discarded unrun.
            _dispatcher.RemoveAllEventListener();
            cacheEvent.Clear ();
        }

        /// <summary>
        /// Queue draining is not done here; whatever calls PopEvent drives the pacing of card
        /// events.
        /// </summary>
        void IController.OnUpdate(float deltaTime)
        {
        }

        void IController.OnNetEvent (DSEvent evt)
        {
            // Args[0] is cast directly, so an event whose first argument is not a MessageResponse
            // throws InvalidCastException here.
            MessageResponse message = (MessageResponse)evt.Args [0];
            Action<MessageResponse> value;
            // TryGetValue leaves value null on a miss, which makes unregistered codes a silent
            // no-op.
            _eventmap.TryGetValue (message.OperationCode, out value);
            if (value != null) {
                value (message);
            }
        }

        #region Message

        /// <summary>
        /// Dispatched immediately rather than queued, so chat text is never held back behind
        /// pending card animations.
        /// </summary>
        private void OnEventMessage(MessageResponse msg)
        {
            if (msg.MessageData .Data!= null) {
                Proto.EventMessage chatMsg = Util.Deserialize<Proto.EventMessage>(msg.MessageData.Data);
                _dispatcher.DispatchEvent("Message", new object[]{ chatMsg.message});
            }
        }

        #endregion

        #region 牌局

        /// <summary>
        /// Builds a deferred action that replays a pending desk-break vote with the same payload
        /// shape as OnEventDeskBreak, its last element always -1; returns null when there is no
        /// vote, so callers must check before invoking.
        /// </summary>
        public Action JionGame (ZPDesk.DeskBreak deskbreak)
        {
            if (deskbreak == null) {
                return null;
            }
                
            return delegate() {
                // Each result line gets its own "\r\n", so ["a","b"] becomes "a\r\nb\r\n"; the
                // builder comes from a cache and is handed back by GetStringAndRelease.
                StringBuilder sb = StringBuilderCache.Acquire(256);
                List<string> results = deskbreak.result;
                foreach(string result in results)
                {
                    sb.AppendFormat("{0}\r\n",result);
                }
                string resultStr = StringBuilderCache.GetStringAndRelease(sb);

                // The flag starts true and turns false only when the local player is not the
                // applicant and the local zero-based seat appears in noselectedseat. With Seat 3
                // (zero-based 2), applyseat 0 and noselectedseat [1,2] give false; applyseat 2
                // keeps true. The room is read when the action runs, not when it was built.
                bool disagree = true;
                if(deskbreak.applyseat != DataManager.CurrenRoom.SelfPlayer.Seat - 1)
                {
                    List<int> seats = deskbreak.noselectedseat;
                    for(int i = 0; i < seats.Count; i++)
                    {
                        if(seats[i] == DataManager.CurrenRoom.SelfPlayer.Seat - 1)
                        {
                            disagree = false;
                            break;
                        }
                    }
                }
                // Payload order is title, text, time, flag, status; listeners read it by position,
                // so the order must match OnEventDeskBreak.
                _dispatcher.DispatchEvent("DeskBreak", new object[]{deskbreak.title, resultStr, deskbreak.time, disagree, -1});
            };
        }

        public void AddEventListener (string eventType, EventListenerDelegate listener)
        {
            _dispatcher.AddEventListener (eventType, listener);
        }

        public void RemoveEventListener (string eventType, EventListenerDelegate listener)
        {
            _dispatcher.RemoveEventListener (eventType, listener);
        }

        /// <summary>
        /// Sends the local vote on breaking up the desk and handles the reply. A reply arriving
        /// after OnExit finds _room null and is ignored. The Ready check is taken before callBack
        /// runs, so a state change inside callBack does not alter whether control moves to
        /// BoddyController.
        /// </summary>
        public void LevelRoom (int agree, Action<MessageResponse> callBack)
        {
            C2SDeskBreak msg = new C2SDeskBreak();
            msg.agree = agree;
            Debugger.Log("LevelRoom");
            _client.Send((int)opCode.BreakDesk, Util.Serialize(msg), delegate(MessageResponse response) {
                Debugger.Log("BreakDesk");
                if(_room == null) {
                    return;
                }
                bool ready = _room.CurnrenState == StateType.Ready;
                if(callBack != null) {
                    callBack(response);
                }
                if(ready) {
                    Debugger.Log("ready______ControllerManager.ChangeController<BoddyController>()");
                    ControllerManager.ChangeController<BoddyController>();
                }
            }
                );
        }

        /// <summary>
        /// The caller's one-based seat is turned into the server's zero-based seat; type is cast to
        /// the enum without range checks and no reply handler is registered.
        /// </summary>
        public void SendInteraction(int seat, int type, string parm)
        {
            C2SInteraction evt = new C2SInteraction();
            evt.seat = seat - 1;
            evt.type = (eInterActionType)type;
            evt.para = parm;
            _client.Send((int)opCode.SendInteraction, Util.Serialize(evt), null);
        }

        /// <summary>
        /// dismiss -1 is the vote-in-progress case that computes the flag, 0 and 1 are logged as
        /// failure and success, and any other value just dispatches. A null deskBreak yields empty
        /// text, zero time and an empty title.
        /// </summary>
        private void OnEventDeskBreak (MessageResponse msg)
        {
            EventDeskBreak evt = Util.Deserialize<EventDeskBreak> (msg.MessageData.Data);
            StringBuilder sb = StringBuilderCache.Acquire(256);
            if (evt.deskBreak != null) {
                List<string> results = evt.deskBreak.result;
                foreach (string result in results) {
                    sb.AppendFormat ("{0}\r\n", result);
                }
            }
            string resultStr = StringBuilderCache.GetStringAndRelease(sb);
            int dis = evt.dismiss;
            bool disagree = true;
            int delayTime = evt.deskBreak != null ? evt.deskBreak.time : 0;
            string title = evt.deskBreak != null ? evt.deskBreak.title : string.Empty;
            switch (dis) {
                case -1:
                    if (evt.deskBreak.applyseat != DataManager.CurrenRoom.SelfPlayer.Seat - 1) {
                        List<int> seats = evt.deskBreak.noselectedseat;
                        for (int i = 0; i < seats.Count; i++) {
                            if (seats [i] == DataManager.CurrenRoom.SelfPlayer.Seat - 1) {
                                disagree = false;
                                break;
                            }
                        }
                    }
                    break;
                case 0:
                    Debugger.Log ("解散失败!");
                    break;
                case 1:
                    Debugger.Log ("解散成功!");
                    // The lobby view is shown only if the room had not started play; otherwise
                    // only the event below is sent.
                    if (_room.CurnrenState == StateType.Ready) {
                        ViewManager.ChangeView (ViewManager.View_Lobby);
                    }
                    break;
            }

            // The flag element can be true only for dismiss -1; for 0 or 1 it is false whatever
            // disagree holds.
            _dispatcher.DispatchEvent ("DeskBreak", new object[]{ title, resultStr, delayTime, (dis == -1 &&disagree), dis});
        }

        /// <summary>
        /// Seat changes are accepted only while the room is Ready; once OnEventSendCards sets
        /// Palying, enter messages are dropped. The server's zero-based seat becomes one-based
        /// before the player is added.
        /// </summary>
        private void OnEventPlayerEnter (MessageResponse msg)
        {
            if (_room.CurnrenState != StateType.Ready) {
                return;
            }
            EventPlayerEnter evt = Util.Deserialize<EventPlayerEnter> (msg.MessageData.Data);
            ZPPlayer onlyPlayer = evt.player;
            Player player = new Player ();
            User play = new User ();
            player.SelfUser = play;
            play.Id = onlyPlayer.id;
            play.Nickname = onlyPlayer.nickname;
            play.HeadUrl = onlyPlayer.headimgurl;
            play.HostIp = onlyPlayer.ip;
            play.Sex = onlyPlayer.sex;
            player.LineState = (OnlineState)onlyPlayer.state;
            player.Seat = onlyPlayer.seat + 1;
            player.Ready = onlyPlayer.ready;
            DataManager.CurrenRoom.AddPlayer (player);
            _dispatcher.DispatchEvent("PlayerEnter", new object[]{player});
        }

        /// <summary>
        /// Same Ready gate as entering; the player is found by one-based seat and the removed
        /// Player object is what listeners receive.
        /// </summary>
        private void OnEventPlayerLeave (MessageResponse msg)
        {
            if (_room.CurnrenState != StateType.Ready) {
                return;
            }
            EventPlayerLeave evt = Util.Deserialize<EventPlayerLeave> (msg.MessageData.Data);
            Player playLeaver = DataManager.CurrenRoom.GetPlayerBySeat (evt.leaveSeat + 1);
            DataManager.CurrenRoom.RemovePlayer (playLeaver);
            _dispatcher.DispatchEvent("PlayerLeave", new object[]{playLeaver});
        }

        /// <summary>
        /// Not gated on room state, and the looked-up player is used without a null check, so it
        /// assumes the seat is occupied.
        /// </summary>
        private void OnEventOnlineState (MessageResponse msg)
        {
            EventPlayerState evt = Util.Deserialize<EventPlayerState> (msg.MessageData.Data);

            Player p = DataManager.CurrenRoom.GetPlayerBySeat (evt.seat + 1);
            p.LineState = (OnlineState)evt.state;
            _dispatcher.DispatchEvent("PlayerState", new object[]{p});
        }

        /// <summary>
        /// Only ever sets Ready to true; it shares the "PlayerState" event with the online-state
        /// handler so one listener refreshes a player for both.
        /// </summary>
        private void OnEventPlayerReady (MessageResponse msg)
        {
            EventPlayerReady evt = Util.Deserialize<EventPlayerReady> (msg.MessageData.Data);
            Player p = DataManager.CurrenRoom.GetPlayerBySeat (evt.seat + 1);
            p.Ready = true;
            _dispatcher.DispatchEvent("PlayerState", new object[]{p});
        }

        /// <summary>
        /// Queued without setting cacheEventTime, so the result shows after earlier card closures
        /// and their gaps; the controller switches to BoddyController when the last round is
        /// reached or the result type is RoomBreak.
        /// </summary>
        private void OnEventZPResult (MessageResponse msg)
        {
            EventZPResult evt_result = Util.Deserialize<EventZPResult> (msg.MessageData.Data);
            cacheEvent.Enqueue (delegate() {
                RoomResult result = GetRoomResult (evt_result);
                _dispatcher.DispatchEvent ("ZPResult", new object[]{result});
                if (result.CurrenRound == result.ToalRound || result.Type == RoomResultType.RoomBreak) {
                    ControllerManager.ChangeController<BoddyController> ();
                }
            });
        }

        private void OnEventInteraction (MessageResponse msg)
        {
            EventInteraction evt = Util.Deserialize<EventInteraction> (msg.MessageData.Data);  
            // Seat becomes one-based and the enum is flattened to int, matching the int type taken
            // by SendInteraction.
            _dispatcher.DispatchEvent("Interaction", new object[]{ evt.seat + 1, (int)evt.type, evt.para});
        }

        /// <summary>
        /// Setting Palying first also closes the Ready gate on enter and leave messages. The deal
        /// is not queued: the raw cards and their CardsRuler grouping are stored on the local
        /// player and sent out at once.
        /// </summary>
        private void OnEventSendCards (MessageResponse msg)
        {
            _room.CurnrenState = StateType.Palying;
            EventSendCards evt = Util.Deserialize<EventSendCards> (msg.MessageData.Data);
            _room.LeftNum = evt.leftcount;
            Player myPlayer = _room.SelfPlayer;
            myPlayer.Cards = evt.cards;
            myPlayer.RulerCards = CardsRuler(evt.cards);
            _dispatcher.DispatchEvent("SendCards", new object[]{myPlayer.RulerCards});
        }

        /// <summary>
        /// Returns at most one closure per call and never runs it. While the gap is positive it
        /// only counts down: 0.1 with deltaTime 0.016 gives null on seven calls and the closure on
        /// the eighth. A negative remainder is not carried over because the next card closure
        /// resets it to 0.1.
        /// </summary>
        public Action PopEvent (float deltaTime)
        {
            if (cacheEventTime > 0) {
                cacheEventTime -= deltaTime;
                return null;
            } else if (cacheEvent.Count > 0) {
                return cacheEvent.Dequeue ();
            } else {
                return null;
            }
        }

        private void OnEventOutCard (MessageResponse msg)
        {
            EventOutCard evt_outcard = Util.Deserialize<EventOutCard> (msg.MessageData.Data);
            // The closure sets the gap before dispatching, so each card event holds back the next
            // queued item by 0.1 seconds.
            cacheEvent.Enqueue (delegate() {
                cacheEventTime = 0.1f;
                _dispatcher.DispatchEvent("OutCard", new object[]{ evt_outcard.seat + 1, evt_outcard.card});
            });
        }

        private void OnEventTakeCard (MessageResponse msg)
        {
            EventTakeCard evt_takecard = Util.Deserialize<EventTakeCard> (msg.MessageData.Data);
            // Payload is one-based seat, card and remaining count; the event name "GetCard"
            // differs from the handler name.
            cacheEvent.Enqueue (delegate() {
                cacheEventTime = 0.1f;
                _dispatcher.DispatchEvent("GetCard", new object[]{ evt_takecard.seat + 1, evt_takecard.card, evt_takecard.leftcount});
            });

        }

        private void OnEventOutHint (MessageResponse msg)
        {
            EventOutHint evt_outhint = Util.Deserialize<EventOutHint> (msg.MessageData.Data);
            // Carries the seat and its forbiddenCards list; paced like the other card events.
            cacheEvent.Enqueue (delegate() {
                cacheEventTime = 0.1f;
                _dispatcher.DispatchEvent("OutHint", new object[]{ evt_outhint.seat + 1, evt_outhint.forbiddenCards});
            });
        }

        private void OnEventTurn (MessageResponse msg)
        {
            EventTurn evt_turn = Util.Deserialize<EventTurn> (msg.MessageData.Data);
            cacheEvent.Enqueue (delegate() {
                // Dispatched under the name "EventTurn", not "Turn".
                cacheEventTime = 0.1f;
                _dispatcher.DispatchEvent("EventTurn", new object[]{ evt_turn.seat + 1});
            });
        }

        /// <summary>
        /// Sent without a reply handler.
        /// </summary>
        public void SendWUFUAlarm(bool isalarm)
        {
            C2SWUFUTip msg = new C2SWUFUTip ();
            msg.alarm = isalarm;
            _client.Send ((int)opCode.PHZWUFUAlarm, Util.Serialize (msg), null);
        }

        #endregion

        #region 自动牌型判断
        /// <summary>
        /// PenHuZi, LiuHuZi and any unlisted game type use the PHZ grouping; WanHuZi and LX_WanHuZi
        /// use the WHZ grouping. Both count cards into an array of 21 slots, so any card value
        /// above 20 throws IndexOutOfRangeException. Virtual, so a subclass can replace the whole
        /// sort.
        /// </summary>
        public virtual List<List<int>> CardsRuler (List<int> cards)
        {
            switch (GameApplication.Instance.gameType) {
                case GameType.PenHuZi:
                case GameType.LiuHuZi:
                    {
                        return CardsRuler_PHZ (cards);
                    }
                case GameType.WanHuZi:
                case GameType.LX_WanHuZi:
                    {
                        return CardsRuler_WHZ (cards);
                    }
                default:
                    {
                        return CardsRuler_PHZ (cards);
                    }
            }
        }

        //岳阳崩胡
        private List<List<int>> CardsRuler_WHZ (List<int> cards)
        {
            int cardsCount = cards.Count;
            List<List<int>> rulers = new List<List<int>> ();
            // Groups are carved greedily out of these counts; each step decrements what it takes,
            // so later steps only see cards that earlier steps left.
            int[] card_counts = new int[21];
            for (int i = 0; i < cards.Count; i++) {
                card_counts [cards [i]]++;
            }
            //红字四坎
            List<int> group = new List<int> ();
            // Values 11–20 are handled completely, from fours down to singles, before any value
            // 1–10 is looked at.
            for (int i = 11; i <= 20; i++) {
                if (card_counts [i] == 4) {
                    group = new List<int> ();
                    group.Add (i);
                    group.Add (i);
                    group.Add (i);
                    group.Add (i);
                    rulers.Add (group);
                    // Zeroing here means the three-copy pass below cannot split the same four
                    // again.
                    card_counts [i] = 0;
                    cardsCount -= 4;
                }
            }
            //红字三坎
            for (int i = 11; i <= 20; i++) {
                if (card_counts [i] >= 3) {
                    group = new List<int> ();
                    group.Add (i);
                    group.Add (i);
                    group.Add (i);
                    rulers.Add (group);
                    card_counts [i] -= 3;
                    cardsCount -= 3;
                }
            }
            //有硞上
            for (int k = card_counts [12], i = 0; i < k; i++) {
                if (card_counts [12] > 0 && card_counts [17] > 0 && card_counts [20] > 0) {
                    group = new List<int> ();
                    group.Add (12);
                    group.Add (17);
                    group.Add (20);
                    rulers.Add (group);
                    card_counts [12]--;
                    card_counts [17]--;
                    card_counts [20]--;
                    cardsCount -= 3;
                }
            }
            //红字对子
            for (int i = 11; i < card_counts.Length; i++) {
                if (card_counts [i] >= 2) {
                    group = new List<int> ();
                    group.Add (i);
                    group.Add (i);
                    rulers.Add (group);
                    card_counts [i] -= 2;
                    cardsCount -= 2;
                }
            }
            //红字顺子
            for (int i = 11; i < 19; i++) {
                if (card_counts [i] > 0 && card_counts [i + 1] > 0 && card_counts [i + 2] > 0) {
                    group = new List<int> ();
                    group.Add (i);
                    group.Add (i + 1);
                    group.Add (i + 2);
                    rulers.Add (group);
                    card_counts [i]--;
                    card_counts [i + 1]--;
                    card_counts [i + 2]--;
                    cardsCount -= 3;
                }
            }
            //红字双顺
            for (int i = 11; i <= 19; i++) {
                if (card_counts [i] >= 1 && card_counts [i + 1] >= 1) {
                    group = new List<int> ();
                    group.Add (i);
                    group.Add (i + 1);
                    rulers.Add (group);
                    card_counts [i]--;
                    card_counts [i + 1]--;
                    cardsCount -= 2;

                }
            }
            //红字缺一门
            for (int i = 11; i < 19; i++) {
                if (card_counts [i] >= 1 && card_counts [i + 2] >= 1) {
                    group = new List<int> ();
                    group.Add (i);
                    group.Add (i + 2);
                    rulers.Add (group);
                    card_counts [i]--;
                    card_counts [i + 2]--;
                    cardsCount -= 2;
                }
            }
            //红字单牌
            group = new List<int> ();
            for (int i = 11; i < card_counts.Length; i++) {
                if (group.Count == 3) {
                    rulers.Add (group);
                    group = new List<int> ();
                }
                if (card_counts [i] == 1) {
                    group.Add (i);
                    card_counts [i]--;
                    cardsCount -= 1;
                }
            }
            // Set only when a trailing group of red leftovers exists, making
            // rulers[red_group_count - 1] that group; otherwise it stays 0 and the rebalance below
            // is skipped.
            int red_group_count = 0;
            if (group.Count > 0) {
                rulers.Add (group);
                red_group_count = rulers.Count;
            }
            //黑字四坎
            for (int i = 1; i <= 10; i++) {
                if (card_counts [i] == 4) {
                    group = new List<int> ();
                    group.Add (i);
                    group.Add (i);
                    group.Add (i);
                    group.Add (i);
                    rulers.Add (group);
                    card_counts [i] = 0;
                    cardsCount -= 4;
                }
            }
            //黑字三坎
            for (int i = 1; i <= 10; i++) {
                if (card_counts [i] >= 3) {
                    group = new List<int> ();
                    group.Add (i);
                    group.Add (i);
                    group.Add (i);
                    rulers.Add (group);
                    card_counts [i] -= 3;
                    cardsCount -= 3;
                }
            }
            //有砗下
            for (int k = card_counts [2], i = 0; i < k; i++) {
                if (card_counts [2] > 0 && card_counts [7] > 0 && card_counts [10] > 0) {
                    group = new List<int> ();
                    group.Add (2);
                    group.Add (7);
                    group.Add (10);
                    rulers.Add (group);
                    card_counts [2]--;
                    card_counts [7]--;
                    card_counts [10]--;
                    cardsCount -= 3;
                }
            }
            //黑字对子
            for (int i = 1; i < 11; i++) {
                if (card_counts [i] >= 2) {
                    group = new List<int> ();
                    group.Add (i);
                    group.Add (i);
                    rulers.Add (group);
                    card_counts [i] -= 2;
                    cardsCount -= 2;
                }
            }
            //黑字顺子
            for (int i = 1; i < 9; i++) {
                if (card_counts [i] > 0 && card_counts [i + 1] > 0 && card_counts [i + 2] > 0) {
                    group = new List<int> ();
                    group.Add (i);
                    group.Add (i + 1);
                    group.Add (i + 2);
                    rulers.Add (group);
                    card_counts [i]--;
                    card_counts [i + 1]--;
                    card_counts [i + 2]--;
                    cardsCount -= 3;
                }
            }
            //黑字双顺
            for (int i = 1; i <= 9; i++) {
                if (card_counts [i] >= 1 && card_counts [i + 1] >= 1) {
                    group = new List<int> ();
                    group.Add (i);
                    group.Add (i + 1);
                    rulers.Add (group);
                    card_counts [i]--;
                    card_counts [i + 1]--;
                    cardsCount -= 2;

                }
            }
            // Pairs values two apart within 1–10, from 1 with 3 up to 8 with 10.
            for (int i = 1; i < 9; i++) {
                if (card_counts [i] >= 1 && card_counts [i + 2] >= 1) {
                    group = new List<int> ();
                    group.Add (i);
                    group.Add (i + 2);
                    rulers.Add (group);
                    card_counts [i]--;
                    card_counts [i + 2]--;
                    cardsCount -= 2;
                }
            }
            // Same three-at-a-time packing as for 11–20, flushing full groups at the start of the
            // next iteration.
            group = new List<int> ();
            for (int i = 1; i < 11; i++) {
                if (group.Count == 3) {
                    rulers.Add (group);
                    group = new List<int> ();
                }
                if (card_counts [i] == 1) {
                    group.Add (i);
                    card_counts [i]--;
                    cardsCount -= 1;
                }
            }
            if (group.Count > 0) {
                rulers.Add (group);
            }
            //判断有无282
            if (rulers.Count > 9 && red_group_count != 0) {
                //把黑色的单牌和红色的式子交换一下
                for (int i = red_group_count - 2; i >= 0; i--) {
                    // Walks back from the group before the red leftovers, giving each red group
                    // with fewer than three cards one card from the leftovers; when the leftovers
                    // run out that group is removed, which shifts every later group down by one.
                    if (rulers [i].Count < 3) {                
                        rulers [i].Add (rulers [red_group_count - 1] [0]);
                        rulers [red_group_count - 1].RemoveAt (0);
                        if (rulers [red_group_count - 1].Count == 0) {
                            rulers.RemoveAt (red_group_count - 1);
                            break;
                        }
                    }
                }
            }
            //计算牌组数，9组以后合并为最后一组
            for (int i = 8; i >= 0; i--) {
                // For each of the first nine groups with fewer than three cards, takes one card
                // from each group past index 8, last first, dropping any that empties. With nine
                // or fewer groups the inner loop never runs, groups of three or four receive
                // nothing, and extras that cannot be absorbed remain, so more than nine groups can
                // still be returned.
                for (int j = rulers.Count - 1; j >= 9; j--) {
                    if (rulers [i].Count < 3) {
                        rulers [i].Add (rulers [j] [0]);
                        rulers [j].RemoveAt (0);
                        if (rulers [j].Count == 0) {
                            rulers.RemoveAt (j);
                        }
                    }
                }
            }
            return rulers;
        }

        //泡湖子
        private List<List<int>> CardsRuler_PHZ (List<int> cards)
        {
            // Counts cards not yet grouped; each extraction subtracts what it takes, and the
            // six-kan test near the end compares it with the free group slots.
            int cardsCount = cards.Count;
            List<List<int>> rulers = new List<List<int>> ();
            //统计牌盅，用于判断有无四坎
            int[] card_counts = new int[21];
            for (int i = 0; i < cards.Count; i++) {
                card_counts [cards [i]]++;
            }
            //判断四坎，并拆分牌组成4个数字的单独提取
            for (int i = 0; i < card_counts.Length; i++) {
                if (card_counts [i] == 4) {
                    List<int> group = new List<int> ();
                    group.Add (i);
                    group.Add (i);
                    group.Add (i);
                    group.Add (i);
                    rulers.Add (group);
                    card_counts [i] = 0;
                    cardsCount -= 4;
                }
            }
            //判断3坎：因为若有红223和黑223则会被判断为红2和黑223两组牌，两组牌的结果都一样，所以只判断其中一组即可
            for (int i = 0; i < card_counts.Length; i++) {
                if (card_counts [i] >= 3) {
                    List<int> group = new List<int> ();
                    group.Add (i);
                    group.Add (i);
                    group.Add (i);
                    rulers.Add (group);
                    card_counts [i] -= 3;
                    cardsCount -= 3;
                }
            }
            //判断黑字五 
            for (int i = 11; i < 21; i++) {
                if (card_counts [i] >= 2 && card_counts [i - 10] >= 1) {
                    List<int> group = new List<int> ();
                    group.Add (i);
                    group.Add (i);
                    group.Add (i - 10);
                    rulers.Add (group);
                    card_counts [i] -= 2;
                    card_counts [i - 10]--;
                    cardsCount -= 3;
                }
            }
            //判断红字五
            for (int i = 1; i < 11; i++) {
                if (card_counts [i] >= 2 && card_counts [i + 10] >= 1) {
                    List<int> group = new List<int> ();
                    group.Add (i);
                    group.Add (i);
                    group.Add (i + 10);
                    rulers.Add (group);
                    card_counts [i] -= 2;
                    card_counts [i + 10]--;
                    cardsCount -= 3;
                }
            }
            //对子
            if (_FirstRulerFind2) {
                for (int i = 0; i < card_counts.Length; i++) {
                    if (card_counts [i] >= 2) {
                        List<int> group = new List<int> ();
                        group.Add (i);
                        group.Add (i);
                        rulers.Add (group);
                        card_counts [i] -= 2;
                        cardsCount -= 2;
                    }
                }
            }
            //有砗下
            for (int k = card_counts [2], i = 0; i < k; i++) {
                if (card_counts [2] > 0
                    && card_counts [7] > 0
                    && card_counts [10] > 0) {
                    List<int> group = new List<int> ();
                    group.Add (2);
                    group.Add (7);
                    group.Add (10);
                    rulers.Add (group);
                    card_counts [2]--;
                    card_counts [7]--;
                    card_counts [10]--;
                    cardsCount -= 3;
                }
            }
            //有硞上
            for (int k = card_counts [12], i = 0; i < k; i++) {
                if (card_counts [12] > 0
                    && card_counts [17] > 0
                    && card_counts [20] > 0) {
                    List<int> group = new List<int> ();
                    group.Add (12);
                    group.Add (17);
                    group.Add (20);
                    rulers.Add (group);
                    card_counts [12]--;
                    card_counts [17]--;
                    card_counts [20]--;
                    cardsCount -= 3;
                }
            }
            //判断黑字顺子
            for (int i = 1; i < 9; i++) {
                if (card_counts [i] > 0 && card_counts [i + 1] > 0 && card_counts [i + 2] > 0) {
                    List<int> group = new List<int> ();
                    group.Add (i);
                    group.Add (i + 1);
                    group.Add (i + 2);
                    rulers.Add (group);
                    card_counts [i]--;
                    card_counts [i + 1]--;
                    card_counts [i + 2]--;
                    cardsCount -= 3;
                }
            }

            //红字顺子
            for (int i = 11; i < 19; i++) {
                if (card_counts [i] > 0 && card_counts [i + 1] > 0 && card_counts [i + 2] > 0) {
                    List<int> group = new List<int> ();
                    group.Add (i);
                    group.Add (i + 1);
                    group.Add (i + 2);
                    rulers.Add (group);
                    card_counts [i]--;
                    card_counts [i + 1]--;
                    card_counts [i + 2]--;
                    cardsCount -= 3;
                }
            }
            //判断黑字对子: 因为若有红334和黑334则会被判断为红3和黑334两组牌，两组牌的结果都一样，所以只判断其中一组即可
            if (!_FirstRulerFind2) {
                for (int i = 0; i < card_counts.Length; i++) {
                    if (card_counts [i] >= 2) {
                        List<int> group = new List<int> ();
                        group.Add (i);
                        group.Add (i);
                        rulers.Add (group);
                        card_counts [i] -= 2;
                        cardsCount -= 2;
                    }
                }
            }

            //黑字双顺
            for (int i = 1; i < 10; i++) {
                if (card_counts [i] >= 1 && card_counts [i + 1] >= 1) {
                    List<int> group = new List<int> ();
                    group.Add (i);
                    group.Add (i + 1);
                    rulers.Add (group);
                    card_counts [i]--;
                    card_counts [i + 1]--;
                    cardsCount -= 2;
                }
            }
            //红字双顺
            for (int i = 11; i < 20; i++) {
                if (card_counts [i] >= 1 && card_counts [i + 1] >= 1) {
                    List<int> group = new List<int> ();
                    group.Add (i);
                    group.Add (i + 1);
                    rulers.Add (group);
                    card_counts [i]--;
                    card_counts [i + 1]--;
                    cardsCount -= 2;
                }
            }
            //判断黑字缺一门
            for (int i = 1; i < 11; i++) {
                if (card_counts [i] >= 1 && card_counts [i + 10] >= 1) {
                    List<int> group = new List<int> ();
                    group.Add (i);
                    group.Add (i + 10);
                    rulers.Add (group);
                    card_counts [i]--;
                    card_counts [i + 10]--;
                    cardsCount -= 2;
                }
            }
            //判断黑字缺一门134
            for (int i = 1; i < 9; i++) {
                if (card_counts [i] >= 1 && card_counts [i + 2] >= 1) {
                    List<int> group = new List<int> ();
                    group.Add (i);
                    group.Add (i + 2);
                    rulers.Add (group);
                    card_counts [i]--;
                    card_counts [i + 2]--;
                    cardsCount -= 2;
                }
            }
            //判断红字缺一门
            for (int i = 11; i < 19; i++) {
                if (card_counts [i] >= 1 && card_counts [i + 2] >= 1) {
                    List<int> group = new List<int> ();
                    group.Add (i);
                    group.Add (i + 2);
                    rulers.Add (group);
                    card_counts [i]--;
                    card_counts [i + 2]--;
                    cardsCount -= 2;

                }
            }

            //判断有无六坎
            int count = 9 - rulers.Count;
            bool sixKand = false;
            if (count < cardsCount) {//6坎
                sixKand = true;
            }

            List<int> signOneCard = new List<int> ();
            //判断分类没用的单牌
            for (int i = 0; i < card_counts.Length; i++) {
                if (card_counts [i] == 1) {
                    signOneCard.Add (i);
                    card_counts [i] = 0;
                }
            }
            //安装6坎三炮来分类
            for (int j = 0; j < signOneCard.Count; ) {
                List<int> group = new List<int> ();
                if (sixKand) {
                    group.Add (signOneCard [j]);
                    if (j < signOneCard.Count - 1) {
                        group.Add (signOneCard [j + 1]);
                    }
                    if (j < signOneCard.Count - 2) {
                        group.Add (signOneCard [j + 2]);
                    }
                    rulers.Add (group);
                    j += 3;
                } else {//4坎
                    group.Add (signOneCard [j]);
                    rulers.Add (group);
                    j += 1;
                }
            }
            return rulers;
        }
        #endregion
    }
}
