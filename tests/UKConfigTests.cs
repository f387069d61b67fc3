/*
 * Tests for three areas of the UKConfig assembly. One checks that log writes through fLogWrite
 * produce a file with one line per call, in a success, fail or tab-prefixed format. One checks
 * that ACPIHelper.GetMethod2 returns -1 here. One checks that the resource strings and image paths
 * used in the main window's source exist in the built assembly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using SELSALIO.Utility;
using WMIConn;
using Xunit;

namespace Tests
{
    public class UKConfigTests
    {
        /// <summary>
        /// Assembly that contains fLogWrite, searched for the window's resources and images.
        /// </summary>
        static readonly Assembly UKConfig = typeof(fLogWrite).Assembly;

        [Fact]
        public void LogFileGetsSuccessFailAndTabLines()
        {
            // A fresh GUID-named directory keeps each run's log file separate.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // Snapshot of the listeners, so that any listener added during the test can be removed
            // and closed before the log file is read.
            TraceListener[] before = Trace.Listeners.Cast<TraceListener>().ToArray();
            try
            {
                new fLogWrite(dir, "OSD_Config.lgd");
                fLogWrite.WriteToLog(true, "saved");
                fLogWrite.WriteToLog(false, "not saved");
                fLogWrite.WriteToLog("[START]OSD Fn Key Config");
            }
            finally
            {
                foreach (TraceListener added in Trace.Listeners.Cast<TraceListener>().Except(before).ToArray())
                {
                    Trace.Listeners.Remove(added);
                    added.Close();
                }
            }
            // The file must hold exactly the three written lines, in call order.
            string[] lines = File.ReadAllLines(Path.Combine(dir, "OSD_Config.lgd"));
            Assert.Equal(3, lines.Length);
            Assert.EndsWith(" : [SUCCESS] saved", lines[0]);
            Assert.EndsWith(" : [FAIL] not saved", lines[1]);
            Assert.EndsWith("\t[START]OSD Fn Key Config", lines[2]);
        }

        [Fact]
        public void SleepKeyMethodGivesMinusOneWithoutTheWmiClass()
        {
            Assert.Equal(-1, new ACPIHelper().GetMethod2(1056));
        }

        [Fact]
        public void WindowStringsAndImagesAreInTheAssembly()
        {
            string window = BuiltAssembly.Source("UKConfig/src/UKConfig/MainWindow.xaml.cs");
            BuiltAssembly.AssertStringsFound(UKConfig, "UKConfig.Properties.Resources", window);
            // The regex captures the /Images/... path of each pack URI found in the window source.
            BuiltAssembly.AssertImagesFound(UKConfig, window, @"pack://application:,,,(/Images/[\w.]+)");
        }
    }
}
