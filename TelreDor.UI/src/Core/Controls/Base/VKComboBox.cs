/*
 * A combo box drawn by the painter that ColorSchema gives for ComboBox. The painter initialises
 * the control when it is created and repaints it after each paint-related window message.
 * Subclasses can override GetFilterParameters to change the list's filter parameters, which by
 * default pass through unchanged.
 */
using System.Drawing;
using System.Windows.Forms;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.ControlPaint;
using TelreDor.UI.Core.ControlPaint.Controls;

namespace TelreDor.UI.Core.Controls.Base
{
    [BindingControl("vcb")]
    [BindingControlSelectedValue("SelectedValue")]
    public class VKComboBox : ComboBox
    {
        /// <summary>
        /// Ширина кнопки раскрытия списка
        /// </summary>
        public static readonly int ButtonWidth = ComboBoxPainter.ButtonWidth;

        public VKComboBox()
        {
            ControlPainter painter = ColorSchema.GetPainter(typeof(ComboBox));
            if (painter != null)
                painter.Init(this);
        }

        /// <summary>
        /// Параметры фильтра источника данных списка
        /// </summary>
        public virtual FormParameterList GetFilterParameters(FormParameterList parameterList)
        {
            return parameterList;
        }

        protected override void WndProc(ref Message message)
        {
            // Default processing runs first so the painter draws over the standard look. At design
            // time only the standard look is drawn.
            base.WndProc(ref message);
            if (DesignMode)
                return;
            if (message.Msg == Winmessages.WM_NCPAINT || message.Msg == Winmessages.WM_ERASEBKGND || message.Msg == Winmessages.WM_PAINT)
            {
                ControlPainter painter = ColorSchema.GetPainter(typeof(ComboBox));
                if (painter != null)
                {
                    // The whole control area goes to the painter, and the Graphics is disposed
                    // after each repaint.
                    using (Graphics graphics = CreateGraphics())
                        painter.Paint(this, new PaintEventArgs(graphics, new Rectangle(0, 0, Width, Height)));
                }
            }
        }
    }
}
