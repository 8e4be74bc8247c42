/*
 * Holds Win32 message constants and a user32 GetDCEx import for custom painting, plus WinForms
 * controls set up to reduce flicker. The panel, table layout panel and grid turn on DoubleBuffered
 * in their constructors, while the tree view skips background erasing.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls.Base
{
    public class VKStatic
    {
        public const int WM_NCPAINT = 0x85;
        public const int WM_ERASEBKGND = 0x0014;
        public const int WM_PAINT = 0x0F;
        public const int WM_HSCROLL = 0x0114;
        public const int WM_VSCROLL = 0x0115;
        public const int WM_MOUSEWHEEL = 0x020A;

        [DllImport("user32.dll")]
        public static extern System.IntPtr GetDCEx(System.IntPtr hwnd, System.IntPtr hrgnclip, uint fdwOptions);
    }

    public class DoubleBufferedTableLayoutPanel : TableLayoutPanel
    {
        public DoubleBufferedTableLayoutPanel()
        {
            DoubleBuffered = true;
        }
    }

    public class DoubleBufferedTreeView : TreeView
    {
        private const int WM_ERASEBKGND = 0x0014;

        /// <summary>
        /// Answers WM_ERASEBKGND with a zero result without passing it on, so the default
        /// background erase never runs. All other messages go to the base TreeView.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_ERASEBKGND)
            {
                m.Result = System.IntPtr.Zero;
            }
            else
            {
                base.WndProc(ref m);
            }
        }
    }

    public class DoubleBufferedPanel : Panel
    {
        public DoubleBufferedPanel()
        {
            DoubleBuffered = true;
        }
    }

    public class DoubleBufferedDataGridView : DataGridView
    {
        public DoubleBufferedDataGridView()
        {
            DoubleBuffered = true;
        }
    }
}
