/*
 * Entry point that allows only one running instance, records whether the UI culture is Japanese
 * and then runs frmMain. If another process of the same name exists, its main window is restored
 * and brought forward, and this instance exits without showing a form.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace XA_PTC1
{
    internal class StartUp
    {
        /// <summary>
        /// The ShowWindow command passed to restore the other instance's window to its normal size
        /// and position.
        /// </summary>
        private const int SW_NORMAL = 1;

        [STAThread]
        private static void Main()
        {
            // 多重起動防止
            if (ShowPrevProcess() == true) { return; }

            CultureInfo ci = Thread.CurrentThread.CurrentUICulture;
            // Only the exact name "ja-JP" selects Japanese; every other culture, including a bare
            // "ja", selects English.
            if (ci.Name == "ja-JP")
            {
                //UIカルチャは日本語
                Common.g_OsType = (int)Common.OS_Type.Japanese;
            }
            else
            {
                //UIカルチャは日本語以外
                Common.g_OsType = (int)Common.OS_Type.English;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }

        // 多重起動防止
        public static bool ShowPrevProcess()
        {
            Process procCurrent = Process.GetCurrentProcess();
            Process[] procs = Process.GetProcessesByName(procCurrent.ProcessName);
            int id = procCurrent.Id;

            foreach (Process procOther in procs)
            {
                // The current process also matches its own name, so it is skipped by Id, and the
                // first other match is activated and ends the loop.
                if (procOther.Id != id)
                {
                    Win32Api.ShowWindow(procOther.MainWindowHandle, SW_NORMAL);
                    Win32Api.SetForegroundWindow(procOther.MainWindowHandle);
                    return true;
                }
            }
            return false;
        }
    }
}
