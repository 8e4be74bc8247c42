namespace TelreDor.BRATENIA.FormPlugins.Core.References.Companies.Forms
{
    partial class FRMFeePeriodIntervalList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMFeePeriodIntervalList));
            this.vtbPeriodId = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblPeriodId = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnOk = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.colFeePeriodIntervalSizeFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFeePeriodIntervalIsFromInclude = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colFeePeriodIntervalSizeTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFeePeriodIntervalIsToInclude = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            this.dataToolbar.CopyVisible = true;
            this.dataToolbar.DeleteVisible = true;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.RefreshVisible = true;
            this.dataToolbar.SaveVisible = true;
            this.dataToolbar.Size = new System.Drawing.Size(252, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFeePeriodIntervalSizeFrom,
            this.colFeePeriodIntervalIsFromInclude,
            this.colFeePeriodIntervalSizeTo,
            this.colFeePeriodIntervalIsToInclude});
            this.dgvItems.Size = new System.Drawing.Size(427, 244);
            this.dgvItems.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvItems_CellBeginEdit);
            this.dgvItems.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItems_CellFormatting);
            // 
            // pnlTop
            // 
            this.pnlTop.Size = new System.Drawing.Size(427, 51);
            // 
            // vtbPeriodId
            // 
            this.vtbPeriodId.BackColor = System.Drawing.Color.White;
            this.vtbPeriodId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbPeriodId.Location = new System.Drawing.Point(100, 180);
            this.vtbPeriodId.Name = "vtbPeriodId";
            this.vtbPeriodId.Size = new System.Drawing.Size(100, 20);
            this.vtbPeriodId.TabIndex = 5;
            // 
            // lblPeriodId
            // 
            this.lblPeriodId.AutoSize = true;
            this.lblPeriodId.Location = new System.Drawing.Point(0, 180);
            this.lblPeriodId.Name = "lblPeriodId";
            this.lblPeriodId.Size = new System.Drawing.Size(45, 13);
            this.lblPeriodId.TabIndex = 6;
            this.lblPeriodId.Text = "Период";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(1, 325);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(427, 40);
            this.panel1.TabIndex = 7;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(326, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 27);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOk.BackgroundImage")));
            this.btnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(207, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(94, 27);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // colFeePeriodIntervalSizeFrom
            // 
            this.colFeePeriodIntervalSizeFrom.DataPropertyName = "SizeFrom";
            this.colFeePeriodIntervalSizeFrom.HeaderText = "От";
            this.colFeePeriodIntervalSizeFrom.Name = "colFeePeriodIntervalSizeFrom";
            // 
            // colFeePeriodIntervalIsFromInclude
            // 
            this.colFeePeriodIntervalIsFromInclude.DataPropertyName = "IsFromInclude";
            this.colFeePeriodIntervalIsFromInclude.HeaderText = "Включительно";
            this.colFeePeriodIntervalIsFromInclude.Name = "colFeePeriodIntervalIsFromInclude";
            // 
            // colFeePeriodIntervalSizeTo
            // 
            this.colFeePeriodIntervalSizeTo.DataPropertyName = "SizeTo";
            this.colFeePeriodIntervalSizeTo.HeaderText = "До";
            this.colFeePeriodIntervalSizeTo.Name = "colFeePeriodIntervalSizeTo";
            // 
            // colFeePeriodIntervalIsToInclude
            // 
            this.colFeePeriodIntervalIsToInclude.DataPropertyName = "IsToInclude";
            this.colFeePeriodIntervalIsToInclude.HeaderText = "Включительно";
            this.colFeePeriodIntervalIsToInclude.Name = "colFeePeriodIntervalIsToInclude";
            // 
            // FRMFeePeriodIntervalList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(429, 388);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.vtbPeriodId);
            this.Controls.Add(this.lblPeriodId);
            this.Name = "FRMFeePeriodIntervalList";
            this.Text = "Диапазоны объёмов выручки";
            this.Controls.SetChildIndex(this.lblPeriodId, 0);
            this.Controls.SetChildIndex(this.vtbPeriodId, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UI.Core.Controls.Base.VKTextBox vtbPeriodId;
        private System.Windows.Forms.Label lblPeriodId;
        private System.Windows.Forms.Panel panel1;
        private UI.Core.Controls.Base.BaseButton btnCancel;
        private UI.Core.Controls.Base.BaseButton btnOk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFeePeriodIntervalSizeFrom;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colFeePeriodIntervalIsFromInclude;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFeePeriodIntervalSizeTo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colFeePeriodIntervalIsToInclude;
    }
}
