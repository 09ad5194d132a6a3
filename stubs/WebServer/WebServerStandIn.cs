/*
 * Stand-in for the game's web server and for the WeChat sign-in service (api.weixin.qq.com), which
 * can't be had here: one HTTP listener on 127.0.0.1 (hosts.txt maps the addresses the client names
 * to it). It answers
 *   /init.php                  the init document, a JSON file (init.json beside the program)
 *   /upload.php                a voice file posted as multipart/form-data (fields "name", "post"),
 *                              stored in the voice folder; answers the stored name
 *   /voice/<name>              a stored voice file
 *   /sns/oauth2/access_token   tokens for an authorization code
 *   /sns/auth                  errcode 0 for a valid access token of that openid, non-zero otherwise
 *   /sns/oauth2/refresh_token  a new access token for a valid refresh token
 *   /sns/userinfo              the profile behind an access token
 * The sign-in part keeps no state: the union id is the code itself, the openid is derived from the
 * union id, and each token carries the union id and its expiry, signed with this stand-in's key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading;

namespace Stubs.WebServer
{
    public class WebServerStandIn
    {
        private const int AccessTokenSeconds = 7200;
        private const int RefreshTokenSeconds = 30 * 24 * 3600;
        private static readonly byte[] TokenKey = Encoding.UTF8.GetBytes("PHZ web server stand-in token key");

        private HttpListener _listener;
        private Thread _thread;

        /// <param name="initJsonPath">the document init.php answers; default init.json beside the program</param>
        /// <param name="voiceFolder">where uploaded voice files go; default WebServer/voice beside the program</param>
        public WebServerStandIn(string initJsonPath = null, string voiceFolder = null)
        {
            InitJsonPath = initJsonPath ?? Path.Combine(AppContext.BaseDirectory, "init.json");
            VoiceFolder = voiceFolder ?? Path.Combine(AppContext.BaseDirectory, "WebServer", "voice");
        }

        public string InitJsonPath { get; private set; }

        public string VoiceFolder { get; private set; }

        /// <summary>http://127.0.0.1:port/ once started.</summary>
        public string Url { get; private set; }

        public void Start(int port = 8088)
        {
            if (_listener != null)
                throw new InvalidOperationException("already started");
            Directory.CreateDirectory(VoiceFolder);
            Url = "http://127.0.0.1:" + port + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(Url);
            listener.Start();
            _listener = listener;
            _thread = new Thread(() => Listen(listener));
            _thread.IsBackground = true;
            _thread.Name = "WebServerStandIn";
            _thread.Start();
        }

        public void Stop()
        {
            HttpListener listener = _listener;
            _listener = null;
            if (listener == null)
                return;
            listener.Close();
            _thread.Join();
            _thread = null;
        }

        private void Listen(HttpListener listener)
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    // Stop closed the listener.
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                string path = context.Request.Url.AbsolutePath;
                if (path == "/init.php")
                    Init(context);
                else if (path == "/upload.php")
                    Upload(context);
                else if (path.StartsWith("/voice/", StringComparison.Ordinal))
                    Voice(context, Uri.UnescapeDataString(path.Substring("/voice/".Length)));
                else if (path == "/sns/oauth2/access_token")
                    AccessToken(context);
                else if (path == "/sns/auth")
                    Auth(context);
                else if (path == "/sns/oauth2/refresh_token")
                    RefreshToken(context);
                else if (path == "/sns/userinfo")
                    UserInfo(context);
                else
                    Text(response, 404, "not found: " + path);
            }
            catch (Exception e)
            {
                try
                {
                    Text(response, 500, e.Message);
                }
                catch (Exception)
                {
                    // The client went away.
                }
            }
        }

        #region game web server

        private void Init(HttpListenerContext context)
        {
            Send(context.Response, 200, "application/json; charset=utf-8", File.ReadAllBytes(InitJsonPath));
        }

        private void Upload(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            if (request.HttpMethod != "POST")
            {
                Text(context.Response, 405, "POST a multipart form");
                return;
            }
            string boundary = Boundary(request.ContentType);
            if (boundary == null)
            {
                Text(context.Response, 400, "not multipart/form-data");
                return;
            }
            MemoryStream body = new MemoryStream();
            request.InputStream.CopyTo(body);
            Dictionary<string, FormPart> form = ParseMultipart(body.ToArray(), boundary);
            FormPart file;
            if (form == null || !form.TryGetValue("post", out file) || file.FileName == null)
            {
                Text(context.Response, 400, "no file in field \"post\"");
                return;
            }
            FormPart namePart;
            string name = form.TryGetValue("name", out namePart) ? Encoding.UTF8.GetString(namePart.Data) : file.FileName;
            if (!SafeName(name))
            {
                Text(context.Response, 400, "bad file name");
                return;
            }
            File.WriteAllBytes(Path.Combine(VoiceFolder, name), file.Data);
            Text(context.Response, 200, name);
        }

        private void Voice(HttpListenerContext context, string name)
        {
            string file = Path.Combine(VoiceFolder, name);
            if (!SafeName(name) || !File.Exists(file))
            {
                Text(context.Response, 404, "no voice " + name);
                return;
            }
            Send(context.Response, 200, "audio/wav", File.ReadAllBytes(file));
        }

        private static bool SafeName(string name)
        {
            return !string.IsNullOrEmpty(name) && name == Path.GetFileName(name) && name != "." && name != ".."
                && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && name.IndexOf('\\') < 0;
        }

        private class FormPart
        {
            public string FileName;
            public byte[] Data;
        }

        private static string Boundary(string contentType)
        {
            if (contentType == null || !contentType.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase))
                return null;
            foreach (string piece in contentType.Split(';'))
            {
                string p = piece.Trim();
                if (p.StartsWith("boundary=", StringComparison.OrdinalIgnoreCase))
                    return p.Substring("boundary=".Length).Trim('"');
            }
            return null;
        }

        /// <summary>The parts of a multipart/form-data body by field name; null when malformed.</summary>
        private static Dictionary<string, FormPart> ParseMultipart(byte[] body, string boundary)
        {
            Dictionary<string, FormPart> parts = new Dictionary<string, FormPart>();
            byte[] delimiter = Encoding.ASCII.GetBytes("--" + boundary);
            byte[] nextDelimiter = Encoding.ASCII.GetBytes("\r\n--" + boundary);
            int pos = IndexOf(body, delimiter, 0);
            if (pos < 0)
                return null;
            pos += delimiter.Length;
            while (true)
            {
                // After a delimiter: "--" ends the body, CRLF starts a part.
                if (pos + 2 <= body.Length && body[pos] == '-' && body[pos + 1] == '-')
                    return parts;
                if (pos + 2 > body.Length || body[pos] != '\r' || body[pos + 1] != '\n')
                    return null;
                pos += 2;
                int headerEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), pos);
                if (headerEnd < 0)
                    return null;
                string headers = Encoding.UTF8.GetString(body, pos, headerEnd - pos);
                int dataStart = headerEnd + 4;
                int dataEnd = IndexOf(body, nextDelimiter, dataStart);
                if (dataEnd < 0)
                    return null;
                string name = null, fileName = null;
                foreach (string line in headers.Split("\r\n"))
                {
                    if (!line.StartsWith("Content-Disposition:", StringComparison.OrdinalIgnoreCase))
                        continue;
                    foreach (string piece in line.Substring("Content-Disposition:".Length).Split(';'))
                    {
                        string p = piece.Trim();
                        if (p.StartsWith("name=", StringComparison.OrdinalIgnoreCase))
                            name = p.Substring("name=".Length).Trim('"');
                        else if (p.StartsWith("filename=", StringComparison.OrdinalIgnoreCase))
                            fileName = p.Substring("filename=".Length).Trim('"');
                    }
                }
                if (name != null)
                {
                    byte[] data = new byte[dataEnd - dataStart];
                    Array.Copy(body, dataStart, data, 0, data.Length);
                    parts[name] = new FormPart { FileName = fileName, Data = data };
                }
                pos = dataEnd + nextDelimiter.Length;
            }
        }

        private static int IndexOf(byte[] data, byte[] pattern, int start)
        {
            for (int i = start; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                    j++;
                if (j == pattern.Length)
                    return i;
            }
            return -1;
        }

        #endregion

        #region WeChat sign-in

        private void AccessToken(HttpListenerContext context)
        {
            var q = context.Request.QueryString;
            // Any non-empty code is accepted, and the secret parameter is never read. The WeChat
            // service checks both the code and the app secret before it issues tokens.
            string code = q["code"];
            if (string.IsNullOrEmpty(q["appid"]))
                Error(context.Response, 40013, "invalid appid");
            else if (q["grant_type"] != "authorization_code")
                Error(context.Response, 40002, "invalid grant_type");
            else if (string.IsNullOrEmpty(code))
                Error(context.Response, 40029, "invalid code");
            else
                Tokens(context.Response, code, MakeToken("R", code, RefreshTokenSeconds));
        }

        private void Auth(HttpListenerContext context)
        {
            var q = context.Request.QueryString;
            int errcode = CheckAccess(q["access_token"], q["openid"]);
            if (errcode == 0)
                Error(context.Response, 0, "ok");
            else
                Error(context.Response, errcode, errcode == 42001 ? "access_token expired" : "invalid credential");
        }

        private void RefreshToken(HttpListenerContext context)
        {
            var q = context.Request.QueryString;
            string refreshToken = q["refresh_token"];
            long expiry;
            string unionid = ReadToken("R", refreshToken, out expiry);
            if (string.IsNullOrEmpty(q["appid"]))
                Error(context.Response, 40013, "invalid appid");
            else if (q["grant_type"] != "refresh_token")
                Error(context.Response, 40002, "invalid grant_type");
            else if (unionid == null)
                Error(context.Response, 40030, "invalid refresh_token");
            else if (expiry <= Now())
                Error(context.Response, 42002, "refresh_token expired");
            else
                Tokens(context.Response, unionid, refreshToken);
        }

        private void UserInfo(HttpListenerContext context)
        {
            var q = context.Request.QueryString;
            string accessToken = q["access_token"];
            int errcode = CheckAccess(accessToken, q["openid"]);
            if (errcode != 0)
            {
                Error(context.Response, errcode, errcode == 42001 ? "access_token expired" : "invalid credential");
                return;
            }
            long expiry;
            string unionid = ReadToken("A", accessToken, out expiry);
            // The profile is built from the union id alone: a fixed prefix plus the union id as
            // nickname, and sex 1 or 2 from the low bit of a hash of it. Place and head image are
            // empty and there are no privileges, and the lang parameter is not read. The WeChat
            // service returns the signed-in user's own profile.
            Json(context.Response, new Dictionary<string, object>
            {
                { "openid", OpenId(unionid) },
                { "nickname", "玩家" + unionid },
                { "sex", 1 + (Hash(unionid)[0] & 1) },
                { "province", "" },
                { "city", "" },
                { "country", "" },
                { "headimgurl", "" },
                { "privilege", new string[0] },
                { "unionid", unionid },
            });
        }

        /// <summary>0 for a valid, unexpired access token issued for that openid; 42001 when expired; 40001 otherwise.</summary>
        private static int CheckAccess(string accessToken, string openid)
        {
            long expiry;
            string unionid = ReadToken("A", accessToken, out expiry);
            if (unionid == null || openid != OpenId(unionid))
                return 40001;
            if (expiry <= Now())
                return 42001;
            return 0;
        }

        private static void Tokens(HttpListenerResponse response, string unionid, string refreshToken)
        {
            Json(response, new Dictionary<string, object>
            {
                { "access_token", MakeToken("A", unionid, AccessTokenSeconds) },
                { "expires_in", AccessTokenSeconds },
                { "refresh_token", refreshToken },
                { "openid", OpenId(unionid) },
                { "scope", "snsapi_userinfo" },
                { "unionid", unionid },
            });
        }

        private static string OpenId(string unionid)
        {
            return "o" + Convert.ToHexString(Hash("openid|" + unionid)).ToLowerInvariant().Substring(0, 27);
        }

        /// <summary>kind.unionid(base64url).expiry.signature</summary>
        private static string MakeToken(string kind, string unionid, int seconds)
        {
            // The appid is not written into the token. So a token issued under one appid passes
            // the checks in Auth, RefreshToken and UserInfo under any other non-empty appid, while
            // WeChat tokens belong to one app.
            string body = kind + "." + Base64Url(Encoding.UTF8.GetBytes(unionid)) + "." + (Now() + seconds);
            return body + "." + Sign(body);
        }

        /// <summary>The union id inside a token of that kind with a good signature, else null.</summary>
        private static string ReadToken(string kind, string token, out long expiry)
        {
            expiry = 0;
            if (string.IsNullOrEmpty(token))
                return null;
            string[] parts = token.Split('.');
            if (parts.Length != 4 || parts[0] != kind || !long.TryParse(parts[2], out expiry))
                return null;
            string body = parts[0] + "." + parts[1] + "." + parts[2];
            if (!CryptographicOperations.FixedTimeEquals(Encoding.ASCII.GetBytes(Sign(body)), Encoding.ASCII.GetBytes(parts[3])))
                return null;
            try
            {
                string b64 = parts[1].Replace('-', '+').Replace('_', '/');
                b64 = b64.PadRight(b64.Length + (4 - b64.Length % 4) % 4, '=');
                return Encoding.UTF8.GetString(Convert.FromBase64String(b64));
            }
            catch (FormatException)
            {
                return null;
            }
        }

        private static string Sign(string body)
        {
            using (HMACSHA256 hmac = new HMACSHA256(TokenKey))
            {
                return Base64Url(hmac.ComputeHash(Encoding.UTF8.GetBytes(body))).Substring(0, 22);
            }
        }

        private static string Base64Url(byte[] data)
        {
            return Convert.ToBase64String(data).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        private static byte[] Hash(string text)
        {
            return SHA256.HashData(Encoding.UTF8.GetBytes(text));
        }

        private static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        private static void Error(HttpListenerResponse response, int errcode, string errmsg)
        {
            Json(response, new Dictionary<string, object> { { "errcode", errcode }, { "errmsg", errmsg } });
        }

        #endregion

        private static void Json(HttpListenerResponse response, Dictionary<string, object> value)
        {
            JsonSerializerOptions options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
            Send(response, 200, "application/json; charset=utf-8", JsonSerializer.SerializeToUtf8Bytes(value, options));
        }

        private static void Text(HttpListenerResponse response, int status, string text)
        {
            Send(response, status, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(text));
        }

        private static void Send(HttpListenerResponse response, int status, string contentType, byte[] data)
        {
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data, 0, data.Length);
            response.Close();
        }
    }
}
