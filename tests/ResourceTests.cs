/*
 * Opens the assembly's compiled WPF resource table and checks that the app and main window markup
 * were built into it under src/, using the lowercase keys the build gives them.
 */
using System.Collections;
using System.Linq;
using System.Resources;
using Xunit;

namespace GAMEASSIST.Tests
{
    public class ResourceTests
    {
        [Fact]
        public void StartupPageIsCompiledBesideApp()
        {
            using var stream = typeof(RootObject).Assembly.GetManifestResourceStream("GAMEASSIST.g.resources");
            using var reader = new ResourceReader(stream);
            var names = reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key).ToList();

            Assert.Contains("src/app.baml", names);
            Assert.Contains("src/mainwindow.baml", names);
        }
    }
}
