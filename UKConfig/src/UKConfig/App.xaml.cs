/*
 * Keeps the configuration tool to a single running process. OnStartup takes a named mutex, and the
 * first process goes on with normal WPF startup. A later process instead looks up the running
 * window by its localized title from the resource table. It sends that window a private message,
 * brings it to the front, then exits with code 0.
 */
using SELSALIO.Utility;
using System;
using System.Text;
using System.Windows;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Runtime.InteropServices;

namespace UKConfig
{
    /// <summary>
    /// App.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class App : Application
    {
        #region Define
        
        private const int WM_USER = 1024;
        /// <summary>
        /// Private message number 1374 (1024 + 350), sent to the already running window with wParam
        /// 1 and lParam 0.
        /// </summary>
        private const int WM_WINDOWNORMAL = WM_USER + 350;

        /// <summary>
        /// Held in a field so the mutex object stays referenced while this App instance lives.
        /// </summary>
        private Mutex newMutex = null;

        private bool is64bitOS = false;

        public ResourceManager m_ResourceManager;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr FindWindow(string strClassName, string strWindowName);

        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);

        #endregion

        protected override void OnExit(ExitEventArgs e)
        {
        }
    
        protected override void OnStartup(StartupEventArgs e)
        {
            m_ResourceManager = new ResourceManager("UKConfig.Properties.Resources", Assembly.GetExecutingAssembly());
            if (System.Environment.Is64BitOperatingSystem)
            {
                is64bitOS = true;
            }
            else
            {
                is64bitOS = false;
            }

            string appGUID = "ConfigDlg";
            bool hasUniqueMutex = false;

            try
            {
                // initiallyOwned is true, and hasUniqueMutex comes back true only when this call
                // created the named mutex, which marks this process as the first instance.
                newMutex = new Mutex(true, appGUID, out hasUniqueMutex);

                if (hasUniqueMutex)
                {
                    base.OnStartup(e);
                }
                else
                {
                    int hWnd = 0;
                    // FindWindow matches on the title text only; if no window has that exact
                    // title, hWnd is 0 and the process simply exits.
                    hWnd = (int)App.FindWindow(null, m_ResourceManager.GetString("STRING_TITLE"));
                    if (hWnd != 0)
                    {
                        App.SendMessage(hWnd, WM_WINDOWNORMAL, 1, 0);
                        App.SetForegroundWindow((IntPtr)hWnd);
                    }

                    System.Environment.Exit(0);
                }
            }
            catch (Exception ex)
            {
                // Any failure while starting is written to the Trace listeners and ends the
                // process with exit code 1.
                fLogWrite.WriteToLog("[" + MethodBase.GetCurrentMethod().Name + "] " + ex.ToString());
                System.Environment.Exit(1);
            }
        }
    }
}
