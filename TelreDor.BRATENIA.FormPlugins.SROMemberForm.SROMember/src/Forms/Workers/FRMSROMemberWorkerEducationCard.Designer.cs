namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.Workers
{
    partial class FRMSROMemberWorkerEducationCard
    {
        private System.ComponentModel.IContainer components = null;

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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMSROMemberWorkerEducationCard));
            this.vcbEducationTrainingTypeId = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblEducationTrainingTypeId = new System.Windows.Forms.Label();
            this.lluEducationOrganizationId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblEducationOrganizationId = new System.Windows.Forms.Label();
            this.lblProfessionId = new System.Windows.Forms.Label();
            this.lblDateEnd = new System.Windows.Forms.Label();
            this.vtbCertificateNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblCertificateNumber = new System.Windows.Forms.Label();
            this.vtbDescription = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.vcbEducationTypeId = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnOk = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.lluProfessionId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.attachButton1 = new TelreDor.UI.Core.Controls.AttachButton();
            this.ndYear = new System.Windows.Forms.NumericUpDown();
            this.attachButtonCustom1 = new TelreDor.UI.Core.Controls.AttachButtonCustom();
            ((System.ComponentModel.ISupportInitialize)(this.ndYear)).BeginInit();
            this.SuspendLayout();
            // 
            // vcbEducationTrainingTypeId
            // 
            this.vcbEducationTrainingTypeId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.vcbEducationTrainingTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbEducationTrainingTypeId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbEducationTrainingTypeId.Location = new System.Drawing.Point(184, 36);
            this.vcbEducationTrainingTypeId.Name = "vcbEducationTrainingTypeId";
            this.vcbEducationTrainingTypeId.Size = new System.Drawing.Size(360, 21);
            this.vcbEducationTrainingTypeId.TabIndex = 0;
            // 
            // lblEducationTrainingTypeId
            // 
            this.lblEducationTrainingTypeId.AutoSize = true;
            this.lblEducationTrainingTypeId.Location = new System.Drawing.Point(13, 39);
            this.lblEducationTrainingTypeId.Name = "lblEducationTrainingTypeId";
            this.lblEducationTrainingTypeId.Size = new System.Drawing.Size(29, 13);
            this.lblEducationTrainingTypeId.TabIndex = 5;
            this.lblEducationTrainingTypeId.Text = "Вид:";
            // 
            // lluEducationOrganizationId
            // 
            this.lluEducationOrganizationId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lluEducationOrganizationId.BackColor = System.Drawing.SystemColors.Control;
            this.lluEducationOrganizationId.GetOnlyMode = true;
            this.lluEducationOrganizationId.Location = new System.Drawing.Point(184, 91);
            this.lluEducationOrganizationId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EducationalOrganization;
            this.lluEducationOrganizationId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluEducationOrganizationId.MaxLenght = 500;
            this.lluEducationOrganizationId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluEducationOrganizationId.Multiline = false;
            this.lluEducationOrganizationId.Name = "lluEducationOrganizationId";
            this.lluEducationOrganizationId.SelectedValue = null;
            this.lluEducationOrganizationId.Size = new System.Drawing.Size(360, 20);
            this.lluEducationOrganizationId.TabIndex = 2;
            // 
            // lblEducationOrganizationId
            // 
            this.lblEducationOrganizationId.AutoSize = true;
            this.lblEducationOrganizationId.Location = new System.Drawing.Point(13, 95);
            this.lblEducationOrganizationId.Name = "lblEducationOrganizationId";
            this.lblEducationOrganizationId.Size = new System.Drawing.Size(164, 13);
            this.lblEducationOrganizationId.TabIndex = 7;
            this.lblEducationOrganizationId.Text = "Образовательное учреждение:";
            // 
            // lblProfessionId
            // 
            this.lblProfessionId.AutoSize = true;
            this.lblProfessionId.Location = new System.Drawing.Point(13, 121);
            this.lblProfessionId.Name = "lblProfessionId";
            this.lblProfessionId.Size = new System.Drawing.Size(88, 13);
            this.lblProfessionId.TabIndex = 9;
            this.lblProfessionId.Text = "Специальность:";
            // 
            // lblDateEnd
            // 
            this.lblDateEnd.AutoSize = true;
            this.lblDateEnd.Location = new System.Drawing.Point(13, 173);
            this.lblDateEnd.Name = "lblDateEnd";
            this.lblDateEnd.Size = new System.Drawing.Size(84, 13);
            this.lblDateEnd.TabIndex = 11;
            this.lblDateEnd.Text = "Год окончания:";
            // 
            // vtbCertificateNumber
            // 
            this.vtbCertificateNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.vtbCertificateNumber.BackColor = System.Drawing.Color.White;
            this.vtbCertificateNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbCertificateNumber.Location = new System.Drawing.Point(184, 143);
            this.vtbCertificateNumber.MaxLength = 50;
            this.vtbCertificateNumber.Name = "vtbCertificateNumber";
            this.vtbCertificateNumber.Size = new System.Drawing.Size(360, 20);
            this.vtbCertificateNumber.TabIndex = 5;
            // 
            // lblCertificateNumber
            // 
            this.lblCertificateNumber.AutoSize = true;
            this.lblCertificateNumber.Location = new System.Drawing.Point(13, 146);
            this.lblCertificateNumber.Name = "lblCertificateNumber";
            this.lblCertificateNumber.Size = new System.Drawing.Size(91, 13);
            this.lblCertificateNumber.TabIndex = 13;
            this.lblCertificateNumber.Text = "Номер диплома:";
            // 
            // vtbDescription
            // 
            this.vtbDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbDescription.BackColor = System.Drawing.Color.White;
            this.vtbDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbDescription.Location = new System.Drawing.Point(184, 195);
            this.vtbDescription.MaxLength = 4000;
            this.vtbDescription.Multiline = true;
            this.vtbDescription.Name = "vtbDescription";
            this.vtbDescription.Size = new System.Drawing.Size(360, 97);
            this.vtbDescription.TabIndex = 7;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(13, 197);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(73, 13);
            this.lblDescription.TabIndex = 15;
            this.lblDescription.Text = "Примечание:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Тип:";
            // 
            // vcbEducationTypeId
            // 
            this.vcbEducationTypeId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.vcbEducationTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbEducationTypeId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbEducationTypeId.Location = new System.Drawing.Point(184, 64);
            this.vcbEducationTypeId.Name = "vcbEducationTypeId";
            this.vcbEducationTypeId.Size = new System.Drawing.Size(360, 21);
            this.vcbEducationTypeId.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(450, 298);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 27);
            this.btnCancel.TabIndex = 9;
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
            this.btnOk.Location = new System.Drawing.Point(331, 298);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(94, 27);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lluProfessionId
            // 
            this.lluProfessionId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lluProfessionId.BackColor = System.Drawing.SystemColors.Control;
            this.lluProfessionId.GetOnlyMode = true;
            this.lluProfessionId.Location = new System.Drawing.Point(184, 117);
            this.lluProfessionId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Profession;
            this.lluProfessionId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluProfessionId.MaxLenght = 500;
            this.lluProfessionId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluProfessionId.Multiline = false;
            this.lluProfessionId.Name = "lluProfessionId";
            this.lluProfessionId.SelectedValue = null;
            this.lluProfessionId.Size = new System.Drawing.Size(360, 20);
            this.lluProfessionId.TabIndex = 19;
            // 
            // attachButton1
            // 
            this.attachButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.attachButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("attachButton1.BackgroundImage")));
            this.attachButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.attachButton1.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.SROMemberWorkerEducationDocument;
            this.attachButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.attachButton1.FlatAppearance.BorderSize = 0;
            this.attachButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.attachButton1.Image = ((System.Drawing.Image)(resources.GetObject("attachButton1.Image")));
            this.attachButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.attachButton1.Location = new System.Drawing.Point(16, 246);
            this.attachButton1.Name = "attachButton1";
            this.attachButton1.Size = new System.Drawing.Size(168, 27);
            this.attachButton1.TabIndex = 39;
            this.attachButton1.Text = "Копии дипломов (старый)";
            this.attachButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.attachButton1.UseVisualStyleBackColor = true;
            this.attachButton1.Visible = false;
            // 
            // ndYear
            // 
            this.ndYear.Location = new System.Drawing.Point(184, 169);
            this.ndYear.Maximum = new decimal(new int[] {
            2050,
            0,
            0,
            0});
            this.ndYear.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.ndYear.Name = "ndYear";
            this.ndYear.Size = new System.Drawing.Size(120, 20);
            this.ndYear.TabIndex = 6;
            this.ndYear.Value = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            // 
            // attachButtonCustom1
            // 
            this.attachButtonCustom1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("attachButtonCustom1.BackgroundImage")));
            this.attachButtonCustom1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.attachButtonCustom1.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.SROMemberWorkerEducationDocument;
            this.attachButtonCustom1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.attachButtonCustom1.FlatAppearance.BorderSize = 0;
            this.attachButtonCustom1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.attachButtonCustom1.Image = ((System.Drawing.Image)(resources.GetObject("attachButtonCustom1.Image")));
            this.attachButtonCustom1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.attachButtonCustom1.Location = new System.Drawing.Point(16, 298);
            this.attachButtonCustom1.Name = "attachButtonCustom1";
            this.attachButtonCustom1.Size = new System.Drawing.Size(145, 27);
            this.attachButtonCustom1.TabIndex = 40;
            this.attachButtonCustom1.Text = "Копии дипломов";
            this.attachButtonCustom1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.attachButtonCustom1.UseVisualStyleBackColor = true;
            // 
            // FRMSROMemberWorkerEducationCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(564, 355);
            this.Controls.Add(this.attachButtonCustom1);
            this.Controls.Add(this.ndYear);
            this.Controls.Add(this.attachButton1);
            this.Controls.Add(this.lluProfessionId);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.vcbEducationTypeId);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblEducationTrainingTypeId);
            this.Controls.Add(this.vcbEducationTrainingTypeId);
            this.Controls.Add(this.lluEducationOrganizationId);
            this.Controls.Add(this.lblEducationOrganizationId);
            this.Controls.Add(this.lblProfessionId);
            this.Controls.Add(this.lblDateEnd);
            this.Controls.Add(this.lblCertificateNumber);
            this.Controls.Add(this.vtbCertificateNumber);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.vtbDescription);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMSROMemberWorkerEducationCard";
            this.Text = "Карточка образования сотрудника";
            this.Controls.SetChildIndex(this.vtbDescription, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.vtbCertificateNumber, 0);
            this.Controls.SetChildIndex(this.lblCertificateNumber, 0);
            this.Controls.SetChildIndex(this.lblDateEnd, 0);
            this.Controls.SetChildIndex(this.lblProfessionId, 0);
            this.Controls.SetChildIndex(this.lblEducationOrganizationId, 0);
            this.Controls.SetChildIndex(this.lluEducationOrganizationId, 0);
            this.Controls.SetChildIndex(this.vcbEducationTrainingTypeId, 0);
            this.Controls.SetChildIndex(this.lblEducationTrainingTypeId, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.vcbEducationTypeId, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lluProfessionId, 0);
            this.Controls.SetChildIndex(this.attachButton1, 0);
            this.Controls.SetChildIndex(this.ndYear, 0);
            this.Controls.SetChildIndex(this.attachButtonCustom1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ndYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TelreDor.UI.Core.Controls.Base.VKComboBox vcbEducationTrainingTypeId;
        private System.Windows.Forms.Label lblEducationTrainingTypeId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluEducationOrganizationId;
        private System.Windows.Forms.Label lblEducationOrganizationId;
        private System.Windows.Forms.Label lblProfessionId;
        private System.Windows.Forms.Label lblDateEnd;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbCertificateNumber;
        private System.Windows.Forms.Label lblCertificateNumber;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label label1;
        private TelreDor.UI.Core.Controls.Base.VKComboBox vcbEducationTypeId;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOk;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluProfessionId;
        private TelreDor.UI.Core.Controls.AttachButton attachButton1;
        private System.Windows.Forms.NumericUpDown ndYear;
        private TelreDor.UI.Core.Controls.AttachButtonCustom attachButtonCustom1;
    }
}
