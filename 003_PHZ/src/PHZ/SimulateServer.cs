using GALRALIX.Core;
using Proto;
using Proto.PHZGame;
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

    private Dictionary<string, S2CLogin> _userMap = new Dictionary<string, S2CLogin>();
    private Dictionary<int, Action<Message>> _registerMap = new Dictionary<int, Action<Message>>();
    private Dictionary<string, ZPPlayer> _playerMap = new Dictionary<string, ZPPlayer>();

    private ZPDesk _desk = null;
    private SimulateClient _client = null;
    private System.Random random = new System.Random();
    private bool _begin = false;

    private SimulateServer()
    {
        _registerMap.Add(0, Login);
        _registerMap.Add(7, CreateRoom);
        _registerMap.Add(8, JoinRoom);
        _registerMap.Add(10, LeaveRoom);
        _registerMap.Add(41, OutCard);
        _registerMap.Add(1, Battes);
        _registerMap.Add(2, Battes1);
        _registerMap.Add(3, Battes2);
        _registerMap.Add(18, SystemMessage);
        _registerMap.Add(16, (Message msg) =>
        {
            C2SInteraction req = Util.Deserialize<C2SInteraction>(msg.Data);
            EventInteraction eventd = new EventInteraction();
            eventd.seat = req.seat;
            eventd.type = req.type;
            eventd.para = req.para;
            _client.OnOperationEvent(30, eventd);
        });

        for (int i = 0; i < 4; i++)
        {
            S2CLogin userInfo = new S2CLogin();
            userInfo.id = 1007 + i;
            userInfo.unionid = "test" + (i + 1);
            userInfo.sex = 1;
            userInfo.ip = "127.0.0.1";
            userInfo.headimgurl = string.Empty;
            userInfo.nickname = "测试" + (i + 1);
            userInfo.gameType = gameType.Unkown;
            userInfo.game = 0;
            userInfo.city = "wwww";
            userInfo.card = 888;
            _userMap.Add(userInfo.unionid, userInfo);
        }
    }

    public static SimulateServer Instance
    {
        get
        {
            if (_instance == null)
                _instance = new SimulateServer();
            return _instance;
        }
    }

    void SystemMessage(Message msg)
    {
        S2CSystemMessage res = Util.Deserialize<S2CSystemMessage>(msg.Data);
        Debugger.Log("SystemMessage:" + res);
    }
    #endregion

    public void RequstClient(Message msg)
    {
        _registerMap[msg.Command](msg);
    }

    public void Connect(SimulateClient client)
    {
        _client = client;
    }

    public void Disconnect(SimulateClient client)
    {
        _client = null;
    }

    private void Login(Message msg)
    {
        C2SLogin req = Util.Deserialize<C2SLogin>(msg.Data);
        S2CLogin userInfo;
        _userMap.TryGetValue(req.unionid, out userInfo);
        _client.OnOperationResponse(msg, userInfo);
    }

    /// <summary>
    /// 主动创建房间
    /// </summary>
    /// <param name="msg"></param>
    private void CreateRoom(Message msg)
    {
        C2SCreateRoom req = Util.Deserialize<C2SCreateRoom>(msg.Data);
        S2CCreateRoom res = new S2CCreateRoom();
        System.Random r = new System.Random();
        _desk = new ZPDesk();
        _desk.id = 100000 + r.Next(1001, 9999);
        _desk.round = 8;
        _desk.currentRound = 1;
        int seat = 0;
        foreach(string unionid in _userMap.Keys)
        {
            S2CLogin userInfo = _userMap[unionid];
            ZPPlayer player = new ZPPlayer();
            player.id = userInfo.id;
            player.ip = userInfo.ip;
            player.nickname = "[创建]" + userInfo.nickname;
            player.seat = seat;
            player.ready = true;
            player.state = onlineState.Online;
            player.headimgurl = userInfo.headimgurl;
            _playerMap.Add(userInfo.unionid, player);
            _desk.players.Add(player);
            seat++;
        }
        res.zpDesk = _desk;
        _client.OnOperationResponse(msg, res);

        RandomCard();
    }

    /// <summary>
    /// 加入房间
    /// </summary>
    /// <param name="msg"></param>
    private void JoinRoom(Message msg)
    {
        C2SJoinRoom req = Util.Deserialize<C2SJoinRoom>(msg.Data);
        _desk = new ZPDesk();
        _desk.id = int.Parse(req.roomname);
        _desk.round = 8;
        _desk.currentRound = 1;
        _desk.begin = 1;
        _desk.leftCount = 10;
        int seat = 0;
        foreach (string unionid in _userMap.Keys)
        {
            S2CLogin userInfo = _userMap[unionid];
            ZPPlayer player = new ZPPlayer();
            player.id = userInfo.id;
            player.ip = userInfo.ip;
            player.nickname = "[加入]" + userInfo.nickname;
            player.seat = seat;
            player.ready = true;
            player.state = onlineState.Online;
            player.headimgurl = userInfo.headimgurl;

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
                player.phzDownwords.Add(downword);
            }

            _playerMap.Add(userInfo.unionid, player);
            _desk.players.Add(player);
            seat++;
        }

        S2CJoinRoom res = new S2CJoinRoom();
        res.desk = _desk;
        _client.OnOperationResponse(msg, res);

        RandomCard(true);
    }

    /// <summary>
    /// 离开房间
    /// </summary>
    /// <param name="msg"></param>
    private void LeaveRoom(Message msg)
    {
        _client.OnOperationResponse(msg, null);
        if (_begin)
        {
            EventDeskBreak ev = new EventDeskBreak();
            ev.dismiss = -1;
            ev.deskBreak = new ZPDesk.DeskBreak();
            ev.deskBreak.time = 90;
            ev.deskBreak.title = "【" + _desk.players[0].nickname + "】申请解散房间，90秒内做出选择";
            ev.deskBreak.result.Add("【" + _desk.players[1].nickname + "】同意");
            ev.deskBreak.result.Add("【" + _desk.players[2].nickname + "】未做出选择");
            ev.deskBreak.result.Add("【" + _desk.players[3].nickname + "】未做出选择");
            _client.OnOperationEvent(6, ev);
            Thread.Sleep(1000);

            ev.dismiss = 1;
            _client.OnOperationEvent(6, ev);
        }

        _desk = null;
        _playerMap.Clear();
    }

    /// <summary>
    /// 战绩
    /// </summary>
    /// <param name="msg"></param>
    void Battes(Message msg)
    {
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

    void Battes1(Message msg)
    {
        C2SBattleDetail req = Util.Deserialize<C2SBattleDetail>(msg.Data);
        S2CBattleDetail res = new S2CBattleDetail();
        for (int i = 0; i < 10; i++)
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
            res.battle.Add(battle);
        }
        Thread.Sleep(100);
        _client.OnOperationResponse(msg, res);
    }

    void Battes2(Message msg)
    {
        S2CBattleResult res = new S2CBattleResult();
        res.record = new BattleResult();
        res.record.phzResult = GetRoomResult();
        Thread.Sleep(10);
        _client.OnOperationResponse(msg, res);
    }
    #region 房间功能
    /// <summary>
    /// 随机发牌
    /// </summary>
    void RandomCard(bool notbegin = false)
    {
        _begin = true;
        int[] phzs = new int[80]; //80
        int count = 80;
        int num = 0;
        System.Random r = new System.Random();
        for (int i = 0; i < phzs.Length; i++)
        {
            phzs[i] = (i % 20) + 1;
        }
        //0-19
        for (int i = 0; i < 4; i++)
        {
            List<int> handCards = _desk.players[i].handCards; ;
            for (int j = 0; j < 14; j++)
            {
                num = r.Next(0, count);
                handCards.Add(phzs[num]);
                phzs[num] = phzs[count - 1];
                count--;
            }
        }
        //庄家拿牌
        _desk.players[0].handCards.Add(phzs[r.Next(0, count)]);
        count--;

        if (notbegin)
            return;
        //开始游戏
        EventSendCards eventd = new EventSendCards();
        for (int i = 0; i < _desk.players[0].handCards.Count; i++)
        {
            eventd.cards.Add(_desk.players[0].handCards[i]);
        }
        eventd.leftcount = count;
        _desk.leftCount = count;
        _client.OnOperationEvent(7, eventd);

        EventTurn turnd = new EventTurn();
        turnd.seat = 0;
        _client.OnOperationEvent(8, turnd);

        EventOutHint outd = new EventOutHint();
        outd.seat = 0;
        _client.OnOperationEvent(9, outd);
    }

    /// <summary>
    /// 出牌
    /// </summary>
    /// <param name="msg"></param>
    void OutCard(Message msg)
    {
        Thread.Sleep(100);
        EventPHZTi tid = new EventPHZTi();
        tid.seat = 0;
        tid.localHuxi.Add(new PHZHuxi { seat = 0, score = 12 });
        for (int i = 1; i < 4; i++)
        {
            tid.localHuxi.Add(new PHZHuxi { seat = i, score = -4 });
        }
        tid.word = new PHZWord();
        tid.word.cards.Add(15);
        tid.word.cards.Add(15);
        tid.word.cards.Add(15);
        tid.word.cards.Add(15);
        tid.word.type = PHZWord.phzWordType.Tou;
        _desk.players[0].handCards.RemoveAt(0);
        _desk.players[0].handCards.RemoveAt(0);
        _desk.players[0].handCards.RemoveAt(0);
        _desk.players[0].handCards.RemoveAt(0);

        for (int i = 0; i < _desk.players[0].handCards.Count; i++)
        {
            tid.handCards.Add(_desk.players[0].handCards[i]);
        }
        _client.OnOperationEvent(16, tid);
        Thread.Sleep(100);

        C2SPHZOutCard req = Util.Deserialize<C2SPHZOutCard>(msg.Data);
        EventOutCard eventd = new EventOutCard();
        eventd.seat = 0;
        eventd.card = req.card;
        _client.OnOperationEvent(10, eventd);

        Thread.Sleep(500);
        //废牌
        EventPHZBadCard pf = new EventPHZBadCard();
        pf.card = eventd.card;
        pf.seat = eventd.seat;
        _client.OnOperationEvent(21,pf);
        for (int i = 0; i < 8; i++)
        {
            EventTurn turnd = new EventTurn();
            turnd.seat = (i + 1) % 4;
            _client.OnOperationEvent(8, turnd);
            Thread.Sleep(1000);
            _desk.leftCount--;
            EventTakeCard takeCard = new EventTakeCard();
            takeCard.seat = (i + 1) % 4;
            takeCard.leftcount = _desk.leftCount;
            takeCard.card = random.Next(1, 21);
            _client.OnOperationEvent(11, takeCard);
            Thread.Sleep(500);
            //废牌
            EventPHZBadCard pf2 = new EventPHZBadCard();
            pf2.card = takeCard.card;
            pf2.seat = takeCard.seat;
            _client.OnOperationEvent(21, pf2);
        }
        Thread.Sleep(100);
        EventZPResult res = new EventZPResult();
        res.phzResult = GetRoomResult();
        _client.OnOperationEvent(22, res);

        _desk = null;
        _playerMap.Clear();
    }

    private PHZResult GetRoomResult()
    {
        PHZResult result = new PHZResult();
        result.showfinal = true;
        int seat = 0;
        foreach (string unionid in _userMap.Keys)
        {
            S2CLogin userInfo = _userMap[unionid];
            PHZResultPlayer star = new PHZResultPlayer();
            star.id = userInfo.id;
            star.nickname = "[结果]" + userInfo.nickname;
            star.zhongzhuangcount = random.Next(0, 10);
            star.hupaicount = random.Next(0, 10);
            star.dianpaocount = random.Next(0, 10);
            star.totalscore = random.Next(-50, 50);
            star.seat = seat;
            star.headimgurl = userInfo.headimgurl;
            star.cards.Add(random.Next(1, 21));
            star.cards.Add(random.Next(1, 21));
            star.cards.Add(random.Next(1, 21));
            star.cards.Add(random.Next(1, 21));
            PHZWord force = new PHZWord();
            force.cards.Add(14);
            force.cards.Add(14);
            force.cards.Add(14);
            force.cards.Add(14);
            force.type = PHZWord.phzWordType.Tou;
            PHZWord word2 = new PHZWord();
            word2.cards.Add(1);
            word2.cards.Add(2);
            word2.cards.Add(3);
            word2.type = PHZWord.phzWordType.Shun;
            PHZWord word3 = new PHZWord();
            word3.cards.Add(11);
            word3.cards.Add(11);
            word3.cards.Add(11);
            word3.type = PHZWord.phzWordType.Ke;
            star.words.Add(force);
            star.words.Add(word2);
            star.words.Add(word3);
            result.players.Add(star);
            seat++;
        }
        result.players[0].huData = new PHZHuData();
        //放炮
        result.players[0].huData.huType = ePHZHuType.Dianpao;
        result.players[0].huData.hucard = 3;
        return result;
    }
    #endregion
}
}
