/*
 * Stand-in for Dotnetrix.Controls.TabControlEX / TabPageEX, written from the callers in this
 * project (VKTabControl, VKTabPage and the forms' designer code). A TabControl that draws its own
 * tab headers in the chosen TabAppearanceEX with FlatBorderColor, lets a subclass draw the header
 * text (DrawTabText), and raises SelectedIndexChanging before another page is selected.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dotnetrix.Controls
{
    public enum TabAppearanceEX
    {
        Flat,
        FlatTab,
        FlatThreeD,
        FlatTopBar,
        FlatTopByTabColor,
        Bevel,
        SphareView,
        Toolbar,
        Customize
    }

    public class TabPageChangeEventArgs : CancelEventArgs
    {
        public TabPageChangeEventArgs(TabPage nextTab)
        {
            NextTab = nextTab;
        }

        public TabPage NextTab { get; private set; }
    }

    public delegate void TabPageChangeEventHandler(object sender, TabPageChangeEventArgs e);

    public class TabPageEX : TabPage
    {
    }

    public class TabControlEX : TabControl
    {
        private TabAppearanceEX _appearance;
        private Color _flatBorderColor = SystemColors.ControlDark;

        public TabControlEX()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        public event TabPageChangeEventHandler SelectedIndexChanging;

        public new TabAppearanceEX Appearance
        {
            get { return _appearance; }
            set { _appearance = value; Invalidate(); }
        }

        public Color FlatBorderColor
        {
            get { return _flatBorderColor; }
            set { _flatBorderColor = value; Invalidate(); }
        }

        /// <summary>When true the selected header is shaded like a themed tab instead of filled flat.</summary>
        public bool UseVisualStyles { get; set; }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (e.Cancel || e.Action != TabControlAction.Selecting || SelectedIndexChanging == null) return;
            var args = new TabPageChangeEventArgs(e.TabPage);
            SelectedIndexChanging(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= TabPages.Count) return;
            Rectangle rect = GetTabRect(e.Index);
            bool selected = e.Index == SelectedIndex;
            Graphics g = e.Graphics;
            Color back = selected ? SystemColors.Window : SystemColors.Control;
            if (selected && UseVisualStyles)
                using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, SystemColors.Window, SystemColors.ControlLight, 90f))
                    g.FillRectangle(brush, rect);
            else
                using (var brush = new SolidBrush(back))
                    g.FillRectangle(brush, rect);

            switch (_appearance)
            {
                case TabAppearanceEX.Bevel:
                case TabAppearanceEX.FlatThreeD:
                case TabAppearanceEX.SphareView:
                    System.Windows.Forms.ControlPaint.DrawBorder3D(g, rect, selected ? Border3DStyle.Raised : Border3DStyle.Etched);
                    break;
                case TabAppearanceEX.FlatTopBar:
                case TabAppearanceEX.FlatTopByTabColor:
                    if (selected)
                    {
                        Color bar = _appearance == TabAppearanceEX.FlatTopByTabColor ? TabPages[e.Index].BackColor : _flatBorderColor;
                        using (var brush = new SolidBrush(bar))
                            g.FillRectangle(brush, rect.X, rect.Y, rect.Width, 3);
                    }
                    goto default;
                default:
                    using (var pen = new Pen(_flatBorderColor))
                        g.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                    break;
            }

            DrawTabText(g, e.Index, rect);
        }

        protected virtual void DrawTabText(Graphics graphics, int index, Rectangle tabRect)
        {
            TextRenderer.DrawText(graphics, TabPages[index].Text, Font, tabRect, TabPages[index].Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}
