/*
 * Keeps only one copy of the popup running. On startup it tries to take a named mutex without
 * waiting. The first process gets it and carries on with normal startup, which opens MainWindow. A
 * later process looks up the open window by its title, brings it to the front and then shuts
 * itself down.
 */
namespace infoPopUp
{
    using System;
    using System.Threading;
    using System.Windows;
    using System.Runtime.InteropServices;
    using System.Windows.Threading;

    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        // Needc control mutex
        Mutex mutex = null;
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern int FindWindow(string lpClassName, string lpWindowName);


        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr SetActiveWindow(IntPtr hWnd);
        protected override void OnStartup(StartupEventArgs e)
        {
            string m_Uniquemutex = "controlMutex";

            try
            {
                mutex = new Mutex(false, m_Uniquemutex);
            }
            catch (Exception Ex)
            {
                //Application is already running or something else strange is happening.
                MessageBox.Show(Ex.Message);
                Current.Shutdown();
                return;
            }

            // A zero timeout returns at once: true means this process now owns the mutex, false
            // means another running copy owns it.
            if (mutex.WaitOne(0, false))
            {
                //Application is started

                base.OnStartup(e);
            }
            else
            {
                //Application is already running

                int wd = FindWindow(null, "MainWindow");

                // The handle comes from the Title set in MainWindow.xaml, so renaming that title
                // breaks this lookup.
                SetActiveWindow((IntPtr)wd);
                SetForegroundWindow((IntPtr)wd);


                Current.Shutdown();
            }
        }
    }
}
