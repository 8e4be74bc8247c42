/*
 * Lookup field made of a read-only text box and two buttons. Neither button acts on its own: each
 * click raises DialogClick or ClearClick with the control as sender. The clear button also empties
 * the text box, but only after ClearClick handlers have run and only when at least one is
 * subscribed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.UI.Core.Controls
{
    public class ReferencBook : UserControl
    {
        #region designer

        private IContainer components = null;
        private VKTextBox txtBox;
        private BaseButton btnDialog;
        private BaseButton btnClear;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtBox = new VKTextBox();
            this.btnDialog = new BaseButton();
            this.btnClear = new BaseButton();
            this.SuspendLayout();
            // 
            // txtBox
            // 
            this.txtBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.txtBox.BackColor = SystemColors.ActiveCaptionText;
            this.txtBox.Location = new Point(4, 4);
            this.txtBox.Name = "txtBox";
            this.txtBox.ReadOnly = true;
            this.txtBox.Size = new Size(307, 20);
            this.txtBox.TabIndex = 0;
            // 
            // btnDialog
            // 
            this.btnDialog.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnDialog.Font = new Font("Wingdings", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
            this.btnDialog.Location = new Point(311, 4);
            this.btnDialog.Name = "btnDialog";
            this.btnDialog.Size = new Size(33, 23);
            this.btnDialog.TabIndex = 1;
            this.btnDialog.Text = "*";
            this.btnDialog.UseVisualStyleBackColor = true;
            this.btnDialog.Click += new EventHandler(this.btnDialog_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnClear.Font = new Font("Wingdings", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
            this.btnClear.Location = new Point(344, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(33, 23);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "\"";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // ReferencBook
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDialog);
            this.Controls.Add(this.txtBox);
            this.Name = "RefercBook";
            this.Size = new Size(383, 28);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region constructor
        public ReferencBook()
        {
            InitializeComponent();
        }
        #endregion

        #region events 

        public event EventHandler DialogClick;
        public event EventHandler ClearClick;

        /// <summary>
        /// Обработка события нажатия на кнопку выбора
        /// </summary>        
        private void btnDialog_Click(object sender, EventArgs e)
        {
            if (DialogClick != null)
            {
                // Raised with this control as sender and empty arguments, so subscribers get the
                // lookup field rather than the inner button.
                DialogClick(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Обработка события нажатия на кнопку очистки поля
        /// </summary>        
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (ClearClick != null)
            {
                ClearClick(this, EventArgs.Empty);
                // The box is emptied only after ClearClick subscribers have run, and only when a
                // handler is attached; without one, the text is left as it was.
                txtBox.Text = String.Empty;                
            }
        }
        #endregion
    } 
}
