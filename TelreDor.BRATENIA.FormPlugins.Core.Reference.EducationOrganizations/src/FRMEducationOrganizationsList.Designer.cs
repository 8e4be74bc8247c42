namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationOrganizations
{
    partial class FRMEducationOrganizationsList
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
            this.vcbEducationTypeId = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblEducationTypeId = new System.Windows.Forms.Label();
            this.lluCity = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblCity = new System.Windows.Forms.Label();
            this.vtbName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.doubleBufferedPanel1 = new TelreDor.UI.Core.Controls.Base.DoubleBufferedPanel();
            this.vkcbIseducationalCenter = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.colEducationalOrganizationEducationTypeId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colEducationalOrganizationCity = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colEducationalOrganizationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationalOrganizationPhones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationalOrganizationEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationalOrganizationIsEducationalCenter = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colFitEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dataToolbar.DeleteVisible = true;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditVisible = true;
            this.dataToolbar.RefreshVisible = true;
            this.dataToolbar.SaveVisible = true;
            this.dataToolbar.Size = new System.Drawing.Size(252, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEducationalOrganizationEducationTypeId,
            this.colEducationalOrganizationCity,
            this.colEducationalOrganizationName,
            this.colEducationalOrganizationPhones,
            this.colEducationalOrganizationEmail,
            this.colEducationalOrganizationIsEducationalCenter,
            this.colFitEmpty});
            this.dgvItems.Location = new System.Drawing.Point(1, 114);
            this.dgvItems.ReadOnly = true;
            this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new System.Drawing.Size(798, 463);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.vkcbIseducationalCenter);
            this.pnlTop.Size = new System.Drawing.Size(798, 51);
            this.pnlTop.Controls.SetChildIndex(this.vkcbIseducationalCenter, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            // 
            // vcbEducationTypeId
            // 
            this.vcbEducationTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbEducationTypeId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbEducationTypeId.Location = new System.Drawing.Point(46, 6);
            this.vcbEducationTypeId.Name = "vcbEducationTypeId";
            this.vcbEducationTypeId.Size = new System.Drawing.Size(121, 21);
            this.vcbEducationTypeId.TabIndex = 5;
            // 
            // lblEducationTypeId
            // 
            this.lblEducationTypeId.AutoSize = true;
            this.lblEducationTypeId.Location = new System.Drawing.Point(11, 9);
            this.lblEducationTypeId.Name = "lblEducationTypeId";
            this.lblEducationTypeId.Size = new System.Drawing.Size(29, 13);
            this.lblEducationTypeId.TabIndex = 6;
            this.lblEducationTypeId.Text = "Тип:";
            // 
            // lluCity
            // 
            this.lluCity.BackColor = System.Drawing.SystemColors.Control;
            this.lluCity.Location = new System.Drawing.Point(219, 6);
            this.lluCity.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Town;
            this.lluCity.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluCity.MaxLenght = 32767;
            this.lluCity.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluCity.Multiline = false;
            this.lluCity.MustHaveNullableValue = true;
            this.lluCity.Name = "lluCity";
            this.lluCity.SelectedValue = null;
            this.lluCity.Size = new System.Drawing.Size(191, 20);
            this.lluCity.TabIndex = 7;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(173, 9);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(40, 13);
            this.lblCity.TabIndex = 8;
            this.lblCity.Text = "Город:";
            // 
            // vtbName
            // 
            this.vtbName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.vtbName.BackColor = System.Drawing.Color.White;
            this.vtbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbName.Location = new System.Drawing.Point(532, 7);
            this.vtbName.Name = "vtbName";
            this.vtbName.Size = new System.Drawing.Size(263, 20);
            this.vtbName.TabIndex = 9;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(416, 13);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(110, 13);
            this.lblName.TabIndex = 10;
            this.lblName.Text = "Учебное заведение:";
            // 
            // doubleBufferedPanel1
            // 
            this.doubleBufferedPanel1.Controls.Add(this.vcbEducationTypeId);
            this.doubleBufferedPanel1.Controls.Add(this.lblEducationTypeId);
            this.doubleBufferedPanel1.Controls.Add(this.lluCity);
            this.doubleBufferedPanel1.Controls.Add(this.vtbName);
            this.doubleBufferedPanel1.Controls.Add(this.lblName);
            this.doubleBufferedPanel1.Controls.Add(this.lblCity);
            this.doubleBufferedPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferedPanel1.Location = new System.Drawing.Point(1, 81);
            this.doubleBufferedPanel1.Name = "doubleBufferedPanel1";
            this.doubleBufferedPanel1.Size = new System.Drawing.Size(798, 33);
            this.doubleBufferedPanel1.TabIndex = 11;
            // 
            // vkcbIseducationalCenter
            // 
            this.vkcbIseducationalCenter.AutoSize = true;
            this.vkcbIseducationalCenter.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vkcbIseducationalCenter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vkcbIseducationalCenter.Location = new System.Drawing.Point(593, 28);
            this.vkcbIseducationalCenter.Name = "vkcbIseducationalCenter";
            this.vkcbIseducationalCenter.Size = new System.Drawing.Size(202, 17);
            this.vkcbIseducationalCenter.TabIndex = 2;
            this.vkcbIseducationalCenter.Text = "Является нашим учебным центром";
            this.vkcbIseducationalCenter.UseVisualStyleBackColor = true;
            // 
            // colEducationalOrganizationEducationTypeId
            // 
            this.colEducationalOrganizationEducationTypeId.DataPropertyName = "EducationTypeId";
            this.colEducationalOrganizationEducationTypeId.HeaderText = "Тип";
            this.colEducationalOrganizationEducationTypeId.Name = "colEducationalOrganizationEducationTypeId";
            this.colEducationalOrganizationEducationTypeId.ReadOnly = true;
            this.colEducationalOrganizationEducationTypeId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colEducationalOrganizationCity
            // 
            this.colEducationalOrganizationCity.DataPropertyName = "TownId";
            this.colEducationalOrganizationCity.GetOnlyMode = false;
            this.colEducationalOrganizationCity.HeaderText = "Город";
            this.colEducationalOrganizationCity.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Town;
            this.colEducationalOrganizationCity.Name = "colEducationalOrganizationCity";
            this.colEducationalOrganizationCity.ReadOnly = true;
            this.colEducationalOrganizationCity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationalOrganizationCity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colEducationalOrganizationName
            // 
            this.colEducationalOrganizationName.DataPropertyName = "Name";
            this.colEducationalOrganizationName.FillWeight = 250F;
            this.colEducationalOrganizationName.HeaderText = "Наименование учебного заведения";
            this.colEducationalOrganizationName.MaxInputLength = 50;
            this.colEducationalOrganizationName.Name = "colEducationalOrganizationName";
            this.colEducationalOrganizationName.ReadOnly = true;
            this.colEducationalOrganizationName.Width = 250;
            // 
            // colEducationalOrganizationPhones
            // 
            this.colEducationalOrganizationPhones.DataPropertyName = "Phones";
            this.colEducationalOrganizationPhones.HeaderText = "Телефон";
            this.colEducationalOrganizationPhones.Name = "colEducationalOrganizationPhones";
            this.colEducationalOrganizationPhones.ReadOnly = true;
            // 
            // colEducationalOrganizationEmail
            // 
            this.colEducationalOrganizationEmail.DataPropertyName = "Email";
            this.colEducationalOrganizationEmail.HeaderText = "Email";
            this.colEducationalOrganizationEmail.Name = "colEducationalOrganizationEmail";
            this.colEducationalOrganizationEmail.ReadOnly = true;
            // 
            // colEducationalOrganizationIsEducationalCenter
            // 
            this.colEducationalOrganizationIsEducationalCenter.DataPropertyName = "isEducationalCenter";
            this.colEducationalOrganizationIsEducationalCenter.HeaderText = "Наш учебный центр";
            this.colEducationalOrganizationIsEducationalCenter.Name = "colEducationalOrganizationIsEducationalCenter";
            this.colEducationalOrganizationIsEducationalCenter.ReadOnly = true;
            this.colEducationalOrganizationIsEducationalCenter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colFitEmpty
            // 
            this.colFitEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFitEmpty.HeaderText = "";
            this.colFitEmpty.Name = "colFitEmpty";
            this.colFitEmpty.ReadOnly = true;
            // 
            // FRMEducationOrganizationsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.doubleBufferedPanel1);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMEducationOrganizationsList";
            this.Text = "Справочник ВУЗов";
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

        private UI.Core.Controls.Base.VKTextBox vtbName;
        private System.Windows.Forms.Label lblName;
        private UI.Core.Controls.Base.DoubleBufferedPanel doubleBufferedPanel1;
        private TelreDor.UI.Core.Controls.Base.VKComboBox vcbEducationTypeId;
        private System.Windows.Forms.Label lblEducationTypeId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluCity;
        private System.Windows.Forms.Label lblCity;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox vkcbIseducationalCenter;
        private System.Windows.Forms.DataGridViewComboBoxColumn colEducationalOrganizationEducationTypeId;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colEducationalOrganizationCity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationalOrganizationName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationalOrganizationPhones;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationalOrganizationEmail;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEducationalOrganizationIsEducationalCenter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFitEmpty;
    }
}
