/*
 * Runs the login screen: it loads the UI packages, connects to the server and logs the player in,
 * then switches to the lobby or straight into the main view. In BuildApp debug mode it connects at
 * once and logs in through stored tokens or the native WX login. In any other mode a connect
 * button picks the server, and the login button builds a test user from a text field and a
 * controller index. WXCallBack holds a reference to this view from construction until a successful
 * login. A tick box enables or disables the login button, and a failed login brings the button and
 * box back.
 */
using GALRALIX.Core;
using FairyGUI;
using UnityEngine;

namespace PHZ
{
    public class LoginView : BaseView
    {
        public GTextField _tex_tip;
        GButton _btn_login;
        GButton _toggle;
        GProgressBar _process;
        GTextField _version;
        public LoginView() : base()
        {
            UIPackage.AddPackage("UI/Login");
            UIPackage.AddPackage("UI/Card");
            // Objects created from the Common "Head" item become HeadView instances, which the
            // lobby's cast of its btn_head child depends on.
            UIObjectFactory.SetPackageItemExtension(UIPackage.GetItemURL("Common", "Head"), typeof(HeadView));
            // The reference is kept until LoginCallBack succeeds and clears it.
            WXCallBack.Instance.loginView = this;
            InitView(UIPackage.GetItemURL("Login", "Main"));
        }

        protected override void OnConnect(SocketCode code, NetClient client)
        {
            switch (code)
            {
                case SocketCode.ConnectionSuccess:
                    // More than one connection so far means a reconnect, so login is retried at
                    // once; on the first connection only the login button and tick box are shown.
                    if (ControllerManager.NetConnectNum > 1)
                    {
                        if (GameApplication.Instance.debug == DebugType.BuildApp)
                            WXLogin();
                        else
                            LoginCallBack(true);
                    }
                    else
                    {
                        Debug.Log("SocketCode.ConnectionSuccess");
                        _btn_login.visible = true;
                        _toggle.visible = true;
                        _tex_tip.visible = false;
                    }
                    break;
                case SocketCode.DisconnectError:
                    // A disconnect error starts another connect attempt; when that succeeds, the
                    // count is above one and the automatic login branch runs.
                    ControllerManager.ConnectServer();
                    break;
            }
        }

        protected override void InitView(string url)
        {
            base.InitView(url);
            _tex_tip = _view.GetChild("tex_tip").asTextField;
            _version = _view.GetChild("version").asTextField;
            _version.text = "版本号: " + GameApplication.Instance.Version;
            _process = _view.GetChild("process").asProgress;
            _process.visible = false;
            // Controller "test" uses page 0 for BuildApp and page 1 for every other debug type.
            _view.GetController("test").selectedIndex = GameApplication.Instance.debug == DebugType.BuildApp ? 0 : 1;
            ViewUtil.LoadBg("loginbg", _view);
            _btn_login = _view.GetChild("btn_login").asButton;
            _btn_login.onClick.Add(() =>
            {
                _btn_login.visible = false;
                _toggle.visible = false;
                _tex_tip.visible = true;
                if (GameApplication.Instance.debug == DebugType.BuildApp)
                {
                    WXLogin();
                }
                else
                {
                    Controller c = _view.GetController("user");
                    // The test id is the text field plus the one-based user index; with text "abc"
                    // and index 2 it becomes "abc3", which is used as both union id and nickname.
                    string _unionId = _view.GetChild("tex_unionid").asTextField.text + (c.selectedIndex + 1);
                    DataManager.SelfUser.Unionid = _unionId;
                    DataManager.SelfUser.Nickname = _unionId;
                    DataManager.SelfUser.Sex = 1;
                    DataManager.SelfUser.City = "111";
                    LoginCallBack(true);
                }
            });
            // Assigned after the login handler that uses it, which works because that handler only
            // runs on a click.
            _toggle = _view.GetChild("toggle").asButton;
            _toggle.onClick.Add(() =>
            {
                // Ticked enables the login button; unticked grays and disables it.
                _btn_login.grayed = !_toggle.selected;
                _btn_login.enabled = _toggle.selected;
            });
            if (GameApplication.Instance.debug == DebugType.BuildApp)
            {
                ControllerManager.ConnectServer();
            }
            else
            {
                GButton _btn_connect = _view.GetChild("btn_connect").asButton;
                _btn_connect.onClick.Add(() =>
                {
                    // While GameApplication.maintain is set, the click does nothing and the button
                    // stays visible.
                    if (GameApplication.maintain)
                        return;
                    Controller c = _view.GetController("server");
                    // Server page 0 connects over the local network and any other page does not;
                    // the button is then hidden, so only one connect is started from it.
                    if (c.selectedIndex == 0)
                    {
                        ControllerManager.ByLocalNet = true;
                        ControllerManager.ConnectServer();
                    }
                    else
                    {
                        ControllerManager.ByLocalNet = false;
                        ControllerManager.ConnectServer();
                    }
                    _btn_connect.visible = false;
                });
            }
        }

