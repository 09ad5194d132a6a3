/*
 * Runs the social-login token chain against URLs built by WXData and reports the outcome to
 * loginView. WXGetToken exchanges an authorization code for tokens, stores them and checks them;
 * CheckAccessToken starts at the check using stored tokens. A valid token leads to fetching the
 * profile into DataManager.SelfUser and calling LoginCallBack(true). An invalid token is
 * refreshed, and a failed refresh restarts the native login on Android or iOS. loginView must be
 * assigned before any callback arrives.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using PHZ;
using Debugger = GALRALIX.Core.Debugger;

namespace PHZ
{
    public class WXCallBack : MonoBehaviour
    {
        public static WXCallBack Instance { get; private set; }

        public LoginView loginView;

        private void Awake()
        {
            Instance = this;
        }

        /// <summary>
        /// Logs msg and otherwise ignores it.
        /// </summary>
        public void WeChatBack(string msg)
        {
            Debugger.Log("msgmsg = " + msg);
            Instance.loginView.EnableWXLogin();
        }

        public void WXGetToken(string code)
        {
            StartCoroutine(WXApplyToken(code));
        }

        public void CheckAccessToken()
        {
            Debugger.Log("CheckAccessToken = ");
            // Does nothing unless both the access token and the open id are set.
            if (!string.IsNullOrEmpty(WXData.AccessToken) && !string.IsNullOrEmpty(WXData.OpenID))
            {
                StartCoroutine(WXCheckToken());
            }
        }

        public void ResetX()
        {
        }

        /// <summary>
        /// A request error reports failure to the view and shows the error text as a tip.
        /// </summary>
        private IEnumerator WXApplyToken(string code)
        {
            string url = WXData.GetApplyTokenURL(code);
            Debugger.Log("WXApplyToken");
            WWW www = new WWW(url);
            yield return www;

            if (string.IsNullOrEmpty(www.error))
            {
                Hashtable jd = MiniJSON.Json.Deserialize(www.text) as Hashtable;

                // Tokens are saved to WXData for this session and to PlayerPrefs, so they persist
                // across launches.
                WXData.RefreshToken = (string)jd["refresh_token"];
                WXData.AccessToken = (string)jd["access_token"];
                WXData.OpenID = (string)jd["openid"];

                PlayerPrefs.SetString("RefreshToken", (string)jd["refresh_token"]);
                PlayerPrefs.SetString("AccessToken", (string)jd["access_token"]);
                PlayerPrefs.SetString("OpenID", (string)jd["openid"]);
                StartCoroutine(WXCheckToken());
            }
            else
            {
                loginView.LoginCallBack(false);
                GameApplication.Instance.ShowTips("微信登陆Apply:" + www.error, true);
            }
        }

        private IEnumerator WXCheckToken()
        {
            string url = WXData.GetCheckTokenURL();
            Debug.Log("WXCheckToken");
            WWW www = new WWW(url);
            yield return www;

            if (string.IsNullOrEmpty(www.error))
            {
                Hashtable jd = MiniJSON.Json.Deserialize(www.text) as Hashtable;
                // JSON numbers arrive boxed as long, and unboxing needs the exact type, so the
                // value is cast to long before int.
                int error = (int)(long)jd["errcode"];
                loginView.ShowTip("微信登陆Check:" + error);
                if (error == 0)
                {
                    StartCoroutine(WXGetUserInfo());
                }
                else
                {
                    // Any non-zero errcode leads to a token refresh rather than a failed login.
                    StartCoroutine(WXRefreshToken());
                    loginView.ShowTip("微信登陆Check:更新");
                }
            }
            else
            {
                loginView.LoginCallBack(false);
                GameApplication.Instance.ShowTips("微信登陆Check:" + www.error, true);
            }
        }

        private IEnumerator WXRefreshToken()
        {
            string url = WXData.GetRefreshTokenURL();
            WWW www = new WWW(url);
            yield return www;
            if (string.IsNullOrEmpty(www.error))
            {
                Hashtable jd = MiniJSON.Json.Deserialize(www.text) as Hashtable;
                int error = 0;

                try
                {
                    // A missing errcode makes the long cast throw; the catch sets 0, so a reply
                    // without errcode counts as success.
                    error = (int)(long)jd["errcode"];
                }
                catch (Exception e)
                {
                    error = 0;
                }

                if (error == 0)
                {
                    WXData.RefreshToken = (string)jd["refresh_token"];
                    WXData.AccessToken = (string)jd["access_token"];
                    WXData.OpenID = (string)jd["openid"];
                    PlayerPrefs.SetString("RefreshToken", (string)jd["refresh_token"]);
                    PlayerPrefs.SetString("AccessToken", (string)jd["access_token"]);
                    PlayerPrefs.SetString("OpenID", (string)jd["openid"]);

                    StartCoroutine(WXGetUserInfo());
                }
                else
                {
                    loginView.ShowTip("微信登陆Refresh:" + error);
                    // On platforms other than Android and iPhone, nothing further happens and the
                    // view receives no callback.
                    if(Application.platform== RuntimePlatform.Android)
                    {
                        PlatformAndroid.Instance.WeChatLogin();
                    }
                    else if(Application.platform == RuntimePlatform.IPhonePlayer)
                    {
                        PlatformIOS.WXLogin();
                    }
                }
            }
            else
            {
                loginView.LoginCallBack(false);
                GameApplication.Instance.ShowTips("微信登陆Refresh:" + www.error, true);
            }
        }

        private IEnumerator WXGetUserInfo()
        {
            string url = WXData.GetUserInfoURL();
            WWW www = new WWW(url);
            yield return www;

            if (string.IsNullOrEmpty(www.error))
            {
                Hashtable jd = MiniJSON.Json.Deserialize(www.text) as Hashtable;

                string headurl = WXData.convertheadurl((string)jd["headimgurl"]); //重新组合头像的url
                string unionid = (string)jd["unionid"];
                int sex = (int)(long)jd["sex"];
                // A sex value of 0 is stored as 1, so this path never writes 0 to SelfUser.Sex.
                if (sex == 0)
                    sex = 1;
                string nickname = (string)jd["nickname"];
                nickname = nickname.Replace("'", string.Empty);

                DataManager.SelfUser.HeadUrl = headurl;
                DataManager.SelfUser.Unionid = unionid;
                DataManager.SelfUser.Sex = sex;
                DataManager.SelfUser.Nickname = nickname;

                // This is the only LoginCallBack(true) in the chain.
                loginView.LoginCallBack(true);
            }
            else
            {
                loginView.LoginCallBack(false);
                GameApplication.Instance.ShowTips("微信登陆Info:" + www.error, true);
            }
        }
    }
}
