namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.Workers
{
    partial class FRMSROMemberWorkerTrainingCard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMSROMemberWorkerTrainingCard));
            this.lluEducationOrganizationId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblEducationOrganizationId = new System.Windows.Forms.Label();
            this.vtbSubj = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblSubj = new System.Windows.Forms.Label();
            this.vdtpDateEnd = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.lblDateEnd = new System.Windows.Forms.Label();
            this.vtbCertificateNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblCertificateNumber = new System.Windows.Forms.Label();
            this.vtbDescription = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnOk = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.attachButton1 = new TelreDor.UI.Core.Controls.AttachButton();
            this.attachButtonCustom1 = new TelreDor.UI.Core.Controls.AttachButtonCustom();
            this.SuspendLayout();
            // 
            // lluEducationOrganizationId
            // 
            this.lluEducationOrganizationId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lluEducationOrganizationId.BackColor = System.Drawing.SystemColors.Control;
            this.lluEducationOrganizationId.GetOnlyMode = true;
            this.lluEducationOrganizationId.Location = new System.Drawing.Point(139, 37);
            this.lluEducationOrganizationId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EducationalOrganization;
            this.lluEducationOrganizationId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluEducationOrganizationId.MaxLenght = 500;
            this.lluEducationOrganizationId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluEducationOrganizationId.Multiline = false;
            this.lluEducationOrganizationId.Name = "lluEducationOrganizationId";
            this.lluEducationOrganizationId.SelectedValue = null;
            this.lluEducationOrganizationId.Size = new System.Drawing.Size(347, 20);
            this.lluEducationOrganizationId.TabIndex = 2;
            // 
            // lblEducationOrganizationId
            // 
            this.lblEducationOrganizationId.AutoSize = true;
            this.lblEducationOrganizationId.Location = new System.Drawing.Point(17, 40);
            this.lblEducationOrganizationId.Name = "lblEducationOrganizationId";
            this.lblEducationOrganizationId.Size = new System.Drawing.Size(105, 13);
            this.lblEducationOrganizationId.TabIndex = 7;
            this.lblEducationOrganizationId.Text = "Наименование ОУ:";
            // 
            // vtbSubj
            // 
            this.vtbSubj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            this.vtbSubj.BackColor = System.Drawing.Color.White;
            this.vtbSubj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbSubj.Location = new System.Drawing.Point(139, 63);
            this.vtbSubj.MaxLength = 500;
            this.vtbSubj.Name = "vtbSubj";
            this.vtbSubj.Size = new System.Drawing.Size(347, 20);
            this.vtbSubj.TabIndex = 3;
            // 
            // lblSubj
            // 
            this.lblSubj.AutoSize = true;
            this.lblSubj.Location = new System.Drawing.Point(17, 65);
            this.lblSubj.Name = "lblSubj";
            this.lblSubj.Size = new System.Drawing.Size(37, 13);
            this.lblSubj.TabIndex = 9;
            this.lblSubj.Text = "Тема:";
            // 
            // vdtpDateEnd
            // 
            this.vdtpDateEnd.BackColor = System.Drawing.Color.White;
            this.vdtpDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.vdtpDateEnd.Location = new System.Drawing.Point(139, 114);
            this.vdtpDateEnd.Name = "vdtpDateEnd";
            this.vdtpDateEnd.Size = new System.Drawing.Size(89, 20);
            this.vdtpDateEnd.TabIndex = 5;
            this.vdtpDateEnd.ToDateTimePicker = null;
            // 
            // lblDateEnd
            // 
            this.lblDateEnd.AutoSize = true;
            this.lblDateEnd.Location = new System.Drawing.Point(17, 118);
            this.lblDateEnd.Name = "lblDateEnd";
            this.lblDateEnd.Size = new System.Drawing.Size(92, 13);
            this.lblDateEnd.TabIndex = 11;
            this.lblDateEnd.Text = "Дата окончания:";
            // 
            // vtbCertificateNumber
            // 
            this.vtbCertificateNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            this.vtbCertificateNumber.BackColor = System.Drawing.Color.White;
            this.vtbCertificateNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbCertificateNumber.Location = new System.Drawing.Point(139, 88);
            this.vtbCertificateNumber.MaxLength = 50;
            this.vtbCertificateNumber.Name = "vtbCertificateNumber";
            this.vtbCertificateNumber.Size = new System.Drawing.Size(347, 20);
            this.vtbCertificateNumber.TabIndex = 4;
            // 
            // lblCertificateNumber
            // 
            this.lblCertificateNumber.AutoSize = true;
            this.lblCertificateNumber.Location = new System.Drawing.Point(17, 90);
            this.lblCertificateNumber.Name = "lblCertificateNumber";
            this.lblCertificateNumber.Size = new System.Drawing.Size(123, 13);
            this.lblCertificateNumber.TabIndex = 13;
            this.lblCertificateNumber.Text = "Номер удостоверения:";
            // 
            // vtbDescription
            // 
            this.vtbDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbDescription.BackColor = System.Drawing.Color.White;
            this.vtbDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbDescription.Location = new System.Drawing.Point(139, 140);
            this.vtbDescription.MaxLength = 4000;
            this.vtbDescription.Multiline = true;
            this.vtbDescription.Name = "vtbDescription";
            this.vtbDescription.Size = new System.Drawing.Size(347, 98);
            this.vtbDescription.TabIndex = 6;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(17, 142);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(73, 13);
            this.lblDescription.TabIndex = 15;
            this.lblDescription.Text = "Примечание:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(392, 244);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 27);
            this.btnCancel.TabIndex = 8;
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
            this.btnOk.Location = new System.Drawing.Point(273, 244);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(94, 27);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // attachButton1
            // 
            this.attachButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.attachButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("attachButton1.BackgroundImage")));
            this.attachButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.attachButton1.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.SROMemberWorkerTrainingDocument;
            this.attachButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.attachButton1.FlatAppearance.BorderSize = 0;
            this.attachButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.attachButton1.Image = ((System.Drawing.Image)(resources.GetObject("attachButton1.Image")));
            this.attachButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.attachButton1.Location = new System.Drawing.Point(20, 211);
            this.attachButton1.Name = "attachButton1";
            this.attachButton1.Size = new System.Drawing.Size(194, 27);
            this.attachButton1.TabIndex = 38;
            this.attachButton1.Text = "Копии удостоверений (старый)";
            this.attachButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.attachButton1.UseVisualStyleBackColor = true;
            this.attachButton1.Visible = false;
            // 
            // attachButtonCustom1
            // 
            this.attachButtonCustom1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("attachButtonCustom1.BackgroundImage")));
            this.attachButtonCustom1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.attachButtonCustom1.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.SROMemberWorkerTrainingDocument;
            this.attachButtonCustom1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.attachButtonCustom1.FlatAppearance.BorderSize = 0;
            this.attachButtonCustom1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.attachButtonCustom1.Image = ((System.Drawing.Image)(resources.GetObject("attachButtonCustom1.Image")));
            this.attachButtonCustom1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.attachButtonCustom1.Location = new System.Drawing.Point(20, 244);
            this.attachButtonCustom1.Name = "attachButtonCustom1";
            this.attachButtonCustom1.Size = new System.Drawing.Size(145, 27);
            this.attachButtonCustom1.TabIndex = 39;
            this.attachButtonCustom1.Text = "Копии удостоверений";
            this.attachButtonCustom1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.attachButtonCustom1.UseVisualStyleBackColor = true;
            // 
            // FRMSROMemberWorkerTrainingCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.attachButtonCustom1);
            this.Controls.Add(this.attachButton1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.vtbDescription);
            this.Controls.Add(this.lluEducationOrganizationId);
            this.Controls.Add(this.lblEducationOrganizationId);
            this.Controls.Add(this.vtbSubj);
            this.Controls.Add(this.lblSubj);
            this.Controls.Add(this.vdtpDateEnd);
            this.Controls.Add(this.lblDateEnd);
            this.Controls.Add(this.vtbCertificateNumber);
            this.Controls.Add(this.lblCertificateNumber);
            this.MaximumSize = new System.Drawing.Size(1360, 708);
            this.MinimumSize = new System.Drawing.Size(500, 300);
            this.Name = "FRMSROMemberWorkerTrainingCard";
            this.Text = "Повышение квалификации";
            this.Controls.SetChildIndex(this.lblCertificateNumber, 0);
            this.Controls.SetChildIndex(this.vtbCertificateNumber, 0);
            this.Controls.SetChildIndex(this.lblDateEnd, 0);
            this.Controls.SetChildIndex(this.vdtpDateEnd, 0);
            this.Controls.SetChildIndex(this.lblSubj, 0);
            this.Controls.SetChildIndex(this.vtbSubj, 0);
            this.Controls.SetChildIndex(this.lblEducationOrganizationId, 0);
            this.Controls.SetChildIndex(this.lluEducationOrganizationId, 0);
            this.Controls.SetChildIndex(this.vtbDescription, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.attachButton1, 0);
            this.Controls.SetChildIndex(this.attachButtonCustom1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TelreDor.UI.Core.Controls.Base.LightLookUp lluEducationOrganizationId;
        private System.Windows.Forms.Label lblEducationOrganizationId;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbSubj;
        private System.Windows.Forms.Label lblSubj;
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker vdtpDateEnd;
        private System.Windows.Forms.Label lblDateEnd;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbCertificateNumber;
        private System.Windows.Forms.Label lblCertificateNumber;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbDescription;
        private System.Windows.Forms.Label lblDescription;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOk;
        private TelreDor.UI.Core.Controls.AttachButton attachButton1;
        private TelreDor.UI.Core.Controls.AttachButtonCustom attachButtonCustom1;
    }
}
