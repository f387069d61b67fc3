/*
 * Sends timestamped log lines through the process-wide Trace listener collection. Creating an
 * instance makes sure the directory exists and registers two listeners, one appending to the named
 * file and one writing to the console. The static WriteToLog methods then reach both listeners
 * without needing a reference to the instance. CloseLog unregisters and disposes that pair, and
 * lines written before construction or after CloseLog go only to whatever listeners are registered
 * at that time.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace SELSALIO.Utility
{
    public class fLogWrite
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool AllocConsole();

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool FreeConsole();

        /// <summary>
        /// Kept so CloseLog can remove exactly the listeners this instance added; a second instance
        /// adds its own pair, and each line is then written once per registered pair.
        /// </summary>
        private TextWriterTraceListener fileListener;
        private ConsoleTraceListener consoleListener;

        public fLogWrite(String LogDir, String LogFileName)
        {
            //If Directory not exist then Create Log Directory
            if (Directory.Exists(LogDir) == false)
            {
                Directory.CreateDirectory(LogDir);
            }
            //Log Full Path & Name
            String LogFullPath = System.IO.Path.Combine(LogDir, LogFileName);

            Trace.Listeners.Add(fileListener = new TextWriterTraceListener(System.IO.File.AppendText(LogFullPath)));
            Trace.Listeners.Add(consoleListener = new ConsoleTraceListener());
            Trace.AutoFlush = true;
        }

        public void CloseLog()
        {
            // Removes and closes this instance's listeners, which releases the log file, then
            // this process's console.
            Trace.Listeners.Remove(fileListener);
            Trace.Listeners.Remove(consoleListener);
            fileListener.Dispose();
            consoleListener.Dispose();
            FreeConsole();
        }

        public static void WriteToLog(Boolean isSuccess, String str)
        {
            if (isSuccess == true)
            {
                System.Diagnostics.Trace.WriteLine(System.DateTime.Now.ToString() + " : [SUCCESS] " + str);
            }
            else
            {
                System.Diagnostics.Trace.WriteLine(System.DateTime.Now.ToString() + " : [FAIL] " + str);
            }
        }

        public static void WriteToLog(string str)
        {
            System.Diagnostics.Trace.WriteLine(System.DateTime.Now.ToString() + "\t" + str);
        }
    }
}
