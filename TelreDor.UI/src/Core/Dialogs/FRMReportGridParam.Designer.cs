namespace TelreDor.UI.Core.Dialogs
{
    partial class FRMReportGridParam
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblGridName = new System.Windows.Forms.Label();
            this.vktbGridName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblRowCount = new System.Windows.Forms.Label();
            this.vnudRowCount = new TelreDor.UI.Core.Controls.Base.VKNumericUpDown();
            this.lblColCount = new System.Windows.Forms.Label();
            this.vnudColCount = new TelreDor.UI.Core.Controls.Base.VKNumericUpDown();
            this.dgvNameList = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            ((System.ComponentModel.ISupportInitialize)(this.vnudRowCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vnudColCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNameList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGridName
            // 
            this.lblGridName.AutoSize = true;
            this.lblGridName.Location = new System.Drawing.Point(8, 40);
            this.lblGridName.Name = "lblGridName";
            this.lblGridName.Size = new System.Drawing.Size(134, 13);
            this.lblGridName.TabIndex = 0;
            this.lblGridName.Text = "Наименование таблицы:";
            // 
            // vktbGridName
            // 
            this.vktbGridName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vktbGridName.BackColor = System.Drawing.Color.White;
            this.vktbGridName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbGridName.Location = new System.Drawing.Point(160, 37);
            this.vktbGridName.Name = "vktbGridName";
            this.vktbGridName.Size = new System.Drawing.Size(232, 20);
            this.vktbGridName.TabIndex = 1;
            // 
            // lblRowCount
            // 
            this.lblRowCount.AutoSize = true;
            this.lblRowCount.Location = new System.Drawing.Point(8, 66);
            this.lblRowCount.Name = "lblRowCount";
            this.lblRowCount.Size = new System.Drawing.Size(113, 13);
            this.lblRowCount.TabIndex = 2;
            this.lblRowCount.Text = "Количество строк:";
            // 
            // vnudRowCount
            // 
            this.vnudRowCount.Location = new System.Drawing.Point(160, 63);
            this.vnudRowCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.vnudRowCount.Name = "vnudRowCount";
            this.vnudRowCount.Size = new System.Drawing.Size(80, 20);
            this.vnudRowCount.TabIndex = 3;
            this.vnudRowCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblColCount
            // 
            this.lblColCount.AutoSize = true;
            this.lblColCount.Location = new System.Drawing.Point(8, 92);
            this.lblColCount.Name = "lblColCount";
            this.lblColCount.Size = new System.Drawing.Size(119, 13);
            this.lblColCount.TabIndex = 4;
            this.lblColCount.Text = "Количество колонок:";
            // 
            // vnudColCount
            // 
            this.vnudColCount.Location = new System.Drawing.Point(160, 89);
            this.vnudColCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.vnudColCount.Name = "vnudColCount";
            this.vnudColCount.Size = new System.Drawing.Size(80, 20);
            this.vnudColCount.TabIndex = 5;
            this.vnudColCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.vnudColCount.ValueChanged += new System.EventHandler(this.vnudColCount_ValueChanged);
            // 
            // dgvNameList
            // 
            this.dgvNameList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvNameList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvNameList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName});
            this.dgvNameList.Location = new System.Drawing.Point(8, 117);
            this.dgvNameList.Name = "dgvNameList";
            this.dgvNameList.Size = new System.Drawing.Size(384, 180);
            this.dgvNameList.TabIndex = 6;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "Наименование колонки";
            this.colName.Name = "colName";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(236, 305);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "ОК";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(317, 305);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FRMReportGridParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 336);
            this.Controls.Add(this.lblGridName);
            this.Controls.Add(this.vktbGridName);
            this.Controls.Add(this.lblRowCount);
            this.Controls.Add(this.vnudRowCount);
            this.Controls.Add(this.lblColCount);
            this.Controls.Add(this.vnudColCount);
            this.Controls.Add(this.dgvNameList);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FRMReportGridParam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Конструктор таблицы";
            ((System.ComponentModel.ISupportInitialize)(this.vnudRowCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vnudColCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNameList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblGridName;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vktbGridName;
        private System.Windows.Forms.Label lblRowCount;
        private TelreDor.UI.Core.Controls.Base.VKNumericUpDown vnudRowCount;
        private System.Windows.Forms.Label lblColCount;
        private TelreDor.UI.Core.Controls.Base.VKNumericUpDown vnudColCount;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvNameList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOK;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
    }
}
