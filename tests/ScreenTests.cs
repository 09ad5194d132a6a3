using System;
using System.IO;
using FairyGUI;
using PHZ;
using UnityEngine;
using Xunit;
using static SceneHelper;

// The screens as ViewManager, the views and the controllers open them, in the host example's scene in
// the offline mode (SimulateServer); each test fails on a missing package entry, child or controller,
// and on any exception logged during the flow.
[Collection("Scene")]
public class ScreenTests
{
    // Job 6: the create-room dialog of the configured game, its options chosen on its radio buttons,
    // then the table of that game for the chosen number of players, with the options in the room info.
    [Theory]
    [InlineData(GameType.PenHuZi, "num_group_16 force_group_free game_group_lianzhong", "Main_phz_4", "连中\n局:1/16")]
    [InlineData(GameType.WanHuZi, "num_group_20 fd_500 game_group_ying people_4", "Main_whz_4", "硬七胡\n封顶值:500\n局:1/20")]
    [InlineData(GameType.LX_WanHuZi, "num_group_20 people_4", "Main_lx_4", "封顶值:200\n局:1/20")]
    [InlineData(GameType.LiuHuZi, "num_group_20 people_4 game_group_honghei", "Main_lfd_4", "红黑点\n局:1/20")]
    public void CreateRoomWithTheChosenOptionsOpensTheTable(GameType gameType, string options, string table, string info)
    {
        using (SceneHelper s = new SceneHelper(gameType))
        {
            s.Login();
            Do("click btn_crateroom1");
            Assert.True(Shown("btn_createroom"));
            Do("click btn_close");
            Assert.False(Shown("btn_createroom"));

            Do("click btn_crateroom1");
            foreach (string option in options.Split(' '))
                Do("click " + option);
            Do("click btn_createroom");
            Until(() => Shown(table));

            Assert.EndsWith(info, On(table + "/tex_roominfo").text);
            Assert.Equal("测试1", On(table + "/player_info1/tex_player_name").text);
            Until(() => Shown(table + "/player_info1/handerGroup/#0"));
            Assert.Equal("第1/" + info.Substring(info.LastIndexOf('/') + 1) + "局开始", On("NotifyView/notify/txtMsgMask/tex_message").text);
        }
    }

    // Job 7: the keypad (both of its packages): digits, delete, clear, and six digits enter the room.
    [Theory]
    [InlineData(GameType.PenHuZi)]
    [InlineData(GameType.LX_WanHuZi)]
    [InlineData(GameType.LiuHuZi)]
    public void JoinRoomByItsNumberOnTheKeypadOpensTheTable(GameType gameType)
    {
        using (SceneHelper s = new SceneHelper(gameType))
        {
            s.Login();
            Do("click btn_joinroom1");
            foreach (char key in "987")
                Do("click btn_" + key);
            Do("click btn_del");
            Assert.Equal("98", On("tex_1").text + On("tex_2").text + On("tex_3").text);
            Do("click btn_c");
            Assert.Null(On("tex_1").text);

            foreach (char key in "123456")
                Do("click btn_" + key);
            Until(() => Shown("tex_roominfo"));
            Assert.StartsWith("游戏号:123456\n", On("tex_roominfo").text);
            Assert.False(Shown("btn_joinroom1"));
            // the players' laid-down words come with the room (LiuHuZi's table keeps none)
            if (gameType != GameType.LiuHuZi)
                Assert.All(DataManager.CurrenRoom.PlayerList, p => Assert.NotEmpty(p.FangziList));
        }
    }

    // Job 8: the records list, a room's rounds, a round's result (WHZ: and its details), back to the lobby.
    [Theory]
    [InlineData(GameType.PenHuZi)]
    [InlineData(GameType.WanHuZi)]
    [InlineData(GameType.LX_WanHuZi)]
    [InlineData(GameType.LiuHuZi)]
    public void RecordsListRoomsRoundsAndARoundsResult(GameType gameType)
    {
        using (SceneHelper s = new SceneHelper(gameType))
        {
            s.Login();
            Do("click btn_record");
            Until(() => Shown("Record/lt_plist/#0"));
            Assert.Equal("1", On("Record/lt_plist/#0/tex_index").text);
            Assert.Equal("测试1", On("Record/lt_plist/#0/pi_1/tex_name").text);

            Do("click Record/lt_plist/#2");
            Until(() => Shown("Record/lt_plist1/#0"));
            Assert.False(Shown("Record/lt_plist"));
            Do("click Record/lt_plist1/#1/btn_look");
            Until(() => Shown("BattleResult/item1"));
            Assert.True(Shown("BattleResult/btn_ok"));
            if (gameType == GameType.WanHuZi)
            {
                Do("click btn_details");
                Assert.True(Shown("BattleResult2_rrl/item1"));
                Assert.False(string.IsNullOrEmpty(On("BattleResult2_rrl/txt5").text), "the player's own score");
                Do("click BattleResult2_rrl/btn_close");
                Assert.False(Shown("BattleResult2_rrl"));
            }
            Do("click BattleResult/btn_ok");
            Assert.False(Shown("BattleResult"));

            Do("click Record/btn_back");
            Assert.True(Shown("Record/lt_plist"));
            Do("click Record/btn_back");
            Assert.False(Shown("Record"));
        }
    }

