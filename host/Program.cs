/*
 * The start (host example): does the part of the Unity scene and engine for GameApplication, and
 * no more. It creates the scene's objects with their inspector fields, starts the web-server and
 * game-server stand-ins, runs the frame loop at 30 frames a second until Application.Quit or the end
 * of input, and hands each typed command to the stand-ins as Unity's input would.
 *   dotnet run --project host -- <PenHuZi|WanHuZi|LX_WanHuZi|LiuHuZi> <BuildApp|PrintDebug|NotPrintDebug|Network|OffLine> <Version>
 * Commands, one a line:
 *   click <path>                      tap an object (path of names from the screen roots, '#3' = 4th child)
 *   type <path> <text>                type text into an input field
 *   page <path> <controller> <page>   choose a controller's page (name or index)
 *   down <path> / up <path>           touch begin / end (hold to record)
 *   drag <path> <x> <y>               drag an object onto a point
 *   send <object> <method> [arg]      call a named method on a named object, as a phone's native side does
 *   wait <seconds>                    the next commands wait
 *   dump                              print the screen
 *   log                               print the debug overlay text
 *   quit
 */
using System;
using System.Globalization;
using System.Threading;
using FairyGUI;
using PHZ;
using Stubs.GameServer;
using Stubs.WebServer;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        GameType gameType = (GameType)Enum.Parse(typeof(GameType), args.Length > 0 ? args[0] : "PenHuZi", true);
        DebugType debug = (DebugType)Enum.Parse(typeof(DebugType), args.Length > 1 ? args[1] : "OffLine", true);
        float version = float.Parse(args.Length > 2 ? args[2] : "1.0", CultureInfo.InvariantCulture);

        WebServerStandIn web = new WebServerStandIn();
        web.Start();
        GameServerStandIn game = new GameServerStandIn();
        game.Start();
        CreateScene(gameType, debug, version);

        Thread reader = new Thread(() =>
        {
            for (string read; (read = Console.ReadLine()) != null; )
            {
                string line = read;
                string[] w = Words(line, 2);
                if (w.Length == 2 && w[0] == "wait")
                    Thread.Sleep((int)(float.Parse(w[1], CultureInfo.InvariantCulture) * 1000));
                else
                    Host.Post(() =>
                    {
                        try { Execute(line); }
                        catch (Exception e) { Console.WriteLine(e is ArgumentException ? e.Message : e.ToString()); }
                    });
            }
            Host.Post(Application.Quit);
        });
        reader.IsBackground = true;
        reader.Start();
        Host.Run();

        game.Stop();
        web.Stop();
    }

    /// <summary>The scene: its objects with their inspector fields, set before Awake.</summary>
    public static GameApplication CreateScene(GameType gameType, DebugType debug, float version)
    {
        GameObject ui = new GameObject("UIPanel");
        UIPanel panel = ui.AddComponent<UIPanel>();
        GameObject app = new GameObject("GameApplication");
        GameObject music = new GameObject("Music");
        music.SetParent(app);
        AudioSource musicSource = music.AddComponent<AudioSource>();
        GameApplication application = app.AddComponent<GameApplication>(a =>
        {
            a.gameType = gameType;
            a.debug = debug;
            a.Version = version;
            a.panel = panel;
            a.musicSource = musicSource;
        });
        new GameObject("WXCallBack").AddComponent<WXCallBack>();
        GameObject platform = new GameObject("PlatformAndroid");
        platform.AddComponent<PlatformAndroid>();
        platform.AddComponent<TakeScreenShot>();
        return application;
    }

    /// <summary>One typed command, run on the main thread.</summary>
    public static void Execute(string line)
    {
        string[] w = Words(line, 2);
        if (w.Length == 0 || w[0].StartsWith("#"))
            return;
        string rest = w.Length > 1 ? w[1] : string.Empty;
        switch (w[0])
        {
            case "click":
                StageInput.Click(Find(rest));
                break;
            case "type":
                string[] t = Words(rest, 2);
                StageInput.Type(Find(t[0]), t.Length > 1 ? t[1] : string.Empty);
                break;
            case "page":
                string[] p = Words(rest, 3);
                StageInput.SelectPage(Find(p[0]), p[1], p[2]);
                break;
            case "down":
                StageInput.TouchBegin(Find(rest));
                break;
            case "up":
                StageInput.TouchEnd(Find(rest));
                break;
            case "drag":
                string[] d = Words(rest, 3);
                StageInput.Drag(Find(d[0]), float.Parse(d[1], CultureInfo.InvariantCulture), float.Parse(d[2], CultureInfo.InvariantCulture));
                break;
            case "send":
                string[] s = Words(rest, 3);
                GameObject target = GameObject.Find(s[0]);
                if (target == null)
                    Console.WriteLine("no object: " + s[0]);
                else
                    target.SendMessage(s[1], s.Length > 2 ? s[2] : null);
                break;
            case "dump":
                Console.WriteLine(StageInput.Dump());
                break;
            case "log":
                Console.WriteLine(GUI.lastFrameText);
                break;
            case "quit":
                Application.Quit();
                break;
            default:
                Console.WriteLine("unknown command: " + w[0]);
                break;
        }
    }

    static GObject Find(string path)
    {
        GObject obj = StageInput.Find(path);
        if (obj == null)
            throw new ArgumentException("not on the screen: " + path);
        return obj;
    }

    static string[] Words(string line, int count)
    {
        return line.Trim().Split(new[] { ' ' }, count, StringSplitOptions.RemoveEmptyEntries);
    }
}
