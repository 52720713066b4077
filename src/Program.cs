/*
 * Starts the application once per executable name; a second copy only shows a message. Before the
 * main form runs, a version string is fetched and compared with the assembly version, and any
 * missing compression tools are downloaded to the working directory. When the versions differ, the
 * updater executable is launched with a flag instead of the main form. When the check fails or the
 * versions match, the form runs.
 */
using SoltaTra.Helpers;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace SoltaTra
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (!ProgramIsOpen())
            {
                string Ver = GetVersion();
                if (!string.IsNullOrEmpty(Ver))
                {
                    try
                    {
                        // If starting the updater throws, the main form runs instead.
                        System.Diagnostics.Process.Start("SoltaTraAutoUpdate.exe", Ver);
                        System.Diagnostics.Process.GetCurrentProcess().Close();
                    }
                    catch
                    {
                        RunProgram();
                    }
                }
                else
                {
                    RunProgram();
                    return;
                }
            }
            else
            {
                MessageBox.Show("Program is alredy open!");
                System.Diagnostics.Process.GetCurrentProcess().Close();
            }
        }

        private static void RunProgram()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        private static bool ProgramIsOpen()
        {
            string ExeName = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location);
            // The count includes this process, so a count above one means another copy with the
            // same executable name is running.
            return System.Diagnostics.Process.GetProcessesByName(ExeName).Length > 1;
        }

        private static string GetVersion()
        {
            string Ver = string.Empty;
            string Url = "http://www.vendor.example/Files/CurVersion/Versions/ImgOptim";
            try
            {
                using (var web = new WebClient())
                {
                    web.Timeout = 2000;
                    // Any difference sets the flag, not only a newer online version. The tool
                    // downloads come after this line, so a failed version fetch skips them as well
                    // and leaves the result empty.
                    if (web.DownloadString(Url).Trim() != Assembly.GetExecutingAssembly().GetName().Version.ToString())
                    {
                        Ver = "-BB";
                    }
                    // These relative file names resolve against the current working directory.
                    if (!File.Exists("jpegtran.exe"))
                    {
                        web.DownloadFile("http://www.vendor.example/Files/CurVersion/Components/jpegtran.exe", "jpegtran.exe");
                    }
                    if (!File.Exists("pngquant.exe"))
                    {
                        web.DownloadFile("http://www.vendor.example/Files/CurVersion/Components/pngquant.exe", "pngquant.exe");
                    }
                    if (!File.Exists("TruePNG.exe"))
                    {
                        web.DownloadFile("http://www.vendor.example/Files/CurVersion/Components/TruePNG.exe", "TruePNG.exe");
                    }
                }
            }
            catch
            {
            }
            return Ver;
        }
    }
}
