using System.Drawing;
using System.Windows.Forms;
using TelreDor.UI.Core.ControlPaint;

namespace TelreDor.UI.Core.Controls.Base
{
    public class VKTreeView : TreeView
    {
        public VKTreeView()
        {

            ControlPainter controlPainter = ColorSchema.GetPainter(typeof(TreeView));
            if (controlPainter != null)
            {
                controlPainter.Init(this);
            }
        }

        protected override void WndProc(ref Message message)
        {
            
            base.WndProc(ref message);
            if (message.Msg == 133 || message.Msg == 20 || message.Msg == 15)
            {
                Graphics gr = CreateGraphics();
                ControlPainter painter = ColorSchema.GetPainter(typeof(TreeView));
                if (painter != null)
                {
                    painter.Paint(this, new PaintEventArgs(gr, new Rectangle(0, 0, Width, Height)));
                }
                gr.Dispose();
            }
            else
            {
                if (message.Msg == 277 || message.Msg == 276)
                {
                    Invalidate();
                }
            }
        }
    }
}
