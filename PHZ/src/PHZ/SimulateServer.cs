/*
 * Game server running in the same process for SimulateClient. RequstClient finds a handler for
 * msg.Command in _registerMap and runs it under _lock; handlers reply through
 * _client.OnOperationResponse and push game events through _client.OnOperationEvent. One ZPDesk in
 * _desk holds the room, and _stage moves the logged-in player through a scripted round: deal, the
 * player's discard, a chi/peng/pass prompt, the other seats' moves, an optional alarm step, then
 * EndRound and the result. Delayed moves run through Later on background threads that retake _lock
 * and skip if the desk changed.
 */
using GALRALIX.Core;
using Proto;
using Proto.PHZGame;
using Proto.WHZGame;
using Proto.LHQGame;
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

namespace PHZ
{
public class SimulateServer
{
    #region 单例
    private static SimulateServer _instance = null;

    /// <summary>
    /// _userMap holds the four built-in logins keyed by unionid. _playerMap holds the ZPPlayer of
    /// each seated user of the current desk under the same key, and ClearDesk empties it.
    /// </summary>
    private Dictionary<string, S2CLogin> _userMap = new Dictionary<string, S2CLogin>();
    /// <summary>
    /// Maps opCode values to handlers; a command missing here gets a -1 reply from RequstClient.
    /// </summary>
    private Dictionary<int, Action<Message>> _registerMap = new Dictionary<int, Action<Message>>();
    private Dictionary<string, ZPPlayer> _playerMap = new Dictionary<string, ZPPlayer>();

    private ZPDesk _desk = null;
    private SimulateClient _client = null;
    private System.Random random = new System.Random();
    /// <summary>
    /// True from RandomCard until EndRound or ClearDesk; LeaveRoom uses it to choose between a
    /// dissolution vote and leaving outright.
    /// </summary>
    private bool _begin = false;
    private S2CLogin _self = null;     //当前登录的玩家
    private int _stage = 0;            //牌局进度: 0 等出牌 1 等吃碰 2 等五福报警 3 结束
    private int _tipCard = 0;          //提示吃碰的牌
    private int _vote = 0;             //进行中的解散投票
    /// <summary>
    /// _votes counts votes started and gives each one an id, and _vote holds the id of the open
    /// vote or 0. A delayed callback can compare the two to tell whether its vote is still open.
    /// </summary>
    private int _votes = 0;
    private int _asks = 0;             //其他玩家申请解散的次数
    /// <summary>
    /// RequstClient takes this lock around each handler and Later takes it around each delayed
    /// action, so the two do not interleave.
    /// </summary>
    private object _lock = new object();
    //事件码: 偎 跑 提 碰 (碰胡子 歪胡子 六胡抢)
    private static readonly int[][] _codes = new int[][] {
        new int[] { (int)evCode.PHZWei, (int)evCode.PHZPao, (int)evCode.PHZTi, (int)evCode.PHZPengCard },
        new int[] { (int)evCode.WHZWaiEvent, (int)evCode.WHZPiaoEvent, (int)evCode.WHZQinEvent, (int)evCode.WHZPengEvent },
        new int[] { (int)evCode.LHQWei, (int)evCode.LHQPao, (int)evCode.LHQTi, (int)evCode.LHQPengCard },
    };

    /// <summary>
    /// Several opCodes from different game types share one handler, such as OutCard, Peng, Chi and
    /// Pass, and those handlers branch on msg.Command or _desk.gameType.
    /// </summary>
    private SimulateServer()
    {
        _registerMap.Add((int)opCode.UserLogin, Login);
        _registerMap.Add((int)opCode.CreateDesk, CreateRoom);
        _registerMap.Add((int)opCode.EnterDesk, JoinRoom);
        _registerMap.Add((int)opCode.BreakDesk, LeaveRoom);
        _registerMap.Add((int)opCode.PHZOutCard, OutCard);
        _registerMap.Add((int)opCode.Battles, Battles);
        _registerMap.Add((int)opCode.BattleDetail, BattleDetail);
        _registerMap.Add((int)opCode.BattleResultDetail, BattleResultDetail);
        _registerMap.Add((int)opCode.SystemMessage, SystemMessage);
        // The interaction is echoed back as an Interaction event. A BiaoQing sent by the logged-in
        // seat also gets a face_2 reply from the next seat.
        _registerMap.Add((int)opCode.SendInteraction, (Message msg) =>
        {
            C2SInteraction req = Util.Deserialize<C2SInteraction>(msg.Data);
            EventInteraction eventd = new EventInteraction();
            eventd.seat = req.seat;
            eventd.type = req.type;
            eventd.para = req.para;
            _client.OnOperationEvent((int)evCode.Interaction, eventd);
            //下家回一个表情
            if (_desk != null && req.type == eInterActionType.BiaoQing && req.seat == SelfSeat())
                _client.OnOperationEvent((int)evCode.Interaction, new EventInteraction { seat = Next(1), type = req.type, para = "face_2" });
        });
        //碰胡子: 碰 吃 过 五福报警
        _registerMap.Add((int)opCode.PHZPeng, Peng);
        _registerMap.Add((int)opCode.PHZChi, Chi);
        _registerMap.Add((int)opCode.PHZCancelHuPengChi, Pass);
        _registerMap.Add((int)opCode.PHZWUFUAlarm, WufuAlarm);
        //歪胡子: 出牌 胡 碰 吃 过 亲 飘 歪
        _registerMap.Add((int)opCode.WHZOutCard, OutCard);
        // Accepted only while _stage is 1; the logged-in seat wins and the next seat is passed as
        // paoseat.
        _registerMap.Add((int)opCode.WHZHu, (Message msg) => { if (_stage == 1) EndRound(SelfSeat(), Next(1)); });
        _registerMap.Add((int)opCode.WHZPeng, Peng);
        _registerMap.Add((int)opCode.WHZChi, Chi);
        _registerMap.Add((int)opCode.WHZCancelHuPengChi, Pass);
        // Qin and Piao go through OwnWord as Ti and Pao with the card from the request; Wai uses
        // _tipCard.
        _registerMap.Add((int)opCode.WHZQin, (Message msg) => OwnWord(WordType.Ti, Util.Deserialize<C2SWHZQin>(msg.Data).card));
        _registerMap.Add((int)opCode.WHZPiao, (Message msg) => OwnWord(WordType.Pao, Util.Deserialize<C2SWHZPiao>(msg.Data).card));
        _registerMap.Add((int)opCode.WHZWai, (Message msg) => OwnWord(WordType.Wei, _tipCard));
        //六胡抢: 出牌 碰 吃 过
        _registerMap.Add((int)opCode.LHQOutCard, OutCard);
        _registerMap.Add((int)opCode.LHQPeng, Peng);
        _registerMap.Add((int)opCode.LHQChi, Chi);
        _registerMap.Add((int)opCode.LHQCancelHuPengChi, Pass);

        // Creates four logins with ids 1007 to 1010, each with game 0 and card 888; Login,
        // CreateRoom, JoinRoom and ClearDesk later read or change these values.
        for (int i = 0; i < 4; i++)
        {
            S2CLogin userInfo = new S2CLogin();
            userInfo.id = 1007 + i;
            userInfo.unionid = "test" + (i + 1);
            userInfo.sex = 1;
            userInfo.ip = "127.0.0.1";
            userInfo.headimgurl = string.Empty;
            userInfo.nickname = "测试" + (i + 1);
            userInfo.gameType = gameType.PENGHUZI;
            userInfo.game = 0;
            userInfo.city = "wwww";
            userInfo.card = 888;
            userInfo.tipmsg = "温馨提示: 创建房间消耗1张房卡, 房卡不足请联系客服。请文明游戏, 拒绝赌博!";
            _userMap.Add(userInfo.unionid, userInfo);
        }
    }

    /// <summary>
    /// Created on first access; every caller shares this instance and its desk state.
    /// </summary>
    public static SimulateServer Instance
    {
        get
        {
            if (_instance == null)
                _instance = new SimulateServer();
            return _instance;
        }
    }

    /// <summary>
    /// The text indexes ViewUtil.GameName by the client's GType, so that array needs an entry for
    /// that value.
    /// </summary>
    void SystemMessage(Message msg)
    {
        S2CSystemMessage res = new S2CSystemMessage();
        res.message = "欢迎来到" + ViewUtil.GameName[(int)ControllerManager.GType] + "，请文明游戏，拒绝赌博！";
        Debugger.Log("SystemMessage:" + res.message);
        _client.OnOperationResponse(msg, res);
    }
    #endregion

