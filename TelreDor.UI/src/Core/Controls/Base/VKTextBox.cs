/*
 * A text box that starts with a single-line border and the schema's default back colour, and
 * recomputes its back colour through ControlStyleHelper whenever its read-only or enabled state
 * changes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Helpers;
using TelreDor.UI.Core.ControlPaint;

namespace TelreDor.UI.Core.Controls.Base
{
    [BindingControlAttribute("vtb"), BindingControlSelectedValueAttribute("Text")]
    public class VKTextBox:TextBox
    {
        public VKTextBox()
        {
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = ColorSchema.DefaultBackColor;
        }

        /// <summary>
        /// The base call runs first so that ReadOnlyChanged handlers are raised. The helper
        /// receives true when the box accepts input, matching the Enabled flag passed in
        /// OnEnabledChanged.
        /// </summary>
        protected override void OnReadOnlyChanged(System.EventArgs e)
        {
            base.OnReadOnlyChanged(e);
            ControlStyleHelper.SetBackColor(this, !ReadOnly);
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            ControlStyleHelper.SetBackColor(this, Enabled);
        }
    }
}
