using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using FairyGUI;
using PHZ;
using Stubs.WebServer;
using UnityEngine;
using Xunit;

// Tests that build the scene with the host example and step the UnityEngine stand-in's loop share
// static singletons (Host, GameApplication.Instance, SimulateServer.Instance): they run one at a time.
[CollectionDefinition("Scene", DisableParallelization = true)]
public class SceneCollection
{
}

// The start: the host example's scene in the offline mode, the web server stand-in answering init.php.
[Collection("Scene")]
public class StartTests : IDisposable
{
    private WebServerStandIn _web;
    private string _init;

    private GameApplication Start(GameType gameType, string maintain = "")
    {
        _init = Path.GetTempFileName();
        File.WriteAllText(_init, "{\"version\":\"1.0\",\"mustupdate\":\"0\",\"iosversion\":\"1.0\",\"shareurl\":\"\",\"maintain\":\"" + maintain
            + "\",\"android\":\"\",\"ios\":\"\",\"servers\":{\"ip\":[\"127.0.0.1\",\"127.0.0.2\"],\"id\":[\"10\",\"11\"],\"people\":[\"3\",\"0\"]}}");
        _web = StartWeb(_init);
        Host.Reset();
        ControllerManager.NetConnectNum = 0;    // a new run: no connection made yet
        PlayerPrefs.DeleteKey("RefreshToken");
        GameApplication app = Program.CreateScene(gameType, DebugType.OffLine, 1.0f);
        Until(() => app.serverIp.Count > 0);
        return app;
    }

    // The web server stand-in on a free port, with the WWW host mapping pointed at it, so that test
    // runs side by side don't share the program's port.
    internal static WebServerStandIn StartWeb(string init)
    {
        System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        probe.Start();
        int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        WebServerStandIn web = new WebServerStandIn(init);
        web.Start(port);
        string hosts = string.Empty;
        foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "hosts.txt")))
        {
            if (line.Contains("=") && !line.StartsWith("#"))
                hosts += line.Substring(0, line.IndexOf('=')) + "=" + web.Url.TrimEnd('/') + ";";
        }
        Environment.SetEnvironmentVariable("PHZ_HOSTS", hosts);
        return web;
    }

    public void Dispose()
    {
        if (_web != null)
            _web.Stop();
        if (_init != null)
            File.Delete(_init);
    }

    private static GObject On(string path)
    {
        return StageInput.Find(path);
    }

    private static void Frames(float seconds)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (watch.Elapsed.TotalSeconds < seconds)
        {
            Host.Step();
            Thread.Sleep(10);
        }
    }

    private static void Until(Func<bool> done)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done() && watch.ElapsedMilliseconds < 10000)
        {
            Host.Step();
            Thread.Sleep(10);
        }
        Assert.True(done(), "timed out");
    }

    private static void Connect()
    {
        Program.Execute("click btn_connect");
        Until(() => On("Main/btn_login").visible);
    }

    [Fact]
    public void StartShowsTheLoginScreenWithTheServersOfInit()
    {
        GameApplication app = Start(GameType.PenHuZi);

        Assert.Equal(new[] { "127.0.0.1", "127.0.0.2" }, app.serverIp);
        Assert.Equal(new[] { "10", "11" }, app.serverID);
        Assert.Equal(new[] { 3, 0 }, app.serverPeople);
        Assert.False(GameApplication.maintain);
        Assert.Equal("版本号: 1", On("Main/version").text);
        Assert.True(On("Main/btn_connect").visible);
    }

    [Fact]
    public void MaintenanceTextIsShownAndBlocksConnecting()
    {
        Start(GameType.PenHuZi, "停服维护中");
        Assert.Equal("停服维护中", On("Main/tex_tip").text);

        Program.Execute("click btn_connect");
        Frames(1);
        Assert.False(On("Main/btn_login").visible);
        Assert.True(On("Main/btn_connect").visible);
    }

    [Theory]
    [InlineData(GameType.PenHuZi)]
    [InlineData(GameType.WanHuZi)]
    [InlineData(GameType.LX_WanHuZi)]
    [InlineData(GameType.LiuHuZi)]
    public void OffLineTestLoginShowsTheUserInTheLobby(GameType gameType)
    {
        Start(gameType);
        Connect();
        Program.Execute("type tex_unionid test");
        Program.Execute("page Main user 2");
        Assert.True(((GButton)On("Main/toggle")).selected);
        Program.Execute("click btn_login");
        Until(() => On("Main/tex_name") != null);

        Assert.Equal("测试2", On("Main/tex_name").text);
        Assert.Equal("888", On("Main/tex_cardnum").text);
        Assert.Equal("1008", On("Main/tex_pid").text);
    }

    [Fact]
    public void LoginStaysDisabledWithTheAgreementUnticked()
    {
        Start(GameType.PenHuZi);
        Connect();
        Program.Execute("click toggle");
        Assert.False(((GButton)On("Main/toggle")).selected);
        Assert.False(On("Main/btn_login").enabled);

        Program.Execute("click btn_login");
        Assert.True(On("Main/btn_login").visible);
    }
}
