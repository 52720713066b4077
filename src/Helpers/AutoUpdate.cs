/*
 * Downloads the updater executable into the working directory when its product version differs
 * from a version string fetched online. It also fetches the license text when that text is missing
 * from the application folder, and it ignores every failure.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace SoltaTra.Helpers
{
    static class AutoUpdate
    {
      internal static void Check()
      {
        string AUName = "SoltaTraAutoUpdate.exe";
        string VerURL = "http://www.vendor.example/Files/CurVersion/Versions/ImgOptimAU";
        string AU_URL = "http://www.vendor.example/Files/ImgOptim/" + AUName;
        string License_URL = "http://www.vendor.example/Files/CurVersion/LicenseAgreements.txt";
        string License = AppDomain.CurrentDomain.BaseDirectory + "LicenseAgreements.txt";
        try
        {
          // A missing updater gives an empty version, which matches the fetched string only when
          // that string is blank, so the updater is downloaded.
          string Version = File.Exists(AUName) ? FileVersionInfo.GetVersionInfo(AUName).ProductVersion : string.Empty;
          using (WebClient web = new WebClient())
          {
            // Through the helper WebClient subclass, this limit of 5000 ms applies to connecting
            // and to each read.
            web.Timeout = 5000;
            string OnLineVersion = web.DownloadString(VerURL).Trim();
            if (OnLineVersion != Version)
            {
              web.DownloadFile(AU_URL, AUName);
            }
            if (!File.Exists(License))
            {
              web.DownloadFile(License_URL, "LicenseAgreements.txt");
            }
          }
        }
        catch { }
      }
    }
}
