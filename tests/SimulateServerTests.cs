using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using FairyGUI;
using GALRALIX.Core;
using PHZ;
using UnityEngine;
using Xunit;
using static SceneHelper;

// SimulateServer, the offline game server, as the program joins it: the host example's scene in the
// offline mode (NetClient with a SimulateClient), the GameController of the configured game type,
// DataManager's room and the table view the player drives.
[Collection("Scene")]
public class SimulateServerTests
{
    private static void Wait(Func<bool> done)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done() && watch.ElapsedMilliseconds < 30000)
        {
            Host.Step();
            Thread.Sleep(10);
        }
        Assert.True(done(), "timed out");
    }

    // The operation codes of the events the client receives.
    private static List<int> Watch()
    {
        List<int> codes = new List<int>();
        NetManager.GetNetClient(ControllerManager.NetClientID).AddEventListener("onevent", e => codes.Add(((MessageResponse)e.Args[0]).OperationCode));
        return codes;
    }

    private static string Table()
    {
        return "Main_" + ViewUtil.GetGameType() + "_" + DataManager.CurrenRoom.PeopleNum;
    }

    // Creates a room from the lobby and waits for the deal and the hint to play a card.
    private static void CreateRoom()
    {
        Do("click btn_crateroom1");
        Do("click btn_createroom");
        Wait(() => DataManager.CurrenRoom != null && On(Table() + "/player_info1/handerGroup/#0/#0") != null
            && DataManager.CurrenRoom.CurrenOutCardSeat == DataManager.CurrenRoom.SelfPlayer.Seat);
    }

    // Drags the first card of the hand out of the hand area.
    private static void PlayCard()
    {
        GComponent hand = On(Table() + "/player_info1/handerGroup").asCom;
        GObject card = null;
        for (int i = 0; card == null; i++)
        {
            if (hand.GetChildAt(i).asCom.numChildren > 0)
                card = hand.GetChildAt(i).asCom.GetChildAt(0);
        }
        StageInput.Drag(card, card.x, -400);
    }

    // tipIcon: the tip button answered, "1" peng or "0" chi (its icon is fztip_<game><FZTipType>)
    [Theory]
    [InlineData(GameType.PenHuZi, "1")]
    [InlineData(GameType.WanHuZi, "0")]
    [InlineData(GameType.LX_WanHuZi, "1")]
    [InlineData(GameType.LiuHuZi, "0")]
    public void ARoundPlaysToItsResultWithEveryEventOfTheGame(GameType gameType, string tipIcon)
    {
        using (SceneHelper s = new SceneHelper(gameType))
        {
            s.Login();
            List<int> codes = Watch();
            CreateRoom();
            ControllerManager.GetController<GameController>().SendInteraction(DataManager.CurrenRoom.SelfPlayer.Seat, 3, "face_1");
            PlayCard();
            Wait(() => On("Pop_option") != null);
            GComponent tip = On("Pop_option").asCom;
            for (int i = 0; i < tip.numChildren; i++)
            {
                if (tip.GetChildAt(i).name == "Btn_fztip" && tip.GetChildAt(i).icon.EndsWith(tipIcon))
                    StageInput.Click(tip.GetChildAt(i));
            }
            if (tipIcon == "0")
            {
                Wait(() => On(Table() + "/Pop_chipai") != null);
                Do("click " + Table() + "/Pop_chipai/cards/#0");
            }
            if (gameType == GameType.PenHuZi)
            {
                Wait(() => On("MsgWindow/MessageBox/btn_ok") != null);
                Do("click MsgWindow/MessageBox/btn_ok");
            }
            Wait(() => On("BattleResult") != null);

            Assert.Equal("游戏号:" + DataManager.CurrenRoom.Id + "\n1/" + DataManager.CurrenRoom.ToalRound + "局", On("BattleResult/tex_roominfo").text);
            GameController game = ControllerManager.GetController<GameController>();
            IDictionary handlers = (IDictionary)typeof(GameController).GetField("_eventmap", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(game);
            foreach (int code in handlers.Keys)
            {
                if (code != (int)Proto.evCode.DeskBreak)
                    Assert.True(codes.Contains(code), "event " + code + " not sent");
            }
        }
    }

    [Fact]
    public void ARefusedDismissKeepsTheRoomAndAnAgreedOneBreaksIt()
    {
        using (SceneHelper s = new SceneHelper(GameType.PenHuZi))
        {
            s.Login();
            CreateRoom();
            string table = Table();
            GameController game = ControllerManager.GetController<GameController>();
            Do("click " + table + "/btn_setting");
            Do("click btn_dismiss_room");
            Wait(() => On("DeskBreakWindow") != null);
            Assert.StartsWith("【[创建]测试1】申请解散房间", On("DeskBreakWindow/Room_break/tex_title").text);

            game.LevelRoom(0, null);
            Wait(() => On("DeskBreakWindow") == null);
            Frames(1);
            Assert.True(Shown(table));
            Assert.Null(On("BattleResult"));

            Do("click " + table + "/btn_setting");
            Do("click btn_dismiss_room");
            Wait(() => On("DeskBreakWindow") != null);
            game.LevelRoom(1, null);
            Wait(() => On("BattleResult") != null && On("Main/btn_crateroom1") != null);
            Assert.Null(On(table));
        }
    }

    [Fact]
    public void ALoginWhileSeatedResumesTheRoom()
    {
        using (SceneHelper s = new SceneHelper(GameType.WanHuZi))
        {
            s.Login();
            CreateRoom();
            int room = DataManager.CurrenRoom.Id;
            List<int> cards = new List<int>(DataManager.CurrenRoom.SelfPlayer.Cards);

            // signing in again while seated, as BaseView.OnConnect does after a reconnect
            DataManager.CurrenRoom = null;
            ControllerManager.GetController<LoginController>().Login((response, gameAction) =>
            {
                MainView table = (MainView)ViewManager.ChangeView(ViewManager.View_Main);
                table.InitAction = gameAction;
            });
            Wait(() => DataManager.CurrenRoom != null && On(Table() + "/player_info1/handerGroup/#0/#0") != null);

            Assert.Equal(room, DataManager.SelfUser.GameState);
            Assert.Equal(room, DataManager.CurrenRoom.Id);
            Assert.Equal(StateType.Palying, DataManager.CurrenRoom.CurnrenState);
            Assert.Equal(cards, DataManager.CurrenRoom.SelfPlayer.Cards);
            Wait(() => DataManager.CurrenRoom.CurrenOutCardSeat == DataManager.CurrenRoom.SelfPlayer.Seat);
        }
    }
}
