using System.Collections.Generic;
using GALRALIX.Core;
using PHZ;
using Xunit;
using static SceneHelper;

// The client's own classes as the program joins them: sign-in through LoginController over the
// offline connection (NetClient with a SimulateClient, answered by SimulateServer), and the hand
// arrangement (GameController.CardsRuler) that MainView lays out in its nine columns.
[Collection("Scene")]
public class ClientTests
{
    private static MessageResponse Login(string unionid)
    {
        DataManager.SelfUser.Unionid = unionid;
        MessageResponse reply = null;
        ControllerManager.GetController<LoginController>().Login((response, gameAction) => reply = response);
        Until(() => reply != null);
        return reply;
    }

    [Fact]
    public void LoginFillsTheSelfUserWithWhatTheServerGave()
    {
        using (new SceneHelper(GameType.PenHuZi))
        {
            ControllerManager.ConnectServer();
            Until(() => NetManager.GetNetClient(ControllerManager.NetClientID).IsConnected);

            Assert.Equal(0, Login("test1").ReturnCode);
            Assert.Equal(1007, DataManager.SelfUser.Id);
            Assert.Equal("测试1", DataManager.SelfUser.Nickname);
            Assert.Equal(888, DataManager.SelfUser.Cardnum);

            Assert.Equal(0, Login("test2").ReturnCode);
            Assert.Equal(1008, DataManager.SelfUser.Id);
            Assert.Equal("测试2", DataManager.SelfUser.Nickname);
            Assert.Equal("test2", DataManager.SelfUser.Unionid);
        }
    }

    private static List<List<int>> Ruler(GameType gameType, params int[] cards)
    {
        GameApplication.Instance = new GameApplication { gameType = gameType };
        ControllerManager.Init(gameType);
        return ControllerManager.GetController<GameController>().CardsRuler(new List<int>(cards));
    }

    private static int[][] Columns(List<List<int>> rulers)
    {
        return rulers.ConvertAll(c => c.ToArray()).ToArray();
    }

    [Fact]
    public void HandArrangementGroupsTheCardsIntoColumns()
    {
        // 1-10 small cards, 11-20 big ones. 碰胡子/六胡抢: kan of four, kan of three, a pair of one
        // card with the other size of it, pairs first, 2-7-10; the singles left fit one per column.
        Assert.Equal(new[] { new[] { 1, 1, 1, 1 }, new[] { 15, 15, 15 }, new[] { 13, 13, 3 }, new[] { 6, 6, 16 },
                new[] { 8, 8 }, new[] { 2, 7, 10 }, new[] { 4 }, new[] { 20 } },
            Columns(Ruler(GameType.PenHuZi, 4, 13, 1, 15, 6, 2, 20, 1, 8, 15, 13, 7, 1, 6, 10, 3, 16, 8, 15, 1)));

        // More singles than free columns ("6坎"): they go three to a column.
        Assert.Equal(new[] { new[] { 1, 1, 1 }, new[] { 5, 5, 5 }, new[] { 6, 6, 6 }, new[] { 11, 11, 11 },
                new[] { 15, 15, 15 }, new[] { 3, 7, 10 }, new[] { 14, 18 } },
            Columns(Ruler(GameType.LiuHuZi, 18, 1, 5, 11, 6, 3, 15, 1, 5, 11, 6, 7, 15, 1, 5, 11, 6, 10, 15, 14)));

        // 歪胡子: big cards first; eleven groups are folded into nine columns, the big single into
        // the last big pair, the small single into the last pair.
        Assert.Equal(new[] { new[] { 11, 11 }, new[] { 13, 13 }, new[] { 15, 15 }, new[] { 17, 17, 19 },
                new[] { 1, 1 }, new[] { 3, 3 }, new[] { 5, 5 }, new[] { 7, 7 }, new[] { 9, 9, 10 } },
            Columns(Ruler(GameType.WanHuZi, 10, 1, 11, 3, 13, 5, 15, 7, 17, 9, 19, 1, 11, 3, 13, 5, 15, 7, 17, 9)));
    }
}
