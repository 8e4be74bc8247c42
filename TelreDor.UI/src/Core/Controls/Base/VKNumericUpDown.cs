/*
 * Spin box whose integer view, IntValue, is what the binding attributes point at, with ReadOnly
 * mapped onto Enabled and the back color restyled whenever Enabled changes.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DataContracts;
using System.ComponentModel;

namespace TelreDor.UI.Core.Controls.Base
{
    [BindingControl("vnud")]
    [BindingControlSelectedValue("IntValue")]
    public class VKNumericUpDown : NumericUpDown
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Требуемый метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
        public VKNumericUpDown() 
        {
            InitializeComponent();
        }

        public int IntValue
        {
            // Convert.ToInt32 rounds a fractional Value to the nearest integer with halves going
            // to even, so 2.5 reads as 2 and 3.5 as 4.
            get { return Convert.ToInt32(this.Value); }
            // Assigning outside Minimum..Maximum throws, as the NumericUpDown Value setter does.
            set { this.Value = (decimal)value; }
        }

        public bool ReadOnly
        {
            // ReadOnly is just the inverse of Enabled, so disabling the control also makes it
            // report read-only.
            get { return !Enabled; }
            set { Enabled = !value; }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Runs after the base call so the color follows the new Enabled state.
            ControlStyleHelper.SetBackColor(this, Enabled);
        }
    }
}
