/*
 * Tests of the main window's top bar: the address table built from settings, a picture-box
 * button's hover and press images, the minimize button, and a press that starts a drag. Events go
 * through the controls' protected On... methods by way of MainWindow.Raise. Which image a button
 * shows is checked by comparing its top-left pixel with that of the resource bitmap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Spire.XLS.Demos.WinForms;
using Xunit;

namespace SampleCenter.Tests
{
    public class TopBarTests
    {
        [Fact]
        public void UriSettingOverridesTheBuiltInAddressAndAnEmptyOneFallsBack()
        {
            // The test assembly's config sets PurchaseUri and leaves ContactUri empty.
            Dictionary<string, string> uris = (Dictionary<string, string>)typeof(Form1)
                .GetField("uriConfig", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

            // Keys drop the "Uri" of the setting names, so the PurchaseUri setting fills the
            // "Purchase" entry.
            Assert.Equal("http://localhost/purchase", uris["Purchase"]);
            // The empty ContactUri setting leaves the built-in address in place.
            Assert.Equal("http://www.vendor.example/Misc/maillist.html", uris["Contact"]);
        }

        [Fact]
        public void ButtonShowsItsHoverImageUntilTheMouseLeaves()
        {
            // No demo is made; the DemoFolder only points the settings at an empty temp folder.
            using (new DemoFolder())
            using (MainWindow window = new MainWindow())
            {
                PictureBox api = window.Get<PictureBox>("pictureBoxAPI");

                MainWindow.Raise(api, "OnMouseEnter", EventArgs.Empty);
                // API_2 is the hover image and API_1 the normal one.
                Assert.Equal(MainWindow.ResourcePixel("API_2"), Pixel(api));

                // A left press shows the normal image until the release; another button changes nothing.
                MainWindow.Raise(api, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal(MainWindow.ResourcePixel("API_1"), Pixel(api));
                MainWindow.Raise(api, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal(MainWindow.ResourcePixel("API_2"), Pixel(api));
                // A right press leaves the hover image in place.
                MainWindow.Raise(api, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                Assert.Equal(MainWindow.ResourcePixel("API_2"), Pixel(api));

                MainWindow.Raise(api, "OnMouseLeave", EventArgs.Empty);
                // Leaving restores the normal image.
                Assert.Equal(MainWindow.ResourcePixel("API_1"), Pixel(api));
            }
        }

        [Fact]
        public void MinimizeMinimizesTheWindow()
        {
            using (new DemoFolder())
            using (MainWindow window = new MainWindow())
            {
                MainWindow.Raise(window.Get<PictureBox>("pictureBoxMinimize"), "OnClick", EventArgs.Empty);
                // The state may change only after messages are handled, so this pumps messages up
                // to 50 times, 100 ms apart (about 5 seconds), and stops once the window is
                // minimized.
                for (int i = 0; i < 50 && window.Form.WindowState != FormWindowState.Minimized; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }

                Assert.Equal(FormWindowState.Minimized, window.Form.WindowState);
            }
        }

        [Fact]
        public void PressOnTheTopBarStartsADragWithoutError()
        {
            using (new DemoFolder())
            using (MainWindow window = new MainWindow())
            {
                // Nothing is asserted: the test passes as long as the handler throws nothing,
                // because Invoke would wrap any exception and fail the test.
                MainWindow.Raise(window.Get<TableLayoutPanel>("tableLayoutPanelTop"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            }
        }

        /// <summary>
        /// The cast assumes the box's Image is a Bitmap.
        /// </summary>
        private static int Pixel(PictureBox box)
        {
            return ((Bitmap)box.Image).GetPixel(0, 0).ToArgb();
        }
    }
}