    /// <summary>
    /// An unknown command, or any command while no client is bound, is logged. A -1 reply goes out
    /// only if a client exists and the message has a callback. A handler exception is logged and
    /// swallowed, and no error reply follows.
    /// </summary>
    public void RequstClient(Message msg)
    {
        Action<Message> handler;
        if (_client == null || !_registerMap.TryGetValue(msg.Command, out handler))
        {
            Debugger.LogError("SimulateServer 未知命令:" + msg.Command);
            if (_client != null && msg.CallBack != null)
                _client.OnOperationResponse(msg, null, -1, "未知命令:" + msg.Command);
            return;
        }
        try
        {
            lock (_lock)
            {
                handler(msg);
            }
        }
        catch (Exception e)
        {
            Debugger.LogError("SimulateServer 命令" + msg.Command + "出错:" + e);
        }
    }

    public void Connect(SimulateClient client)
    {
        _client = client;
    }

    /// <summary>
    /// The binding is cleared only when the bound client asks, so an older client cannot unbind a
    /// newer one.
    /// </summary>
    public void Disconnect(SimulateClient client)
    {
        if (_client == client)
            _client = null;
    }

    /// <summary>
    /// A null or unknown unionid gets an empty S2CLogin with -1. A known user becomes _self and
    /// gets its record back; the lobby notice and card refresh are skipped when that user is
    /// already in a room (game &gt; 0).
    /// </summary>
    private void Login(Message msg)
    {
        C2SLogin req = Util.Deserialize<C2SLogin>(msg.Data);
        S2CLogin userInfo;
        _userMap.TryGetValue(req.unionid ?? string.Empty, out userInfo);
        if (userInfo == null)
        {
            _client.OnOperationResponse(msg, new S2CLogin(), -1, "用户不存在:" + req.unionid);
            return;
        }
        _self = userInfo;
        _client.OnOperationResponse(msg, userInfo);
        if (userInfo.game > 0)
            return;
        //大厅推送: 滚动公告 房卡刷新
        EventMessage notice = new EventMessage();
        notice.message.Add("【公告】欢迎" + userInfo.nickname + "，祝您游戏愉快！");
        _client.OnOperationEvent((int)evCode.Message, notice);
        EventRefreshCard refresh = new EventRefreshCard();
        refresh.cards = userInfo.card;
        _client.OnOperationEvent((int)evCode.RefreshCard, refresh);
    }

    /// <summary>
    /// 主动创建房间
    /// </summary>
    /// <param name="msg"></param>
    private void CreateRoom(Message msg)
    {
        // Builds a new desk with a random id from 101001 to 109998. It gets 8 rounds unless the
        // request gives a positive count, and 3 players only when exactly 3 are asked for,
        // otherwise 4. Every chosen user gets a ZPPlayer in _playerMap, but only seat 0 goes into
        // _desk.players; StartRound seats the rest with enter events.
        C2SCreateRoom req = Util.Deserialize<C2SCreateRoom>(msg.Data);
        S2CCreateRoom res = new S2CCreateRoom();
        System.Random r = new System.Random();
        ClearDesk();
        _desk = new ZPDesk();
        _desk.id = 100000 + r.Next(1001, 9999);
        _desk.round = req.round > 0 ? req.round : 8;
        _desk.currentRound = 1;
        _desk.playercounts = req.people == 3 ? 3 : 4;
        SetGame(req.gameType, req.phzOption, req.whzOption, req.lhqOption);
        int seat = 0;
        foreach(S2CLogin userInfo in Users(0))
        {
            ZPPlayer player = new ZPPlayer();
            player.id = userInfo.id;
            player.ip = userInfo.ip;
            player.nickname = "[创建]" + userInfo.nickname;
            player.seat = seat;
            // Only seat 0 starts ready; the others become ready in StartRound or Deal.
            player.ready = seat == 0;
            player.state = onlineState.Online;
            player.headimgurl = userInfo.headimgurl;
            player.sex = userInfo.sex;
            _playerMap.Add(userInfo.unionid, player);
            if (seat == 0)
                _desk.players.Add(player);  //其他玩家随后进入
            seat++;
        }
        // Creating costs _self one card, and the new count is queued before the create reply.
        if (_self != null)
        {
            _self.game = _desk.id;
            //创建房间消耗1张房卡
            _self.card--;
            EventRefreshCard refresh = new EventRefreshCard();
            refresh.cards = _self.card;
            _client.OnOperationEvent((int)evCode.RefreshCard, refresh);
        }
        res.zpDesk = _desk;
        _client.OnOperationResponse(msg, res);

        // Called after the reply is queued, so the client receives the desk before any enter
        // event.
        StartRound();
    }

    /// <summary>
    /// 加入房间
    /// </summary>
    /// <param name="msg"></param>
    private void JoinRoom(Message msg)
    {
        // A room name that is not a number is rejected. If the number is the current desk and the
        // logged-in user is still seated, the desk is sent again and the round either restarts
        // (begin 0) or the pending prompt is re-sent. Any other number builds a new 4-player desk
        // that is already in play.
        C2SJoinRoom req = Util.Deserialize<C2SJoinRoom>(msg.Data);
        int id;
        if (!int.TryParse(req.roomname, out id))
        {
            _client.OnOperationResponse(msg, null, -1, "房间不存在");
            return;
        }
        if (_desk != null && _desk.id == id && _self != null && _playerMap.ContainsKey(_self.unionid))
        {
            //回到房间(断线重连/下一局)
            S2CJoinRoom back = new S2CJoinRoom();
            back.desk = _desk;
            _client.OnOperationResponse(msg, back);
            if (_desk.begin == 0)
                StartRound();
            else
                Resume();
            return;
        }
        ClearDesk();
        _desk = new ZPDesk();
        _desk.id = id;
        _desk.round = 8;
        _desk.currentRound = 1;
        _desk.begin = 1;
        _desk.leftCount = 10;
        _desk.playercounts = 4;
        _desk.lastseat = -1;
        // ConfigType picks the game; for WHZ options, LX_WanHuZi gives type 1 and any other GType
        // gives 2.
        SetGame(ConfigType(), new PHZOption { zhongzhuang = true }, new WHZOption { type = ControllerManager.GType == GameType.LX_WanHuZi ? 1 : 2, fengding = 200, hutype = 1 }, new LHQOption { liuhudao = true });
        int seat = 0;
        // Users(1) puts the logged-in user at seat 1, so seat 0, which gets the extra card in
        // RandomCard, is another player.
        foreach (S2CLogin userInfo in Users(1))
        {
            ZPPlayer player = new ZPPlayer();
            player.id = userInfo.id;
            player.ip = userInfo.ip;
            player.nickname = "[加入]" + userInfo.nickname;
            player.seat = seat;
            player.ready = true;
            player.state = onlineState.Online;
            player.headimgurl = userInfo.headimgurl;
            player.sex = userInfo.sex;

            // Each player gets 1 to 6 random discards, then 1 to 6 more, each paired with a Ti
            // word of four 14s stored in the list for the desk's game type. The joined table
            // therefore starts with discards and laid words.
            int countBad = random.Next(1, 7);
            for (int i = 0; i < countBad; i++)
            {
                int card = random.Next(1, 21);
                player.badCards.Add(card);
            }
            countBad = random.Next(1, 7);
            for (int i = 0; i < countBad; i++)
            {
                int card = random.Next(1, 21);
                player.badCards.Add(card);
                PHZWord downword = new PHZWord();
                downword.cards.Add(14);
                downword.cards.Add(14);
                downword.cards.Add(14);
                downword.cards.Add(14);
                downword.type = PHZWord.phzWordType.Ti;
                if (_desk.gameType == gameType.PENGHUZI)
                    player.phzDownwords.Add(downword);
                else if (_desk.gameType == gameType.WAIHUZI)
                    player.whzDownwords.Add(WW(WordType.Ti, downword.cards, seat));
                else
                    player.lhqDownwords.Add(LW(WordType.Ti, downword.cards, string.Empty));
            }

            _playerMap.Add(userInfo.unionid, player);
            _desk.players.Add(player);
            seat++;
        }

        // With true, RandomCard only deals hands: begin stays at the 1 set above, no send-cards
        // event goes out, and seat 0 does not play. Resume then asks the player to discard.
        RandomCard(true);
        if (_self != null)
            _self.game = _desk.id;
        S2CJoinRoom res = new S2CJoinRoom();
        res.desk = _desk;
        _client.OnOperationResponse(msg, res);

        Resume();
    }

