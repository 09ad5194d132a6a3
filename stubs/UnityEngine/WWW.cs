// Stand-in for UnityEngine.WWW and WWWForm: real HTTP through .NET's HttpClient, run off the main
// thread (a coroutine that yields the WWW resumes once it is done). Before sending, fixed server
// addresses are mapped to this machine: entries "from=to" (URL prefixes scheme://authority) from
// the PHZ_HOSTS setting (';'-separated) and from hosts.txt beside the program (one a line); an
// address that is still not on this machine fails without being asked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public sealed class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        internal readonly List<Tuple<string, byte[], string>> files = new List<Tuple<string, byte[], string>>();

        public WWWForm()
        {
        }

        public void AddField(string fieldName, string value)
        {
            fields.Add(new KeyValuePair<string, string>(fieldName, value ?? string.Empty));
        }

        public void AddBinaryData(string fieldName, byte[] contents, string fileName)
        {
            files.Add(Tuple.Create(fieldName, contents ?? new byte[0], string.IsNullOrEmpty(fileName) ? fieldName + ".dat" : fileName));
        }

        // multipart/form-data when it carries binary data, url-encoded fields otherwise
        internal HttpContent ToContent()
        {
            if (files.Count == 0)
                return new FormUrlEncodedContent(fields);
            // Parts are written as browsers write them: quoted names, an unquoted boundary.
            string boundary = "----WWWForm" + Guid.NewGuid().ToString("N");
            MultipartFormDataContent content = new MultipartFormDataContent(boundary);
            content.Headers.ContentType = MediaTypeHeaderValue.Parse("multipart/form-data; boundary=" + boundary);
            foreach (KeyValuePair<string, string> f in fields)
            {
                StringContent part = new StringContent(f.Value, Encoding.UTF8);
                part.Headers.ContentDisposition = Disposition(f.Key, null);
                content.Add(part);
            }
            foreach (Tuple<string, byte[], string> f in files)
            {
                ByteArrayContent part = new ByteArrayContent(f.Item2);
                part.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                part.Headers.ContentDisposition = Disposition(f.Item1, f.Item3);
                content.Add(part);
            }
            return content;
        }

        private static ContentDispositionHeaderValue Disposition(string name, string fileName)
        {
            ContentDispositionHeaderValue d = new ContentDispositionHeaderValue("form-data");
            d.Name = "\"" + name + "\"";
            if (fileName != null)
                d.FileName = "\"" + fileName + "\"";
            return d;
        }
    }

    public sealed class WWW
    {
        /// <summary>
        /// Each request gives up after 30 seconds and reports the error "Request timeout". The
        /// engine's WWW sets no time limit of its own.
        /// </summary>
        private static readonly HttpClient _http = new HttpClient(new HttpClientHandler { UseProxy = false })
        {
            Timeout = TimeSpan.FromSeconds(30)
        };

        private readonly string _url;
        private volatile bool _done;
        private string _error;
        private byte[] _bytes = new byte[0];
        private Texture2D _texture;

        public WWW(string url) : this(url, null)
        {
        }

        /// <summary>POSTs the form (GET when form is null).</summary>
        public WWW(string url, WWWForm form)
        {
            _url = url;
            string target = MapHost(url);
            Task.Run(() => Send(target, form));
        }

        public bool isDone { get { return _done; } }

        /// <summary>Drops the body; a texture already taken stays.</summary>
        public void Dispose()
        {
            _bytes = new byte[0];
            _texture = null;
        }

        /// <summary>Null on success; the status ("404 Not Found") or the failure otherwise.</summary>
        public string error { get { return _done ? _error : null; } }

        public byte[] bytes { get { return _done ? _bytes : new byte[0]; } }

        public int size { get { return bytes.Length; } }

        /// <summary>The body as UTF-8 text.</summary>
        public string text
        {
            get
            {
                byte[] b = bytes;
                // Always decoded as UTF-8, with a leading byte-order mark skipped. Any charset
                // named in the response's Content-Type is not read, unlike the engine, which
                // honours it.
                int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(b, skip, b.Length - skip);
            }
        }

        /// <summary>The body decoded as an image, or a blank texture when it is none.</summary>
        public Texture2D texture
        {
            get
            {
                if (_texture == null && _done)
                    _texture = Texture2D.Decode(_bytes) ?? new Texture2D(8, 8, TextureFormat.RGBA32, false);
                return _texture;
            }
        }

        /// <summary>The body as a clip; only 16-bit PCM WAV is read (an empty clip otherwise).</summary>
        public AudioClip GetAudioClip(bool threeD, bool stream, AudioType audioType)
        {
            // threeD, stream and audioType are not read, and the format is judged from the bytes
            // alone. The engine also decodes formats other than 16-bit PCM WAV.
            AudioClip clip = ParseWav(bytes);
            if (clip == null)
            {
                Debug.LogError("WWW.GetAudioClip: " + _url + " is not a 16-bit PCM WAV");
                clip = AudioClip.Create(string.Empty, 0, 1, 8000, false);
            }
            return clip;
        }

        private async Task Send(string target, WWWForm form)
        {
            try
            {
                if (!new Uri(target).IsLoopback)
                    throw new InvalidOperationException("not on this machine (no host mapping): " + target);
                using (HttpRequestMessage req = new HttpRequestMessage(form == null ? HttpMethod.Get : HttpMethod.Post, target))
                {
                    if (form != null)
                        req.Content = form.ToContent();
                    using (HttpResponseMessage resp = await _http.SendAsync(req).ConfigureAwait(false))
                    {
                        _bytes = await resp.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                        if (!resp.IsSuccessStatusCode)
                            _error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
                    }
                }
            }
            catch (TaskCanceledException)
            {
                _error = "Request timeout";
            }
            catch (Exception e)
            {
                _error = e.InnerException != null ? e.InnerException.Message : e.Message;
            }
            _done = true;
        }

        internal static string MapHost(string url)
        {
            if (string.IsNullOrEmpty(url))
                return url;
            List<string> entries = new List<string>();
            string env = Environment.GetEnvironmentVariable("PHZ_HOSTS");
            if (!string.IsNullOrEmpty(env))
                entries.AddRange(env.Split(';'));
            string file = Path.Combine(AppContext.BaseDirectory, "hosts.txt");
            if (File.Exists(file))
                entries.AddRange(File.ReadAllLines(file));
            foreach (string raw in entries)
            {
                string e = raw.Trim();
                int eq = e.IndexOf('=');
                if (e.Length == 0 || e[0] == '#' || eq <= 0)
                    continue;
                string from = e.Substring(0, eq).Trim().TrimEnd('/');
                string to = e.Substring(eq + 1).Trim().TrimEnd('/');
                if (!url.StartsWith(from, StringComparison.OrdinalIgnoreCase))
                    continue;
                if (url.Length > from.Length && "/?#".IndexOf(url[from.Length]) < 0)
                    continue;               // "http://h:88" must not take "http://h:888"
                return to + url.Substring(from.Length);
            }
            return url;
        }

        // RIFF/WAVE with a PCM (format 1) 16-bit "fmt " chunk and a "data" chunk.
        private static AudioClip ParseWav(byte[] b)
        {
            if (b == null || b.Length < 12 || Encoding.ASCII.GetString(b, 0, 4) != "RIFF" || Encoding.ASCII.GetString(b, 8, 4) != "WAVE")
                return null;
            int channels = 0, rate = 0, bits = 0;
            int pos = 12;
            while (pos + 8 <= b.Length)
            {
                string id = Encoding.ASCII.GetString(b, pos, 4);
                int len = BitConverter.ToInt32(b, pos + 4);
                int body = pos + 8;
                if (id == "fmt " && body + 16 <= b.Length)
                {
                    if (BitConverter.ToInt16(b, body) != 1)
                        return null;
                    channels = BitConverter.ToInt16(b, body + 2);
                    rate = BitConverter.ToInt32(b, body + 4);
                    bits = BitConverter.ToInt16(b, body + 14);
                }
                else if (id == "data")
                {
                    if (bits != 16 || channels < 1 || rate < 1)
                        return null;
                    int avail = Math.Max(0, Math.Min(len < 0 ? int.MaxValue : len, b.Length - body));
                    int frames = avail / (2 * channels);
                    float[] data = new float[frames * channels];
                    for (int i = 0; i < data.Length; i++)
                        data[i] = BitConverter.ToInt16(b, body + i * 2) / 32768f;
                    AudioClip clip = AudioClip.Create(string.Empty, frames, channels, rate, false);
                    clip.SetData(data, 0);
                    return clip;
                }
                if (len < 0)
                    return null;
                pos = body + len + (len & 1);
            }
            return null;
        }
    }
}
