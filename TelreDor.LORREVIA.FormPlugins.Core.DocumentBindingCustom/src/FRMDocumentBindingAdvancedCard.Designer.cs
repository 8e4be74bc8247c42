namespace TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom
{
    partial class FRMDocumentBindingAdvancedCard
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMDocumentBindingAdvancedCard));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.vchkIsDeleted = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.dataToolbar1 = new TelreDor.UI.Core.Controls.DataToolbar();
            this.lluChangeUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblChangeUserId = new System.Windows.Forms.Label();
            this.vtbInternalName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.dgvChildDocumentBindingView = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFileVersion = new TelreDor.UI.Core.Controls.Columns.FileVersionColumn();
            this.colPageCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblInternalName = new System.Windows.Forms.Label();
            this.btnScan = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.lblIsDeleted = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildDocumentBindingView)).BeginInit();
            this.SuspendLayout();
            // 
            // vchkIsDeleted
            // 
            this.vchkIsDeleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vchkIsDeleted.AutoSize = true;
            this.vchkIsDeleted.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkIsDeleted.Enabled = false;
            this.vchkIsDeleted.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkIsDeleted.Location = new System.Drawing.Point(707, 40);
            this.vchkIsDeleted.Name = "vchkIsDeleted";
            this.vchkIsDeleted.Size = new System.Drawing.Size(61, 17);
            this.vchkIsDeleted.TabIndex = 33;
            this.vchkIsDeleted.Text = "Удалён";
            this.vchkIsDeleted.UseVisualStyleBackColor = true;
            this.vchkIsDeleted.Visible = false;
            // 
            // dataToolbar1
            // 
            this.dataToolbar1.AddEnabled = true;
            this.dataToolbar1.AddVisible = true;
            this.dataToolbar1.AutoSize = true;
            this.dataToolbar1.CopyEnabled = false;
            this.dataToolbar1.CopyVisible = false;
            this.dataToolbar1.DeleteEnabled = false;
            this.dataToolbar1.DeleteVisible = false;
            this.dataToolbar1.DocumentBindingAutoVisibility = false;
            this.dataToolbar1.DocumentBindingEnabled = false;
            this.dataToolbar1.DocumentBindingVisible = false;
            this.dataToolbar1.EditEnabled = false;
            this.dataToolbar1.EditVisible = false;
            this.dataToolbar1.EnterOnBasisVisible = false;
            this.dataToolbar1.Location = new System.Drawing.Point(13, 40);
            this.dataToolbar1.Margin = new System.Windows.Forms.Padding(4);
            this.dataToolbar1.MaximumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar1.MinimumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar1.Name = "dataToolbar1";
            this.dataToolbar1.RefreshVisible = false;
            this.dataToolbar1.SaveEnabled = false;
            this.dataToolbar1.SaveVisible = false;
            this.dataToolbar1.Size = new System.Drawing.Size(84, 42);
            this.dataToolbar1.TabIndex = 32;
            this.dataToolbar1.UndeleteVisible = false;
            // 
            // lluChangeUserId
            // 
            this.lluChangeUserId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lluChangeUserId.BackColor = System.Drawing.SystemColors.Control;
            this.lluChangeUserId.Enabled = false;
            this.lluChangeUserId.Location = new System.Drawing.Point(156, 119);
            this.lluChangeUserId.LookUpType = ((TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum)(2));
            this.lluChangeUserId.Margin = new System.Windows.Forms.Padding(4);
            this.lluChangeUserId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluChangeUserId.MaxLenght = 32767;
            this.lluChangeUserId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluChangeUserId.Multiline = false;
            this.lluChangeUserId.MustHaveNullableValue = true;
            this.lluChangeUserId.Name = "lluChangeUserId";
            this.lluChangeUserId.SelectedValue = null;
            this.lluChangeUserId.Size = new System.Drawing.Size(614, 20);
            this.lluChangeUserId.TabIndex = 30;
            this.lluChangeUserId.Visible = false;
            // 
            // lblChangeUserId
            // 
            this.lblChangeUserId.AutoSize = true;
            this.lblChangeUserId.Location = new System.Drawing.Point(10, 123);
            this.lblChangeUserId.Name = "lblChangeUserId";
            this.lblChangeUserId.Size = new System.Drawing.Size(37, 13);
            this.lblChangeUserId.TabIndex = 29;
            this.lblChangeUserId.Text = "Автор";
            this.lblChangeUserId.Visible = false;
            // 
            // vtbInternalName
            // 
            this.vtbInternalName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbInternalName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.vtbInternalName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbInternalName.Location = new System.Drawing.Point(156, 93);
            this.vtbInternalName.MaxLength = 255;
            this.vtbInternalName.Name = "vtbInternalName";
            this.vtbInternalName.ReadOnly = true;
            this.vtbInternalName.Size = new System.Drawing.Size(614, 20);
            this.vtbInternalName.TabIndex = 25;
            // 
            // dgvChildDocumentBindingView
            // 
            this.dgvChildDocumentBindingView.AllowUserToAddRows = false;
            this.dgvChildDocumentBindingView.AllowUserToDeleteRows = false;
            this.dgvChildDocumentBindingView.AllowUserToOrderColumns = true;
            this.dgvChildDocumentBindingView.AllowUserToResizeRows = false;
            this.dgvChildDocumentBindingView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvChildDocumentBindingView.AutoGenerateColumns = false;
            this.dgvChildDocumentBindingView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvChildDocumentBindingView.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildDocumentBindingView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChildDocumentBindingView.Caption = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildDocumentBindingView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChildDocumentBindingView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colVersion,
            this.colCreationDate,
            this.colFileVersion,
            this.colPageCount,
            this.colEmpty});
            this.dgvChildDocumentBindingView.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChildDocumentBindingView.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvChildDocumentBindingView.EnableHeadersVisualStyles = false;
            this.dgvChildDocumentBindingView.Location = new System.Drawing.Point(13, 145);
            this.dgvChildDocumentBindingView.MultiSelect = false;
            this.dgvChildDocumentBindingView.Name = "dgvChildDocumentBindingView";
            this.dgvChildDocumentBindingView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildDocumentBindingView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvChildDocumentBindingView.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvChildDocumentBindingView.RowTemplate.Height = 24;
            this.dgvChildDocumentBindingView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChildDocumentBindingView.Size = new System.Drawing.Size(757, 236);
            this.dgvChildDocumentBindingView.TabIndex = 27;
            // 
            // colVersion
            // 
            this.colVersion.DataPropertyName = "Version";
            this.colVersion.HeaderText = "Версия";
            this.colVersion.Name = "colVersion";
            this.colVersion.ReadOnly = true;
            // 
            // colCreationDate
            // 
            this.colCreationDate.DataPropertyName = "CreationDate";
            dataGridViewCellStyle5.Format = "G";
            dataGridViewCellStyle5.NullValue = null;
            this.colCreationDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.colCreationDate.HeaderText = "Дата создания";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.ReadOnly = true;
            this.colCreationDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colFileVersion
            // 
            this.colFileVersion.DataPropertyName = "Version";
            this.colFileVersion.FileStereotype = ((TelreDor.Common.Consts.DocumentStereotypes)(0));
            this.colFileVersion.HeaderText = "Документ";
            this.colFileVersion.Name = "colFileVersion";
            this.colFileVersion.ReadOnly = true;
            // 
            // colPageCount
            // 
            this.colPageCount.DataPropertyName = "PageCount";
            this.colPageCount.HeaderText = "Количество страниц";
            this.colPageCount.Name = "colPageCount";
            this.colPageCount.ReadOnly = true;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // lblInternalName
            // 
            this.lblInternalName.AutoSize = true;
            this.lblInternalName.Location = new System.Drawing.Point(10, 95);
            this.lblInternalName.Name = "lblInternalName";
            this.lblInternalName.Size = new System.Drawing.Size(143, 13);
            this.lblInternalName.TabIndex = 26;
            this.lblInternalName.Text = "Наименование документа:";
            // 
            // btnScan
            // 
            this.btnScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScan.BackgroundImage")));
            this.btnScan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnScan.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnScan.FlatAppearance.BorderSize = 0;
            this.btnScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScan.Image = global::TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom.Properties.Resources.scanner_24;
            this.btnScan.Location = new System.Drawing.Point(55, 40);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(42, 42);
            this.btnScan.TabIndex = 36;
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Visible = false;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // lblIsDeleted
            // 
            this.lblIsDeleted.AutoSize = true;
            this.lblIsDeleted.ForeColor = System.Drawing.Color.Red;
            this.lblIsDeleted.Location = new System.Drawing.Point(606, 69);
            this.lblIsDeleted.Name = "lblIsDeleted";
            this.lblIsDeleted.Size = new System.Drawing.Size(164, 13);
            this.lblIsDeleted.TabIndex = 37;
            this.lblIsDeleted.Text = "ВНИМАНИЕ: документ удален!";
            // 
            // FRMDocumentBindingAdvancedCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 413);
            this.Controls.Add(this.lblIsDeleted);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.vchkIsDeleted);
            this.Controls.Add(this.dataToolbar1);
            this.Controls.Add(this.lluChangeUserId);
            this.Controls.Add(this.lblChangeUserId);
            this.Controls.Add(this.vtbInternalName);
            this.Controls.Add(this.dgvChildDocumentBindingView);
            this.Controls.Add(this.lblInternalName);
            this.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.MaximumSize = new System.Drawing.Size(1360, 708);
            this.Name = "FRMDocumentBindingAdvancedCard";
            this.Padding = new System.Windows.Forms.Padding(1, 70, 1, 1);
            this.Text = "Карточка присоединенного документа";
            this.Shown += new System.EventHandler(this.FRMDocumentBindingAdvancedCard_Shown);
            this.Controls.SetChildIndex(this.lblInternalName, 0);
            this.Controls.SetChildIndex(this.dgvChildDocumentBindingView, 0);
            this.Controls.SetChildIndex(this.vtbInternalName, 0);
            this.Controls.SetChildIndex(this.lblChangeUserId, 0);
            this.Controls.SetChildIndex(this.lluChangeUserId, 0);
            this.Controls.SetChildIndex(this.dataToolbar1, 0);
            this.Controls.SetChildIndex(this.vchkIsDeleted, 0);
            this.Controls.SetChildIndex(this.btnScan, 0);
            this.Controls.SetChildIndex(this.lblIsDeleted, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildDocumentBindingView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox vchkIsDeleted;
        private TelreDor.UI.Core.Controls.DataToolbar dataToolbar1;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluChangeUserId;
        private System.Windows.Forms.Label lblChangeUserId;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbInternalName;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvChildDocumentBindingView;
        private System.Windows.Forms.Label lblInternalName;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnScan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreationDate;
        private TelreDor.UI.Core.Controls.Columns.FileVersionColumn colFileVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPageCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;
        private System.Windows.Forms.Label lblIsDeleted;
    }
}
