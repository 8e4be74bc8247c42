using TelreDor.UI.Core.Controls.Base;
using System.Windows.Forms;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.IncomingDocumentsVerificationNote
{
    partial class FRMIncomingDocumentsVerificationNoteList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.vtbValue = new VKTextBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.colIncomingDocumentsVerificationNoteValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIncomingDocumentsVerificationNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddVisible = true;
            this.dataToolbar.DeleteVisible = true;
            this.dataToolbar.RefreshVisible = true;
            this.dataToolbar.SaveVisible = true;
            this.dataToolbar.Size = new System.Drawing.Size(210, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIncomingDocumentsVerificationNoteValue,
            this.colIncomingDocumentsVerificationNote});
            this.dgvItems.Location = new System.Drawing.Point(1, 111);
            this.dgvItems.Size = new System.Drawing.Size(693, 254);
            // 
            // vtbValue
            // 
            this.vtbValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbValue.BackColor = System.Drawing.Color.White;
            this.vtbValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbValue.Location = new System.Drawing.Point(68, 6);
            this.vtbValue.Name = "vtbValue";
            this.vtbValue.Size = new System.Drawing.Size(622, 20);
            this.vtbValue.TabIndex = 5;
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(7, 8);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(55, 13);
            this.lblValue.TabIndex = 6;
            this.lblValue.Text = "Значение";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblValue);
            this.panel1.Controls.Add(this.vtbValue);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(693, 30);
            this.panel1.TabIndex = 7;
            // 
            // colIncomingDocumentsVerificationNoteValue
            // 
            this.colIncomingDocumentsVerificationNoteValue.DataPropertyName = "Value";
            this.colIncomingDocumentsVerificationNoteValue.HeaderText = "Значение";
            this.colIncomingDocumentsVerificationNoteValue.Name = "colIncomingDocumentsVerificationNoteValue";
            this.colIncomingDocumentsVerificationNoteValue.Width = 500;
            // 
            // colIncomingDocumentsVerificationNote
            // 
            this.colIncomingDocumentsVerificationNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colIncomingDocumentsVerificationNote.HeaderText = "";
            this.colIncomingDocumentsVerificationNote.Name = "colIncomingDocumentsVerificationNote";
            this.colIncomingDocumentsVerificationNote.ReadOnly = true;
            // 
            // FRMIncomingDocumentsVerificationNoteList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(695, 388);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(1280, 971);
            this.Name = "FRMIncomingDocumentsVerificationNoteList";
            this.Text = "Справочник типовые значений недостатков";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VKTextBox vtbValue;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIncomingDocumentsVerificationNoteValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIncomingDocumentsVerificationNote;
    }
}
