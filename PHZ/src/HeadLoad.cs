/*
 * Fetches avatar textures by URL and keeps successful results in an in-memory cache for the life
 * of the process. The callback receives null for an empty URL or a failed download. Failures are
 * not cached, so the next request for that URL tries again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public static class HeadLoad
{
    private static Dictionary<string, Texture> headAssetMap = new Dictionary<string, Texture>();

    public static void LoadHead(string url, Action<Texture> callback)
    {
        if (string.IsNullOrEmpty(url))
        {
            if (callback!=null)
                callback(null);
            return;
        }
        Texture tex = null;
        headAssetMap.TryGetValue(url, out tex);
        if(tex!=null)
        {
            if (callback != null)
                callback(tex);
            return;
        }
        // Needs GameApplication.Instance to host the coroutine. Two requests for the same uncached
        // URL each start their own download.
        GameApplication.Instance.StartCoroutine(DownLoadImg(url, callback));

    }

    private static IEnumerator DownLoadImg(string url, Action<Texture> callback)
    {
        WWW www = new WWW(url);
        yield return www;
        // check for errors
        Texture texture = string.IsNullOrEmpty(www.error) ? www.texture : null;
        www.Dispose();
        if (texture != null)
        {
            headAssetMap[url] = texture;
            if (callback != null)
                callback(texture);
        }
        else
        {
            if (callback != null)
                callback(null);
        }
    }


}