    /// <summary>
    /// 离开房间 / 解散投票(-1 申请 1 同意 0 拒绝)
    /// </summary>
    /// <param name="msg"></param>
    private void LeaveRoom(Message msg)
    {
        // The request is acknowledged before any check. During a round, -1 opens a vote if none is
        // open, and 1 or 0 closes the open vote as agree or refuse; other combinations are
        // ignored. Outside a round the desk is cleared.
        C2SDeskBreak req = Util.Deserialize<C2SDeskBreak>(msg.Data);
        _client.OnOperationResponse(msg, null);
        if (_desk == null)
            return;
        if (_begin)
        {
            if (req.agree == -1 && _vote == 0)
                StartVote(SelfSeat());
            else if (req.agree != -1 && _vote != 0)
                EndVote(req.agree == 1, SelfSeat());
            return;
        }

        ClearDesk();
    }

    /// <summary>
    /// Stores a 90-second DeskBreak that lists every other seat as undecided, gives it a new vote
    /// id and pushes it. If another seat applied, the logged-in player has to answer and _asks goes
    /// up. If the logged-in player applied, the others agree after 3 s unless that vote was closed
    /// first.
    /// </summary>
    void StartVote(int applyseat)
    {
        EventDeskBreak ev = new EventDeskBreak();
        ev.dismiss = -1;
        ev.deskBreak = new ZPDesk.DeskBreak();
        ev.deskBreak.time = 90;
        ev.deskBreak.applyseat = applyseat;
        ev.deskBreak.title = "【" + At(applyseat).nickname + "】申请解散房间，90秒内做出选择";
        foreach (ZPPlayer player in _desk.players)
        {
            if (player.seat == applyseat)
                continue;
            ev.deskBreak.result.Add("【" + player.nickname + "】未做出选择");
            ev.deskBreak.noselectedseat.Add(player.seat);
        }
        _desk.deskbreak = ev.deskBreak;
        // Example: after two earlier votes _votes becomes 3, so _vote and the local copy are 3;
        // the delayed agreement runs only if _vote is still 3.
        int vote = _vote = ++_votes;
        _client.OnOperationEvent((int)evCode.DeskBreak, ev);
        if (applyseat != SelfSeat())
        {
            _asks++;
            return;     //等自己选择
        }

        //其他玩家稍后同意
        Later(3000, () =>
        {
            if (_vote == vote)
                EndVote(true, applyseat);
        });
    }

    /// <summary>
    /// 下家申请解散(第二局开局时, 被拒绝后再申请一次)
    /// </summary>
    void AskVote()
    {
        // Saves _votes so the delayed request is dropped if any vote started in the meantime. It
        // also needs a round in play, no open vote and fewer than two earlier requests from
        // others, which caps them at two per desk.
        int votes = _votes;
        Later(1500, () =>
        {
            if (_begin && _vote == 0 && _votes == votes && _asks < 2)
                StartVote(Next(1));
        });
    }

    /// <summary>
    /// 投票结束: 同意时其他玩家也同意, 房间解散
    /// </summary>
    void EndVote(bool agree, int seat)
    {
        // Reuses the stored DeskBreak and rewrites its lines: on agree every non-applicant is
        // listed as agreeing, on refuse only the refusing seat is listed. A refused request from
        // another seat schedules AskVote again. An agreement sends a JieSan result with no winner
        // and clears the desk.
        EventDeskBreak ev = new EventDeskBreak();
        ev.dismiss = agree ? 1 : 0;
        ev.deskBreak = _desk.deskbreak;
        ev.deskBreak.result.Clear();
        ev.deskBreak.noselectedseat.Clear();
        foreach (ZPPlayer player in _desk.players)
        {
            if (agree && player.seat != ev.deskBreak.applyseat)
                ev.deskBreak.result.Add("【" + player.nickname + "】同意");
        }
        if (!agree)
            ev.deskBreak.result.Add("【" + At(seat).nickname + "】拒绝");
        // deskbreak and _vote are reset before the event is queued, so a new vote can start right
        // away.
        _desk.deskbreak = null;
        _vote = 0;
        _client.OnOperationEvent((int)evCode.DeskBreak, ev);
        if (!agree)
        {
            if (ev.deskBreak.applyseat != SelfSeat())
                AskVote();
            return;
        }
        //解散结算
        SendResult(-1, -1, (int)gameResultType.JieSan);
        ClearDesk();
    }

    /// <summary>
    /// 稍后执行(其他玩家的动作), 房间已换或已解散时不执行
    /// </summary>
    void Later(int ms, Action action)
    {
        // Saves the current desk, sleeps ms on a new thread and then runs the action under _lock.
        // It runs only if the same desk is still current and a client is bound; exceptions are
        // logged. Callers add their own checks for round state, since the desk may have moved to
        // another round.
        ZPDesk desk = _desk;
        Thread thread = new Thread(() =>
        {
            Thread.Sleep(ms);
            lock (_lock)
            {
                try
                {
                    if (_desk == desk && _desk != null && _client != null)
                        action();
                }
                catch (Exception e)
                {
                    Debugger.LogError("SimulateServer 出错:" + e);
                }
            }
        });
        // A background thread does not keep the process alive at exit.
        thread.IsBackground = true;
        thread.Start();
    }

    /// <summary>
    /// 战绩
    /// </summary>
    /// <param name="msg"></param>
    void Battles(Message msg)
    {
        // Ten records, each with a random room id and, for every built-in user, a random score
        // from -100 to 99.
        S2CBattles res = new S2CBattles();
        for( int i = 0; i < 10; i++ )
        {
            Battle battle = new Battle();
            battle.id = (i + 1).ToString();
            battle.roomname = 100000 + random.Next(1001, 9999);
            battle.round = 0;
            battle.battletime = "2010-8-8 18:08:08";
            foreach (string unionid in _userMap.Keys)
            {
                S2CLogin userInfo = _userMap[unionid];
                PlayerScore score = new PlayerScore();
                score.id = userInfo.id;
                score.name = userInfo.nickname;
                score.score = random.Next(-100, 100);
                battle.playerscore.Add(score);
            }
            res.battles.Add(battle);
        }
        Thread.Sleep(100);
        _client.OnOperationResponse(msg, res);
    }

    /// <summary>
    /// Ten rounds numbered 1 to 10 share one random room id; each id is the requested id, a dash
    /// and the round number.
    /// </summary>
    void BattleDetail(Message msg)
    {
        C2SBattleDetail req = Util.Deserialize<C2SBattleDetail>(msg.Data);
        S2CBattleDetail res = new S2CBattleDetail();
        int roomname = 100000 + random.Next(1001, 9999);
        for (int i = 0; i < 10; i++)
        {
            Battle battle = new Battle();
            battle.id = req.id + "-" + (i + 1);
            battle.roomname = roomname;
            battle.round = i + 1;
            battle.battletime = "2010-8-8 18:08:08";
            foreach (string unionid in _userMap.Keys)
            {
                S2CLogin userInfo = _userMap[unionid];
                PlayerScore score = new PlayerScore();
                score.id = userInfo.id;
                score.name = userInfo.nickname;
                score.score = random.Next(-100, 100);
                battle.playerscore.Add(score);
            }
            res.battle.Add(battle);
        }
        Thread.Sleep(100);
        _client.OnOperationResponse(msg, res);
    }

    /// <summary>
    /// The game type comes from the current desk, or from the client's configured game when there
    /// is none; with no desk, Players supplies every built-in user.
    /// </summary>
    void BattleResultDetail(Message msg)
    {
        S2CBattleResult res = new S2CBattleResult();
        res.record = new BattleResult();
        gameType type = _desk != null ? _desk.gameType : ConfigType();
        if (type == gameType.PENGHUZI)
            res.record.phzResult = GetRoomResult();
        else if (type == gameType.LIUHUQIANG)
            res.record.lhqResult = GetLHQResult(0, 1, 0);
        else
            res.record.whzResult = GetWHZResult(0, 1, 0);
        Thread.Sleep(10);
        _client.OnOperationResponse(msg, res);
    }
    #region 房间功能
    /// <summary>
    /// 房间的玩法和选项
    /// </summary>
    void SetGame(gameType type, PHZOption phz, WHZOption whz, LHQOption lhq)
    {
        // Only the game-info field that matches type is filled. Any type other than PENGHUZI or
        // WAIHUZI takes the LHQ branch, and null options become defaults.
        _desk.gameType = type;
        switch (type)
        {
            case gameType.PENGHUZI:
                _desk.phzGame = new PHZGameInfo();
                _desk.phzGame.option = phz ?? new PHZOption();
                break;
            case gameType.WAIHUZI:
                _desk.whzGame = new WHZGameInfo();
                _desk.whzGame.option = whz ?? new WHZOption();
                break;
            default:
                _desk.lhqGame = new LHQGameInfo();
                _desk.lhqGame.option = lhq ?? new LHQOption();
                break;
        }
    }

