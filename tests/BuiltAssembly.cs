using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Checks a built part against its own sources: every string key and resource path that a
    /// source file names must be found in the assembly the way the program looks it up.
    /// </summary>
    static class BuiltAssembly
    {
        public static string Source(string path, [CallerFilePath] string here = "")
        {
            return File.ReadAllText(Path.Combine(Path.GetDirectoryName(here), "..", path));
        }

        public static void AssertStringsFound(Assembly assembly, string baseName, string source)
        {
            ResourceManager resources = new ResourceManager(baseName, assembly);
            string[] keys = Regex.Matches(source, @"GetString\(""(\w+)""\)").Cast<Match>().Select(m => m.Groups[1].Value).Distinct().ToArray();
            Assert.NotEmpty(keys);
            foreach (string key in keys)
                Assert.False(string.IsNullOrEmpty(resources.GetString(key)), key);
        }

        // WPF finds "/Images/A.png" in "<assembly>.g.resources" under the key "images/a.png".
        public static void AssertImagesFound(Assembly assembly, string source, string pattern)
        {
            ResourceManager resources = new ResourceManager(assembly.GetName().Name + ".g", assembly);
            string[] paths = Regex.Matches(source, pattern).Cast<Match>().Select(m => m.Groups[1].Value).Distinct().ToArray();
            Assert.NotEmpty(paths);
            foreach (string path in paths)
                Assert.True(resources.GetStream(path.TrimStart('/').ToLowerInvariant()) != null, path);
        }
    }
}
