/*
 * Adjusts a 32-bit ARGB bitmap in place by locking its pixels and walking them with a raw byte
 * pointer, row by row. Brightness adds one offset to each color byte, Contrast scales each color
 * byte's distance from mid-gray, and Color adds half of a separate offset to each channel. Each
 * method locks the whole bitmap for reading and writing, skips any row padding after the last
 * pixel of each row, unlocks, and returns true. In memory the bytes of each pixel are in blue,
 * green, red, alpha order.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace SoltaTra.Filters
{
    class BitmapFilter
    {
        static internal unsafe bool Brightness(Bitmap b, int nBrightness)
        {
            BitmapData bmData = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            int scanline = bmData.Stride;

            byte* p = (byte*)bmData.Scan0;

            int nVal = 0;

            // These are the bytes between the end of one row's pixels and the start of the next.
            // The pointer jumps over them after each row so that every row starts at its own
            // stride.
            int nOffset = (scanline - 4 * b.Width);
            int nWidth = b.Width * 4;
            for (int y = 0; y < b.Height; ++y)
            {
                // Here x counts bytes, not pixels, so one row takes Width * 4 steps.
                for (int x = 0; x < nWidth; ++x)
                {
                    // Byte 3 of each pixel is alpha and is left as it is.
                    nVal = *p + (x % 4 == 3 ? 0 : nBrightness);
                    // The value is clamped to the byte range. With nBrightness 30, a byte of 240
                    // gives 270 and is stored as 255; negative offsets darken a byte down to 0.
                    if (nVal < 0) nVal = 0;
                    if (nVal > 255) nVal = 255;
                    *p = (byte)nVal;
                    ++p;
                }
                p += nOffset;
            }
            b.UnlockBits(bmData);
            return true;
        }

        static internal unsafe bool Contrast(Bitmap b, int nContrast)
        {
            // The factor is ((100 + nContrast) / 100) squared. An input of 20 gives 1.44, 0 gives
            // 1 (no change), and -100 gives 0, which sets every channel to 127.
            double pixel = 0, contrast = (100.0 + nContrast) / 100.0;
            contrast *= contrast;

            BitmapData bmData = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            int scanline = bmData.Stride;
            byte* p = (byte*)bmData.Scan0;
            int nOffset = (scanline - 4 * b.Width);
            for (int y = 0; y < b.Height; ++y)
            {
                for (int x = 0; x < b.Width; ++x)
                {
                    byte blue = *p;
                    byte green = *(p + 1);
                    // Each channel is mapped to 0..1, centered on 0.5, scaled, and mapped back.
                    // Red 200 with factor 1.44 gives (0.784 - 0.5) * 1.44 + 0.5 = 0.909; times 255
                    // that is 231.9, which is truncated to 231.
                    pixel = *(p + 2) / 255.0;
                    pixel -= 0.5;
                    pixel *= contrast;
                    pixel += 0.5;
                    pixel *= 255;
                    if (pixel < 0) pixel = 0;
                    if (pixel > 255) pixel = 255;
                    *(p + 2) = (byte)pixel;
                    pixel = green / 255.0;
                    pixel -= 0.5;
                    pixel *= contrast;
                    pixel += 0.5;
                    pixel *= 255;
                    if (pixel < 0) pixel = 0;
                    if (pixel > 255) pixel = 255;
                    *(p + 1) = (byte)pixel;
                    pixel = blue / 255.0;
                    pixel -= 0.5;
                    pixel *= contrast;
                    pixel += 0.5;
                    pixel *= 255;
                    if (pixel < 0) pixel = 0;
                    if (pixel > 255) pixel = 255;
                    *p = (byte)pixel;
                    // This advances one pixel, and alpha at p + 3 keeps its value.
                    p += 4;
                }
                p += nOffset;
            }
            b.UnlockBits(bmData);
            return true;
        }

        static internal unsafe bool Color(Bitmap b, int red, int green, int blue)
        {
            BitmapData bmData = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            int scanline = bmData.Stride;
            byte* p = (byte*)bmData.Scan0;
            int nOffset = (scanline - 4 * b.Width);

            int nPixel = 0;

            for (int y = 0; y < b.Height; ++y)
            {
                for (int x = 0; x < b.Width; ++x)
                {
                    // Each channel gets half its argument, using integer division toward zero. Red
                    // 120 on a red byte of 200 gives 260, which is stored as 255, and red -7
                    // subtracts 3. Alpha at p[3] is not touched.
                    nPixel = p[2] + red / 2;
                    nPixel = Math.Max(nPixel, 0);
                    p[2] = (byte)Math.Min(255, nPixel);

                    nPixel = p[1] + green / 2;
                    nPixel = Math.Max(nPixel, 0);
                    p[1] = (byte)Math.Min(255, nPixel);

                    nPixel = p[0] + blue / 2;
                    nPixel = Math.Max(nPixel, 0);
                    p[0] = (byte)Math.Min(255, nPixel);
                    p += 4;
                }
                p += nOffset;
            }
            b.UnlockBits(bmData);
            return true;
        }
    }
}