    /// <summary>
    /// 客户端配置的玩法
    /// </summary>
    gameType ConfigType()
    {
        // WanHuZi and LX_WanHuZi map to WAIHUZI, LiuHuZi to LIUHUQIANG, and any other GameType to
        // PENGHUZI.
        switch (ControllerManager.GType)
        {
            case GameType.WanHuZi:
            case GameType.LX_WanHuZi:
                return gameType.WAIHUZI;
            case GameType.LiuHuZi:
                return gameType.LIUHUQIANG;
            default:
                return gameType.PENGHUZI;
        }
    }

    /// <summary>
    /// 入座的玩家, 登录的玩家坐在 selfSeat
    /// </summary>
    List<S2CLogin> Users(int selfSeat)
    {
        // Example: values [u1, u2, u3, u4] with _self = u3 and selfSeat 1 give [u1, u3, u2, u4],
        // then the first playercounts entries are kept. The others follow _userMap.Values order,
        // and _desk must already exist.
        List<S2CLogin> users = new List<S2CLogin>(_userMap.Values);
        if (_self != null)
        {
            users.Remove(_self);
            users.Insert(selfSeat, _self);
        }
        return users.GetRange(0, _desk.playercounts);
    }

    /// <summary>
    /// Marks every user as out of a room, drops the desk and seated players, and resets the round,
    /// stage and vote fields; _votes, _self and _tipCard are kept.
    /// </summary>
    void ClearDesk()
    {
        foreach (S2CLogin userInfo in _userMap.Values)
            userInfo.game = 0;
        _desk = null;
        _playerMap.Clear();
        _begin = false;
        _stage = 0;
        _vote = 0;
        _asks = 0;
    }

    /// <summary>
    /// Seat of _self on the current desk, or 0 when nobody is logged in or the user has no seat.
    /// </summary>
    int SelfSeat()
    {
        ZPPlayer player;
        if (_self != null && _playerMap.TryGetValue(_self.unionid, out player))
            return player.seat;
        return 0;
    }

    /// <summary>
    /// Counts seats from the logged-in seat and wraps by the number of seated players. Example:
    /// self 1 with 4 players gives Next(1) = 2 and Next(3) = 0.
    /// </summary>
    int Next(int step)
    {
        return (SelfSeat() + step) % _desk.players.Count;
    }

    /// <summary>
    /// First seated player with that seat, or null.
    /// </summary>
    ZPPlayer At(int seat)
    {
        return _desk.players.Find(p => p.seat == seat);
    }

    /// <summary>
    /// 开局: 玩家进入 离开 掉线 准备, 然后发牌
    /// </summary>
    void StartRound()
    {
        // Seats every _playerMap entry missing from the desk, with an enter event each, and deals
        // at once if none were missing. Otherwise the last one seated leaves. After 700 ms it
        // re-enters as offline while the others turn ready, and after another 700 ms it comes
        // online and Deal runs. Each delayed step stops if the round has begun.
        ZPPlayer last = null;
        // Enter events follow dictionary order; RandomCard sorts players by seat later.
        foreach (ZPPlayer player in _playerMap.Values)
        {
            if (_desk.players.Contains(player))
                continue;
            _desk.players.Add(player);
            _client.OnOperationEvent((int)evCode.PlayerEnter, new EventPlayerEnter { player = player });
            last = player;
        }
        if (last == null)
        {
            Deal();
            return;
        }
        //最后进入的玩家离开, 稍后再进入并掉线, 其他玩家准备; 然后他上线准备, 发牌
        _desk.players.Remove(last);
        _client.OnOperationEvent((int)evCode.PlayerLeave, new EventPlayerLeave { leaveSeat = last.seat });
        Later(700, () =>
        {
            if (_desk.begin != 0 || _desk.players.Contains(last))
                return;
            _desk.players.Add(last);
            _client.OnOperationEvent((int)evCode.PlayerEnter, new EventPlayerEnter { player = last });
            last.state = onlineState.Offline;
            _client.OnOperationEvent((int)evCode.OnlineState, new EventPlayerState { seat = last.seat, state = onlineState.Offline });
            foreach (ZPPlayer player in _desk.players)
            {
                if (player.ready || player == last)
                    continue;
                player.ready = true;
                _client.OnOperationEvent((int)evCode.PlayerReady, new EventPlayerReady { seat = player.seat });
            }
            Later(700, () =>
            {
                if (_desk.begin != 0)
                    return;
                last.state = onlineState.Online;
                _client.OnOperationEvent((int)evCode.OnlineState, new EventPlayerState { seat = last.seat, state = onlineState.Online });
                Deal();
            });
        });
    }

    /// <summary>
    /// 都准备后发牌
    /// </summary>
    void Deal()
    {
        // Readies anyone still waiting, posts the round banner and deals. On round 2 it also
        // schedules a dissolution request from the next seat.
        foreach (ZPPlayer player in _desk.players)
        {
            if (player.ready)
                continue;
            player.ready = true;
            _client.OnOperationEvent((int)evCode.PlayerReady, new EventPlayerReady { seat = player.seat });
        }
        //牌桌消息
        EventMessage notice = new EventMessage();
        notice.message.Add("第" + _desk.currentRound + "/" + _desk.round + "局开始");
        _client.OnOperationEvent((int)evCode.Message, notice);

        RandomCard();
        if (_desk.currentRound == 2)
            AskVote();
    }

    /// <summary>
    /// 随机发牌
    /// </summary>
    void RandomCard(bool notbegin = false)
    {
        // Builds an 80-card pile holding four copies each of 1 to 20. Each seat in turn gets 14
        // cards: a random live index is taken and the last live card is moved into the gap, so no
        // card is dealt twice. Seat 0 gets one more card. With notbegin the method stops here;
        // otherwise it starts the round and sends the logged-in seat its hand.
        _begin = true;
        _stage = 0;
        // After sorting, list index equals seat when seats run 0 to n-1; players[self] and
        // players[0] below rely on that.
        _desk.players.Sort((ZPPlayer a, ZPPlayer b) => a.seat.CompareTo(b.seat));
        int[] phzs = new int[80]; //80
        int count = 80;
        int pick = 0;
        System.Random r = new System.Random();
        for (int i = 0; i < phzs.Length; i++)
        {
            phzs[i] = (i % 20) + 1;
        }
        //0-19
        for (int i = 0; i < _desk.players.Count; i++)
        {
            List<int> handCards = _desk.players[i].handCards; ;
            for (int j = 0; j < 14; j++)
            {
                pick = r.Next(0, count);
                handCards.Add(phzs[pick]);
                phzs[pick] = phzs[count - 1];
                count--;
            }
        }
        //庄家拿牌
        _desk.players[0].handCards.Add(phzs[r.Next(0, count)]);
        // Example with four players: 80 - 56 - 1 leaves count at 23.
        count--;

        if (notbegin)
            return;
        //开始游戏
        int self = SelfSeat();
        _desk.begin = 1;
        _desk.lastseat = -1;
        EventSendCards eventd = new EventSendCards();
        eventd.seat = self;
        for (int i = 0; i < _desk.players[self].handCards.Count; i++)
        {
            eventd.cards.Add(_desk.players[self].handCards[i]);
        }
        eventd.leftcount = count;
        _desk.leftCount = count;
        _client.OnOperationEvent((int)evCode.SendCards, eventd);

        // For WAIHUZI a dingshen card is taken from the remaining pile and announced.
        if (_desk.gameType == gameType.WAIHUZI)
        {
            //定神
            _desk.dingshen = phzs[r.Next(0, count)];
            _client.OnOperationEvent((int)evCode.WHZDingShen, new EventDingShen { seat = self, card = _desk.dingshen });
        }
        // When the logged-in player is not seat 0, seat 0 plays its first hand card as an out card
        // and a discard at once; Resume then prompts the logged-in seat.
        if (self != 0)
        {
            //庄家先出牌
            int card = _desk.players[0].handCards[0];
            _desk.players[0].handCards.RemoveAt(0);
            Turn(0);
            SendOutCard(0, card);
            SendBadCard(0, card);
        }
        Resume();
    }

