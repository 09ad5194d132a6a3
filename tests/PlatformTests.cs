using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using FairyGUI;
using PHZ;
using UnityEngine;
using Xunit;
using static SceneHelper;

// The jobs that rest on a phone platform, the sign-in service, the microphone and the debug overlay:
// the host example's scene with the web server stand-in (own port, mapped through PHZ_HOSTS) and the
// platform set to Android; the phone's native side speaks through the host's `send`.
[Collection("Scene")]
public class PlatformTests : IDisposable
{
    /// <summary>
    /// Stays null when Start never ran or the SceneHelper constructor threw; Dispose checks for
    /// that.
    /// </summary>
    private SceneHelper _scene;
    /// <summary>
    /// Holds what follows the activity prefix, such as WeChatLogin("").
    /// </summary>
    private readonly List<string> _java = new List<string>();

    private GameApplication Start(DebugType debug, RuntimePlatform platform, string version = "1.0", string mustupdate = "0")
    {
        // Hooked before the scene is built, so Java calls made while the scene starts, such as a
        // forced download, are not missed.
        Application.logMessageReceived += OnLog;
        _scene = new SceneHelper(GameType.PenHuZi, debug, InitJson(version, mustupdate), platform);
        return _scene.App;
    }

    public void Dispose()
    {
        // The log event is static, so without this the handler would outlive the test and keep
        // filling its list.
        Application.logMessageReceived -= OnLog;
        if (_scene != null)
            _scene.Dispose();
    }

    // What the client asks of the phone's Java side (the AndroidJavaObject stand-in logs each call).
    private void OnLog(string condition, string stackTrace, LogType type)
    {
        // For example, a logged "[Java]
        // com.unity3d.player.UnityPlayer.currentActivity.DownloadApk(\"x\")" is kept as
        // DownloadApk("x").
        const string activity = "[Java] com.unity3d.player.UnityPlayer.currentActivity.";
        if (condition.StartsWith(activity))
            _java.Add(condition.Substring(activity.Length));
    }

    [Fact]
    public void ASavedSignInThatNoLongerRefreshesAsksWeChatAgainAndItsCodeReachesTheLobby()
    {
        Start(DebugType.OffLine, RuntimePlatform.Android);
        // Set after the scene starts but before the connect click, which is where the saved tokens
        // are read.
        PlayerPrefs.SetString("RefreshToken", "revoked");
        PlayerPrefs.SetString("AccessToken", "revoked");
        PlayerPrefs.SetString("OpenID", "o-revoked");

        Program.Execute("click btn_connect");
        Until(() => _java.Contains("WeChatLogin(\"\")"));
        // The phone's WeChat app answers the Java side, which hands the code on.
        Program.Execute("send WXCallBack WXGetToken test1");
        Until(() => On("Main/tex_name") != null);

        Assert.Equal("测试1", On("Main/tex_name").text);
        Assert.Equal("1007", On("Main/tex_pid").text);
        Assert.Equal("test1", DataManager.SelfUser.Unionid);
        // The refused refresh token has been replaced by the one from the new sign-in.
        Assert.NotEqual("revoked", PlayerPrefs.GetString("RefreshToken"));
    }

    [Fact]
    public void ASavedRefreshTokenSignsInAtConnectAndRenewsAnExpiredAccessToken()
    {
        Start(DebugType.OffLine, RuntimePlatform.Android);
        // Tokens of an earlier start for union id test3, its access token since gone stale.
        WWW earlier = new WWW(WXData.GetApplyTokenURL("test3"));
        Until(() => earlier.isDone);
        Hashtable tokens = (Hashtable)MiniJSON.Json.Deserialize(earlier.text);
        PlayerPrefs.SetString("RefreshToken", (string)tokens["refresh_token"]);
        // The refresh token stays valid and only the access token is stale, so the connect must
        // renew it rather than ask WeChat.
        PlayerPrefs.SetString("AccessToken", "expired");
        PlayerPrefs.SetString("OpenID", (string)tokens["openid"]);

        Program.Execute("click btn_connect");
        Until(() => On("Main/tex_name") != null);

        Assert.Equal("测试3", On("Main/tex_name").text);
        Assert.NotEqual("expired", PlayerPrefs.GetString("AccessToken"));
    }

    [Fact]
    public void AnOfferedUpdateDownloadsOnOkAndShowsTheProgressOfTheNativeSide()
    {
        // With mustupdate "0" the client only offers the update, so the dialog waits for btn_ok
        // and the progress bar stays hidden.
        Start(DebugType.OffLine, RuntimePlatform.Android, "1.5", "0");
        Assert.Equal("当前版本(v1)过低，是否升级至最新版本？", On("message").text);
        Assert.False(On("Main/process").visible);

        Program.Execute("click btn_ok");
        Until(() => _java.Contains("DownloadApk(\"http://apk.example/phz.apk\")"));
        Assert.True(On("Main/process").visible);
        Assert.Equal("正在更新...", On("Main/tex_tip").text);

        Program.Execute("send PlatformAndroid DownloadUpdate 42");
        // Checked without stepping a frame, so the value must be set while the send command runs.
        Assert.Equal(42, ((GProgressBar)On("Main/process")).value);
    }

    [Fact]
    public void AForcedUpdateDownloadsWithoutAsking()
    {
        Start(DebugType.OffLine, RuntimePlatform.Android, "1.5", "1");
        Until(() => _java.Contains("DownloadApk(\"http://apk.example/phz.apk\")"));

        // No dialog was offered at all.
        Assert.Null(On("btn_ok"));
        Assert.True(On("Main/process").visible);
    }

