using System.Drawing;
using System.Windows.Forms;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.ControlPaint;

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
            base.WndProc(ref message);
            if (DesignMode)
                return;
            if (message.Msg == 0x85 || message.Msg == 0x14 || message.Msg == 0x0F) //WM_NCPAINT, WM_ERASEBKGND, WM_PAINT
            {
                ControlPainter painter = ColorSchema.GetPainter(typeof(ComboBox));
                if (painter != null)
                {
                    using (Graphics graphics = CreateGraphics())
                        painter.Paint(this, new PaintEventArgs(graphics, new Rectangle(0, 0, Width, Height)));
                }
            }
        }
    }
}
