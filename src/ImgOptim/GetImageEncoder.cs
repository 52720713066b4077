/*
 * Finds the installed GDI+ codec whose format ID matches the given image format by scanning the
 * decoder list in order. It returns null when no codec matches.
 */
using System;
using System.Drawing.Imaging;

namespace SoltaTra.ImgOptim
{
    static class GetImageEncoder
    {
        internal static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            ImageCodecInfo[] Encoders = ImageCodecInfo.GetImageDecoders();
            for (int j = 0; j < Encoders.Length; j++)
            {
                    if (Encoders[j].FormatID == format.Guid)
                    {
                        return Encoders[j];
                    }
            }
            return null;
        }
    }
}
