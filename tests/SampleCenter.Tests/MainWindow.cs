using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Spire.XLS.Demos.WinForms;

// The tests share one window system and one settings file.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SampleCenter.Tests
{
    /// <summary>
    /// A demo folder made in a temp folder, with the settings pointed at it.
    /// </summary>
    internal sealed class DemoFolder : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public DemoFolder()
        {
            Directory.CreateDirectory(Root);
            Settings("demopath", Root, "htmlpath", Root, "CategoryList", null, "DefaultSelected", null, "Default.html", null);
        }

        /// <summary>
        /// Makes the folder (a path under Root) with the given project files, and returns it.
        /// </summary>
        public string Project(string folder, params string[] projectFiles)
        {
            string path = Path.Combine(Root, folder);
            Directory.CreateDirectory(path);
            foreach (string projectFile in projectFiles)
            {
                File.WriteAllText(Path.Combine(path, projectFile), "<Project></Project>");
            }
            return path;
        }

        /// <summary>
        /// Sets appSettings in the test assembly's config, in key, value pairs; a null value removes
        /// the key.
        /// </summary>
        public static void Settings(params string[] keysAndValues)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            for (int i = 0; i < keysAndValues.Length; i += 2)
            {
                config.AppSettings.Settings.Remove(keysAndValues[i]);
                if (keysAndValues[i + 1] != null)
                {
                    config.AppSettings.Settings.Add(keysAndValues[i], keysAndValues[i + 1]);
                }
            }
            config.Save();
            ConfigurationManager.RefreshSection("appSettings");
            // Mono's RefreshSection does nothing: its cached configuration is dropped instead, so
            // the next read loads the saved file.
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            if (system != null)
            {
                object configSystem = system.GetValue(null);
                configSystem.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(configSystem, null);
            }
        }

        public void Dispose()
        {
            Directory.Delete(Root, true);
        }
    }

    /// <summary>
    /// The main window as Main builds it, with its parts reached by their names in Form1.
    /// </summary>
    internal sealed class MainWindow : IDisposable
    {
        public readonly Form1 Form = new Form1();

        public MainWindow(bool show = true)
        {
            if (show)
            {
                Show();
            }
        }

        public void Show()
        {
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public TreeView Tree
        {
            get { return Get<TreeView>("treeView1"); }
        }

        public string SampleName
        {
            get { return Get<Label>("lblSampleName").Text; }
        }

        public TreeNode Node(string text)
        {
            return All(Tree.Nodes).First(node => node.Text == text);
        }

        /// <summary>
        /// The tree as text: each node's text, its children in brackets.
        /// </summary>
        public static string Outline(TreeNode node)
        {
            return node.Text + (node.Nodes.Count == 0 ? "" : "(" + string.Join(",", node.Nodes.Cast<TreeNode>().Select(Outline)) + ")");
        }

        /// <summary>
        /// Raises an event of a control through its protected On... method, as a user's action does.
        /// </summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        public void ClickLink(string field)
        {
            LinkLabel link = Get<LinkLabel>(field);
            Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
        }

        public void ClickNode(string text)
        {
            Raise(Tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(Node(text), MouseButtons.Left, 1, 0, 0));
        }

        /// <summary>
        /// The colour of the top left pixel of a bitmap of Properties.Resources.
        /// </summary>
        public static int ResourcePixel(string name)
        {
            Type resources = typeof(Form1).Assembly.GetType("Spire.XLS.Demos.WinForms.Properties.Resources");
            Bitmap image = (Bitmap)resources.GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null, null);
            return image.GetPixel(0, 0).ToArgb();
        }

        private static System.Collections.Generic.IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(node => new[] { node }.Concat(All(node.Nodes)));
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
