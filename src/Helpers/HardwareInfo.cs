/*
 * Reports the Windows product name from the registry and builds a machine identifier. The
 * identifier is the first processor's ID reported by WMI plus the machine name, and it falls back
 * to the user name when that lookup yields nothing.
 */
using Microsoft.Win32;
using System;
using System.Management;
using System.Security.Cryptography;

namespace SoltaTra.Helpers
{
    static class HardwareInfo
    {
    //==========================================================
        internal static string GetOS()
        {
            // RegistryWorker returns an empty string when the key or value is missing, so the
            // caller gets either the name or an empty string.
            string OS_Name = RegistryWorker.HKLM_GetString(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ProductName");
            if (OS_Name != string.Empty)
            {
                return OS_Name;
            }
            else
            {
                return string.Empty;
            }
        }

        //==========================================================

        internal static string GetID()
        {
            string ID = GetProcessorID();
            // Any WMI failure leaves the ID empty because the exception skips the machine-name
            // append; in that case the user name alone is returned.
            if (string.IsNullOrEmpty(ID))
            {
              ID = Environment.UserName;
            }
            return ID;
        }

        private static string GetProcessorID()
        {
            string ProcessorID = string.Empty;
            try
            {
              using (ManagementClass mc = new ManagementClass("win32_processor"))
              {
                  using (ManagementObjectCollection moc = mc.GetInstances())
                  {
                      // Only the first processor instance is read, since break leaves the loop
                      // after it.
                      foreach (ManagementObject mo in moc)
                      {
                          ProcessorID = mo.Properties["processorID"].Value.ToString();
                          mo.Dispose();
                          break;
                      }
                  }
              }
            ProcessorID += Environment.MachineName;
            }
            catch
            {
            }
            return ProcessorID;
        }
    }
}
