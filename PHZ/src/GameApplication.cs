/*
 * Bootstraps the client and stays as the single GameApplication.Instance for its settings, sound
 * and sharing. Awake loads the common UI package, applies device and FairyGUI settings, restores
 * the music, sound and language preferences, and picks WeChat credentials by gameType. Start
 * initialises the controller and view managers, shows the login view, then starts GetSvr. GetSvr
 * fetches a JSON config, gates login on version and maintenance, and fills the parallel server
 * lists before connecting. Update pumps views, the custom coroutine manager and network events
 * once per frame.
 */
using UnityEngine;
using System.Collections;
using FairyGUI;
using System.Collections.Generic;
using DG.Tweening;
using System;
using MiniJSON;
using PHZ;
using Debugger = GALRALIX.Core.Debugger;

public class GameApplication : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so other scripts can only use it after this object has awoken.
    /// </summary>
    public static GameApplication Instance;
    public static string currentsvrid = string.Empty;

    public GALRALIX.Core.CoroutineManager Coroutine;
    public DebugType debug;
    public UIPanel panel;
    public AudioSource musicSource;
    public GameType gameType;
    [HideInInspector]
    public List<string> serverID = new List<string>();
    [HideInInspector]
    public List<string> serverIp = new List<string>();
    [HideInInspector]
    public List<int> serverPeople = new List<int>();
    [HideInInspector]
    public bool isReConnect = false;
    /// <summary>
    /// Client version compared against the server's "version" (Android) or "iosversion" (iOS) in
    /// GetSvr.
    /// </summary>
    public float Version;
    /// <summary>
    /// Last ten log entries captured when debug is PrintDebug, drawn by OnGUI.
    /// </summary>
    private List<string> _logs = new List<string>();

    /// <summary>
    /// Set by GetSvr from the server's "maintain" text; while true, the automatic connect in GetSvr
    /// is skipped.
    /// </summary>
    public static bool maintain = false;
    private int _language;
    private bool _musicEnable;
    private bool _soundEnable;
    public static string shareurl=string.Empty;

    void Awake()
    {
        UIPackage.AddPackage("UI/Common");
        Instance = this;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Application.targetFrameRate = 30;
        Application.runInBackground = true;
        Coroutine = new GALRALIX.Core.CoroutineManager();
        Input.multiTouchEnabled = false;

        UIConfig.globalModalWaiting = UIPackage.GetItemURL("Common", "GlobalModalWaiting");
        UIConfig.tooltipsWin = UIPackage.GetItemURL("Common", "ToolsTip");
        UIConfig.buttonSound = Resources.Load<AudioClip>("sound/ui_click");
        if (gameType != GameType.WanHuZi)
            GetComponentInChildren<AudioSource>().clip = Resources.Load<AudioClip>("sound/background_lx");
        else
            GetComponentInChildren<AudioSource>().clip = Resources.Load<AudioClip>("sound/background_rrl");
        // Muted first so nothing plays before the saved setting applies; the SoundEnable setter
        // only acts on a change from the default false, so a saved 0 leaves this 0 and a saved 1
        // raises it to 1.
        Stage.inst.soundVolume = 0;
        // A missing key reads as 0, so on first run music and sound start disabled and the setters
        // do nothing.
        MusicEnable = PlayerPrefs.GetInt("music") == 1;
        SoundEnable = PlayerPrefs.GetInt("sound") == 1;
        Language = PlayerPrefs.GetInt("language");

        if (debug == DebugType.PrintDebug)
        {
            // Only in PrintDebug mode are logs captured, matching the check at the top of OnGUI.
            Application.logMessageReceived += __LogCallback;
        }

        // Any gameType not listed here leaves the WeChat credentials untouched.
        switch (gameType)
        {
            case GameType.PenHuZi:
                WXData.AppId = "YOUR_WECHAT_APP_ID_1";
                WXData.AppSecret = "YOUR_WECHAT_APP_SECRET_1";
                break;
            case GameType.WanHuZi:
                WXData.AppId = "YOUR_WECHAT_APP_ID_2";
                WXData.AppSecret = "YOUR_WECHAT_APP_SECRET_2";
                break;
            case GameType.LX_WanHuZi:
                WXData.AppId = "YOUR_WECHAT_APP_ID_3";
                WXData.AppSecret = "YOUR_WECHAT_APP_SECRET_3";
                break;
            case GameType.LiuHuZi:
                WXData.AppId = "YOUR_WECHAT_APP_ID_4";
                WXData.AppSecret = "YOUR_WECHAT_APP_SECRET_4";
                break;
        }
    }

    /// <summary>
    /// Keeps a sliding window of the ten newest entries: adding an eleventh drops the oldest at
    /// index 0.
    /// </summary>
    void __LogCallback(string condition, string stackTrace, LogType type)
    {
        _logs.Add(condition + "\n" + stackTrace);
        if (_logs.Count > 10)
        {
            _logs.RemoveAt(0);
        }
    }

    void OnGUI()
    {
        if (debug != DebugType.PrintDebug)
        {
            return;
        }
        // Rows are 15 px apart from y = 10, so the tenth entry sits at y = 145 inside the 400 px
        // box.
        GUI.Box(new Rect(10, 10, 400, 400), string.Empty);
        for (int i = 0; i < _logs.Count; i++)
        {
            GUI.Label(new Rect(10, 10 + 15 * i, 400, 20), _logs[i]);
        }
    }

    void Start()
    {
        // ControllerManager is initialised with gameType before any view exists; later room
        // building reads that type back through ControllerManager.GType.
        ControllerManager.Init(gameType);
        ViewManager.Init();
        ViewManager.ChangeView(ViewManager.View_Login);
       
        InitGetSvr();
    }

    void Update()
    {
        // One per-frame tick drives views, the custom coroutine manager and the network event
        // queue, in that order.
        ViewManager.OnUpdate(Time.deltaTime);
        Coroutine.OnUpdate(Time.deltaTime);
        GALRALIX.Core.NetManager.ProcessEvents();
    }

    /// <summary>
    /// Holds the running GetSvr enumerator, including the one started by a retry, so InitGetSvr can
    /// stop it.
    /// </summary>
    IEnumerator _getSvr;

    /// <summary>
    /// Stops any fetch already in progress before starting a new one, so only one GetSvr loop runs
    /// at a time.
    /// </summary>
    public void InitGetSvr()
    {
        if (_getSvr != null)
            StopCoroutine(_getSvr);
        StartCoroutine(_getSvr = GetSvr());
    }

    /// <summary>
    /// Picks the init and voice endpoints for the game type, downloads the config, and decides
    /// whether to prompt for an update, mark maintenance and connect; a failed request retries
    /// every 5 seconds.
    /// </summary>
    IEnumerator GetSvr()
    {
        string svrPhp = string.Empty;
        switch (gameType)
        {
            case GameType.PenHuZi:
                svrPhp = "http://203.0.113.10:88/init.php";
                Record.VoiceUpload = "http://203.0.113.10:88/upload.php";
                Record.VoiceDownload = "http://203.0.113.10:88/voice/";
                break;
            case GameType.WanHuZi:
                svrPhp = "http://203.0.113.20:88/init.php";
                Record.VoiceUpload = "http://203.0.113.20:88/upload.php";
                Record.VoiceDownload = "http://203.0.113.20:88/voice/";
                break;
            case GameType.LX_WanHuZi:
                svrPhp = "http://203.0.113.30:88/init.php";
                Record.VoiceUpload = "http://203.0.113.30:88/upload.php";
                Record.VoiceDownload = "http://203.0.113.30:88/voice/";
                break;
            case GameType.LiuHuZi:
                svrPhp = "http://203.0.113.30:88/init.php";
                Record.VoiceUpload = "http://203.0.113.30:88/upload.php";
                Record.VoiceDownload = "http://203.0.113.30:88/voice/";
                break;
        }
        // If gameType matched no case, svrPhp is still empty here.
        WWW www = new WWW(svrPhp);
        yield return www;
        if (string.IsNullOrEmpty(www.error))
        {
            Hashtable jsonArray = (Hashtable)Json.Deserialize(www.text);
            Debug.Log("SvrVersion:" + (string)jsonArray["version"] + "  /  ClientVersion" + Version);
            // Only the exact string "0" means optional; any other value forces the update.
            bool mustupdate = ((string)jsonArray["mustupdate"] == "0") ? false : true;
            // Parsed with the invariant culture so "1.3" reads as 1.3 on devices whose locale uses
            // a comma decimal separator; a missing or non-numeric value makes the parse throw,
            // ending this coroutine with no retry.
            float androidversion = float.Parse((string)jsonArray["version"], System.Globalization.CultureInfo.InvariantCulture);
            float iosversion = float.Parse((string)jsonArray["iosversion"], System.Globalization.CultureInfo.InvariantCulture);
            shareurl = (string)jsonArray["shareurl"];
            string maintainstr = jsonArray["maintain"].ToString();
            bool isLogin = true;

            // Versions are compared only on Android and iOS; elsewhere isLogin stays true and only
            // the maintenance and connect checks apply.
            if (Application.platform == RuntimePlatform.Android)
            {
                // Example: Version 1.2 and server "1.3" needs an update; with mustupdate "0" the
                // user is asked, otherwise the update starts at once.
                if (androidversion > Version)
                {
                    if (mustupdate)
                    {
                        isLogin = false;
                        // The tip is left on screen (isRemove false) while the forced update runs.
                        ShowTips("当前版本(v" + Version + ")过低，将更新至最新版本", false);
                        WXCallBack.Instance.loginView.StartUpdate();
                        WXCallBack.Instance.loginView.UpdateAndroid(jsonArray["android"].ToString());
                    }
                    else
                    {
                        isLogin = false;
                        MsgWindow msgbox = new MsgWindow("当前版本(v" + Version + ")过低，是否升级至最新版本？", null, MsgWindow.MsgMode.OkAndCancel);
                        msgbox.onOk.Add(()=>{
                            WXCallBack.Instance.loginView.StartUpdate();
                            WXCallBack.Instance.loginView.UpdateAndroid(jsonArray["android"].ToString());
                        });
                        // Cancelling only closes the dialog; isLogin was already false, so login
                        // stays blocked for this fetch.
                        msgbox.onCancel.Add(()=>{
                            msgbox.Dispose();
                        });
                        msgbox.Show();
                    }
                }
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                if (iosversion > Version)
                {
                    if (mustupdate)
                    {
                        isLogin = false;
                        ShowTips("当前版本(v" + Version + ")过低，将更新至最新版本", false);
                        WXCallBack.Instance.loginView.StartUpdate();
                        WXCallBack.Instance.loginView.UpdateIOS(jsonArray["ios"].ToString());
                    }
                    else
                    {
                        isLogin = false;
                        MsgWindow msgbox = new MsgWindow("当前版本(v" + Version + ")过低，是否升级至最新版本？", null, MsgWindow.MsgMode.OkAndCancel);
                        msgbox.onOk.Add(()=>{
                            WXCallBack.Instance.loginView.StartUpdate();
                            WXCallBack.Instance.loginView.UpdateIOS(jsonArray["ios"].ToString());
                        });
                        msgbox.onCancel.Add(()=>{
                            msgbox.Dispose();
                        });
                        msgbox.Show();
                    }
                }
            }


            if (isLogin)
            {
                // An empty "maintain" string means the server is open; any text is shown on the
                // login view and blocks the automatic connect. When isLogin is false, maintain
                // keeps its earlier value.
                if (maintainstr == string.Empty)
                    maintain = false;
                else
                {
                    WXCallBack.Instance.loginView.showTxt(maintainstr);
                    maintain = true;
                }
            }
            serverIp.Clear();
            serverID.Clear();
            serverPeople.Clear();
            Hashtable servers = jsonArray["servers"] as Hashtable;
            // The loop is bounded by the ip array, so the id and people arrays must hold at least
            // as many entries; people counts come as strings and are parsed to int.
            ArrayList ips = servers["ip"] as ArrayList;
            ArrayList ids = servers["id"] as ArrayList;
            ArrayList peoples = servers["people"] as ArrayList;
            for (int i = 0; i < ips.Count; i++)
            {
                serverIp.Add((string)ips[i]);
                serverID.Add((string)ids[i]);
                serverPeople.Add(int.Parse((string)peoples[i]));
            }
            // Connects only in a BuildApp build with login allowed and no maintenance, or whenever
            // isReConnect is set.
            if ((Instance.debug == DebugType.BuildApp && isLogin && GameApplication.maintain == false) || isReConnect)
            {
                ControllerManager.ConnectServer();
            }
        }
        else
        {
            // After a network error, waits 5 seconds and starts a fresh GetSvr stored in _getSvr;
            // this run then ends.
            yield return new WaitForSeconds(5);
            StartCoroutine(_getSvr = GetSvr());
        }
    }

    /// <summary>
    /// Closes every network connection on exit.
    /// </summary>
    void OnApplicationQuit()
    {
        Debug.Log("OnApplicationQuit");
        GALRALIX.Core.NetManager.KillAllConnection();
    }

    public void AddChild(GObject child)
    {
        panel.ui.AddChild(child);
    }

    public void AddChildAt(GObject child, int index)
    {
        panel.ui.AddChildAt(child, index);
    }

    /// <summary>
    /// Each call creates a new, non-clickable tooltip centred on the root; with isRemove it is
    /// removed once after 1.5 seconds, otherwise it stays until removed elsewhere.
    /// </summary>
    public void ShowTips(string msg, bool isRemove = true)
    {
        string url = FairyGUI.UIConfig.tooltipsWin;

        if (string.IsNullOrEmpty(url))
        {
            Debug.LogWarning("FairyGUI: UIConfig.tooltipsWin not defined");
            return;
        }
        GObject _defaultTooltipWin = UIPackage.CreateObjectFromURL(url);
        _defaultTooltipWin.touchable = false;
        _defaultTooltipWin.text = msg;
        GRoot.inst.AddChild(_defaultTooltipWin);
        _defaultTooltipWin.Center();
        if (isRemove)
            Timers.inst.Add(1.5f, 1, (object parm) => { _defaultTooltipWin.RemoveFromParent(); });
    }

    /// <summary>
    /// Dispatches to the native share for iOS or Android; on other platforms nothing happens.
    /// </summary>
    public void ShareLink(string url,string title, string info)
    {
        if(Application.platform == RuntimePlatform.IPhonePlayer)
        {
            PlatformIOS.ShareLink(url,title,info);
        }
       
        if(Application.platform == RuntimePlatform.Android)
        {
            PlatformAndroid.Instance.ShareLink(url,title,info);
        }
    }

    public void ShareScreenShot()
    {
        // Capture runs through the TakeScreenShot component on the PlatformAndroid object; it is
        // given this object and the name "ScreenShotReady", the method below that performs the
        // platform share.
        PlatformAndroid.Instance.GetComponent <TakeScreenShot>().Take(gameObject,"ScreenShotReady");
    }

    public void ScreenShotReady()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            PlatformIOS.ShareScreenShot();
        }

        if (Application.platform == RuntimePlatform.Android)
        {
            PlatformAndroid.Instance.ShareScreenShot();
        }
    }

    /// <summary>
    /// Loads the clip from Resources on each call and does nothing while sound is disabled.
    /// </summary>
    public void PlaySound(string path)
    {
        if (!_soundEnable)
        {
            return;
        }
        AudioClip audio = Resources.Load<AudioClip>("sound/" + path);
        Stage.inst.PlayOneShotSound(audio);
    }

    public void PlaySoundLanguage(string path,int sex)
    {
        if (!_soundEnable)
        {
            return;
        }

        Debugger.Log("sound/" + _language + sex + "/" + path);
        // Integers concatenate as text: language 1, sex 2 and path "hu" give "sound/12/hu".
        AudioClip audio = Resources.Load<AudioClip>("sound/" + _language + sex + "/" + path);
        Stage.inst.PlayOneShotSound(audio);
    }

    #region Set/Get

    /// <summary>
    /// Setters write PlayerPrefs and Save only when the value changes, so setting the same value
    /// again costs nothing.
    /// </summary>
    public int Language
    {
        get
        {
            return _language;
        }
        set
        {
            if (_language != value)
            {
                _language = value;
                PlayerPrefs.SetInt("language", _language);
                PlayerPrefs.Save();
            }
        }
    }

    public bool MusicEnable
    {
        get
        {
            return _musicEnable;
        }
        set
        {
            if (_musicEnable != value)
            {
                _musicEnable = value;
                // Music is played or stopped on musicSource directly, apart from the Stage volume
                // that SoundEnable controls.
                if (_musicEnable)
                {
                    musicSource.Play();
                }
                else
                {
                    musicSource.Stop();
                }
                PlayerPrefs.SetInt("music", _musicEnable ? 1 : 0);
                PlayerPrefs.Save();
            }
        }
    }

    public bool SoundEnable
    {
        get
        {
            return _soundEnable;
        }

        set
        {
            if (_soundEnable != value)
            {
                _soundEnable = value;
                // PlaySound and PlaySoundLanguage play through Stage.PlayOneShotSound, so this
                // volume applies to them as well.
                if (_soundEnable)
                {
                    Stage.inst.soundVolume = 1;
                }
                else
                {
                    Stage.inst.soundVolume = 0;
                }
                PlayerPrefs.SetInt("sound", _soundEnable ? 1 : 0);
                PlayerPrefs.Save();
            }
        }
    }
    #endregion
}
