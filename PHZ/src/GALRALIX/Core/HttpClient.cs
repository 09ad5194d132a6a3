/*
 * Downloads a URL on a new thread as soon as the client is constructed and exposes the body as
 * bytes or UTF-8 text. It implements IWaitCoroutine so a coroutine can yield it. WaitDone turns
 * true once the whole body is read, or once a failure has set Error.
 */
using System;
using System.Net;
using System.IO;
using System.Threading;
using UnityEngine;
namespace GALRALIX.Core
{
    public class HttpClient : IDisposable, IWaitCoroutine
    {
        string _url;
        bool _waitDone;
        byte[] _bytes;

        public HttpClient(string url)
        {
            _url = url;
            _Connect();
        }

        void _Connect()
        {
            new Thread(Download).Start();
        }


        void Download()
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(_url);
                // ServicePoint settings apply to all requests to that host, not just this one, and
                // redirects are not followed.
                req.ServicePoint.ConnectionLimit = 300;
                req.AllowAutoRedirect = false;
                req.KeepAlive = true;

                //响应数据
                using HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                Stream stream = response.GetResponseStream();
                long length = response.ContentLength;
                if (length < 0)
                {
                    // No Content-Length (e.g. chunked): the body is first read to its end.
                    MemoryStream body = new MemoryStream();
                    stream.CopyTo(body);
                    body.Position = 0;
                    stream = body;
                    length = body.Length;
                }

                // The buffer is sized from the length. Reading loops because one Read may
                // return fewer bytes than asked, and a non-positive count ends the loop.
                byte[] bytes = new byte[length];
                int offset = 0;
                while (offset < length)
                {
                    int read = stream.Read(bytes, offset, (int)(length - offset));
                    if (read <= 0)
                    {
                        break;
                    }
                    offset += read;
                }
                stream.Close();
                //销毁资源
                req.Abort();
                response.Close();
              
                // The bytes are stored before the done flag is raised.
                _bytes = bytes;
                _waitDone = true;
            }
            catch (System.Exception ex)
            {
                Debugger.LogError(ex);
                Error = ex.Message;
                _waitDone = true;
            }
        }

        public string Text
        {
            get 
            {
                if (_bytes != null){
                    // Decoded again on every access, and null until the download has finished.
                    return System.Text.Encoding.UTF8.GetString(_bytes);
                }
                return null;
            }
        }

        public byte[] Bytes
        {
            get { return _bytes; }
        }

        public string Error
        {
            get;
            private set;
        }

        public void Dispose()
        {
            // Only drops the downloaded data; the download thread keeps running.
            _bytes = null;
        }

        /// <summary>
        /// Empty because completion comes from the download thread, not from elapsed time.
        /// </summary>
        public void Update(float deltaTime)
        {
        }

        public bool WaitDone
        {
            get 
            {
                return _waitDone;
            }
        }
    }
}
