using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using FairyGUI;
using GALRALIX.Core;
using PHZ;
using Proto;
using Stubs.GameServer;
using UnityEngine;
using Xunit;

// The game-server connection as the client makes it: NetClient with the PhotonClient it creates,
// over TCP to the game-server stand-in (which answers through the project's SimulateServer),
// pumped like GameApplication.Update does through NetManager.ProcessEvents; and in the scene, the
// connect of the release and debug modes and the reconnect after the game server goes away.
[Collection("Scene")]
public class NetTests
{
    [Fact]
    public void LoginAndCreateRoomRepliesReachTheirOwnRequests()
    {
        // NetClient's connect handler reads the application and the saved sign-in token.
        GameApplication.Instance = new GameApplication();
        PlayerPrefs.DeleteKey("RefreshToken");
        int port = SceneHelper.FreePort();
        GameServerStandIn server = new GameServerStandIn(port);
        server.Start();
        NetClient client = new NetClient("127.0.0.1:" + port, "10");
        try
        {
            List<SocketCode> codes = new List<SocketCode>();
            List<int> events = new List<int>();
            client.AddEventListener("connect", e => codes.Add((SocketCode)e.Args[0]));
            client.AddEventListener("onevent", e => events.Add(((MessageResponse)e.Args[0]).OperationCode));
            client.Connect();
            PumpUntil(() => codes.Count > 0);
            Assert.Equal(new[] { SocketCode.ConnectionSuccess }, codes);

            MessageResponse login = null, create = null;
            client.Send(0, Util.Serialize(new C2SLogin { unionid = "test2" }), r => login = r);
            client.Send(7, Util.Serialize(new C2SCreateRoom { round = 6, people = 4 }), r => create = r);
            // Other players entering the new room come as events.
            PumpUntil(() => login != null && create != null && events.Contains(4));

            Assert.Equal(0, login.ReturnCode);
            Assert.Equal(0, login.MessageData.Command);
            Assert.Equal(1008, Util.Deserialize<S2CLogin>(login.MessageData.Data).id);
            Assert.Equal(0, create.ReturnCode);
            Assert.Equal(7, create.MessageData.Command);
            ZPDesk desk = Util.Deserialize<S2CCreateRoom>(create.MessageData.Data).zpDesk;
            Assert.Equal(6, desk.round);
            Assert.Equal(1008, desk.players[0].id);
        }
        finally
        {
            NetManager.KillConnection(client.Id);
            server.Stop();
        }
    }

    // The scene (host example) in a network mode: ControllerManager connects to the fixed port 4530,
    // so the game-server stand-in is started there.
    static void InScene(DebugType debug, Action<SceneHelper, GameServerStandIn> test)
    {
        GameServerStandIn game = new GameServerStandIn();
        game.Start();
        try
        {
            using (SceneHelper scene = new SceneHelper(GameType.PenHuZi, debug))
                test(scene, game);
        }
        finally
        {
            game.Stop();
        }
    }

    [Fact]
    public void ReleaseConnectsAfterInitWithoutAClick()
    {
        InScene(DebugType.BuildApp, (scene, game) =>
        {
            SceneHelper.Until(() => SceneHelper.Shown("Main/btn_login"));
            Assert.True(NetManager.GetNetClient(ControllerManager.NetClientID).IsConnected);
        });
    }

    [Fact]
    public void AfterADisconnectTheReconnectWindowFetchesTheServersAndLogsInAgain()
    {
        InScene(DebugType.Network, (scene, game) =>
        {
            SceneHelper.Do("page Main server remote");
            scene.Login();
            Assert.Equal("10", GameApplication.currentsvrid);

            // The game server goes away: DisconnectError brings the reconnect window, the server list
            // is fetched again and connected to, and the attempts fail while nothing listens.
            File.WriteAllText(scene.Web.InitJsonPath, SceneHelper.InitJson(ids: "\"11\""));
            game.Stop();
            SceneHelper.Until(() => GameApplication.currentsvrid == "11");
            SceneHelper.Frames(0.5f);
            Assert.True(SceneHelper.Shown("NetResetConnectWindow"));
            Assert.True(scene.App.isReConnect);
            Assert.False(NetManager.GetNetClient(ControllerManager.NetClientID).IsConnected);

            game.Start();
            SceneHelper.Until(() => !SceneHelper.Shown("NetResetConnectWindow") && SceneHelper.Shown("tex_pid"));
            Assert.Contains("重新连接成功!", StageInput.Dump());
            Assert.Equal("1007", SceneHelper.On("tex_pid").text);
        });
    }

    // NetClient's send queue: sends from several threads at once each run once, and a Start right
    // after a Stop runs what is queued.
    [Fact]
    public void EveryQueuedSendRunsOnceAlsoAfterAStopAndAStart()
    {
        ThreadManager sender = new ThreadManager();
        int sent = 0;
        sender.Start();
        Thread[] threads = new Thread[4];
        for (int t = 0; t < threads.Length; t++)
        {
            threads[t] = new Thread(() =>
            {
                for (int i = 0; i < 250000; i++)
                    sender.EnqueueSend(m => Interlocked.Increment(ref sent), null);
            });
            threads[t].Start();
        }
        foreach (Thread t in threads)
            t.Join();
        SpinWait.SpinUntil(() => sent >= 1000000, 10000);
        Thread.Sleep(50);
        Assert.Equal(1000000, sent);

        sender.Stop();
        sender.Start();
        sender.EnqueueSend(m => Interlocked.Increment(ref sent), null);
        Assert.True(SpinWait.SpinUntil(() => sent == 1000001, 5000));
        sender.Stop();
    }

    // GALRALIX.Core.HttpClient: a body without Content-Length is read whole, and a failed download
    // ends the wait with its error.
    [Fact]
    public void ADownloadReadsABodyOfUnknownLengthAndAFailedOneEndsTheWait()
    {
        string url = "http://127.0.0.1:" + SceneHelper.FreePort() + "/";
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(url);
        listener.Start();
        ThreadPool.QueueUserWorkItem(_ =>
        {
            HttpListenerResponse response = listener.GetContext().Response;
            response.SendChunked = true;
            byte[] body = Encoding.UTF8.GetBytes("分块的内容");
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        });
        HttpClient chunked = new HttpClient(url + "init.php");
        Assert.True(SpinWait.SpinUntil(() => chunked.WaitDone, 10000));
        Assert.Equal("分块的内容", chunked.Text);
        listener.Stop();

        HttpClient failed = new HttpClient(url + "init.php");
        Assert.True(SpinWait.SpinUntil(() => failed.WaitDone, 10000));
        Assert.NotNull(failed.Error);
    }

    static void PumpUntil(Func<bool> done)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done() && watch.ElapsedMilliseconds < 10000)
        {
            NetManager.ProcessEvents();
            Thread.Sleep(10);
        }
        Assert.True(done(), "timed out");
    }
}
