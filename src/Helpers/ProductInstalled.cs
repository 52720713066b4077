/*
 * Tells whether a given executable exists under either Program Files folder, answering 1 for found
 * and 0 for not found.
 */
using Microsoft.Win32;
using System;
using System.IO;

namespace SoltaTra.Helpers
{
    static class ProductInstalled
    {
      /// <summary>
      /// Both folder paths are read once, when the class is first used. Each relative name starts
      /// with a backslash so that plain concatenation forms the full path.
      /// </summary>
      private static string PF = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
      private static string PFx86 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);

      internal static int CleanerIsInstalled()
      {
        return IsInstalled(@"\SoltaTra Cleaner\SoltaTraCleaner.exe");
      }

      internal static int RegCleanerIsInstalled()
      {
        return IsInstalled(@"\SoltaTra Registry Cleaner\SoltaTraRegistryCleaner.exe");
      }

      internal static int SysInfoIsInstalled()
      {
        return IsInstalled(@"\SoltaTra System Info\SoltaTraSystemInfo.exe");
      }

      internal static int PerfectoEncryptorIsInstalled()
      {
        return IsInstalled(@"\Perfecto Encryptor\PerfectoEncryptor.exe");
      }

      private static int IsInstalled(string Name)
      {
        // Checking both folders covers 64-bit and 32-bit installs on 64-bit Windows.
        if (File.Exists(PF + Name) || File.Exists(PFx86 + Name))
        {
          return 1;
        }
        return 0;
      }
    }
}
