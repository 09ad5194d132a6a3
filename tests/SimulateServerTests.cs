using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using FairyGUI;
using GALRALIX.Core;
using PHZ;
using Proto;
using UnityEngine;
using Xunit;
using static SceneHelper;

// SimulateServer, the offline game server, as the program joins it: the host example's scene in the
// offline mode (NetClient with a SimulateClient), the GameController of the configured game type,
// DataManager's room and the table view the player drives; what the events carry is read off the screen.
[Collection("Scene")]
public class SimulateServerTests
{
    private static void Wait(Func<bool> done)
    {
        Until(done, 30000);
    }

    // The events the client receives: operation code and data.
    private static List<KeyValuePair<int, byte[]>> Watch()
    {
        List<KeyValuePair<int, byte[]>> events = new List<KeyValuePair<int, byte[]>>();
        NetManager.GetNetClient(ControllerManager.NetClientID).AddEventListener("onevent", e =>
        {
            MessageResponse r = (MessageResponse)e.Args[0];
            events.Add(new KeyValuePair<int, byte[]>(r.OperationCode, (byte[])r.MessageData.Data));
        });
        return events;
    }

    private static T Last<T>(List<KeyValuePair<int, byte[]>> events, int code)
    {
        return Util.Deserialize<T>(events.FindLast(e => e.Key == code).Value);
    }

    private static string Table()
    {
        return "Main_" + ViewUtil.GetGameType() + "_" + DataManager.CurrenRoom.PeopleNum;
    }

    // The seat's PlayerView (the creator sits at seat 1, so seat n is player_info n).
    private static GComponent Seat(int seat)
    {
        return On(Table() + "/player_info" + seat).asCom;
    }

    // What a component shows: cards by their icon url, images by their name.
    private static List<string> Shows(GObject o)
    {
        List<string> shows = new List<string>();
        for (int i = 0; i < o.asCom.numChildren; i++)
            shows.Add(o.asCom.GetChildAt(i).icon ?? o.asCom.GetChildAt(i).name);
        shows.Sort(StringComparer.Ordinal);
        return shows;
    }

    private static List<string> Names(string prefix, List<int> cards)
    {
        List<string> names = cards.ConvertAll(c => prefix + c);
        names.Sort(StringComparer.Ordinal);
        return names;
    }

    // Creates a room from the lobby and waits for the deal and the hint to play a card.
    private static void CreateRoom()
    {
        Do("click btn_crateroom1");
        Do("click btn_createroom");
        WaitDeal();
    }

    private static void WaitDeal()
    {
        Wait(() => DataManager.CurrenRoom != null && On(Table() + "/player_info1/handerGroup/#0/#0") != null
            && DataManager.CurrenRoom.CurrenOutCardSeat == DataManager.CurrenRoom.SelfPlayer.Seat);
    }

    // Drags the first card of the hand out of the hand area; returns the card.
    private static int PlayCard()
    {
        GComponent hand = On(Table() + "/player_info1/handerGroup").asCom;
        GObject card = null;
        for (int i = 0; card == null; i++)
        {
            if (hand.GetChildAt(i).asCom.numChildren > 0)
                card = hand.GetChildAt(i).asCom.GetChildAt(0);
        }
        StageInput.Drag(card, card.x, -400);
        return ((CardView)card.data).CardItem;
    }

