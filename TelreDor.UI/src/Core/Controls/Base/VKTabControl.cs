/*
 * Tab control whose page headers can use per-page fonts and whose read-only flag is pushed down to
 * its VKTabPage pages. While a header is drawn, the Font getter is temporarily overridden with
 * that page's HeaderFont. Exceptions thrown during handle creation and message processing are
 * discarded.
 */
using System;
using System.Drawing;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Dotnetrix.Controls;

using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Designers;
using TelreDor.UI.Core.ControlPaint;

namespace TelreDor.UI.Core.Controls.Base
{
    [Designer(typeof(VKTabControlDesigner))]
    public class VKTabControl : TabControlEX
    {
        private bool _readOnly;
        /// <summary>
        /// Set only during DrawTabText; null at all other times, so Font then falls through to the
        /// base font.
        /// </summary>
        private Font _tabPageFont;

        public VKTabControl()
        {
            var painter = ColorSchema.GetPainter(typeof(TabControl));
            if (painter != null) painter.Init(this);

            // Horizontal padding 3, vertical 0, around tab header text.
            Padding = new Point(3, 0);
        }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                if (_readOnly == value) return;
                _readOnly = value; OnReadOnlyChanged();
            }
        }

        /// <summary>
        /// Hidden from the property grid and designer serialization, so the designer does not write
        /// a selected index into form code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { base.SelectedIndex = value; }
        }

        public override Font Font
        {
            get { return _tabPageFont ?? base.Font; }
            set { base.Font = value; }
        }

        /// <summary>
        /// While the base text drawing runs, Font returns the page's HeaderFont, if the page is a
        /// VKTabPage with one set. The finally block restores normal Font behaviour even when
        /// drawing throws.
        /// </summary>
        protected override void DrawTabText(Graphics graphics, int index, Rectangle tabRect)
        {
            _tabPageFont = null;

            VKTabPage page = TabPages[index] as VKTabPage;
            if (page != null) _tabPageFont = page.HeaderFont;

            try
            {
                base.DrawTabText(graphics, index, tabRect);
            }
            finally
            {
                _tabPageFont = null;
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            try
            {
                base.OnHandleCreated(e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Raises SelectedIndexChanged without changing the selection, so handlers can be rerun for
        /// the current tab.
        /// </summary>
        public void PerformSelectedIndexChanged()
        {
            OnSelectedIndexChanged(EventArgs.Empty);
        }

        protected override void WndProc(ref Message m)
        {
            try
            {
                base.WndProc(ref m);
            }
            catch
            {
            }
        }

        [Editor(typeof(VKTabPageCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public new TabControl.TabPageCollection TabPages
        {
            get { return base.TabPages; }
        }

        /// <summary>
        /// Only VKTabPage pages follow ReadOnly; other TabPage types are skipped.
        /// </summary>
        private void OnReadOnlyChanged()
        {
            foreach (VKTabPage tabPage in TabPages.OfType<VKTabPage>())
                tabPage.ReadOnly = ReadOnly;
        }
    }
}
