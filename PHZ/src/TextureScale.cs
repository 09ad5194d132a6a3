/*
 * Scales a texture's pixels in place to a new size, sampling the source bilinearly.
 */
using UnityEngine;

public static class TextureScale
{
    public static void Bilinear(Texture2D tex, int newWidth, int newHeight)
    {
        Color[] src = tex.GetPixels();
        int w = tex.width;
        int h = tex.height;
        Color[] dst = new Color[newWidth * newHeight];
        // The ratio maps the first and last target columns onto the first and last source columns.
        // Scaling 4 wide to 7 gives (4 - 1) / 6 = 0.5, so x = 6 samples fx = 3.0, the last source
        // pixel. A target one pixel wide uses ratio 0.
        float ratioX = newWidth > 1 ? (w - 1) / (float)(newWidth - 1) : 0;
        float ratioY = newHeight > 1 ? (h - 1) / (float)(newHeight - 1) : 0;
        for (int y = 0; y < newHeight; y++)
        {
            float fy = y * ratioY;
            int y0 = (int)fy;
            // At the last source row, y0 + 1 would run past the array, so y1 falls back to y0 and
            // no row below the texture is read.
            int y1 = y0 + 1 < h ? y0 + 1 : y0;
            float ty = fy - y0;
            for (int x = 0; x < newWidth; x++)
            {
                float fx = x * ratioX;
                int x0 = (int)fx;
                int x1 = x0 + 1 < w ? x0 + 1 : x0;
                float tx = fx - x0;
                Color top = Lerp(src[y0 * w + x0], src[y0 * w + x1], tx);
                Color bottom = Lerp(src[y1 * w + x0], src[y1 * w + x1], tx);
                dst[y * newWidth + x] = Lerp(top, bottom, ty);
            }
        }
        tex.Resize(newWidth, newHeight);
        tex.SetPixels(dst);
        tex.Apply();
    }

    static Color Lerp(Color a, Color b, float t)
    {
        return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
    }
}
