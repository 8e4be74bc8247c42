/*
 * Lets any control drag its form. Pressing the mouse records the cursor's offset from the form's
 * location. Moving while pressed puts the form at the cursor minus that offset, and releasing the
 * button or leaving the control ends the drag. The drag state sits in static fields shared by
 * every control this is applied to.
 */
using System;

using System.Windows.Forms;
using System.Drawing;

namespace TelreDor.UI.Core.Controls.Base
{
    public static class DraggableExtender
    {
        private static bool dragging;
        private static Point dragPoint;

        public static void DoDraggable(this Control c)
        {
            // Unsubscribing first keeps a repeated call from attaching each handler twice.
            c.MouseDown -= c.draggable_MouseDown;
            c.MouseLeave -= c.draggable_MouseLeave;
            c.MouseUp -= c.draggable_MouseUp;
            c.MouseMove -= c.draggable_MouseMove;

            c.MouseDown += c.draggable_MouseDown;
            c.MouseLeave += c.draggable_MouseLeave;
            c.MouseUp += c.draggable_MouseUp;
            c.MouseMove += c.draggable_MouseMove;
        }

        private static void draggable_MouseDown(this Control control, object sender, MouseEventArgs e)
        {            
            dragging = true;            
            // FindForm must return a form here; for a control that is not on a form this throws.
            dragPoint = new Point(Cursor.Position.X - control.FindForm().Location.X, Cursor.Position.Y - control.FindForm().Location.Y);

        }

        private static void draggable_MouseUp(this Control control, object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        private static void draggable_MouseMove(this Control control, object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                Point formLocation = new Point(Cursor.Position.X - dragPoint.X, Cursor.Position.Y - dragPoint.Y);
                control.FindForm().Location = formLocation;
            }
        }

        private static void draggable_MouseLeave(this Control control, object sender, EventArgs e)
        {
            if (dragging)
                dragging = false;
        }
    }
}