    // Jobs 9 and 11: system message, tip message, help of the configured game, the head's info popup,
    // each closing again; the lobby's scrolling notice from the server's push.
    [Fact]
    public void LobbyDialogsOpenAndCloseAndTheNoticeScrolls()
    {
        using (SceneHelper s = new SceneHelper(GameType.WanHuZi))
        {
            s.Login();
            Assert.Equal("888", On("Main/tex_cardnum").text);
            GObject notice = On("Main/notify/txtMsgMask/tex_message");
            Until(() => notice.visible);
            Assert.StartsWith("【公告】", notice.text);
            float x = notice.x;
            Frames(0.5f);
            Assert.True(notice.x < x, "the notice scrolls");

            Do("click btn_message");
            Until(() => Shown("Msg"));
            Assert.Equal("欢迎来到人人乐歪胡子，请文明游戏，拒绝赌博！", On("Msg/txt").text);
            Do("click Msg/btn_close");
            Assert.False(Shown("Msg"));

            Do("click btn_tipmsg");
            Assert.StartsWith("温馨提示", On("Tipmsg/txt").text);
            Do("click Tipmsg/btn_close");
            Assert.False(Shown("Tipmsg"));

            Do("click btn_help");
            Assert.True(Shown("Help/whz"));
            Assert.False(Shown("Help/phz"));
            Do("click Help/btn_back");
            Assert.False(Shown("Help"));

            Do("click Main/btn_head");
            Assert.Equal("测试1", On("Pop_headinfo/tex_nickname").text);
            Do("click btn_share");
            Assert.False(Shown("Pop_headinfo"));
        }
    }

    // Job 10: music, sound and language set in the settings are kept across starts; switch account goes
    // back to the login screen; quit asks first, cancel keeps the program running.
    [Fact]
    public void SettingsAreKeptAcrossStartsSwitchAccountAndQuit()
    {
        string data = Path.Combine(Path.GetTempPath(), "phz-screens-" + Guid.NewGuid().ToString("N"));
        Environment.SetEnvironmentVariable("PHZ_DATA", data);
        try
        {
            using (SceneHelper s = new SceneHelper(GameType.PenHuZi))
            {
                s.Login();
                Do("click btn_setting");
                Assert.True(Shown("Setting/btn_exit_role"));
                Assert.False(Shown("Setting/btn_dismiss_room"));
                Assert.False(((GButton)On("tog_music")).selected);
                Do("click tog_music");
                Do("click tog_sound");
                Do("click tog_youxian");
                Assert.True(s.App.MusicEnable && s.App.SoundEnable && s.App.musicSource.isPlaying);
                Do("click closeButton");
                Assert.False(Shown("Setting"));

                Do("click btn_setting");
                Do("click btn_exit_role");
                Assert.True(Shown("Main/btn_connect"));
                Assert.False(Shown("Setting"));
            }
            using (SceneHelper s = new SceneHelper(GameType.PenHuZi))
            {
                s.Login();
                Do("click btn_setting");
                Assert.True(((GButton)On("tog_music")).selected);
                Assert.True(((GButton)On("tog_sound")).selected);
                Assert.True(((GButton)On("tog_youxian")).selected);
                Assert.Equal(1, s.App.Language);

                Do("click btn_exit_game");
                Assert.Equal("您确认退出登陆吗?", On("MsgWindow/MessageBox/frame/message").text);
                Do("click MsgWindow/MessageBox/btn_close");
                Until(() => !Shown("MsgWindow"));
                Assert.False(Host.quitting);
                Do("click btn_exit_game");
                Do("click MsgWindow/MessageBox/btn_ok");
                Assert.True(Host.quitting);
            }
        }
        finally
        {
            Environment.SetEnvironmentVariable("PHZ_DATA", null);
            Directory.Delete(data, true);
        }
    }

    // Job 10 in the room: a player (not the owner) leaves a room in play by asking for a vote; the window
    // counts down until the others agree, then the round's and the room's results, back in the lobby.
    [Fact]
    public void LeavingARoomInPlayVotesThenShowsTheResults()
    {
        using (SceneHelper s = new SceneHelper(GameType.WanHuZi))
        {
            s.Login();
            Do("click btn_joinroom1");
            foreach (char key in "654321")
                Do("click btn_" + key);
            Until(() => Shown("Main_whz_4"));

            Do("click btn_setting");
            Assert.False(Shown("Setting/btn_dismiss_room"));
            Do("click Setting/btn_exit_room");
            Until(() => Shown("DeskBreakWindow/Room_break"));
            Assert.Contains("测试1】申请解散房间", On("Room_break/tex_title").text);
            string time = On("Room_break/tex_time").text;
            Until(() => On("Room_break/tex_time").text != time);

            Until(() => Shown("BattleResult/btn_ok"));
            Assert.False(Shown("DeskBreakWindow"));
            Assert.True(Shown("Main/btn_crateroom1"));
            Do("click BattleResult/btn_ok");
            Assert.Equal("ID:1007", On("Room_Result/result_item2/tex_id").text);
            Do("click Room_Result/btn_close");
            Assert.False(Shown("Room_Result"));
        }
    }
}