    /// <summary>
    /// 重发等待玩家的提示(出牌 吃碰 五福)
    /// </summary>
    void Resume()
    {
        // Re-sends whatever the logged-in player is waiting on: stage 0 the turn and out hint,
        // stage 1 the tip for _tipCard, stage 2 the alarm tip. Stage 3 sends nothing.
        int self = SelfSeat();
        if (_stage == 0)
        {
            Turn(self);
            _desk.outseat = self;
            _client.OnOperationEvent((int)evCode.OutHint, new EventOutHint { seat = self });
        }
        else if (_stage == 1)
        {
            SendTip();
        }
        else if (_stage == 2)
        {
            _client.OnOperationEvent((int)evCode.PHZWUFUTip, new EventWUFUTip { seat = self });
        }
    }

    /// <summary>
    /// 出牌
    /// </summary>
    /// <param name="msg"></param>
    void OutCard(Message msg)
    {
        // Reads the card from the request type that matches msg.Command, then refuses unless a
        // desk is in play and _stage is 0. The card leaves the hand and is shown as played and
        // discarded. The next seat then draws _tipCard, which becomes the card offered to the
        // logged-in player in stage 1.
        int card = msg.Command == (int)opCode.WHZOutCard ? Util.Deserialize<C2SWHZOutCard>(msg.Data).card
            : msg.Command == (int)opCode.LHQOutCard ? Util.Deserialize<C2SLHQOutCard>(msg.Data).card
            : Util.Deserialize<C2SPHZOutCard>(msg.Data).card;
        if (_desk == null || _desk.begin != 1 || _stage != 0)
        {
            _client.OnOperationResponse(msg, null, -1, "还没有轮到你出牌");
            return;
        }
        _client.OnOperationResponse(msg, null);
        ZPPlayer self = At(SelfSeat());
        self.handCards.Remove(card);
        SendOutCard(self.seat, card);
        //废牌
        SendBadCard(self.seat, card);

        //下家摸牌, 提示自己吃碰
        _tipCard = self.handCards[random.Next(self.handCards.Count)];
        // The random pick is replaced by the last card in hand order that the hand holds at least
        // twice, so Peng can remove two copies. Example: hand [3, 7, 3, 9, 9] ends with 9.
        foreach (int c in self.handCards)
        {
            if (self.handCards.FindAll(h => h == c).Count >= 2)
                _tipCard = c;
        }
        Turn(Next(1));
        TakeCard(Next(1), _tipCard);
        _stage = 1;
        SendTip();
    }

    /// <summary>
    /// Builds the prompt for the desk's game type around _tipCard: every offer field is set to that
    /// card and the chi word is the ChiCards run; WAIHUZI also offers four-card qin and piao words.
    /// </summary>
    void SendTip()
    {
        int self = SelfSeat();
        switch (_desk.gameType)
        {
            case gameType.PENGHUZI:
                EventPHZPengChiTip pt = new EventPHZPengChiTip();
                pt.seat = self;
                pt.canChi = pt.canpeng = _tipCard;
                pt.chiword.Add(PW(WordType.Chi, ChiCards(_tipCard), string.Empty));
                _client.OnOperationEvent((int)evCode.PHZPengChiTip, pt);
                break;
            case gameType.WAIHUZI:
                EventTip wt = new EventTip();
                wt.seat = self;
                wt.canChi = wt.canPeng = wt.canHu = wt.canQin = wt.canWai = wt.canPiao = _tipCard;
                wt.chiword.Add(WW(WordType.Chi, ChiCards(_tipCard), self));
                wt.qincards.Add(WW(WordType.Ti, Same(_tipCard, 4), self));
                wt.piaocards.Add(WW(WordType.Pao, Same(_tipCard, 4), self));
                _client.OnOperationEvent((int)evCode.WHZTipEvent, wt);
                break;
            default:
                EventLHQPengChiTip lt = new EventLHQPengChiTip();
                lt.seat = self;
                lt.canChi = lt.canpeng = _tipCard;
                lt.chiword.Add(LW(WordType.Chi, ChiCards(_tipCard), string.Empty));
                _client.OnOperationEvent((int)evCode.LHQPengChiTip, lt);
                break;
        }
    }

    /// <summary>
    /// Acts only in stage 1: two copies leave the hand, a three-card word is laid with the next
    /// seat as source, and AfterTip plays out the rest.
    /// </summary>
    void Peng(Message msg)
    {
        if (_stage != 1)
            return;
        ZPPlayer self = At(SelfSeat());
        self.handCards.Remove(_tipCard);
        self.handCards.Remove(_tipCard);
        SendWord(WordType.Peng, self.seat, Same(_tipCard, 3), Next(1));
        AfterTip();
    }

    /// <summary>
    /// Takes the chi cards from the request, plus the fangwords1 cards for PHZ and LHQ requests,
    /// and falls back to the ChiCards run. The hand loses the chi cards except one copy of
    /// _tipCard, which came from the draw, and all extra cards. Example: tip 5 with word [4, 5, 6]
    /// removes 4 and 6.
    /// </summary>
    void Chi(Message msg)
    {
        if (_stage != 1)
            return;
        List<int> cards = null, bicards = null;
        if (msg.Command == (int)opCode.PHZChi)
        {
            C2SPHZChiGroup req = Util.Deserialize<C2SPHZChiGroup>(msg.Data);
            cards = req.word != null ? req.word.cards : null;
            bicards = req.fangwords1 != null ? req.fangwords1.cards : null;
        }
        else if (msg.Command == (int)opCode.WHZChi)
        {
            C2SWHZChiGroup req = Util.Deserialize<C2SWHZChiGroup>(msg.Data);
            cards = req.word != null ? req.word.cards : null;
        }
        else
        {
            C2SLHQChiGroup req = Util.Deserialize<C2SLHQChiGroup>(msg.Data);
            cards = req.word != null ? req.word.cards : null;
            bicards = req.fangwords1 != null ? req.fangwords1.cards : null;
        }
        if (cards == null)
            cards = ChiCards(_tipCard);
        ZPPlayer self = At(SelfSeat());
        List<int> used = new List<int>(cards);
        used.Remove(_tipCard);
        if (bicards != null)
            used.AddRange(bicards);
        foreach (int c in used)
            self.handCards.Remove(c);
        SendChi(self.seat, _tipCard, cards, bicards);
        AfterTip();
    }

    /// <summary>
    /// The drawn card becomes the next seat's discard before the scripted continuation.
    /// </summary>
    void Pass(Message msg)
    {
        if (_stage != 1)
            return;
        SendBadCard(Next(1), _tipCard);
        AfterTip();
    }

    /// <summary>
    /// 歪胡子自己的 歪 亲 飘
    /// </summary>
    void OwnWord(WordType type, int card)
    {
        // Removes count - 1 copies, because the last copy is the drawn card: two for Wei, three
        // for Ti or Pao. It then lays a word of count equal cards.
        if (_stage != 1)
            return;
        ZPPlayer self = At(SelfSeat());
        int count = type == WordType.Wei ? 3 : 4;
        for (int i = 1; i < count; i++)
            self.handCards.Remove(card);
        SendWord(type, self.seat, Same(card, count), Next(1));
        AfterTip();
    }

    /// <summary>
    /// 吃碰之后: 其他玩家偎 提 跑 碰 吃, 摸牌打出废牌
    /// </summary>
    void AfterTip()
    {
        // Moves to stage 3 and scripts the two following seats with four distinct random cards.
        // Seat b draws y and lays Wei, then Ti. Seat a plays z, which b takes as Pao. Seat a draws
        // w and lays Peng, b draws v and chis, and then every seat except the logged-in one draws
        // and discards. PENGHUZI then waits in stage 2 for the alarm; other games end with a as
        // winner and b as paoseat.
        _stage = 3;
        int a = Next(1), b = Next(2);
        //四张不同的牌
        List<int> picks = new List<int>();
        // Distinct values give the Wei/Ti, Pao, Peng and Chi words different first cards. SendWord
        // replaces words by first card, so only the Ti replaces the Wei.
        while (picks.Count < 4)
        {
            int c = random.Next(1, 21);
            if (!picks.Contains(c))
                picks.Add(c);
        }
        int y = picks[0], z = picks[1], w = picks[2], v = picks[3];
        Turn(b);
        TakeCard(b, y);
        SendWord(WordType.Wei, b, Same(y, 3), b);
        SendWord(WordType.Ti, b, Same(y, 4), b);
        Turn(a);
        SendOutCard(a, z);
        SendBadCard(a, z);
        SendWord(WordType.Pao, b, Same(z, 4), a);
        Turn(a);
        TakeCard(a, w);
        SendWord(WordType.Peng, a, Same(w, 3), b);
        Turn(b);
        TakeCard(b, v);
        SendChi(b, v, ChiCards(v), _desk.gameType == gameType.WAIHUZI ? null : ChiCards(v));
        for (int i = 1; i < _desk.players.Count; i++)
        {
            int card = random.Next(1, 21);
            Turn(Next(i));
            TakeCard(Next(i), card);
            //废牌
            SendBadCard(Next(i), card);
        }
        if (_desk.gameType == gameType.PENGHUZI)
        {
            //五福: 下家报警, 然后提示自己
            _client.OnOperationEvent((int)evCode.PHZWUFUTipResult, new EventWUFUTip { seat = a });
            _stage = 2;
            Resume();
            return;
        }
        EndRound(a, b);
    }