        /// <summary>
        /// Hides the login controls and sets the tip text without changing the tip's visibility.
        /// </summary>
        public void ShowTip(string msg)
        {
            _btn_login.visible = false;
            _toggle.visible = false;
            _tex_tip.text = msg;
        }

        public void EnableWXLogin()
        {
            _btn_login.visible = true;
            _toggle.visible = true;
        }

        /// <summary>
        /// Text that does not parse as a number leaves the progress bar unchanged.
        /// </summary>
        public void Updating(string value)
        {
            float _v = 0;
            if (float.TryParse(value, out _v))
            {
                _process.value = _v;
            }
        }

        public void UpdateAndroid(string url)
        {
            PlatformAndroid.Instance.UpdateApp(url);
        }

        public void UpdateIOS(string url)
        {
            PlatformIOS.OpenSafari(url);
        }

        /// <summary>
        /// Only Android shows the progress bar; other platforms just show a tip, since the update
        /// is finished in a browser there.
        /// </summary>
        public void StartUpdate()
        {
            if (Application.platform == RuntimePlatform.Android )
            {
                _process.visible = true;
                showTxt("正在更新...");
            }
            else
            {
                showTxt("请在浏览器中完成更新和安装");
            }
        }

        public void LoginCallBack(bool result)
        {
            // On failure the tip is hidden and the login controls come back.
            if (!result)
            {
                Debug.Log("!result");
                _tex_tip.visible = false;
                _btn_login.visible = true;
                _toggle.visible = true;
                return;
            }
            ShowTip("正在进入游戏。。。");
            ControllerManager.GetController<LoginController>().Login((response, gameAction) =>
            {
                // _connectWin is inherited from BaseView and may be null.
                if (_connectWin != null)
                    _connectWin.Hide();
                // A pending game action takes priority: the main view opens with it, and the
                // return code is not checked.
                if (gameAction != null)
                {
                    MainView _gameView = (MainView)ViewManager.ChangeView(ViewManager.View_Main);
                    _gameView.InitAction = gameAction;
                    return;
                }
                if (response.ReturnCode == ReturnCode.Success)
                {
                    // Only success leads to the lobby and clears WXCallBack's reference to this
                    // view; any other code restores the login controls and shows DebugMessage.
                    ViewManager.ChangeView(ViewManager.View_Lobby);
                    WXCallBack.Instance.loginView = null;
                }
                else
                {
                    _btn_login.visible = true;
                    _toggle.visible = true;
                    new MsgWindow(response.DebugMessage, "提示", MsgWindow.MsgMode.OnlyOk).Show();
                }
            });
        }

        public void showTxt(string txt)
        {
            _tex_tip.visible = true;
            _tex_tip.text = txt;
        }

        public void WXLogin()
        {
            // With a saved refresh token, the stored tokens are loaded into WXData and checked by
            // the WXCheckToken coroutine, which is started by name on WXCallBack. Without one, the
            // native WX login is called on Android or iOS; on other platforms only the tip text
            // changes.
            if (PlayerPrefs.HasKey("RefreshToken"))
            {
                _tex_tip.text = "开始微信登陆";
                WXData.RefreshToken = PlayerPrefs.GetString("RefreshToken");
                WXData.AccessToken = PlayerPrefs.GetString("AccessToken");
                WXData.OpenID = PlayerPrefs.GetString("OpenID");
                WXCallBack.Instance.StartCoroutine("WXCheckToken");
            }
            else
            {
                _tex_tip.text = "开始微信登陆..";
                if (Application.platform == RuntimePlatform.Android)
                {
                    PlatformAndroid.Instance.WeChatLogin();
                }
                else if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    PlatformIOS.WXLogin();                    
                }
            }
        }
    }
}
