/*
 * Tests of how the demo tree is built from folders on disk. A folder holding a .csproj becomes a
 * demo node and the folders above it become groups under the root. Node names lose a numeric
 * ordering prefix and one trailing IDE suffix. Other tests cover how selecting a node picks the
 * demo shown and how clicks expand and collapse groups. Trees are compared as MainWindow.Outline
 * strings.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SampleCenter.Tests
{
    public class TreeTests
    {
        [Fact]
        public void TreeShowsDemoFoldersUnderTheProductRoot()
        {
            using (DemoFolder demos = new DemoFolder())
            {
                demos.Project("01_Charts/Fill", "Fill-VS2010.csproj");
                demos.Project("Basic", "Basic.csproj");
                // 02_Empty holds only an empty Sub folder, with no project anywhere below it, and
                // the expected outline has no node for it.
                Directory.CreateDirectory(Path.Combine(demos.Root, "02_Empty", "Sub"));

                using (MainWindow window = new MainWindow())
                {
                    // The root node is "Product examples"; "01_Charts" shows as "Charts".
                    Assert.Equal("Product examples(Charts(Fill),Basic)", MainWindow.Outline(window.Tree.Nodes[0]));
                }
            }
        }

        [Fact]
        public void CategoryListGivesOneNodeForEachCategory()
        {
            using (DemoFolder demos = new DemoFolder())
            {
                demos.Project("a/First", "First.csproj");
                demos.Project("b/Second", "Second.csproj");
                // demopath and htmlpath take semicolon-separated folder lists. CategoryList names
                // pair with them by position, so "A" is paired with folder a and "B" with folder
                // b, each making one group.
                string paths = Path.Combine(demos.Root, "a") + ";" + Path.Combine(demos.Root, "b");
                DemoFolder.Settings("CategoryList", "A;B", "demopath", paths, "htmlpath", paths);

                using (MainWindow window = new MainWindow())
                {
                    Assert.Equal("Product examples(A(First),B(Second))", MainWindow.Outline(window.Tree.Nodes[0]));
                }
            }
        }

        [Fact]
        public void PathsStartingWithADotAreFoundBesideTheConfigFile()
        {
            using (DemoFolder demos = new DemoFolder())
            {
                // An absolute folder is made where it says, here beside the config file.
                string folder = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "RelativeDemos");
                // Path.Combine returns the absolute second path as it is, so this project lands
                // under BaseDirectory rather than under Root.
                demos.Project(Path.Combine(folder, "Basic"), "Basic.csproj");
                // "./RelativeDemos" and "." are resolved against the config file's folder, which
                // is BaseDirectory here.
                DemoFolder.Settings("demopath", "./RelativeDemos", "htmlpath", ".");
                try
                {
                    using (MainWindow window = new MainWindow())
                    {
                        Assert.Equal("Product examples(Basic)", MainWindow.Outline(window.Tree.Nodes[0]));
                    }
                }
                finally
                {
                    // The folder lies outside Root, so DemoFolder.Dispose would not remove it.
                    Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void NodeNamesDropOnlyAnOrderingPrefixAndTheFirstIdeSuffix()
        {
            using (DemoFolder demos = new DemoFolder())
            {
                // "03_" has nothing after its prefix and keeps its full name. The demo's text
                // comes from "Short-VS2008.csproj" without its -VS2008.
                demos.Project("03_/Short-VS2008", "Short-VS2008.csproj");
                // "4A_" is not a numeric prefix and stays. Only one trailing suffix is removed, so
                // "Twice-VS2005-VS2010" gives "Twice-VS2005".
                demos.Project("4A_Mixed/Twice", "Twice-VS2005-VS2010.csproj");
                // A demo folder with demos below it keeps its children.
                demos.Project("Outer", "Outer.csproj");
                // Outer has a project of its own but shows as the group Outer(Inner), keeping its
                // child.
                demos.Project("Outer/Inner", "Inner-VS2012.csproj");

                using (MainWindow window = new MainWindow())
                {
                    Assert.Equal("Product examples(03_(Short),4A_Mixed(Twice-VS2005),Outer(Inner))",
                        MainWindow.Outline(window.Tree.Nodes[0]));
                }
            }
        }

        [Fact]
        public void SelectingShowsTheDemoOrTheFirstDemoOfAGroup()
        {
            using (DemoFolder demos = new DemoFolder())
            {
                demos.Project("01_Charts/Fill", "Fill.csproj");
                demos.Project("01_Charts/Line", "Line.csproj");
                demos.Project("Basic", "Basic.csproj");

                using (MainWindow window = new MainWindow())
                {
                    window.Tree.SelectedNode = window.Node("Basic");
                    Assert.Equal("Basic", window.SampleName);

                    // Selecting a group shows its first demo: of Fill and Line, Fill.
                    window.Tree.SelectedNode = window.Node("Charts");
                    Assert.Equal("Fill", window.SampleName);
                }
            }
        }

        [Fact]
        public void ClickingANodeTogglesItAndCollapsesItsSiblings()
        {
            using (DemoFolder demos = new DemoFolder())
            {
                demos.Project("01_Charts/Fill", "Fill.csproj");
                demos.Project("02_Tables/Sort", "Sort.csproj");

                using (MainWindow window = new MainWindow())
                {
                    TreeNode charts = window.Node("Charts");
                    TreeNode tables = window.Node("Tables");

                    // Expanding Tables collapses its sibling Charts. An expanded group uses images
                    // 6 and 7 and a collapsed one uses 4 and 5, given as ImageIndex and then
                    // SelectedImageIndex.
                    window.ClickNode("Tables");
                    Assert.True(tables.IsExpanded);
                    Assert.Equal(new[] { 6, 7 }, new[] { tables.ImageIndex, tables.SelectedImageIndex });
                    Assert.False(charts.IsExpanded);
                    Assert.Equal(new[] { 4, 5 }, new[] { charts.ImageIndex, charts.SelectedImageIndex });

                    // A second click on the same node collapses it again and puts back the
                    // collapsed images.
                    window.ClickNode("Tables");
                    Assert.False(tables.IsExpanded);
                    Assert.Equal(new[] { 4, 5 }, new[] { tables.ImageIndex, tables.SelectedImageIndex });
                }
            }
        }
    }
}
