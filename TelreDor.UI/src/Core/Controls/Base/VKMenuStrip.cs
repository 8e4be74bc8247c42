namespace TelreDor.UI.Core.Controls.Base
{
    using System.Drawing;
    using System.Windows.Forms;

    using TelreDor.UI.Core.ControlPaint;

    public class VKMenuStrip : MenuStrip
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public VKMenuStrip()
        {
            ControlPainter painter = ColorSchema.GetPainter(typeof(MenuStrip));
            if (painter != null)
                painter.Init(this);
        }

        protected override void WndProc(ref Message message)
        {
            base.WndProc(ref message);
            if (message.Msg == 0x85 || message.Msg == 0x14 || message.Msg == 0xF) //WM_NCPAINT, WM_ERASEBKGND, WM_PAINT
            {
                Graphics graph = this.CreateGraphics();
                ControlPainter painter = ColorSchema.GetPainter(typeof(MenuStrip));
                if (painter != null)
                    painter.Paint(this, new PaintEventArgs(graph, new System.Drawing.Rectangle(0, 0, this.Width, this.Height)));                
                graph.Dispose();
            }
        }
    }
}
