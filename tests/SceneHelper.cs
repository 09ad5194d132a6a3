using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using FairyGUI;
using GALRALIX.Core;
using PHZ;
using Stubs.WebServer;
using UnityEngine;
using Xunit;

// The host example's scene in the offline mode with the web server stand-in answering init.php, stepped
// frame by frame; any exception the loop logs fails the test at Dispose.
public sealed class SceneHelper : IDisposable
{
    private readonly WebServerStandIn _web;
    private readonly string _init;
    private readonly List<string> _exceptions = new List<string>();

    public GameApplication App { get; private set; }

    public WebServerStandIn Web { get { return _web; } }

    public SceneHelper(GameType gameType, DebugType debug = DebugType.OffLine, string init = null, RuntimePlatform? platform = null)
    {
        _init = Path.GetTempFileName();
        File.WriteAllText(_init, init ?? InitJson());
        _web = StartWeb(_init, Path.Combine(Path.GetTempPath(), "phz-voice-" + Guid.NewGuid().ToString("N")));
        Application.platformOverride = platform;
        NewRun();
        PlayerPrefs.DeleteKey("RefreshToken");
        Application.logMessageReceived += OnLog;
        App = Program.CreateScene(gameType, debug, 1.0f);
        Until(() => App.serverIp.Count > 0);
    }

    /// <summary>The web server stand-in on a free port of its own (other runs may hold 8088), named to the
    /// WWW stand-in by PHZ_HOSTS in place of the addresses hosts.txt names.</summary>
    public static WebServerStandIn StartWeb(string init, string voiceFolder = null)
    {
        int port = FreePort();
        WebServerStandIn web = new WebServerStandIn(init, voiceFolder);
        web.Start(port);
        string hosts = string.Empty;
        foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "hosts.txt")))
        {
            if (line.Contains("=") && !line.StartsWith("#"))
                hosts += line.Substring(0, line.IndexOf('=')) + "=http://127.0.0.1:" + port + ";";
        }
        Environment.SetEnvironmentVariable("PHZ_HOSTS", hosts);
        return web;
    }

    public static int FreePort()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    /// <summary>The init.php document of the web server stand-in.</summary>
    public static string InitJson(string version = "1.0", string mustupdate = "0", string maintain = "",
        string ips = "\"127.0.0.1\"", string ids = "\"10\"", string people = "\"0\"")
    {
        return "{\"version\":\"" + version + "\",\"mustupdate\":\"" + mustupdate + "\",\"iosversion\":\"" + version
            + "\",\"shareurl\":\"http://share.example/phz\",\"maintain\":\"" + maintain + "\",\"android\":\"http://apk.example/phz.apk\""
            + ",\"ios\":\"\",\"servers\":{\"ip\":[" + ips + "],\"id\":[" + ids + "],\"people\":[" + people + "]}}";
    }

    // What a new start of the program has: no objects, no connections, no user or room, and in the
    // offline mode a simulated server without desks (the run's statics are dropped).
    private static void NewRun()
    {
        Host.Reset();
        NetManager.KillAllConnection();
        DataManager.SelfUser = new User();
        DataManager.CurrenRoom = null;
        ControllerManager.NetConnectNum = 0;
        typeof(SimulateServer).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
    }

    private void OnLog(string condition, string stackTrace, LogType type)
    {
        if (type == LogType.Exception)
            _exceptions.Add(condition + "\n" + stackTrace);
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        NewRun();
        _web.Stop();
        Directory.Delete(_web.VoiceFolder, true);
        Environment.SetEnvironmentVariable("PHZ_HOSTS", null);
        Application.platformOverride = null;
        PlayerPrefs.DeleteKey("RefreshToken");
        File.Delete(_init);
        Assert.True(_exceptions.Count == 0, string.Join("\n", _exceptions));
    }

    /// <summary>Connects to the game server: the login button is shown.</summary>
    public static void Connect()
    {
        Do("click btn_connect");
        Until(() => On("Main/btn_login").visible);
    }

    /// <summary>Connects to the simulated server and logs in as test user 1: the lobby is shown.</summary>
    public void Login()
    {
        Connect();
        Do("click btn_login");
        Until(() => On("Main/tex_name") != null);
    }

    public static GObject On(string path)
    {
        return StageInput.Find(path);
    }

    /// <summary>Whether an object of the path is on the screen and shown.</summary>
    public static bool Shown(string path)
    {
        return StageInput.OnScreen(On(path));
    }

    /// <summary>Whether the object is on the screen and shown.</summary>
    public bool Shown(GObject o)
    {
        return StageInput.OnScreen(o);
    }

    /// <summary>A typed command of the host example (README).</summary>
    public static void Do(string line)
    {
        Program.Execute(line);
    }

    public static void Frames(float seconds)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (watch.Elapsed.TotalSeconds < seconds)
        {
            Host.Step();
            Thread.Sleep(10);
        }
    }

    public static void Until(Func<bool> done, int milliseconds = 10000)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done() && watch.ElapsedMilliseconds < milliseconds)
        {
            Host.Step();
            Thread.Sleep(10);
        }
        Assert.True(done(), "timed out");
    }
}
