/*
 * Grid view that, when created, applies the DataGridView painter from ColorSchema if GetPainter
 * returns one.
 */
using System.Windows.Forms;

using TelreDor.UI.Core.ControlPaint;

namespace TelreDor.UI.Core.Controls.Base
{
    public class ElvaDexGridView : DoubleBufferedDataGridView
    {
        public ElvaDexGridView()
        {
            var painter = ColorSchema.GetPainter(typeof(DataGridView));

            if (painter != null)
            {
                painter.Init(this);
            }
        }
    }
}
