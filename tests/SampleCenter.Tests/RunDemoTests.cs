/*
 * Tests the Run demo link end to end. Each test builds a demo folder with projects and a
 * Program.cs, then points the IDE's InstallDir in the current user's registry at the test output
 * folder. It selects the demo's node, clicks Run demo and reads the marker.txt that the started
 * demo writes under bin/release. The constructor saves the earlier InstallDir, and Dispose
 * restores it before the temp folder is deleted.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace SampleCenter.Tests
{
    /// <summary>
    /// Run demo through the stand-in for the IDE (stubs/devenv), registered as the README says.
    /// </summary>
    public class RunDemoTests : IDisposable
    {
        private const string IdeKey = @"SOFTWARE\Microsoft\VisualStudio\10.0";
        private readonly DemoFolder demos = new DemoFolder();
        /// <summary>
        /// The InstallDir found before the test, or null if there was none, so Dispose can put it
        /// back.
        /// </summary>
        private readonly object registered;

        public RunDemoTests()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(IdeKey))
            {
                registered = key.GetValue("InstallDir");
                key.SetValue("InstallDir", AppDomain.CurrentDomain.BaseDirectory);
            }
        }

        public void Dispose()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(IdeKey))
            {
                // Null means no value existed, so the key's value is removed rather than set.
                if (registered == null)
                {
                    key.DeleteValue("InstallDir");
                }
                else
                {
                    key.SetValue("InstallDir", registered);
                }
            }
            demos.Dispose();
        }

        [Fact]
        public void RunDemoBuildsTheDemoAndStartsItInItsOwnFolder()
        {
            string folder = demos.Project("Hello", "Hello.csproj");
            WriteProgram(folder, "hello");

            Assert.Equal("hello", RunDemo("Hello", folder));
        }

        [Fact]
        public void AnExeAlreadyBuiltIsStartedWithoutARebuild()
        {
            string folder = demos.Project("Hello", "Hello.csproj");
            WriteProgram(folder, "first");
            Assert.Equal("first", RunDemo("Hello", folder));

            WriteProgram(folder, "second");
            // Still "first": the exe already in bin/release is started as it is, so the changed
            // Program.cs is never compiled.
            Assert.Equal("first", RunDemo("Hello", folder));
        }

        [Fact]
        public void TheProjectForTheFoundIdeIsBuiltAndItsExeFound()
        {
            // The exe takes the project's AssemblyName, without the IDE suffix.
            string folder = demos.Project("Suffixed");
            File.WriteAllText(Path.Combine(folder, "Suffixed-VS2010.csproj"), "<Project><PropertyGroup><AssemblyName>Suffixed</AssemblyName></PropertyGroup></Project>");
            WriteProgram(folder, null);
            Assert.Equal("Suffixed.exe", RunDemo("Suffixed", folder));

            // Of several projects, the one for the IDE found is built.
            folder = demos.Project("Both", "Both-VS2008.csproj", "Both-VS2010.csproj");
            WriteProgram(folder, null);
            // Both-VS2010.csproj has no AssemblyName, so the exe takes the project file's own
            // name.
            Assert.Equal("Both-VS2010.exe", RunDemo("Both", folder));
        }

        /// <summary>
        /// A demo whose Main writes text, or else its own exe's name, to marker.txt in its working folder.
        /// </summary>
        private static void WriteProgram(string folder, string text)
        {
            // Text becomes a C# string literal as it stands, so it must hold no quotes or
            // backslashes.
            string value = text == null ? "System.AppDomain.CurrentDomain.FriendlyName" : "\"" + text + "\"";
            File.WriteAllText(Path.Combine(folder, "Program.cs"),
                "class Program { static void Main() { System.IO.File.WriteAllText(\"marker.txt\", " + value + "); } }");
        }

        /// <summary>
        /// Selects the demo, clicks Run demo, and returns what the started demo wrote beside its exe.
        /// </summary>
        private string RunDemo(string node, string folder)
        {
            string marker = Path.Combine(folder, "bin", "release", "marker.txt");
            // Clears any marker left by an earlier run, so only this run's output is read.
            File.Delete(marker);
            // The window is closed before polling, because the demo runs in its own process and
            // does not depend on it.
            using (MainWindow window = new MainWindow())
            {
                window.Tree.SelectedNode = window.Node(node);
                window.ClickLink("lklRun");
            }

            Stopwatch wait = Stopwatch.StartNew();
            while (wait.Elapsed < TimeSpan.FromSeconds(30))
            {
                try
                {
                    // FileNotFoundException is an IOException, so a missing or still-locked marker
                    // leads to another try after 200 ms.
                    return File.ReadAllText(marker);
                }
                catch (IOException)
                {
                    System.Threading.Thread.Sleep(200);
                }
            }
            throw new TimeoutException("The demo wrote no " + marker);
        }
    }
}
