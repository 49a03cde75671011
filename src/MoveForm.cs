/*
 * Lets a form be dragged by any control. Releasing mouse capture and sending a system move command
 * combined with the caption hit-test code makes Windows run its own window-drag loop.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Spire.XLS.Demos
{
    internal class MoveForm
    {
        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        private static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MOVE = 0xF010;
        private const int HTCAPTION = 0x0002;

        public static void Move(IntPtr hwnd)
        {
            ReleaseCapture();
            SendMessage(hwnd, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }
    }
}
