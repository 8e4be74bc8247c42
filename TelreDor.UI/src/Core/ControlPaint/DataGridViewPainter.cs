/*
 * Ties a ControlPainter to DataGridView by setting ControlType in its constructor, so the painter
 * can be associated with that control type.
 */
namespace TelreDor.UI.Core.ControlPaint
{
    using System.Windows.Forms;

    public class DataGridViewPainter : ControlPainter
    {
        public DataGridViewPainter()
        {
            ControlType = typeof(DataGridView);
        }

        public override void Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
