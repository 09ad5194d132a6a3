/*
 * Bridges Unity to the Android activity. Start looks up the current activity through UnityPlayer,
 * and each method forwards its arguments to the activity method whose name is passed as a string.
 * Every call except DownloadApk assumes Start has already run on Android; on other platforms
 * _activity stays null and the call throws. Awake sets Instance so other scripts can reach the
 * single object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace PHZ
{
    public class PlatformAndroid : MonoBehaviour
    {
        private AndroidJavaClass _player;
        private AndroidJavaObject _activity;
        public static PlatformAndroid Instance;

        private void Awake()
        {
            Instance = this;
        }
        // Use this for initialization
        void Start()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                _player = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                _activity = _player.GetStatic<AndroidJavaObject>("currentActivity");
            }
        }

        public void IsApkExist(string bundleName)
        {
            // Call without a return type discards any result of the Java method, so the caller
            // receives no answer here.
            _activity.Call("IsApkExist",bundleName);
        }

        public void RunApk(string bundleName)
        {
            _activity.Call("RunApk",bundleName);
        }

        public void DownloadApk(string url)
        {
            StartCoroutine(waitDownloadApk(url));
        }

        IEnumerator waitDownloadApk(string url)
        {
            // Checks once per frame, so an update requested before Start has found the activity is
            // still sent.
            while (_activity == null)
            {
                yield return new WaitForEndOfFrame();
            }
            _activity.Call("DownloadApk", url);
        }

        public void DownloadUpdate(string num)
        {
            // Passes the progress string directly to the login view held by WXCallBack, so that
            // view must already be assigned.
            WXCallBack.Instance.loginView.Updating(num);
        }

        public void CloseDownload()
        {

        }

        public void UpdateApp(string url)
        {
            DownloadApk(url);
        }

        public void ShareLink(string url, string title, string info)
        {
            _activity.Call("ShareLink", url, title, info);
        }

        public void ShareScreenShot()
        {
            _activity.Call("ShareScreenShot", Application.persistentDataPath);
        }

        public void WeChatLogin()
        {
            if (_activity != null)
                Debug.Log("activity inited");
            _activity.Call("WeChatLogin", string.Empty);
        }

        public void Pay(string AccountAndGoodInfo, string price, string ip, string title)
        {
            _activity.Call("Pay", AccountAndGoodInfo, price, ip, title);
        }

        public void ShareShow(string url, string title, string info, string icon)
        {
            _activity.Call("ShareShow", url, title, info, icon);
        }
    }
}
