/*
 * Lobby-side controller that sends room, record and system-message requests through the net client
 * chosen by ControllerManager.NetClientID and turns responses into client models. A successful
 * create or join builds a Room from the server desk in _CreateRoom, stores it in
 * DataManager.CurrenRoom, records the desk id as the user's GameState and switches to
 * GameController. Pushed message and card-refresh events are decoded in OnNetEvent and
 * re-dispatched through Dispatcher under BoddyEvent names. Dispatcher listeners are cleared in
 * OnExit, so views must subscribe again each time this controller is entered.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Proto;
using GALRALIX.Core;

namespace PHZ
{
    public class BoddyController : IController
    {
        /// <summary>
        /// Views subscribe here to BoddyEvent.MessageEvent and BoddyEvent.RefreshCardEvent.
        /// </summary>
        public EventDispatcher Dispatcher;

        public BoddyController()
        {
            Dispatcher = new EventDispatcher(this);
        }

        void IController.OnEnter()
        {
        }

        void IController.OnExit()
        {
            Dispatcher.RemoveAllEventListener();
        }

        /// <summary>
        /// The first event argument is the MessageResponse. Message events are dispatched only when
        /// they carry data; RefreshCard payloads are deserialised without that check.
        /// </summary>
        void IController.OnNetEvent(DSEvent evt)
        {
            MessageResponse response = (MessageResponse)evt.Args[0];
            if (response.OperationCode == (Int32)evCode.Message && response.MessageData.Data != null)
            {
                Proto.EventMessage res = Util.Deserialize<Proto.EventMessage>(response.MessageData.Data);
                Dispatcher.DispatchEvent(BoddyEvent.MessageEvent, res.message);
            }
            if (response.OperationCode == (Int32)evCode.RefreshCard)
            {
                Proto.EventRefreshCard res = Util.Deserialize<Proto.EventRefreshCard>(response.MessageData.Data);
                Dispatcher.DispatchEvent(BoddyEvent.RefreshCardEvent, res.cards);
            }
        }

        void IController.OnUpdate(float deltaTime)
        {
        }

        /// <summary> 创建房间跑胡子 </summary>
        public void CreateRoomPHZ(int round, bool qiangzhihu, bool zhongzhuang, int people, Action<MessageResponse> callBack)
        {
            // On success the desk id becomes the user's GameState, the Room is built and
            // GameController becomes active before callBack runs; callBack also gets failed
            // responses, unchanged.
            C2SCreateRoom request = new C2SCreateRoom();
            request.gameType = Proto.gameType.PENGHUZI;
            request.round = round;
            request.people = people;

            request.phzOption = new PHZOption();
            request.phzOption.qiangzhihu = qiangzhihu;
            request.phzOption.zhongzhuang = zhongzhuang;

            NetClient netClient = NetManager.GetNetClient(ControllerManager.NetClientID);
            netClient.Send((Int32)opCode.CreateDesk, Util.Serialize(request), (MessageResponse response) =>
            {
                if (response.ReturnCode == ReturnCode.Success)
                {
                    S2CCreateRoom res = Util.Deserialize<S2CCreateRoom>(response.MessageData.Data);
                    DataManager.SelfUser.GameState = res.zpDesk.id;
                    _CreateRoom(res.zpDesk);
                    ControllerManager.ChangeController<GameController>();
                }
                if (callBack != null)
                {
                    callBack(response);
                }
            });
        }

        /// <summary> 创建房间六胡子 </summary>
        public void CreateRoomLHZ(int round, bool liuhudao, bool qiangzhihu, bool zhongzhuang, int people, Action<MessageResponse> callBack)
        {
            C2SCreateRoom request = new C2SCreateRoom();
            request.gameType = Proto.gameType.LIUHUQIANG;
            request.round = round;
            request.people = people;

            request.lhqOption = new LHQOption();
            request.lhqOption.liuhudao = liuhudao;
            // hongheidian is always the opposite of liuhudao, so exactly one is set: liuhudao
            // false sends hongheidian true.
            request.lhqOption.hongheidian = !liuhudao;
            request.lhqOption.qiangzhihu = qiangzhihu;
            request.lhqOption.zhongzhuang = zhongzhuang;

            NetClient netClient = NetManager.GetNetClient(ControllerManager.NetClientID);
            netClient.Send((Int32)opCode.CreateDesk, Util.Serialize(request), (MessageResponse response) =>
            {
                if (response.ReturnCode == ReturnCode.Success)
                {
                    S2CCreateRoom res = Util.Deserialize<S2CCreateRoom>(response.MessageData.Data);
                    DataManager.SelfUser.GameState = res.zpDesk.id;
                    _CreateRoom(res.zpDesk);
                    ControllerManager.ChangeController<GameController>();
                }
                if (callBack != null)
                {
                    callBack(response);
                }
            });
        }

        /// <summary> 创建房间碗胡子 </summary>
        public void CreateRoomWHZ(int round, int people, int hutype, int maxhuxi, int gtype, Action<MessageResponse> callBack)
        {
            C2SCreateRoom request = new C2SCreateRoom();
            request.gameType = Proto.gameType.WAIHUZI;
            request.round = round;
            request.people = people;

            request.whzOption = new WHZOption();
            request.whzOption.hutype = hutype;
            // maxhuxi is sent as fengding and gtype as type.
            request.whzOption.fengding = maxhuxi;
            request.whzOption.type = gtype;

            NetClient netClient = NetManager.GetNetClient(ControllerManager.NetClientID);
            netClient.Send((Int32)opCode.CreateDesk, Util.Serialize(request), (MessageResponse response) =>
            {
                if (response.ReturnCode == ReturnCode.Success)
                {
                    S2CCreateRoom res = Util.Deserialize<S2CCreateRoom>(response.MessageData.Data);
                    DataManager.SelfUser.GameState = res.zpDesk.id;
                    _CreateRoom(res.zpDesk);
                    ControllerManager.ChangeController<GameController>();
                }
                if (callBack != null)
                {
                    callBack(response);
                }
            });
        }

        /// <summary> 加入牌局 </summary>
        public void JoinRoom(string roomname, Action<MessageResponse, System.Action> callBack)
        {
            C2SJoinRoom request = new C2SJoinRoom();
            request.roomname = roomname;

            NetClient netClient = NetManager.GetNetClient(ControllerManager.NetClientID);
            // On success the caller gets the action returned by GameController.JionGame for the
            // desk's deskbreak data; on failure that action is null.
            netClient.Send((Int32)opCode.EnterDesk, Util.Serialize(request), (MessageResponse response) =>
            {
                System.Action action = null;
                if (response.ReturnCode == ReturnCode.Success)
                {
                    S2CJoinRoom res = Util.Deserialize<S2CJoinRoom>(response.MessageData.Data);
                    _CreateRoom(res.desk);
                    DataManager.SelfUser.GameState = res.desk.id;
                    GameController gameController = ControllerManager.ChangeController<GameController>();
                    action = gameController.JionGame(res.desk.deskbreak);
                }
                if (callBack != null)
                {
                    callBack(response, action);
                }
            });
        }

        /// <summary> 战绩列表 </summary>
        public void RequestRecord(Action<List<MRecord>> callBack)
        {
            NetClient netClient = NetManager.GetNetClient(ControllerManager.NetClientID);
            // Sends no body. On failure callBack gets null; on success with no battles it gets an
            // empty list.
            netClient.Send((Int32)opCode.Battles, null, (MessageResponse response) =>
            {
                List<MRecord> list = null;
                if (response.ReturnCode == ReturnCode.Success)
                {
                    list = new List<MRecord>();
                    S2CBattles res = Util.Deserialize<S2CBattles>(response.MessageData.Data);
                    foreach (Battle battle in res.battles)
                    {
                        MRecord record = new MRecord();
                        MBattle mBattle = new MBattle();
                        mBattle.Id = battle.id;
                        mBattle.RoomID = battle.roomname;
                        mBattle.Round = battle.round;
                        mBattle.Time = battle.battletime;
                        foreach (PlayerScore playerScore in battle.playerscore)
                        {
                            mBattle.PlayerList.Add(new MPlayerScore() { Id = playerScore.id, Name = playerScore.name, Score = playerScore.score });
                        }
                        record.Battle = mBattle;
                        list.Add(record);
                    }
                    if (list.Count > 0)
                    {
                        // Sorted ascending by Battle.Id using its CompareTo.
                        list.Sort((MRecord c1, MRecord c2) =>
                        {
                            return c1.Battle.Id.CompareTo(c2.Battle.Id);
                        });
                    }
                }
                if (callBack != null)
                {
                    callBack(list);
                }
            });
        }

        /// <summary> 战绩详情 </summary>
        public void RequestBattleDetail(MRecord r, Action<List<MBattle>> callBack)
        {
            C2SBattleDetail request = new C2SBattleDetail();
            request.id = r.Battle.Id;

            NetClient netClient = NetManager.GetNetClient(ControllerManager.NetClientID);
            // On success the list also replaces r.ChildList, so the record keeps the latest
            // details.
            netClient.Send((Int32)opCode.BattleDetail, Util.Serialize(request), (MessageResponse response) =>
            {
                List<MBattle> battles = null;
                if (response.ReturnCode == ReturnCode.Success)
                {
                    battles = new List<MBattle>();
                    S2CBattles res = Util.Deserialize<S2CBattles>(response.MessageData.Data);

                    foreach (Battle battle in res.battles)
                    {
                        MBattle mBattle = new MBattle();
                        mBattle.Id = battle.id;
                        mBattle.RoomID = battle.roomname;
                        mBattle.Round = battle.round;
                        mBattle.Time = battle.battletime;
                        foreach (PlayerScore playerScore in battle.playerscore)
                        {
                            mBattle.PlayerList.Add(new MPlayerScore() { Id = playerScore.id, Name = playerScore.name, Score = playerScore.score });
                        }
                        battles.Add(mBattle);
                    }

                    r.ChildList = battles;
                }
                if (callBack != null)
                {
                    callBack(battles);
                }
            });
        }

        /// <summary> 获取系统消息 </summary>
        public void RequestSystemMessage(Action<string> callBack)
        {
            NetClient netClient = NetManager.GetNetClient(ControllerManager.NetClientID);
            // callBack runs only on success; a failed request produces no call at all.
            netClient.Send((Int32)opCode.SystemMessage, null, (MessageResponse response) =>
            {
                if (response.ReturnCode == ReturnCode.Success)
                {
                    S2CSystemMessage res = Util.Deserialize<S2CSystemMessage>(response.MessageData.Data);
                    if (callBack != null)
                    {
                        callBack(res.message);
                    }
                }
            });
        }

        /// <summary> 战绩详情 </summary>
        public void RequestBattleResultDetail(MRecord r, string id, Action<RoomResult> callBack)
        {
            C2SBattleResult request = new C2SBattleResult();
            request.id = id;

            NetClient netClient = NetManager.GetNetClient(ControllerManager.NetClientID);
            // Picks the result converter from the app's game type: PenHuZi and LiuHuZi have their
            // own controllers and every other type, LX_WanHuZi included, goes to the WHZ
            // converter. The active GameController must be of the matching subclass for the cast
            // to succeed.
            netClient.Send((Int32)opCode.BattleResultDetail, Util.Serialize(request), (MessageResponse response) =>
            {
                RoomResult roomResult = null;
                if (response.ReturnCode == ReturnCode.Success)
                {
                    S2CBattleResult res = Util.Deserialize<S2CBattleResult>(response.MessageData.Data);
                    if (GameApplication.Instance.gameType == GameType.PenHuZi)
                    {
                        roomResult = ((GamePHZController)ControllerManager.GetController<GameController>()).GetPHZRoomResult(res.record.phzResult);
                    }
                    else if (GameApplication.Instance.gameType == GameType.LiuHuZi)
                    {
                        roomResult = ((GameLHQController)ControllerManager.GetController<GameController>()).GetPHZRoomResult(res.record.lhqResult);
                    }
                    else
                    {
                        roomResult = ((GameWHZController)ControllerManager.GetController<GameController>()).GetWHZRoomResult(res.record.whzResult);
                    }
                    // Caches the converted result on the record under the requested id.
                    r.ResultMap.Add(id, roomResult);
                }
                if (callBack != null)
                {
                    callBack(roomResult);
                }
            });
        }

        /// <summary>
        /// Copies a server desk into a new Room and sets it as DataManager.CurrenRoom. Server seats
        /// are zero-based and client seats one-based, so every seat gets +1 (outseat 0 becomes seat
        /// 1).
        /// </summary>
        void _CreateRoom(ZPDesk desk)
        {
            Room room = new Room();
            room.Id = desk.id;
            room.CurrenRound = desk.currentRound;
            room.ToalRound = desk.round;
            // The option block read depends on ControllerManager.GType, the type set at startup;
            // both WanHuZi variants read whzGame and also copy dingshen.
            switch (ControllerManager.GType)
            {
                case GameType.PenHuZi: room.phzOption = desk.phzGame.option; break;
                case GameType.WanHuZi: room.whzOption = desk.whzGame.option; room.Dingshen = desk.dingshen;  break;
                case GameType.LX_WanHuZi: room.lxOption = desk.whzGame.option; room.Dingshen = desk.dingshen;  break;
                case GameType.LiuHuZi: room.lhqOption = desk.lhqGame.option; break;
            }

            // Only begin values 0, 1 and 2 are mapped; any other value leaves the Room's default
            // state.
            switch (desk.begin)
            {
                case 0: room.CurnrenState = StateType.Ready; break;
                case 1: room.CurnrenState = StateType.Palying; break;
                case 2: room.CurnrenState = StateType.PalyingWait; break;
            }
            room.BankerSeat = desk.owner + 1;
            room.LeftNum = desk.leftCount;
            room.CurrenOutCardSeat = desk.outseat + 1;
            // Falls back to the drawing seat when there is no last player: lastseat -1 with
            // mocardseat 2 gives seat 3.
            room.LastSeat = (desk.lastseat >= 0 ? desk.lastseat +1 : desk.mocardseat + 1);
            room.LastOutCard = desk.lastcard;
            room.LastGetCard = desk.mocard;
            // With neither a played nor a drawn card, LastSeat is set to 0, which is not a valid
            // one-based seat.
            if (room.LastOutCard <= 0 && room.LastGetCard <= 0)
            {
                room.LastSeat = 0;
            }
            room.CurrenTurnSeat = desk.turnseat + 1;
            room.PeopleNum = desk.playercounts;
            foreach (ZPPlayer item in desk.players)
            {
                Player roomp = new Player();
                roomp.LineState = (OnlineState)item.state;
                roomp.Seat = item.seat + 1;
                roomp.Ready = item.ready;
                roomp.Cards = item.handCards;
                roomp.BadCardList = item.badCards;
                roomp.CurrenHuxi = item.currentHuXi;
                roomp.ToalHuxi = item.totalhuxi;
                roomp.ZhongZhuangNum = item.zhongZhuang;
                // Melds are converted for PenHuZi and both WanHuZi types; LiuHuZi players get none
                // here.
                switch (ControllerManager.GType)
                {
                    case GameType.PenHuZi:
                        for (int i = 0; i < item.phzDownwords.Count; i++)
                        {
                            Proto.PHZGame.PHZWord fangzi = item.phzDownwords[i];
                            FZWord fz = new FZWord();
                            fz.Cards = fangzi.cards;
                            fz.Type = (WordType)fangzi.type;
                            roomp.FangziList.Add(fz);
                        }
                        break;
                    case GameType.WanHuZi:
                    case GameType.LX_WanHuZi:
                        for (int i = 0; i < item.whzDownwords.Count; i++)
                        {
                            Proto.WHZGame.WHZWord fangzi = item.whzDownwords[i];
                            FZWord fz = new FZWord();
                            fz.Cards = fangzi.cards;
                            fz.Type = (WordType)fangzi.type;
                            roomp.FangziList.Add(fz);
                        }
                        break;
                    case GameType.LiuHuZi:
                        break;
                }

                if (item.id == DataManager.SelfUser.Id)
                {
                    room.SelfPlayer = roomp;
                    // Card grouping is computed only once play has started; in the Ready state the
                    // hand is left ungrouped.
                    if (room.CurnrenState != StateType.Ready)
                    {
                        roomp.RulerCards = ControllerManager.GetController<GameController>().CardsRuler(roomp.Cards);
                    }
                    roomp.SelfUser = DataManager.SelfUser;
                }
                else
                {
                    // Other players get a new User filled from the desk's profile fields instead
                    // of the shared self user.
                    User guest = new User();
                    roomp.SelfUser = guest;
                    guest.Id = item.id;
                    guest.Nickname = item.nickname;
                    guest.HeadUrl = item.headimgurl;
                    guest.HostIp = item.ip;
                    guest.Sex = item.sex;
                }
                room.AddPlayer(roomp);
            }
            DataManager.CurrenRoom = room;
        }
    }
}
