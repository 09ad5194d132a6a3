using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GALRALIX.Core;
using Proto;
using Stubs.GameServer;
using UnityEngine;
using Xunit;

// The game-server connection as the client makes it: NetClient with the PhotonClient it creates,
// over TCP to the game-server stand-in (which answers through the project's SimulateServer),
// pumped like GameApplication.Update does through NetManager.ProcessEvents.
[Collection("Scene")]
public class NetTests
{
    [Fact]
    public void LoginAndCreateRoomRepliesReachTheirOwnRequests()
    {
        // NetClient's connect handler reads the application and the saved sign-in token.
        GameApplication.Instance = new GameApplication();
        PlayerPrefs.DeleteKey("RefreshToken");
        int port = FreePort();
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

    [Fact]
    public void ConnectWithNothingListeningReportsDisconnectError()
    {
        NetClient client = new NetClient("127.0.0.1:" + FreePort(), "10");
        try
        {
            List<SocketCode> codes = new List<SocketCode>();
            client.AddEventListener("connect", e => codes.Add((SocketCode)e.Args[0]));
            client.Connect();
            PumpUntil(() => codes.Count > 0);
            Assert.Equal(new[] { SocketCode.DisconnectError }, codes);
            Assert.False(client.IsConnected);
        }
        finally
        {
            NetManager.KillConnection(client.Id);
        }
    }

    static int FreePort()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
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
