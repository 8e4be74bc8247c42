namespace TelreDor.LORREVIA.FormPlugins.Core.References.Banks {
    partial class FRMBanksList {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.vtbBIK = new global::TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblBIK = new System.Windows.Forms.Label();
            this.vtbBankFullName = new global::TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblBankFullName = new System.Windows.Forms.Label();
            this.doubleBufferedPanel1 = new global::TelreDor.UI.Core.Controls.Base.DoubleBufferedPanel();
            this.toolbarButton1 = new global::TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.colBankBIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBankFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBankCorrAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFitEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.doubleBufferedPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddVisible = true;
            this.dataToolbar.CopyVisible = true;
            this.dataToolbar.DeleteVisible = true;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.Location = new System.Drawing.Point(136, 4);
            this.dataToolbar.RefreshVisible = true;
            this.dataToolbar.SaveVisible = true;
            this.dataToolbar.Size = new System.Drawing.Size(252, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBankBIK,
            this.colBankFullName,
            this.colBankCorrAccount,
            this.colFitEmpty});
            this.dgvItems.Location = new System.Drawing.Point(1, 112);
            this.dgvItems.Size = new System.Drawing.Size(798, 465);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.toolbarButton1);
            this.pnlTop.Size = new System.Drawing.Size(798, 51);
            this.pnlTop.Controls.SetChildIndex(this.toolbarButton1, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            // 
            // vtbBIK
            // 
            this.vtbBIK.BackColor = System.Drawing.Color.White;
            this.vtbBIK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbBIK.Location = new System.Drawing.Point(62, 5);
            this.vtbBIK.Name = "vtbBIK";
            this.vtbBIK.Size = new System.Drawing.Size(127, 20);
            this.vtbBIK.TabIndex = 5;
            // 
            // lblBIK
            // 
            this.lblBIK.AutoSize = true;
            this.lblBIK.Location = new System.Drawing.Point(24, 8);
            this.lblBIK.Name = "lblBIK";
            this.lblBIK.Size = new System.Drawing.Size(32, 13);
            this.lblBIK.TabIndex = 6;
            this.lblBIK.Text = "БИК:";
            // 
            // vtbBankFullName
            // 
            this.vtbBankFullName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbBankFullName.BackColor = System.Drawing.Color.White;
            this.vtbBankFullName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbBankFullName.Location = new System.Drawing.Point(236, 6);
            this.vtbBankFullName.Name = "vtbBankFullName";
            this.vtbBankFullName.Size = new System.Drawing.Size(559, 20);
            this.vtbBankFullName.TabIndex = 7;
            // 
            // lblBankFullName
            // 
            this.lblBankFullName.AutoSize = true;
            this.lblBankFullName.Location = new System.Drawing.Point(195, 8);
            this.lblBankFullName.Name = "lblBankFullName";
            this.lblBankFullName.Size = new System.Drawing.Size(35, 13);
            this.lblBankFullName.TabIndex = 8;
            this.lblBankFullName.Text = "Банк:";
            // 
            // doubleBufferedPanel1
            // 
            this.doubleBufferedPanel1.Controls.Add(this.vtbBIK);
            this.doubleBufferedPanel1.Controls.Add(this.lblBIK);
            this.doubleBufferedPanel1.Controls.Add(this.vtbBankFullName);
            this.doubleBufferedPanel1.Controls.Add(this.lblBankFullName);
            this.doubleBufferedPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferedPanel1.Location = new System.Drawing.Point(1, 81);
            this.doubleBufferedPanel1.Name = "doubleBufferedPanel1";
            this.doubleBufferedPanel1.Size = new System.Drawing.Size(798, 31);
            this.doubleBufferedPanel1.TabIndex = 9;
            // 
            // toolbarButton1
            // 
            this.toolbarButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toolbarButton1.AutoSize = true;
            this.toolbarButton1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.toolbarButton1.BackColor = System.Drawing.Color.Transparent;
            this.toolbarButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.toolbarButton1.Image = global::TelreDor.BRATENIA.FormPlugins.Core.References.Banks.Properties.Resources.add1;
            this.toolbarButton1.Location = new System.Drawing.Point(752, 4);
            this.toolbarButton1.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarButton1.Name = "toolbarButton1";
            this.toolbarButton1.Size = new System.Drawing.Size(42, 42);
            this.toolbarButton1.TabIndex = 3;
            this.toolbarButton1.ToolTip = "Автоматическая загрузка из списка банков";
            this.toolbarButton1.Click += new System.EventHandler(this.toolbarButton1_Click);
            // 
            // colBankBIK
            // 
            this.colBankBIK.DataPropertyName = "BIK";
            this.colBankBIK.HeaderText = "БИК";
            this.colBankBIK.MaxInputLength = 10;
            this.colBankBIK.Name = "colBankBIK";
            // 
            // colBankFullName
            // 
            this.colBankFullName.DataPropertyName = "FullName";
            this.colBankFullName.HeaderText = "Банк";
            this.colBankFullName.MaxInputLength = 50;
            this.colBankFullName.Name = "colBankFullName";
            this.colBankFullName.Width = 300;
            // 
            // colBankCorrAccount
            // 
            this.colBankCorrAccount.DataPropertyName = "CorrAccount";
            this.colBankCorrAccount.HeaderText = "Корреспондирующий счет";
            this.colBankCorrAccount.MaxInputLength = 20;
            this.colBankCorrAccount.Name = "colBankCorrAccount";
            this.colBankCorrAccount.Width = 170;
            // 
            // colFitEmpty
            // 
            this.colFitEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFitEmpty.HeaderText = "";
            this.colFitEmpty.Name = "colFitEmpty";
            this.colFitEmpty.ReadOnly = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // FRMBanksList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.doubleBufferedPanel1);
            this.MaximumSize = new System.Drawing.Size(1280, 990);
            this.Name = "FRMBanksList";
            this.Text = "Справочник банков";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.doubleBufferedPanel1, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.doubleBufferedPanel1.ResumeLayout(false);
            this.doubleBufferedPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private global::TelreDor.UI.Core.Controls.Base.VKTextBox vtbBIK;
        private System.Windows.Forms.Label lblBIK;
        private global::TelreDor.UI.Core.Controls.Base.VKTextBox vtbBankFullName;
        private System.Windows.Forms.Label lblBankFullName;
        private global::TelreDor.UI.Core.Controls.Base.DoubleBufferedPanel doubleBufferedPanel1;
        private global::TelreDor.UI.Core.Controls.Base.ToolbarButton toolbarButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBankBIK;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBankFullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBankCorrAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFitEmpty;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
