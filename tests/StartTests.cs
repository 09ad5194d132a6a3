/*
 * Each test starts the scene through SceneHelper with a canned init answer that lists two servers,
 * then checks the login screen. The checks cover the server lists the app keeps, the maintenance
 * text that stops the connect step, a test login for each game type, and the agreement toggle that
 * gates the login button.
 */
using FairyGUI;
using PHZ;
using Xunit;
using static SceneHelper;

// Tests that build the scene with the host example and step the UnityEngine stand-in's loop share
// static singletons (Host, GameApplication.Instance, SimulateServer.Instance): they run one at a time.
[CollectionDefinition("Scene", DisableParallelization = true)]
public class SceneCollection
{
}

// The start: the host example's scene in the offline mode, the web server stand-in answering init.php.
[Collection("Scene")]
public class StartTests
{
    private static SceneHelper Start(GameType gameType, string maintain = "")
    {
        // Both server lists have two entries, and the asserts below compare against these same
        // values.
        return new SceneHelper(gameType, init: InitJson(maintain: maintain, ips: "\"127.0.0.1\",\"127.0.0.2\"", ids: "\"10\",\"11\"", people: "\"3\",\"0\""));
    }

    [Fact]
    public void StartShowsTheLoginScreenWithTheServersOfInit()
    {
        using (SceneHelper s = Start(GameType.PenHuZi))
        {
            Assert.Equal(new[] { "127.0.0.1", "127.0.0.2" }, s.App.serverIp);
            Assert.Equal(new[] { "10", "11" }, s.App.serverID);
            // The player counts are sent as strings but kept as numbers.
            Assert.Equal(new[] { 3, 0 }, s.App.serverPeople);
            Assert.False(GameApplication.maintain);
            Assert.Equal("版本号: 1", On("Main/version").text);
            Assert.True(On("Main/btn_connect").visible);
        }
    }

    [Fact]
    public void MaintenanceTextIsShownAndBlocksConnecting()
    {
        using (Start(GameType.PenHuZi, "停服维护中"))
        {
            Assert.Equal("停服维护中", On("Main/tex_tip").text);

            // After one second of frames the login button is still hidden and connect is still
            // shown, so the maintenance text keeps the player from moving on.
            Do("click btn_connect");
            Frames(1);
            Assert.False(On("Main/btn_login").visible);
            Assert.True(On("Main/btn_connect").visible);
        }
    }

    [Theory]
    [InlineData(GameType.PenHuZi)]
    [InlineData(GameType.WanHuZi)]
    [InlineData(GameType.LX_WanHuZi)]
    [InlineData(GameType.LiuHuZi)]
    public void OffLineTestLoginShowsTheUserInTheLobby(GameType gameType)
    {
        using (Start(gameType))
        {
            Connect();
            Do("type tex_unionid test");
            Do("page Main user 2");
            Assert.True(((GButton)On("Main/toggle")).selected);
            Do("click btn_login");
            // The lobby only appears after the login answer, so the test polls for the name
            // instead of asserting at once.
            Until(() => On("Main/tex_name") != null);

            Assert.Equal("测试2", On("Main/tex_name").text);
            Assert.Equal("888", On("Main/tex_cardnum").text);
            Assert.Equal("1008", On("Main/tex_pid").text);
        }
    }

    [Fact]
    public void LoginStaysDisabledWithTheAgreementUnticked()
    {
        using (Start(GameType.PenHuZi))
        {
            Connect();
            // The toggle starts ticked, as the login test asserts, so one click unticks it.
            Do("click toggle");
            Assert.False(((GButton)On("Main/toggle")).selected);
            Assert.False(On("Main/btn_login").enabled);

            // Clicking the disabled button leaves the login screen in place.
            Do("click btn_login");
            Assert.True(On("Main/btn_login").visible);
        }
    }
}
