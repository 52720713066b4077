/*
 * Reads one value from HKEY_LOCAL_MACHINE as text.
 */
using Microsoft.Win32;
using System.Security.Cryptography;

namespace SoltaTra.Helpers
{
    static class RegistryWorker
    {
      //==========================================================
    internal static string HKLM_GetString(string path, string key)
    {
      try
      {
        // A missing subkey gives null and therefore an empty result. A missing value makes
        // GetValue return null, whose ToString throws; the exception is caught, so the result is
        // also empty.
        using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(path))
        {
          if (rk == null)
          {
            return string.Empty;
          }
          return rk.GetValue(key).ToString();
        }
      }
      catch { return string.Empty; }
    }
    }
}
