// Stand-in for the outside UtilityLibrary, which no registry serves: the outlook bar controls with
// only the members SampleCenter sets. They hold their settings; the main window shows its demo tree
// instead of any band.
using System.Drawing;
using System.Windows.Forms;

namespace UtilityLibrary.WinControls
{
    public enum BorderType
    {
        None
    }

    public enum IconView
    {
        Large
    }

    public class OutlookBar : Control
    {
        public int AnimationSpeed { get; set; }
        public Bitmap BackgroundBitmap { get; set; }
        public BorderType BorderType { get; set; }
        public bool FlatArrowButtons { get; set; }
        public Color LeftTopColor { get; set; }
        public Color RightBottomColor { get; set; }
    }

    public class OutlookBarBand : ContainerControl
    {
        public Color Background { get; set; }
        public IconView IconView { get; set; }
        public ImageList LargeImageList { get; set; }
        public ImageList SmallImageList { get; set; }
        public Color TextColor { get; set; }
    }
}
