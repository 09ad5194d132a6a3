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

    public SceneHelper(GameType gameType)
    {
        _init = Path.GetTempFileName();
        File.WriteAllText(_init, "{\"version\":\"1.0\",\"mustupdate\":\"0\",\"iosversion\":\"1.0\",\"shareurl\":\"\",\"maintain\":\"\""
            + ",\"android\":\"\",\"ios\":\"\",\"servers\":{\"ip\":[\"127.0.0.1\"],\"id\":[\"10\"],\"people\":[\"0\"]}}");
        _web = new WebServerStandIn(_init);
        // a free port of its own (other runs may hold 8088), named to the WWW stand-in by PHZ_HOSTS
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        _web.Start(port);
        Environment.SetEnvironmentVariable("PHZ_HOSTS", "http://203.0.113.10:88=http://127.0.0.1:" + port
            + ";http://203.0.113.20:88=http://127.0.0.1:" + port + ";http://203.0.113.30:88=http://127.0.0.1:" + port);
        NewRun();
        PlayerPrefs.DeleteKey("RefreshToken");
        Application.logMessageReceived += OnLog;
        App = Program.CreateScene(gameType, DebugType.OffLine, 1.0f);
        Until(() => App.serverIp.Count > 0);
    }

    // What a new start of the program has: no objects, no connections, no user or room, and in the
    // offline mode a simulated server without desks (the run's statics are dropped).
    private static void NewRun()
    {
        Host.Reset();
        NetManager.KillAllConnection();
        DataManager.SelfUser = new User();
        DataManager.CurrenRoom = null;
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
        Environment.SetEnvironmentVariable("PHZ_HOSTS", null);
        File.Delete(_init);
        Assert.True(_exceptions.Count == 0, string.Join("\n", _exceptions));
    }

    /// <summary>Connects to the simulated server and logs in as test user 1: the lobby is shown.</summary>
    public void Login()
    {
        Do("click btn_connect");
        Until(() => On("Main/btn_login").visible);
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

    public static void Until(Func<bool> done)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done() && watch.ElapsedMilliseconds < 10000)
        {
            Host.Step();
            Thread.Sleep(10);
        }
        Assert.True(done(), "timed out");
    }
}