    // tipIcon: the tip button answered (FZTipType: 0 chi, 1 peng, 4 piao, 5 qin, chosen in Pop_chipai but peng)
    [Theory]
    [InlineData(GameType.PenHuZi, 1)]
    [InlineData(GameType.WanHuZi, 5)]
    [InlineData(GameType.LX_WanHuZi, 4)]
    [InlineData(GameType.LiuHuZi, 0)]
    public void ARoundIsPlayedOnTheTableAndTheNextOneDealtAfterItsResult(GameType gameType, int tipIcon)
    {
        using (SceneHelper s = new SceneHelper(gameType))
        {
            s.Login();
            List<KeyValuePair<int, byte[]>> events = Watch();
            CreateRoom();
            Room room = DataManager.CurrenRoom;
            string table = Table(), g = new[] { "phz", "whz", "lx", "lfd" }[(int)gameType];
            string unit = gameType == GameType.WanHuZi ? "西" : "胡";
            bool whz = gameType == GameType.WanHuZi || gameType == GameType.LX_WanHuZi;

            // the deal: the hand in the columns it is arranged in
            for (int i = 0; i < room.SelfPlayer.RulerCards.Count; i++)
                Assert.Equal(Names("ui://Card/card", room.SelfPlayer.RulerCards[i]), Shows(On(table + "/player_info1/handerGroup/#" + i)));
            if (whz)
                Assert.Contains("s_card" + Last<EventDingShen>(events, 50).card, Shows(Seat(1)));

            // a card dragged out lies among the player's played cards; the next seat takes one and the tip
            // offers the choices of the game with a pass button
            int played = PlayCard();
            Wait(() => On("Pop_option") != null);
            Assert.Contains("s_card" + played, Shows(Seat(1).GetChild("area_chupai")));
            int inHand = 0;
            for (int i = 0; i < 9; i++)
                inHand += On(table + "/player_info1/handerGroup/#" + i).asCom.numChildren;
            Assert.Equal(room.SelfPlayer.Cards.Count, inHand);
            List<string> tips = new List<string>();
            foreach (int t in whz ? new[] { 0, 1, 2, 3, 4, 5 } : new[] { 0, 1 })
                tips.Add("ui://Game/fztip_" + g + t);
            tips.Add("btn_sp");
            tips.Add("n4");
            tips.Sort(StringComparer.Ordinal);
            Assert.Equal(tips, Shows(On("Pop_option")));

            GComponent tip = On("Pop_option").asCom;
            for (int i = 0; i < tip.numChildren; i++)
            {
                if (tip.GetChildAt(i).icon == "ui://Game/fztip_" + g + tipIcon)
                    StageInput.Click(tip.GetChildAt(i));
            }
            if (tipIcon != 1)
            {
                Wait(() => On(table + "/Pop_chipai") != null);
                Do("click " + table + "/Pop_chipai/cards/#0");
            }
            // the player's word is laid down with its huxi
            Wait(() => room.SelfPlayer.FangziList.Count > 0);
            Wait(() => Seat(1).GetChild("area_cp").asCom.numChildren > 0);
            Assert.Equal(room.SelfPlayer.CurrenHuxi + unit, Seat(1).GetChild("tex_curhu").text);
            if (tipIcon != 0)
                Assert.NotEqual("0" + unit, Seat(1).GetChild("tex_curhu").text);

            if (gameType == GameType.PenHuZi)
            {
                // the next seat raised the wufu alarm, then the player is asked and raises it too
                Wait(() => On("MsgWindow/MessageBox/btn_ok") != null);
                Assert.Equal(1, Seat(2).GetController("wufu").selectedIndex);
                Do("click MsgWindow/MessageBox/btn_ok");
                Wait(() => Seat(1).GetController("wufu").selectedIndex == 1);
            }

            // the next seat wins: before the result, every seat shows its words (wei/ti, pao, peng, chi),
            // its played cards and its huxi
            Wait(() => On(table + "/player_info2/ani_" + g + "4") != null);
            foreach (Player p in room.PlayerList)
            {
                GComponent seat = Seat(p.Seat);
                Assert.Equal(p.CurrenHuxi + unit, seat.GetChild("tex_curhu").text);
                Assert.Equal(Names("s_card", p.BadCardList), Shows(seat.GetChild("area_chupai")));
                Assert.Equal(p.FangziList.Count, seat.GetChild("area_cp").asCom.numChildren);
                for (int i = 0; i < p.FangziList.Count; i++)
                {
                    FZWord word = p.FangziList[i];
                    List<string> cards = Shows(seat.GetChild("area_cp").asCom.GetChildAt(i));
                    Assert.Equal(word.Cards.Count, cards.Count);
                    if (word.Type != WordType.Ti && word.Type != WordType.Wei)
                        Assert.Equal(Names("s_card", word.Cards), cards);
                }
            }
            Assert.Equal(whz ? 3 : 4, room.GetPlayerBySeat(3).FangziList.Count);     // ti, pao, chi (and bi)
            Assert.NotEqual("0" + unit, Seat(3).GetChild("tex_curhu").text);
            if (whz)
            {
                EventZhongShen zs = Last<EventZhongShen>(events, 51);
                Wait(() => On(table + "/dingshen").text != string.Empty);
                Assert.Equal(zs.iszhongshen ? "中神" : "不中", On(table + "/dingshen").text);
            }
            else
                Assert.Equal(10 * (room.PeopleNum - 1) + "胡", On(table + "/cardbox/tex_huxi2").text);

            // the round result, its details (WanHuZi) and the next round dealt
            Wait(() => On("BattleResult") != null);
            Assert.Equal("游戏号:" + room.Id + "\n1/" + room.ToalRound + "局", On("BattleResult/tex_roominfo").text);
            Assert.Equal("[结果][创建]测试2", On("BattleResult/item2/tex_name").text);
            if (gameType == GameType.WanHuZi)
            {
                Do("click BattleResult/btn_details");
                Assert.Equal("1/" + room.ToalRound + "局 游戏号:" + room.Id, On("BattleResult2_rrl/tex_roominfo").text);
                Do("click BattleResult2_rrl/btn_close");
            }
            GameController game = ControllerManager.GetController<GameController>();
            IDictionary handlers = (IDictionary)typeof(GameController).GetField("_eventmap", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(game);
            foreach (int code in handlers.Keys)
                if (code != (int)evCode.DeskBreak && code != (int)evCode.Interaction)
                    Assert.True(events.Exists(e => e.Key == code), "event " + code + " not sent");

            Do("click BattleResult/btn_ok");
            Wait(() => DataManager.CurrenRoom != room);
            WaitDeal();
            Assert.Equal(2, DataManager.CurrenRoom.CurrenRound);
            Assert.EndsWith("局:2/" + room.ToalRound, On(Table() + "/tex_roominfo").text);
            Assert.Null(On("BattleResult"));
        }
    }

    [Fact]
    public void TheLastRoundEndsInTheRoomResult()
    {
        using (SceneHelper s = new SceneHelper(GameType.LiuHuZi))
        {
            s.Login();
            // a room of one round, as CreateRoomView asks for one
            ControllerManager.GetController<BoddyController>().CreateRoomLHZ(1, true, true, true, 3, r => ViewManager.ChangeView(ViewManager.View_Main));
            WaitDeal();
            PassARound();
            Assert.Equal("游戏号:" + DataManager.SelfUser.GameState + "\n1/1局", On("BattleResult/tex_roominfo").text);

            Do("click BattleResult/btn_ok");
            Assert.Null(On("BattleResult"));
            Assert.True(Shown("Room_Result"));
            Assert.Equal("[结果][创建]测试1", On("Room_Result/result_item1/tex_name").text);
            Assert.Equal("ID:1008", On("Room_Result/result_item2/tex_id").text);
            // back in the lobby, which shows the card the room cost
            Do("click Room_Result/btn_close");
            Assert.True(Shown("Main/btn_crateroom1"));
            Assert.Equal("887", On("Main/tex_cardnum").text);
        }
    }

    [Fact]
    public void PlayersEnterLeaveGoOfflineAndGetReadyAtTheirSeats()
    {
        using (SceneHelper s = new SceneHelper(GameType.PenHuZi))
        {
            s.Login();
            List<KeyValuePair<int, byte[]>> events = Watch();
            Do("click btn_crateroom1");
            Do("click btn_createroom");
            // the others come in; the last one leaves again at once
            Wait(() => events.Exists(e => e.Key == (int)evCode.PlayerLeave));
            Frames(0.1f);
            Assert.Equal("[创建]测试3", Seat(3).GetChild("tex_player_name").text);
            Assert.True(StageInput.OnScreen(Seat(3)));
            Assert.False(StageInput.OnScreen(Seat(4)));
            Assert.Equal(1, Seat(1).GetController("read").selectedIndex);
            Assert.Equal(0, Seat(2).GetController("read").selectedIndex);

            // he comes back offline while the others get ready
            Wait(() => StageInput.OnScreen(Seat(4)));
            Frames(0.1f);
            Assert.Equal("[创建]测试4", Seat(4).GetChild("tex_player_name").text);
            Assert.Equal(1, Seat(4).GetController("offline").selectedIndex);
            Assert.Equal(0, Seat(4).GetController("read").selectedIndex);
            for (int seat = 1; seat <= 3; seat++)
                Assert.Equal(1, Seat(seat).GetController("read").selectedIndex);

            // online and ready: the cards are dealt
            WaitDeal();
            Assert.Equal(0, Seat(4).GetController("offline").selectedIndex);
            Assert.True(DataManager.CurrenRoom.GetPlayerBySeat(4).Ready);
        }
    }

    [Fact]
    public void AFaceChosenInThePopupShowsAtTheSendersSeat()
    {
        using (SceneHelper s = new SceneHelper(GameType.WanHuZi))
        {
            s.Login();
            CreateRoom();
            Do("click " + Table() + "/btn_message");
            Assert.True(Shown("Pop_biaoqing"));
            Do("click Pop_biaoqing/btn_face_3");
            Assert.False(Shown("Pop_biaoqing"));
            // the player's face at his seat, the next player's answer at the next seat, each for a while
            Wait(() => Seat(1).GetChild("biaoqing").icon == "ui://Game/face_3" && Seat(2).GetChild("biaoqing").icon == "ui://Game/face_2");
            Assert.Null(Seat(3).GetChild("biaoqing").icon);
            Wait(() => Seat(1).GetChild("biaoqing").icon == null);
        }
    }

    // Plays a round through: a card out, the tip passed, the result's continue button.
    private static void PassARound()
    {
        PlayCard();
        Wait(() => On("Pop_option/btn_sp") != null);
        Do("click Pop_option/btn_sp");
        Wait(() => On("BattleResult") != null);
    }

    [Fact]
    public void TheNextPlayerAsksToDismissAndThePlayerRefusesThenAgrees()
    {
        using (SceneHelper s = new SceneHelper(GameType.LiuHuZi))
        {
            s.Login();
            CreateRoom();
            PassARound();
            Do("click BattleResult/btn_ok");
            WaitDeal();
            string table = Table();

            // at the second round the next player asks: the player is asked in the countdown window, and refuses
            Wait(() => On("DeskBreakWindow/Room_break") != null);
            GComponent vote = On("DeskBreakWindow/Room_break").asCom;
            Assert.StartsWith("【[创建]测试2】申请解散房间", vote.GetChild("tex_title").text);
            Assert.Contains("【[创建]测试1】未做出选择", vote.GetChild("tex_result").text);
            Assert.Equal("vote", vote.GetController("state").selectedPage);
            Do("click btn_reject");
            Wait(() => On("DeskBreakWindow") == null);
            Assert.Equal("解散失败！", On("ToolsTip/title").text);
            Assert.True(Shown(table));

            // he asks once more and the player agrees: the room breaks, its results follow
            Wait(() => On("DeskBreakWindow/Room_break") != null);
            Assert.Equal("vote", On("DeskBreakWindow/Room_break").asCom.GetController("state").selectedPage);
            Do("click btn_aggree");
            Wait(() => On("BattleResult") != null && On("Main/btn_crateroom1") != null);
            Assert.Null(On(table));
            Assert.Null(On("DeskBreakWindow"));
            Do("click BattleResult/btn_ok");
            Assert.True(Shown("Room_Result"));
        }
    }

    [Fact]
    public void AfterALostConnectionTheReconnectLogsInAgainAndResumesTheRoom()
    {
        using (SceneHelper s = new SceneHelper(GameType.WanHuZi))
        {
            s.Login();
            CreateRoom();
            int room = DataManager.CurrenRoom.Id, client = ControllerManager.NetClientID;
            List<int> cards = new List<int>(DataManager.CurrenRoom.SelfPlayer.Cards);

            LoseConnection(client);
            Wait(() => ControllerManager.NetClientID != client && DataManager.CurrenRoom.Id == room && !Shown("NetResetConnectWindow"));
            WaitDeal();

            Assert.Equal(room, DataManager.SelfUser.GameState);
            Assert.Equal(StateType.Palying, DataManager.CurrenRoom.CurnrenState);
            Assert.Equal(cards, DataManager.CurrenRoom.SelfPlayer.Cards);
            Assert.Contains("重新连接成功!", StageInput.Dump());
        }
    }

    [Fact]
    public void AReconnectWhoseLoginIsRefusedLeavesTheLobbyShown()
    {
        using (SceneHelper s = new SceneHelper(GameType.PenHuZi))
        {
            s.Login();
            int client = ControllerManager.NetClientID;
            DataManager.SelfUser.Unionid = "nobody";
            LoseConnection(client);
            Wait(() => ControllerManager.NetClientID != client && !Shown("NetResetConnectWindow"));
            Frames(0.5f);
            Assert.True(Shown("Main/tex_name"));
        }
    }

    // The socket layer reports the connection lost: the reconnect window comes.
    private static void LoseConnection(int client)
    {
        IScoketLayer socket = (IScoketLayer)typeof(NetClient).GetField("_scoket", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(NetManager.GetNetClient(client));
        socket.OnConnect(SocketCode.DisconnectError);
        Wait(() => Shown("NetResetConnectWindow"));
    }
}
