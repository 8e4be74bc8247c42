/*
 * A small "..." button that opens a tree lookup dialog and then copies properties of the chosen
 * item into TextBoxes on the same form. As an extender provider it gives every TextBox two
 * designer properties. BindPropertyName names a property of the selected item to copy.
 * UseDefaultBindPropertyName makes the TextBox take the lookup's DisplayMember instead. These
 * settings live in two dictionaries keyed by TextBox. OnShowDialog reads both after the dialog
 * closes, and SetAdapter passes the adapter on to the inner lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls.TreeLookup;
using TelreDor.UI.Properties;

namespace TelreDor.UI.Core.Controls.LookUp
{
    [ProvideProperty("BindPropertyName", typeof(Control))]
    [ProvideProperty("UseDefaultBindPropertyName", typeof(Control))]
    public class GetOnlyTreeLookup : UserControl, IExtenderProvider, IAdapted
    {
        #region Designer

        private IContainer components;
        private BaseButton btnExecute;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && this._lightLookup != null)
            {
                this._lightLookup.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GetOnlyTreeLookup));
            this.btnExecute = new BaseButton();
            this.SuspendLayout();
            // 
            // btnExecute
            // 
            this.btnExecute.BackgroundImage = ((Image)(resources.GetObject("btnExecute.BackgroundImage")));
            this.btnExecute.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnExecute.Dock = DockStyle.Fill;
            this.btnExecute.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btnExecute.FlatAppearance.BorderSize = 0;
            this.btnExecute.FlatStyle = FlatStyle.Flat;
            this.btnExecute.Location = new Point(0, 0);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new Size(55, 20);
            this.btnExecute.TabIndex = 4;
            this.btnExecute.Text = "...";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new EventHandler(this.btnExecute_Click);
            // 
            // GetOnlyTreeLookup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnExecute);
            this.MaximumSize = new Size(1000, 20);
            this.MinimumSize = new Size(20, 20);
            this.Name = "GetOnlyTreeLookup";
            this.Size = new Size(55, 20);
            this.ResumeLayout(false);
        }

        #endregion

        protected TreeLookup.TreeLookup _lightLookup;

        #region Constructors

        public GetOnlyTreeLookup()
        {
            this.InitializeComponent();

            // The inner lookup cannot be cleared and always has an empty value of 0 or a single
            // space, so a selection is always present.
            this._lightLookup = new TreeLookup.TreeLookup { IsClearable = false, MustHaveNullableValue = true, NullableValueInt = 0, NullableValueString = " " };
        }

        #endregion

        #region Private methods

        private void btnExecute_Click(object sender, EventArgs e)
        {
            this.OnShowDialog();
        }

        #endregion

        #region _properties

        [DefaultValue(LightLookUpType.None)]
        [Category("Behavior")]
        public virtual LightLookUpType LookUpType
        {
            get
            {
                return this._lightLookup.LookUpType;
            }
            set
            {
                this._lightLookup.LookUpType = value;
            }
        }

        public virtual object SelectedItem
        {
            get
            {
                return this._lightLookup.SelectedItem;
            }
        }

        #endregion

        #region _methods

        /// <summary>
        /// The dialog result is not checked, so the TextBoxes are filled from whatever SelectedItem
        /// holds once the dialog closes. Explicit property names are applied first, then the
        /// DisplayMember entries, so a TextBox in both dictionaries ends with the DisplayMember
        /// value.
        /// </summary>
        protected virtual void OnShowDialog()
        {
            this._lightLookup.ShowDialog();

            foreach (var control in this._controls.Keys)
            {
                this.SetBindProperty(this._controls[control], control, this._lightLookup.SelectedItem);
            }

            // Only TextBoxes whose stored flag is true are filled.
            foreach (var control in this._controlsWithDefault.Keys)
            {
                if (!this._controlsWithDefault[control])
                    continue;
                this.SetBindProperty(this._lightLookup.DisplayMember, control, this._lightLookup.SelectedItem);
            }
        }

        /// <summary>
        /// Reads the property by name through reflection. The name must exist on the selected
        /// item's type, or GetProperty returns null and the GetValue call throws. A null item or a
        /// null property value leaves the TextBox text unchanged.
        /// </summary>
        private void SetBindProperty(string propertyName, TextBox control, Object selectedItem)
        {
            if (selectedItem == null)
                return;

            object value = selectedItem.GetType().GetProperty(propertyName).GetValue(selectedItem, null);

            if (value == null)
                return;

            control.Text = value.ToString();
        }

        #endregion

        #region interface _methods

        /// <summary>
        /// Maps each TextBox to the property name set for it in the designer; non-TextBox controls
        /// are never added.
        /// </summary>
        private Dictionary<TextBox, string> _controls = new Dictionary<TextBox, string>();

        [DefaultValue("")]
        public string GetBindPropertyName(Control control)
        {
            if (control is TextBox && this._controls.ContainsKey(control as TextBox))
            {
                return this._controls[control as TextBox];
            }

            return string.Empty;
        }

        /// <summary>
        /// Setting a name again replaces the old one. An empty name still keeps the TextBox in the
        /// map, so the dialog still tries to read it.
        /// </summary>
        public void SetBindPropertyName(Control control, string value)
        {
            if (control is TextBox)
            {
                this._controls[control as TextBox] = value;
            }
        }


        /// <summary>
        /// Holds the UseDefaultBindPropertyName flag per TextBox; a TextBox set to false still
        /// stays in this map.
        /// </summary>
        private Dictionary<TextBox, bool> _controlsWithDefault = new Dictionary<TextBox, bool>();

        [DefaultValue(false)]
        public bool GetUseDefaultBindPropertyName(Control control)
        {
            if (control is TextBox && _controlsWithDefault.ContainsKey(control as TextBox))
                return _controlsWithDefault[control as TextBox];

            return false;
        }

        public void SetUseDefaultBindPropertyName(Control control, bool value)
        {
            if (control is TextBox)
            {
                this._controlsWithDefault[control as TextBox] = value;
            }
        }


        /// <summary>
        /// Limits both extender properties to TextBox controls in the designer.
        /// </summary>
        public bool CanExtend(object target)
        {
            return (target is TextBox);
        }

        #endregion

        #region interface IAdapted members

        public void SetAdapter(IAdapter adapter)
        {
            this._lightLookup.SetAdapter(adapter);
        }

        #endregion
    }
}