    /// <summary>
    /// Ignored unless _stage is 2. An alarm marks the logged-in seat and is echoed; either way the
    /// round ends with the next seat winning and the seat after it as paoseat.
    /// </summary>
    void WufuAlarm(Message msg)
    {
        C2SWUFUTip req = Util.Deserialize<C2SWUFUTip>(msg.Data);
        if (_desk == null || _stage != 2)
            return;
        if (req.alarm)
        {
            At(SelfSeat()).isWufuAlarm = true;
            _client.OnOperationEvent((int)evCode.PHZWUFUTipResult, new EventWUFUTip { seat = SelfSeat() });
        }
        EndRound(Next(1), Next(2));
    }

    /// <summary>
    /// 胡牌 结算
    /// </summary>
    void EndRound(int huseat, int paoseat)
    {
        // Announces a random winning card. For WAIHUZI it also sends a zhongshen flag that is true
        // when that card and dingshen have the same parity (7 and 13 give true). It then sends the
        // result. After the last round the desk is cleared; otherwise the round counter goes up,
        // begin returns to 0 and per-round player state is reset until JoinRoom restarts play.
        _stage = 3;
        int card = random.Next(1, 21);
        SendHu(huseat, card, paoseat);
        if (_desk.gameType == gameType.WAIHUZI)
        {
            //中神
            _client.OnOperationEvent((int)evCode.WHZZhongShen, new EventZhongShen { seat = SelfSeat(), dingshencard = _desk.dingshen, zhognshencard = card, iszhongshen = card % 2 == _desk.dingshen % 2 });
        }
        SendResult(huseat, paoseat, (int)gameResultType.Normal);
        _begin = false;
        if (_desk.currentRound >= _desk.round)
        {
            ClearDesk();
            return;
        }
        //下一局
        _desk.currentRound++;
        _desk.begin = 0;
        _desk.deskbreak = null;
        foreach (ZPPlayer player in _desk.players)
        {
            player.ready = false;
            player.currentHuXi = 0;
            player.handCards.Clear();
            player.badCards.Clear();
            player.phzDownwords.Clear();
            player.whzDownwords.Clear();
            player.lhqDownwords.Clear();
        }
    }

    /// <summary>
    /// Records turnseat and pushes the Turn event; other steps call it before acting for a seat.
    /// </summary>
    void Turn(int seat)
    {
        _desk.turnseat = seat;
        _client.OnOperationEvent((int)evCode.Turn, new EventTurn { seat = seat });
    }

    /// <summary>
    /// A played card clears outseat and mocard and records lastseat and lastcard, the reverse of
    /// TakeCard.
    /// </summary>
    void SendOutCard(int seat, int card)
    {
        _desk.outseat = -1;
        _desk.lastseat = seat;
        _desk.lastcard = card;
        _desk.mocard = 0;
        _client.OnOperationEvent((int)evCode.OutCard, new EventOutCard { seat = seat, card = card });
    }

    /// <summary>
    /// Each draw lowers leftCount by one and reports the new count.
    /// </summary>
    void TakeCard(int seat, int card)
    {
        _desk.leftCount--;
        _desk.lastseat = -1;
        _desk.mocardseat = seat;
        _desk.mocard = card;
        _desk.lastcard = 0;
        _client.OnOperationEvent((int)evCode.GetCard, new EventTakeCard { seat = seat, leftcount = _desk.leftCount, card = card });
    }

    /// <summary>
    /// Adds the card to the seat's discards, clears lastcard and mocard, and sends the discard
    /// event for the game type.
    /// </summary>
    void SendBadCard(int seat, int card)
    {
        At(seat).badCards.Add(card);
        _desk.lastcard = _desk.mocard = 0;
        if (_desk.gameType == gameType.PENGHUZI)
            _client.OnOperationEvent((int)evCode.PHZBadCard, new EventPHZBadCard { seat = seat, card = card });
        else if (_desk.gameType == gameType.WAIHUZI)
            _client.OnOperationEvent((int)evCode.WHZBadCardEvent, new EventWHZBadCard { seat = seat, card = card });
        else
            _client.OnOperationEvent((int)evCode.LHQBadCard, new EventLHQBadCard { seat = seat, card = card });
    }

    /// <summary>
    /// 偎 提 跑 碰 (歪胡子: 歪 亲 飘 碰)
    /// </summary>
    void SendWord(WordType type, int seat, List<int> cards, int fromseat)
    {
        // Adds 2 to currentHuXi per card (6 for three, 8 for four) and replaces any laid word with
        // the same first card. The event code comes from _codes by word kind: Wei 0, Pao 1, Ti 2,
        // otherwise 3. Hand cards go out only for the logged-in seat. For Pao the card is taken
        // back from fromseat's discards, and PHZ and LHQ words get mark fromseat followed by 0, so
        // seat 2 gives "20".
        ZPPlayer player = At(seat);
        int huxi = cards.Count * 2;
        player.currentHuXi += huxi;
        List<int> hand = seat == SelfSeat() ? player.handCards : new List<int>();
        string mark = type == WordType.Pao ? fromseat + "0" : string.Empty;
        if (type == WordType.Pao)
            At(fromseat).badCards.Remove(cards[0]);
        // Rows of _codes are indexed by the numeric gameType, so their order must follow that
        // enum.
        int code = _codes[(int)_desk.gameType][type == WordType.Wei ? 0 : type == WordType.Pao ? 1 : type == WordType.Ti ? 2 : 3];
        object ev;
        switch (_desk.gameType)
        {
            case gameType.PENGHUZI:
                PHZWord pw = PW(type, cards, mark);
                player.phzDownwords.RemoveAll(d => d.cards[0] == cards[0]);
                player.phzDownwords.Add(pw);
                if (type == WordType.Wei)
                {
                    EventPHZWei e = new EventPHZWei { seat = seat, word = pw };
                    Huxi(e.handCards, e.localHuxi, e.totalhuxi, seat, huxi);
                    ev = e;
                }
                else if (type == WordType.Ti)
                {
                    EventPHZTi e = new EventPHZTi { seat = seat, word = pw };
                    Huxi(e.handCards, e.localHuxi, e.totalhuxi, seat, huxi);
                    ev = e;
                }
                else if (type == WordType.Pao)
                {
                    EventPHZPao e = new EventPHZPao { paoseat = seat, fromseat = fromseat, word = pw, leftcount = _desk.leftCount };
                    Huxi(e.handCards, e.localHuxi, e.totalhuxi, seat, huxi);
                    ev = e;
                }
                else
                {
                    EventPHZPengCard e = new EventPHZPengCard { seat = seat, word = pw };
                    Huxi(e.handCards, e.localHuxi, e.totalhuxi, seat, huxi);
                    ev = e;
                }
                break;
            case gameType.WAIHUZI:
                WHZWord ww = WW(type, cards, seat);
                player.whzDownwords.RemoveAll(d => d.cards[0] == cards[0]);
                player.whzDownwords.Add(ww);
                if (type == WordType.Wei)
                {
                    EventWHZWai e = new EventWHZWai { seat = seat, word = ww, localHuxi = huxi, totalhuxi = player.currentHuXi };
                    e.handCards.AddRange(hand);
                    ev = e;
                }
                else if (type == WordType.Ti)
                {
                    EventWHZQin e = new EventWHZQin { seat = seat, word = ww, localHuxi = huxi, totalhuxi = player.currentHuXi };
                    e.handCards.AddRange(hand);
                    ev = e;
                }
                else if (type == WordType.Pao)
                {
                    EventWHZPiao e = new EventWHZPiao { piaoseat = seat, fromseat = fromseat, word = ww, localHuxi = huxi, totalhuxi = player.currentHuXi, leftcount = _desk.leftCount };
                    e.handCards.AddRange(hand);
                    ev = e;
                }
                else
                {
                    EventWHZPengCard e = new EventWHZPengCard { seat = seat, word = ww, localHuxi = huxi, totalhuxi = player.currentHuXi };
                    e.handCards.AddRange(hand);
                    ev = e;
                }
                break;
            default:
                LHQWord lw = LW(type, cards, mark);
                player.lhqDownwords.RemoveAll(d => d.cards[0] == cards[0]);
                player.lhqDownwords.Add(lw);
                if (type == WordType.Wei)
                {
                    EventLHQWei e = new EventLHQWei { seat = seat, word = lw, localHuxi = huxi, totalhuxi = player.currentHuXi };
                    e.handCards.AddRange(hand);
                    ev = e;
                }
                else if (type == WordType.Ti)
                {
                    EventLHQTi e = new EventLHQTi { seat = seat, word = lw, localHuxi = huxi, totalhuxi = player.currentHuXi };
                    e.handCards.AddRange(hand);
                    ev = e;
                }
                else if (type == WordType.Pao)
                {
                    EventLHQPao e = new EventLHQPao { paoseat = seat, fromseat = fromseat, word = lw, localHuxi = huxi, totalhuxi = player.currentHuXi, leftcount = _desk.leftCount };
                    e.handCards.AddRange(hand);
                    ev = e;
                }
                else
                {
                    EventLHQPengCard e = new EventLHQPengCard { seat = seat, word = lw, localHuxi = huxi, totalhuxi = player.currentHuXi };
                    e.handCards.AddRange(hand);
                    ev = e;
                }
                break;
        }
        _client.OnOperationEvent(code, ev);
    }

