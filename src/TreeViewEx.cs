using System.Windows.Forms;

namespace SampleCenter
{
    /// <summary>
    /// The demo tree of the main window.
    /// </summary>
    public class TreeViewEx : TreeView
    {
    }
}
