/*
 * Declares native iOS functions for sharing, opening a URL, social login and payment, linked into
 * the player binary through the __Internal import. These functions exist only in an iOS build, so
 * call them only when running on iPhone, as WXCallBack does.
 */
using System;
using UnityEngine;
using System.Runtime.InteropServices;
namespace PHZ
{
    public class PlatformIOS
    {
        [DllImport("__Internal")]
        public extern static void ShareLink(string url, string title, String info);

        [DllImport("__Internal")]
        public extern static void ShareScreenShot();

        [DllImport("__Internal")]
        public extern static void OpenSafari(string url);

        [DllImport("__Internal")]
        public extern static void WXLogin();

        [DllImport("__Internal")]
        public extern static void Pay(string AccountAndGoodInfo, string price, string ip, string title);

        //分享
        [DllImport("__Internal")]
        public extern static void ShareShow(string url, string title, string info, string icon);
    }
}