    /// <summary>
    /// 吃牌(bi 比牌)
    /// </summary>
    void SendChi(int seat, int card, List<int> cards, List<int> bi)
    {
        // A chi is worth a flat 3 currentHuXi. For PHZ and LHQ, bi becomes a Bi word on the event
        // but is not stored among laid words; WAIHUZI events carry no bi.
        ZPPlayer player = At(seat);
        int huxi = 3;
        player.currentHuXi += huxi;
        List<int> hand = seat == SelfSeat() ? player.handCards : new List<int>();
        switch (_desk.gameType)
        {
            case gameType.PENGHUZI:
                EventPHZChiCard pc = new EventPHZChiCard { seat = seat, card = card, chiword = PW(WordType.Chi, cards, string.Empty) };
                pc.fangzi1 = bi != null ? PW(WordType.Bi, bi, string.Empty) : null;
                pc.handCards.AddRange(hand);
                player.phzDownwords.Add(pc.chiword);
                _client.OnOperationEvent((int)evCode.PHZChiCard, pc);
                break;
            case gameType.WAIHUZI:
                EventWHZChiCard wc = new EventWHZChiCard { seat = seat, card = card, chiword = WW(WordType.Chi, cards, seat), localHuxi = huxi, totalhuxi = player.currentHuXi };
                wc.handCards.AddRange(hand);
                player.whzDownwords.Add(wc.chiword);
                _client.OnOperationEvent((int)evCode.WHZChiEvent, wc);
                break;
            default:
                EventLHQChiCard lc = new EventLHQChiCard { seat = seat, card = card, chiword = LW(WordType.Chi, cards, string.Empty), localHuxi = huxi, totalhuxi = player.currentHuXi };
                lc.fangzi1 = bi != null ? LW(WordType.Bi, bi, string.Empty) : null;
                lc.handCards.AddRange(hand);
                player.lhqDownwords.Add(lc.chiword);
                _client.OnOperationEvent((int)evCode.LHQChiCard, lc);
                break;
        }
    }

    /// <summary>
    /// Each seat's round score comes from Score, its running value from currentHuXi, and hutype is
    /// PINGHU or pinghu.
    /// </summary>
    void SendHu(int seat, int card, int paoseat)
    {
        switch (_desk.gameType)
        {
            case gameType.PENGHUZI:
                EventPHZHuCard ph = new EventPHZHuCard { seat = seat, card = card, hutype = (int)Proto.PHZGame.ePHZHuType.PINGHU, fangpaoseat = paoseat };
                foreach (ZPPlayer player in _desk.players)
                {
                    ph.localHuxi.Add(new PHZHuxi { seat = player.seat, score = Score(player.seat, seat) });
                    ph.totalhuxi.Add(new PHZHuxi { seat = player.seat, score = player.currentHuXi });
                }
                _client.OnOperationEvent((int)evCode.PHZHu, ph);
                break;
            case gameType.WAIHUZI:
                EventWHZHuCard wh = new EventWHZHuCard { seat = seat, card = card, hutype = (int)Proto.WHZGame.eWHZHuType.pinghu, fangpaoseat = paoseat };
                foreach (ZPPlayer player in _desk.players)
                {
                    wh.localHuxi.Add(new WHZHuxi { seat = player.seat, score = Score(player.seat, seat) });
                    wh.totalhuxi.Add(new WHZHuxi { seat = player.seat, score = player.currentHuXi });
                }
                _client.OnOperationEvent((int)evCode.WHZHuEvent, wh);
                break;
            default:
                EventLHQHuCard lh = new EventLHQHuCard { seat = seat, card = card, hutype = (int)eLHQHuType.PINGHU, fangpaoseat = paoseat };
                foreach (ZPPlayer player in _desk.players)
                {
                    lh.localHuxi.Add(new LHQHuxi { seat = player.seat, score = Score(player.seat, seat) });
                    lh.totalhuxi.Add(new LHQHuxi { seat = player.seat, score = player.currentHuXi });
                }
                _client.OnOperationEvent((int)evCode.LHQHu, lh);
                break;
        }
    }

    /// <summary>
    /// 本局结算(type: gameResultType)
    /// </summary>
    void SendResult(int huseat, int paoseat, int type)
    {
        // Builds the result first and then adds each seat's Score to totalhuxi. The Get*Result
        // methods compute totalscore as totalhuxi plus the round score themselves, so this order
        // keeps the round from being counted twice.
        EventZPResult res = new EventZPResult();
        switch (_desk.gameType)
        {
            case gameType.PENGHUZI:
                res.phzResult = GetRoomResult(huseat, paoseat, type);
                break;
            case gameType.WAIHUZI:
                res.whzResult = GetWHZResult(huseat, paoseat, type);
                break;
            default:
                res.lhqResult = GetLHQResult(huseat, paoseat, type);
                break;
        }
        foreach (ZPPlayer player in _desk.players)
            player.totalhuxi += Score(player.seat, huseat);
        _client.OnOperationEvent((int)evCode.ZPResult, res);
    }

    /// <summary>
    /// Zero-sum round score: the winner gets 10 per other player and every other seat gets -10; a
    /// negative huseat gives 0. Example: with 4 players it is 30 and -10 three times.
    /// </summary>
    int Score(int seat, int huseat)
    {
        if (huseat < 0)
            return 0;
        return seat == huseat ? 10 * (Players().Count - 1) : -10;
    }

    /// <summary>
    /// Fills the event's own lists: hand cards for the logged-in seat only, this word's score, and
    /// every seated player's currentHuXi.
    /// </summary>
    void Huxi(List<int> handCards, List<PHZHuxi> local, List<PHZHuxi> total, int seat, int score)
    {
        if (seat == SelfSeat())
            handCards.AddRange(At(seat).handCards);
        local.Add(new PHZHuxi { seat = seat, score = score });
        foreach (ZPPlayer player in _desk.players)
            total.Add(new PHZHuxi { seat = player.seat, score = player.currentHuXi });
    }

    static List<int> Same(int card, int count)
    {
        List<int> cards = new List<int>();
        for (int i = 0; i < count; i++)
            cards.Add(card);
        return cards;
    }

    /// <summary>
    /// Three consecutive cards starting at card but not past the 8th card of its block of ten, so
    /// the run stays inside 1-10 or 11-20. Example: 5 gives 5, 6, 7; 10 gives 8, 9, 10; 19 gives
    /// 18, 19, 20.
    /// </summary>
    static List<int> ChiCards(int card)
    {
        int start = Math.Min(card, (card - 1) / 10 * 10 + 8);
        return new List<int> { start, start + 1, start + 2 };
    }

    /// <summary>
    /// The word type is a numeric cast of WordType, so WordType and each protocol word enum must
    /// share values.
    /// </summary>
    static PHZWord PW(WordType type, List<int> cards, string mark)
    {
        PHZWord word = new PHZWord();
        word.cards.AddRange(cards);
        word.type = (PHZWord.phzWordType)type;
        word.mark = mark;
        return word;
    }