    [Fact]
    public void AVoiceMessageIsRecordedUploadedEchoedAndPlayed()
    {
        GameApplication app = Start(DebugType.OffLine, RuntimePlatform.Android);
        // voiceDic is static and keeps notes from earlier tests, so the wait below would pass at
        // once without this.
        Record.voiceDic.Clear();
        _scene.Login();
        Program.Execute("click btn_crateroom1");
        Program.Execute("click btn_createroom");
        Until(() => On("btn_audio_record") != null);

        Program.Execute("down btn_audio_record");
        for (int i = 0; i < 45; i++)       // 1.5 s of the frame clock
            Host.Step();
        Program.Execute("up btn_audio_record");
        int seat = DataManager.CurrenRoom.SelfPlayer.Seat;
        Until(() => Record.voiceDic.ContainsKey(seat));

        string[] uploaded = Directory.GetFiles(_scene.Web.VoiceFolder);
        Assert.Single(uploaded);
        byte[] wav = File.ReadAllBytes(uploaded[0]);
        Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(wav, 0, 4));
        // A 16-bit WAV at 8000 samples per second: 44 header bytes plus 2 per sample, so 1.5 s
        // gives 44 + 2 × 12000 = 24044 bytes.
        Assert.Equal(44 + 2 * (int)(Record.voiceDic[seat].length * 8000), wav.Length);
        Assert.Equal(0.1f, app.musicSource.volume);

        // Another player's note is not held here: it is downloaded from the web server and played.
        File.Copy(uploaded[0], Path.Combine(_scene.Web.VoiceFolder, "other.wav"));
        // For seats 1 to 4 this is the next seat round the table, with 4 wrapping to 1.
        int other = seat % 4 + 1;
        ControllerManager.GetController<GameController>().SendInteraction(other, 2, "other.wav");
        Until(() => Record.voiceDic.ContainsKey(other));
        Assert.Equal("other.wav", Record.voiceDic[other].name);
        // Equal samples show that the downloaded note is the uploaded one.
        Assert.Equal(Record.voiceDic[seat].samples, Record.voiceDic[other].samples);

        // A note held until the 20-second buffer is full is ended by the time limit and kept whole.
        Program.Execute("down btn_audio_record");
        // One step of 21 seconds passes the 20-second limit while the button is still held.
        Host.Step(21f);
        Until(() => Record.voiceDic[seat].length == 20f);
    }

    [Fact]
    public void TheLobbyLinkAndAScreenShotAreSharedThroughTheNativeSide()
    {
        Start(DebugType.OffLine, RuntimePlatform.Android);
        _scene.Login();
        Program.Execute("click btn_share");
        Assert.Equal("ShareLink(\"http://share.example/phz\", \"【永乐碰胡】\", \"永乐碰胡，大家都玩疯啦，快来一起愉快的玩耍啊~\")", _java[_java.Count - 1]);

        string shot = Path.Combine(Application.persistentDataPath, "screenshot.jpg");
        string thumb = Path.Combine(Application.persistentDataPath, "thumb.jpg");
        // Removing old files keeps Identify from reading images of an earlier run.
        File.Delete(shot);
        File.Delete(thumb);
        Program.Execute("send GameApplication ShareScreenShot");
        // Waits on the last Java call, since the screenshot is shared a frame or more after the
        // send.
        Until(() => _java[_java.Count - 1].StartsWith("ShareScreenShot("));

        Assert.Equal("ShareScreenShot(\"" + Application.persistentDataPath + "\")", _java[_java.Count - 1]);
        Assert.Equal(1280, SixLabors.ImageSharp.Image.Identify(shot).Width);
        var small = SixLabors.ImageSharp.Image.Identify(thumb);
        Assert.Equal(new[] { 134, 75 }, new[] { small.Width, small.Height });
    }

    [Fact]
    public void ThePrintDebugOverlayShowsTheLastTenLogLines()
    {
        Start(DebugType.PrintDebug, RuntimePlatform.Android);
        // The overlay text is only drawn during a frame.
        Host.Step();
        Assert.Contains("SvrVersion:1.0  /  ClientVersion1", GUI.lastFrameText);

        for (int i = 1; i <= 10; i++)
            UnityEngine.Debug.Log("line " + i);
        Host.Step();
        Assert.DoesNotContain("SvrVersion", GUI.lastFrameText);
        Assert.StartsWith("line 1\n", GUI.lastFrameText);
        Assert.Contains("line 10\n", GUI.lastFrameText);
    }

    [Fact]
    public void AnUnknownUserAtTestLoginIsAnsweredAndMayTryAgain()
    {
        Start(DebugType.OffLine, RuntimePlatform.Android);
        // The login button and its union id field only come up once the connection is made.
        Connect();
        Program.Execute("type tex_unionid nobody");
        Program.Execute("click btn_login");
        Until(() => On("message") != null);

        Assert.Equal("用户不存在:nobody1", On("message").text);
        Assert.True(On("Main/btn_login").visible);
        // The dialog is closed first, so the second login runs from the same screen.
        Program.Execute("click btn_ok");
        Program.Execute("type tex_unionid test");
        Program.Execute("click btn_login");
        Until(() => On("Main/tex_name") != null);
        Assert.Equal("测试1", On("Main/tex_name").text);
    }
}
