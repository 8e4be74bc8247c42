/*
 * A collapsible container made of a header strip, docked to the top and holding a caption label
 * and a toggle button, and a body panel that fills the rest. Clicking the button flips
 * IsCollapsed, whose setter calls Collapse. Collapse either shrinks the control to the header
 * height or restores it to ToogleHeight. OnControlAdded keeps the docking order so the header
 * stays above the body. A nested designer exposes the body panel so controls can be dropped into
 * it at design time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.UI.Core.Controls
{
    [Designer(typeof(OutliningPanel.OutliningDesigner))]
    public class OutliningPanel : UserControl
    {
        #region Constructors

        public OutliningPanel()
        {
            InitializeComponent();
        }
        #endregion

        #region Overridden functions

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Docked controls are laid out in reverse z-order, so the body goes to the back and
            // the header to the front after each add; this keeps the Top-docked header placed
            // first and the Fill-docked body in the space left over.
            pnlBody.SendToBack();
            pnlDescription.BringToFront();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Content serialization makes the designer write out the body panel's child controls, even
        /// though the property has no setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Panel BodyPanel { get { return pnlBody; } }
        [DefaultValue(false)]
        public bool IsCollapsed
        {
            get { return _isCollapsed; }
            set
            {
                // The early return skips Collapse when the state does not change.
                if (_isCollapsed == value) return;
                _isCollapsed = value;
                Collapse();
            }
        }
        [DefaultValue(250)]
        public int ToogleHeight
        {
            get { return _toogleHeight; }
            set
            {
                _toogleHeight = value;
                // Collapse runs on every assignment, so while expanded a new value resizes the
                // control at once; while collapsed it only takes effect on the next expand.
                Collapse();
            }
        }
        [DefaultValue(26)]
        public int DescriptionHeight
        {
            get { return pnlDescription.Height; }
            set { pnlDescription.Height = value; }
        }
        [DefaultValue("SystemColors.Control")]
        public Color BodyColor
        {
            get { return pnlBody.BackColor; }
            set { pnlBody.BackColor = value; }
        }
        [DefaultValue("SystemColors.InactiveCaptionText")]
        public Color DescriptionColor
        {
            get { return pnlDescription.BackColor; }
            set { pnlDescription.BackColor = value; }
        }
        public string Description
        {
            get { return lblDescription.Text; }
            set { lblDescription.Text = value; }
        }
        #endregion

        #region Helper functions

        public void Collapse()
        {
            // Cannot collapse at design-time
            if (this.Site != null) return;

            if (IsCollapsed)
            {
                btnOutlining.Text = "=";

                BodyPanel.Height = 0;
                // With the defaults, DescriptionHeight 26 and Padding.Top 0, the collapsed control
                // is 26 pixels high, which is only the header strip.
                this.Height = DescriptionHeight + this.Padding.Top;
                BodyPanel.AutoSize = false;
            }
            else
            {
                btnOutlining.Text = "_";
                this.Height = ToogleHeight;
                // AutoSize is turned back on so the body panel sizes itself to its contents again.
                BodyPanel.AutoSize = true;
            }
        }
        #endregion

        #region Event handlers

        private void btnOutlining_Click(object sender, EventArgs e)
        {
            // The toggle goes through the property, so the setter's Collapse call resizes the
            // panel.
            IsCollapsed = !IsCollapsed;
        }
        #endregion

        #region Embedded classes

        private class OutliningDesigner : ParentControlDesigner
        {
            public override void Initialize(IComponent component)
            {
                base.Initialize(component);
                OutliningPanel OP = component as OutliningPanel;
                // Registers BodyPanel as a design-time child named "BodyPanel", so controls
                // dragged onto it become its children rather than children of the outer panel.
                base.EnableDesignMode(OP.BodyPanel, "BodyPanel");
            }
        }
        #endregion
        #region Windows generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private bool _isCollapsed;
        /// <summary>
        /// This starts at 250, matching both the DefaultValue attribute and the initial Size
        /// height.
        /// </summary>
        private int _toogleHeight = 250;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblDescription;
        private BaseButton btnOutlining;
        private System.Windows.Forms.Panel pnlBody;
        protected System.Windows.Forms.Panel pnlDescription;
        

        private void InitializeComponent()
        {
            this.pnlBody = new System.Windows.Forms.Panel();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.btnOutlining = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.lblDescription = new System.Windows.Forms.Label();
            this.pnlDescription.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBody
            // 
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 26);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(334, 224);
            this.pnlBody.TabIndex = 0;
            // 
            // pnlDescription
            // 
            this.pnlDescription.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.pnlDescription.Controls.Add(this.btnOutlining);
            this.pnlDescription.Controls.Add(this.lblDescription);
            this.pnlDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDescription.Location = new System.Drawing.Point(0, 0);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(334, 26);
            this.pnlDescription.TabIndex = 0;
            // 
            // btnOutlining
            // 
            this.btnOutlining.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOutlining.Location = new System.Drawing.Point(308, 2);
            this.btnOutlining.Name = "btnOutlining";
            this.btnOutlining.Size = new System.Drawing.Size(24, 22);
            this.btnOutlining.TabIndex = 1;
            this.btnOutlining.Text = "=";
            this.btnOutlining.UseVisualStyleBackColor = true;
            this.btnOutlining.Click += new System.EventHandler(this.btnOutlining_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(7, 6);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(60, 13);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "Description";
            // 
            // OutliningPanel
            // 
            this.AllowDrop = true;
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlDescription);
            this.Name = "OutliningPanel";
            this.Size = new System.Drawing.Size(334, 250);
            this.pnlDescription.ResumeLayout(false);
            this.pnlDescription.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
