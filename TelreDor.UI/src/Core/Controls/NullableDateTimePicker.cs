/*
 * Exposes the picker's date as a nullable value, with the check box standing for null. The value
 * is null when the picker is unchecked and is the date otherwise.
 */
using System.Windows.Forms;
using System.ComponentModel;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.Common.Core.Attributes;
using System;

namespace TelreDor.UI.Core.Controls
{
    [BindingControl("ndtp")]
    [BindingControlSelectedValue("NullableValue")]
    public class NullableDateTimePicker : VKDateTimePicker
    {        
        /// <summary>
        /// Setting this to true stamps the current time into the value. The field starts true, but
        /// the initializer does not run the setter.
        /// </summary>
        [DefaultValue(true)]
        public bool UseCurrentDate 
        { 
            get { return _useCurrentDate; }
            set {
                _useCurrentDate = value;
                if (_useCurrentDate)
                    NullableValue = DateTime.Now;
            }
        }
        
        bool _useCurrentDate = true;

        public DateTime? NullableValue
        {
            get
            {
                return this.Checked ? (DateTime?)this.Value : null;
            }
            set
            {
                // Null only unchecks the box. Value keeps its last date.
                if (!value.HasValue)
                {
                    this.Checked = false;
                    return;
                }

                // Checked first: ValueChanged, which the binding writes back on, then reads the date and not null
                if (this.ShowCheckBox)
                    this.Checked = true;

                // DateTime.MinValue is treated as "no date given" and replaced by the current
                // time.
                this.Value = value.Value == DateTime.MinValue ? DateTime.Now : value.Value;
            }
        }

        public NullableDateTimePicker() : base() 
        {
            // The check box is switched on so that null can be represented.
            ShowCheckBox = true;
        }
    }
}
