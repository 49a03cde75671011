// Stand-in for the outside UtilityLibrary, which no registry serves: the colour settings and the
// image list loader that SampleCenter calls.
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace UtilityLibrary.General
{
    public static class ColorUtil
    {
        public static Color VSNetControlColor { get; set; }
        public static Color VSNetBorderColor { get; set; }
        public static Color VSNetPressedColor { get; set; }
        public static Color VSNetCheckedColor { get; set; }
        public static Color VSNetSelectionColor { get; set; }
        public static Color VSNetBackgroundColor { get; set; }
    }

    public static class ResourceUtil
    {
        /// <summary>
        /// Reads the image imageName from the .resources named resourceName in the assembly of
        /// assemblyType and cuts it into images of imageSize, left to right.
        /// </summary>
        public static ImageList LoadImageListResource(Type assemblyType, string resourceName, string imageName,
            Size imageSize, bool transparent, Point transparentPixel)
        {
            ResourceManager resources = new ResourceManager(resourceName, assemblyType.Assembly);
            Bitmap strip = (Bitmap)resources.GetObject(imageName);
            if (transparent)
            {
                strip.MakeTransparent(strip.GetPixel(transparentPixel.X, transparentPixel.Y));
            }

            ImageList images = new ImageList();
            images.ColorDepth = ColorDepth.Depth32Bit;
            images.ImageSize = imageSize;
            images.Images.AddStrip(strip);
            return images;
        }
    }
}
