/*
 * Wraps a date picker that is painted by a painter looked up by control type, and that can be
 * linked to a second picker so that a start date never ends up later than an end date. Setting
 * ToDateTimePicker on the start picker wires both directions. The start picker listens to the end
 * picker's ValueChanged and pulls itself down, and the end picker listens to the start picker's
 * ValueChanged and pushes itself up. Each side adjusts only while its own Checked is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core.ControlPaint;
using TelreDor.UI.Helpers;

namespace TelreDor.UI.Core.Controls.Base
{
    [BindingControl("vdtp")]
    [BindingControlSelectedValue("Value")]
    public class VKDateTimePicker:DateTimePicker
    {
        /// <summary>
        /// The end picker of the pair, or null when this picker is not linked.
        /// </summary>
        VKDateTimePicker _toDateTimePicker = null;

        public VKDateTimePicker()
        {
            ControlPainter painter = ColorSchema.GetPainter(typeof(DateTimePicker));

            if(painter != null)             
                painter.Init(this);
        }

        public VKDateTimePicker ToDateTimePicker 
        {
            get{return this._toDateTimePicker;}
            set
            {
                // Reassigning the same picker returns early, so handlers are not rewired.
                if(this._toDateTimePicker == value) return;

                if(this._toDateTimePicker != null)
                {
                    // Both handlers of the old pair are detached before the new link is made, so
                    // an old end picker no longer moves or is moved by this one.
                    this._toDateTimePicker.ValueChanged -= 
                        new EventHandler(this._toDateTimePicker_ValueChanged);
                    this.ValueChanged -= 
                        new EventHandler(this._toDateTimePicker.fromDateTimePicker_ValueChanged);
                }

                this._toDateTimePicker = value;

                if(this._toDateTimePicker != null)
                {
                    // Clears the new end picker's own link, so two pickers cannot each be the
                    // other's end picker.
                    this._toDateTimePicker.ToDateTimePicker = null;
                    // Remove-then-add keeps exactly one subscription even if this pair was wired
                    // before.
                    this._toDateTimePicker.ValueChanged -=new EventHandler(this._toDateTimePicker_ValueChanged);
                    this._toDateTimePicker.ValueChanged +=new EventHandler(this._toDateTimePicker_ValueChanged);
                    this._toDateTimePicker.SetFromDateTimePicker(this);
                }
            }
        }

        private void SetFromDateTimePicker(VKDateTimePicker fromDateTimePicker)
        {
            fromDateTimePicker.ValueChanged -=new EventHandler(this.fromDateTimePicker_ValueChanged);
            fromDateTimePicker.ValueChanged +=new EventHandler(this.fromDateTimePicker_ValueChanged);
        }

        /// <summary>
        /// Runs on the start picker when the end picker changes. For example, with start 10 March
        /// and end moved to 5 March, the start becomes 5 March.
        /// </summary>
        private void _toDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if(this.Checked && ((VKDateTimePicker) sender).Value < this.Value)
                this.Value = ((VKDateTimePicker) sender).Value;
        }

        /// <summary>
        /// Runs on the end picker when the start picker changes. With end 5 March and start moved
        /// to 8 March, the end becomes 8 March.
        /// </summary>
        private void fromDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (this.Checked && this.Value < ((VKDateTimePicker)sender).Value)
                this.Value = ((VKDateTimePicker)sender).Value;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Back colour follows the Enabled state each time it changes.
            ControlStyleHelper.SetBackColor(this, this.Enabled);
        }

        protected override void WndProc(ref Message message)
        {
            base.WndProc(ref message);
            // The painter draws over the control after the base painting on each non-client paint,
            // erase-background and paint message. Without this, native drawing would cover the
            // custom look.
            if(message.Msg == (int)WindowsMessages.WM_NCPAINT 
                || message.Msg == (int)WindowsMessages.WM_ERASEBKGND
                || message.Msg == (int)WindowsMessages.WM_PAINT)
            {
                Graphics g = this.CreateGraphics();
                ControlPainter painter = ColorSchema.GetPainter(typeof(DateTimePicker));

                if(painter != null) 
                    painter.Paint(this,new PaintEventArgs(g,new System.Drawing.Rectangle(0,0,this.Width,this.Height)));
                // The Graphics from CreateGraphics is disposed here on every message that painted.
                g.Dispose();
            }
        }
    }
}
