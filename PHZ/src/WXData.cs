/*
 * Holds the app credentials and the current login tokens in static fields, and builds the OAuth2
 * request addresses from them. Each URL method reads the fields when it is called, so the matching
 * properties must be set first, for example AccessToken and OpenID before GetUserInfoURL. A field
 * that was never set is null and becomes an empty query value. Every setter ignores null or empty
 * input, so a stored value can be replaced but never cleared.
 */
using System.Collections.Generic;
using GALRALIX.Core;
using UnityEngine;

public static class WXData
{
    private static string _appId;
    private static string _appSecret;
    private static string accessToken;
    private static string refreshToken;
    private static string openid;

    /// <summary>
    /// The caller's authorization code goes into the query exactly as given, next to AppId and
    /// AppSecret.
    /// </summary>
    public static string GetApplyTokenURL(string code)
    {
        return $"https://api.weixin.qq.com/sns/oauth2/access_token?appid={_appId}&secret={_appSecret}&code={code}&grant_type=authorization_code";
    }

    public static string GetCheckTokenURL()
    {
        return $"https://api.weixin.qq.com/sns/auth?access_token={accessToken}&openid={openid}";
    }

    /// <summary>
    /// This uses only AppId and the stored RefreshToken; no access token is needed.
    /// </summary>
    public static string GetRefreshTokenURL()
    {
        return $"https://api.weixin.qq.com/sns/oauth2/refresh_token?appid={_appId}&grant_type=refresh_token&refresh_token={refreshToken}";
    }

    public static string GetUserInfoURL()
    {
        return
            $"https://api.weixin.qq.com/sns/userinfo?access_token={accessToken}&openid={openid}";
    }

    public static string AppId
    {
        get { return _appId; }
        set
        {
            if (!string.IsNullOrEmpty(value))
            {
                _appId = value;
            }
        }
    }

    public static string AppSecret
    {
        get { return _appSecret; }
        set
        {
            if (!string.IsNullOrEmpty(value))
            {
                _appSecret = value;
            }
        }
    }

    public static string RefreshToken
    {
        get { return refreshToken; }
        set
        {
            if (!string.IsNullOrEmpty(value))
            {
                refreshToken = value;
            }
        }
    }

    public static string AccessToken
    {
        get { return accessToken; }
        set
        {
            if (!string.IsNullOrEmpty(value))
            {
                accessToken = value;
            }
        }
    }

    public static string OpenID
    {
        get { return openid; }
        set
        {
            if (!string.IsNullOrEmpty(value))
            {
                openid = value;
            }
        }
    }
       /// <summary>
       /// url must not be null. A string shorter than 10 characters, or one whose last character is
       /// not '0', gives the literal text "null", not a null reference. Otherwise the final '0' is
       /// swapped for "96", so "…/abc/0" becomes "…/abc/96".
       /// </summary>
       public static string convertheadurl(string url)
    {
        string s = url;
        if (s.Length < 10)
        {
            return "null";
        }

        if (s[s.Length - 1] == '0')
        {
            s = s.Remove(s.Length - 1, 1);
            s = s + "96";
        }
        else
        {
            s = "null";
        }

        return s;
    }
}