    /// <summary>
    /// mark is (seat + 1) * 10, so seat 2 gives 30; huxi is 2 per card.
    /// </summary>
    static WHZWord WW(WordType type, List<int> cards, int seat)
    {
        WHZWord word = new WHZWord();
        word.cards.AddRange(cards);
        word.type = (WHZWord.whzWordType)type;
        word.mark = (seat + 1) * 10;
        word.huxi = cards.Count * 2;
        return word;
    }

    static LHQWord LW(WordType type, List<int> cards, string mark)
    {
        LHQWord word = new LHQWord();
        word.cards.AddRange(cards);
        word.type = (LHQWord.lhqWordType)type;
        word.mark = mark;
        word.huxi = cards.Count * 2;
        return word;
    }

    /// <summary>
    /// 结算的玩家: 房间里的玩家, 没有房间时(战绩)取全部玩家
    /// </summary>
    List<ZPPlayer> Players()
    {
        // Without a desk it builds new players from every built-in user, seated 0, 1, 2 and on in
        // dictionary order, so the record screens can show results.
        if (_desk != null)
            return _desk.players;
        List<ZPPlayer> players = new List<ZPPlayer>();
        foreach (string unionid in _userMap.Keys)
        {
            S2CLogin userInfo = _userMap[unionid];
            ZPPlayer player = new ZPPlayer();
            player.id = userInfo.id;
            player.nickname = userInfo.nickname;
            player.headimgurl = userInfo.headimgurl;
            player.sex = userInfo.sex;
            player.seat = players.Count;
            players.Add(player);
        }
        return players;
    }

    /// <summary>
    /// The defaults make seat 0 the winner and seat 1 the paoseat when BattleResultDetail calls
    /// this. Without a desk the id is random and the round is 1 of 8. The counts are random. Each
    /// player shows its hand plus one random card, three fixed words and its phzDownwords, and the
    /// winner gets huData with hucard 3.
    /// </summary>
    private PHZResult GetRoomResult(int huseat = 0, int paoseat = 1, int type = 0)
    {
        PHZResult result = new PHZResult();
        result.id = _desk != null ? _desk.id : 100000 + random.Next(1001, 9999);
        result.thisround = _desk != null ? _desk.currentRound : 1;
        result.totalround = _desk != null ? _desk.round : 8;
        // Example: round 8 of 8 gives true; round 3 of 8 gives true only for JieSan.
        result.showfinal = result.thisround >= result.totalround || type == (int)gameResultType.JieSan;
        result.resultType = (gameResultType)type;
        result.hupaiseat = huseat;
        result.fangpaoseat = paoseat;
        foreach (ZPPlayer userInfo in Players())
        {
            PHZResultPlayer star = new PHZResultPlayer();
            star.id = userInfo.id;
            star.nickname = "[结果]" + userInfo.nickname;
            star.zhongzhuangcount = random.Next(0, 10);
            star.hupaicount = random.Next(0, 10);
            star.dianpaocount = random.Next(0, 10);
            star.localScore = Score(userInfo.seat, huseat);
            star.totalscore = userInfo.totalhuxi + star.localScore;
            star.seat = userInfo.seat;
            star.sex = userInfo.sex;
            star.headimgurl = userInfo.headimgurl;
            star.cards.AddRange(userInfo.handCards);
            star.cards.Add(random.Next(1, 21));
            PHZWord tiWord = new PHZWord();
            tiWord.cards.Add(14);
            tiWord.cards.Add(14);
            tiWord.cards.Add(14);
            tiWord.cards.Add(14);
            tiWord.type = PHZWord.phzWordType.Ti;
            PHZWord chiWord = new PHZWord();
            chiWord.cards.Add(1);
            chiWord.cards.Add(2);
            chiWord.cards.Add(3);
            chiWord.type = PHZWord.phzWordType.Chi;
            PHZWord kanWord = new PHZWord();
            kanWord.cards.Add(11);
            kanWord.cards.Add(11);
            kanWord.cards.Add(11);
            kanWord.type = PHZWord.phzWordType.Kan;
            star.words.Add(tiWord);
            star.words.Add(chiWord);
            star.words.Add(kanWord);
            star.words.AddRange(userInfo.phzDownwords);
            result.players.Add(star);
            if (userInfo.seat == huseat)
            {
                star.huData = new PHZHuData();
                //平胡
                star.huData.huType = Proto.PHZGame.ePHZHuType.PINGHU;
                star.huData.hucard = 3;
                star.huData.score = star.localScore;
            }
        }
        return result;
    }

    /// <summary>
    /// Same shape as GetRoomResult, but without a desk it reports 10 total rounds, and the winner's
    /// huData also sets beishu and difen to 1.
    /// </summary>
    private WHZResult GetWHZResult(int huseat, int paoseat, int type)
    {
        WHZResult result = new WHZResult();
        result.id = _desk != null ? _desk.id : 100000 + random.Next(1001, 9999);
        result.thisround = _desk != null ? _desk.currentRound : 1;
        result.totalround = _desk != null ? _desk.round : 10;
        result.showfinal = result.thisround >= result.totalround || type == (int)gameResultType.JieSan;
        result.resultType = (gameResultType)type;
        result.hupaiseat = huseat;
        result.fangpaoseat = paoseat;
        foreach (ZPPlayer userInfo in Players())
        {
            WHZResultPlayer star = new WHZResultPlayer();
            star.id = userInfo.id;
            star.nickname = "[结果]" + userInfo.nickname;
            star.seat = userInfo.seat;
            star.sex = userInfo.sex;
            star.headimgurl = userInfo.headimgurl;
            star.shencount = random.Next(0, 3);
            star.huocount = random.Next(0, 3);
            star.waiyuan.Add(random.Next(1, 21));
            star.neiyuan.Add(random.Next(1, 21));
            star.hupaicount = random.Next(0, 10);
            star.localScore = Score(userInfo.seat, huseat);
            star.totalscore = userInfo.totalhuxi + star.localScore;
            star.cards.AddRange(userInfo.handCards);
            star.cards.Add(random.Next(1, 21));
            star.words.Add(WW(WordType.Chi, ChiCards(1), userInfo.seat));
            star.words.Add(WW(WordType.Peng, Same(11, 3), userInfo.seat));
            star.words.AddRange(userInfo.whzDownwords);
            result.players.Add(star);
            if (userInfo.seat == huseat)
            {
                star.huData = new WHZHuData();
                star.huData.huType.Add(Proto.WHZGame.eWHZHuType.pinghu);
                star.huData.hucard = 3;
                star.huData.score = star.localScore;
                star.huData.beishu = 1;
                star.huData.difen = 1;
            }
        }
        return result;
    }

    /// <summary>
    /// Also copies the desk owner, 0 when there is no desk, and adds no random extra card to the
    /// hand.
    /// </summary>
    private LHQResult GetLHQResult(int huseat, int paoseat, int type)
    {
        LHQResult result = new LHQResult();
        result.id = _desk != null ? _desk.id : 100000 + random.Next(1001, 9999);
        result.owner = _desk != null ? _desk.owner : 0;
        result.thisround = _desk != null ? _desk.currentRound : 1;
        result.totalround = _desk != null ? _desk.round : 8;
        result.showfinal = result.thisround >= result.totalround || type == (int)gameResultType.JieSan;
        result.resultType = (gameResultType)type;
        result.hupaiseat = huseat;
        result.fangpaoseat = paoseat;
        foreach (ZPPlayer userInfo in Players())
        {
            LHQResultPlayer star = new LHQResultPlayer();
            star.id = userInfo.id;
            star.nickname = "[结果]" + userInfo.nickname;
            star.seat = userInfo.seat;
            star.sex = userInfo.sex;
            star.headimgurl = userInfo.headimgurl;
            star.zhongzhuangcount = random.Next(0, 10);
            star.hupaicount = random.Next(0, 10);
            star.dianpaocount = random.Next(0, 10);
            star.localScore = Score(userInfo.seat, huseat);
            star.totalscore = userInfo.totalhuxi + star.localScore;
            star.cards.AddRange(userInfo.handCards);
            star.words.Add(LW(WordType.Chi, ChiCards(1), string.Empty));
            star.words.Add(LW(WordType.Kan, Same(11, 3), string.Empty));
            star.words.AddRange(userInfo.lhqDownwords);
            result.players.Add(star);
            if (userInfo.seat == huseat)
            {
                star.huData = new LHQHuData();
                star.huData.huType.Add(eLHQHuType.PINGHU);
                star.huData.hucard = 3;
                star.huData.score = star.localScore;
            }
        }
        return result;
    }
    #endregion
}
}
