/*
 * Checks the built infoPopUp assembly against MainWindow's own sources: each GetString key must
 * resolve in the user's culture, and each quoted /Resources image path must be in the assembly's
 * resources.
 */
using System.Globalization;
using System.Reflection;
using System.Threading;
using Xunit;

namespace Tests
{
    public class InfoPopUpTests
    {
        static readonly Assembly InfoPopUp = Assembly.Load("infoPopUp");

        [Fact]
        public void PopupTextsAreFoundInTheUsersCulture()
        {
            CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // As MainWindow.languageSelect does before setMsg.
                Thread.CurrentThread.CurrentUICulture = CultureInfo.CurrentCulture;
                BuiltAssembly.AssertStringsFound(InfoPopUp, "infoPopUp.TextTable", BuiltAssembly.Source("infoPopUp/src/MainWindow.xaml.cs"));
            }
            finally
            {
                // Restoring the saved culture keeps the change from leaking into later tests on
                // this thread.
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }

        [Fact]
        public void EveryImageTheWindowLoadsIsInTheAssembly()
        {
            // Captures only paths directly under /Resources whose names hold word characters and
            // dots.
            string pattern = @"""(/Resources/[\w.]+)""";
            BuiltAssembly.AssertImagesFound(InfoPopUp, BuiltAssembly.Source("infoPopUp/src/MainWindow.xaml"), pattern);
            BuiltAssembly.AssertImagesFound(InfoPopUp, BuiltAssembly.Source("infoPopUp/src/MainWindow.xaml.cs"), pattern);
        }
    }
}
