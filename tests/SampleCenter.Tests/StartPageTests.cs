/*
 * Tests of the main window's start page. A Default.html beside the executable, or one held
 * base64-encoded in the settings, hides the comment bar, and the home link brings that state back.
 * Without either, the home link is hidden and the DefaultSelected path picks the first selected
 * node. Each test writes its settings and files before building a window.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Spire.XLS.Demos.WinForms;
using Xunit;

namespace SampleCenter.Tests
{
    public class StartPageTests
    {
        /// <summary>
        /// Written next to the assembly that holds Form1. DemoFolder's constructor removes the
        /// Default.html setting, so in the first test this file is the only start page.
        /// </summary>
        private static readonly string PageBesideExe = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "Default.html");

        [Fact]
        public void StartPageHidesTheCommentBarAndHomeReturnsToIt()
        {
            using (DemoFolder demos = new DemoFolder())
            {
                demos.Project("Basic", "Basic.csproj");
                // Written before the window is built, so it is present when the window opens.
                File.WriteAllText(PageBesideExe, "<html><body>Start</body></html>");
                try
                {
                    using (MainWindow window = new MainWindow())
                    {
                        Panel comment = window.Get<Panel>("pnlComment");
                        // While the start page shows, the comment panel stays hidden.
                        Assert.False(comment.Visible);

                        // Setting SelectedNode in code, without a click, is enough to show the
                        // demo's page and its name.
                        window.Tree.SelectedNode = window.Node("Basic");
                        Assert.True(comment.Visible);
                        Assert.Equal("Basic", window.SampleName);

                        window.ClickLink("linkLabelHome");
                        Assert.False(comment.Visible);
                        // Home clears the sample name as well as hiding the comment bar.
                        Assert.Equal("", window.SampleName);

                        // A click on the demo that is still selected shows its page again.
                        window.ClickNode("Basic");
                        Assert.True(comment.Visible);
                        Assert.Equal("Basic", window.SampleName);
                    }
                }
                finally
                {
                    // Deleted in finally so that later tests, which run one at a time, find no
                    // page beside the executable.
                    File.Delete(PageBesideExe);
                }
            }
        }

        [Fact]
        public void StartPageCanComeFromTheSettings()
        {
            using (DemoFolder demos = new DemoFolder())
            {
                // The setting holds the page as the base64 of its UTF-8 text, since no file is
                // left beside the executable.
                DemoFolder.Settings("Default.html", Convert.ToBase64String(Encoding.UTF8.GetBytes("<html><body>Start</body></html>")));

                using (MainWindow window = new MainWindow())
                {
                    Assert.False(window.Get<Panel>("pnlComment").Visible);
                }
            }
        }

        [Fact]
        public void WithoutAStartPageHomeIsHiddenAndDefaultSelectedIsSelected()
        {
            using (DemoFolder demos = new DemoFolder())
            {
                demos.Project("01_Charts/Fill", "Fill.csproj");
                demos.Project("01_Charts/Line", "Line.csproj");
                // The path is made of node texts: "Charts/Line" uses the name left after the "01_"
                // prefix is dropped, not the folder name.
                DemoFolder.Settings("DefaultSelected", "Charts/Line");
                string[] links = { "lklRun", "lklview", "linkViewVB" };

                // Built hidden so that the link positions can be read before the first Show.
                using (MainWindow window = new MainWindow(show: false))
                {
                    LinkLabel home = window.Get<LinkLabel>("linkLabelHome");
                    int[] before = links.Select(link => window.Get<LinkLabel>(link).Left).ToArray();
                    window.Show();

                    Assert.False(home.Visible);
                    // Each of the three links ends up exactly home.Width to the right of where it
                    // was before Show.
                    Assert.Equal(before.Select(left => left + home.Width), links.Select(link => window.Get<LinkLabel>(link).Left));
                    Assert.Equal("Line", window.Tree.SelectedNode.Text);
                    Assert.Equal("Line", window.SampleName);
                }

                // A path that names no node leaves the root selected.
                DemoFolder.Settings("DefaultSelected", "Charts/None");
                using (MainWindow window = new MainWindow())
                {
                    // Nodes[0] is the root node.
                    Assert.Same(window.Tree.Nodes[0], window.Tree.SelectedNode);
                }
            }
        }
    }
}
