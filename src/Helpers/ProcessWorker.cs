/*
 * Starts external programs in several ways: a hidden program waited on until it exits, Explorer
 * with a file selected, or a file or URL handed to the shell. OpenURL first tries the shell. It
 * then tries the browser command that GetBrowserPath reads from the registry, then Internet
 * Explorer under Program Files and Program Files (x86), each launched through RunProcessWithArgs.
 * OpenFile, RunExplorer and OpenURL swallow every exception, so a failed launch is silent.
 * RunHideProcess and RunProcessWithArgs let exceptions reach the caller.
 */
using System;
using System.Diagnostics;
using Microsoft.Win32;

namespace SoltaTra.Helpers
{
    internal static class ProcessWorker
    {
        internal static void RunHideProcess(string Name, string Args)
        {
            using (Process exeProcess = new Process())
            {
                exeProcess.StartInfo.FileName = Name;
                exeProcess.StartInfo.Arguments = Args;
                exeProcess.StartInfo.CreateNoWindow = true;
                // With UseShellExecute off, CreateNoWindow is honoured and Name must be an
                // executable rather than a document.
                exeProcess.StartInfo.UseShellExecute = false;
                exeProcess.Start();
                // Blocks the calling thread with no timeout until the program ends.
                exeProcess.WaitForExit();
            }
        }
        internal static void RunExplorer(string Name)
        {
            try
            {
                // The quotes keep a path with spaces as one argument; /select opens the containing
                // folder with the item highlighted.
                Process.Start("explorer.exe", @"/select, """ + Name + @"""");
            }
            catch { }
        }
        internal static void OpenFile(string Name)
        {
            try
            {
                Process.Start(Name);
            }
            catch { }
        }
        internal static void RunProcessWithArgs(string Path, string Args)
        {
            using (Process Proc = new Process())
            {
                Proc.StartInfo = new ProcessStartInfo(Path);
                // Args is wrapped in quotes, so a URL with spaces or & reaches the browser as a
                // single argument; the program is not waited on.
                Proc.StartInfo.Arguments = "\"" + Args + "\"";
                Proc.Start();
            }
        }
        internal static void OpenURL(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch
            {
                string DefBrowser = GetBrowserPath();
                // GetBrowserPath returns an empty string when neither key exists or reading fails.
                if (DefBrowser == string.Empty)
                {
                    DefBrowser = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\Internet Explorer\\iexplore";
                }
                try
                {
                    RunProcessWithArgs(DefBrowser, url);
                }
                catch
                {
                    try
                    {
                        RunProcessWithArgs(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + "\\Internet Explorer\\iexplore", url);
                    }
                    catch { }
                }
            }
        }
        internal static string GetBrowserPath()
        {
            string browserPath = string.Empty;
            RegistryKey key = null;
            try
            {
                key = Registry.ClassesRoot.OpenSubKey(@"HTTP\shell\open\command", false);
                if (key == null)
                {
                    key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http", false);
                }
                if (key != null)
                {
                    // Reads the key's default value, lowercased and with quotes removed, e.g.
                    // c:\program files\browser\browser.exe -- %1.
                    browserPath = key.GetValue(null).ToString().ToLower().Replace("\"", string.Empty);
                    if (!browserPath.EndsWith("exe"))
                    {
                        // Cuts everything after the last .exe, so the example above becomes
                        // c:\program files\browser\browser.exe.
                        browserPath = browserPath.Substring(0, browserPath.LastIndexOf(".exe") + 4);
                    }
                }
            }
            catch { }
            finally
            {
                // Closed in finally so the key handle is released even when GetValue or the string
                // handling throws.
                if (key != null)
                {
                    key.Close();
                }
            }
            return browserPath;
        }
    }
}
