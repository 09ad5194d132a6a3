// Stand-in for UnityEngine's Texture / Texture2D (a pixel buffer in memory, JPEG/PNG encoding and
// image decoding through SixLabors.ImageSharp) and Resources (there are no assets: a load gives
// a blank placeholder of the asked type).
using System;
using System.Collections.Generic;
using System.IO;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats.Jpeg;
using SixLabors.ImageSharp.Formats.Png;
using SixLabors.ImageSharp.PixelFormats;

namespace UnityEngine
{
    public class Texture : Object
    {
    }

    /// <summary>
    /// Pixels are kept as Colors row by row from the bottom-left corner, as the engine orders them.
    /// </summary>
    public class Texture2D : Texture
    {
        private int _width;
        private int _height;
        private Color[] _pixels;
        private readonly TextureFormat _format;

        public Texture2D(int width, int height, TextureFormat format, bool mipChain)
        {
            if (width < 0 || height < 0)
                throw new ArgumentException("Texture has out of range width / height");
            _format = format;
            Allocate(width, height);
        }

        public int width { get { return _width; } }

        public int height { get { return _height; } }

        private void Allocate(int w, int h)
        {
            _width = w;
            _height = h;
            _pixels = new Color[w * h];
            float alpha = _format == TextureFormat.RGB24 ? 1f : 0f;
            for (int i = 0; i < _pixels.Length; i++)
                _pixels[i] = new Color(0f, 0f, 0f, alpha);
        }

        internal override void Release()
        {
            Allocate(0, 0);
        }

        public Color[] GetPixels()
        {
            return (Color[])_pixels.Clone();
        }

        public void SetPixels(Color[] colors)
        {
            if (colors == null || colors.Length != _pixels.Length)
                throw new ArgumentException("SetPixels: size of data to be filled was larger than the texture size");
            Array.Copy(colors, _pixels, colors.Length);
        }

        /// <summary>Changes the size; the pixels afterwards are blank.</summary>
        public bool Resize(int width, int height)
        {
            if (width < 0 || height < 0)
                return false;
            Allocate(width, height);
            return true;
        }

        /// <summary>
        /// Copies the rectangle of the screen into this texture at (destX, destY). Nothing is
        /// rendered here, so the screen is opaque black.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
        {
            int sw = (int)source.width, sh = (int)source.height;
            for (int y = 0; y < sh; y++)
            {
                int ty = destY + y;
                if (ty < 0 || ty >= _height)
                    continue;
                for (int x = 0; x < sw; x++)
                {
                    int tx = destX + x;
                    if (tx < 0 || tx >= _width)
                        continue;
                    _pixels[ty * _width + tx] = new Color(0f, 0f, 0f, 1f);
                }
            }
        }

        // With no graphics device there is nothing to upload: the pixels in memory are the texture.
        public void Apply()
        {
        }

        public byte[] EncodeToJPG(int quality)
        {
            using (Image<Rgb24> img = ToImage())
            using (MemoryStream ms = new MemoryStream())
            {
                img.SaveAsJpeg(ms, new JpegEncoder { Quality = Math.Clamp(quality, 1, 100) });
                return ms.ToArray();
            }
        }

        internal byte[] EncodeToPNG()
        {
            using (Image<Rgb24> img = ToImage())
            using (MemoryStream ms = new MemoryStream())
            {
                img.SaveAsPng(ms, new PngEncoder());
                return ms.ToArray();
            }
        }

        private Image<Rgb24> ToImage()
        {
            if (_width == 0 || _height == 0)
                return new Image<Rgb24>(1, 1);          // an image file can't be empty
            Rgb24[] data = new Rgb24[_width * _height];
            for (int y = 0; y < _height; y++)
            {
                int src = (_height - 1 - y) * _width;      // image rows go top-down
                for (int x = 0; x < _width; x++)
                {
                    Color c = _pixels[src + x];
                    data[y * _width + x] = new Rgb24(ToByte(c.r), ToByte(c.g), ToByte(c.b));
                }
            }
            return Image.LoadPixelData<Rgb24>(data, _width, _height);
        }

        private static byte ToByte(float v)
        {
            return (byte)Math.Clamp((int)Math.Round(v * 255f), 0, 255);
        }

        /// <summary>The image in the bytes (any format ImageSharp reads), or null when they are none.</summary>
        internal static Texture2D Decode(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
                return null;
            try
            {
                using (Image<Rgba32> img = Image.Load<Rgba32>(bytes))
                {
                    Texture2D tex = new Texture2D(img.Width, img.Height, TextureFormat.RGBA32, false);
                    Rgba32[] data = new Rgba32[img.Width * img.Height];
                    img.CopyPixelDataTo(data);
                    for (int y = 0; y < img.Height; y++)
                    {
                        int dst = (img.Height - 1 - y) * img.Width;
                        for (int x = 0; x < img.Width; x++)
                        {
                            Rgba32 p = data[y * img.Width + x];
                            tex._pixels[dst + x] = new Color(p.R / 255f, p.G / 255f, p.B / 255f, p.A / 255f);
                        }
                    }
                    return tex;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public static class Resources
    {
        private static readonly Dictionary<string, Object> _loaded = new Dictionary<string, Object>();

        /// <summary>
        /// No asset is shipped: an AudioClip path gives a silent one-sample clip, a texture path a small blank
        /// Texture2D (the same object for the same path); other types give null. Never throws.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            string key = typeof(T).FullName + ":" + path;
            lock (_loaded)
            {
                Object o;
                if (_loaded.TryGetValue(key, out o))
                    return o as T;
                if (typeof(T) == typeof(AudioClip))
                    o = AudioClip.Create(Name(path), 1, 1, 44100, false);
                else if (typeof(T) == typeof(Texture2D) || typeof(T) == typeof(Texture))
                    o = new Texture2D(4, 4, TextureFormat.RGBA32, false) { name = Name(path) };
                if (o != null)
                    _loaded[key] = o;
                return o as T;
            }
        }

        private static string Name(string path)
        {
            if (path == null)
                return string.Empty;
            int i = path.LastIndexOf('/');
            return i < 0 ? path : path.Substring(i + 1);
        }
    }
}
