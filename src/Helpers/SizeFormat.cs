/*
 * Formats a byte count as text in B, KB, MB or GB with at most one decimal.
 */
using System;

namespace SoltaTra.Helpers
{
    internal static class SizeFormat
    {
        internal static String Get(long i)
        {
            long absolute_i = (i < 0 ? -i : i);
            string suffix;
            double readable;
            if (absolute_i >= 0x40000000)
            {
                suffix = "GB";
                // Shifting first leaves one divide by 1024: 1610612736 >> 20 is 1536, /1024 is
                // 1.5, giving "1.5 GB"; negative counts keep their sign.
                readable = (i >> 20);
            }
            else if (absolute_i >= 0x100000)
            {
                suffix = "MB";
                readable = (i >> 10);
            }
            else if (absolute_i >= 0x400)
            {
                suffix = "KB";
                readable = i;
            }
            else
            {
                return i.ToString("0 B");
            }
            readable = (readable / 1024);
            return readable.ToString("0.# ") + suffix;
        }
    }
}
