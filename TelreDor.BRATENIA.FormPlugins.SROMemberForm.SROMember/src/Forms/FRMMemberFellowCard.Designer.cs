namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms
{
    partial class FRMMemberFellowCard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMMemberFellowCard));
            this.ndtpExcludeDate = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblExcludeDate = new System.Windows.Forms.Label();
            this.vtbExcludeNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblExcludeNumber = new System.Windows.Forms.Label();
            this.lluExcludeUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblExcludeUserId = new System.Windows.Forms.Label();
            this.vtbExcludeDesc = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblExcludeDesc = new System.Windows.Forms.Label();
            this.lblIsExclude = new System.Windows.Forms.Label();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnOk = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.SuspendLayout();
            // 
            // ndtpExcludeDate
            // 
            this.ndtpExcludeDate.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ndtpExcludeDate.Location = new System.Drawing.Point(171, 41);
            this.ndtpExcludeDate.Name = "ndtpExcludeDate";
            this.ndtpExcludeDate.NullableValue = new System.Nullable<System.DateTime>(new System.DateTime(2011, 1, 26, 16, 23, 5, 687));
            this.ndtpExcludeDate.ShowCheckBox = true;
            this.ndtpExcludeDate.Size = new System.Drawing.Size(279, 20);
            this.ndtpExcludeDate.TabIndex = 4;
            this.ndtpExcludeDate.ToDateTimePicker = null;
            this.ndtpExcludeDate.Value = new System.DateTime(2011, 1, 26, 16, 23, 5, 687);
            // 
            // lblExcludeDate
            // 
            this.lblExcludeDate.AutoSize = true;
            this.lblExcludeDate.Location = new System.Drawing.Point(4, 43);
            this.lblExcludeDate.Name = "lblExcludeDate";
            this.lblExcludeDate.Size = new System.Drawing.Size(97, 13);
            this.lblExcludeDate.TabIndex = 5;
            this.lblExcludeDate.Text = "Дата исключения";
            // 
            // vtbExcludeNumber
            // 
            this.vtbExcludeNumber.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.vtbExcludeNumber.BackColor = System.Drawing.Color.White;
            this.vtbExcludeNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbExcludeNumber.Location = new System.Drawing.Point(171, 77);
            this.vtbExcludeNumber.MaxLength = 50;
            this.vtbExcludeNumber.Name = "vtbExcludeNumber";
            this.vtbExcludeNumber.Size = new System.Drawing.Size(279, 20);
            this.vtbExcludeNumber.TabIndex = 6;
            // 
            // lblExcludeNumber
            // 
            this.lblExcludeNumber.AutoSize = true;
            this.lblExcludeNumber.Location = new System.Drawing.Point(4, 79);
            this.lblExcludeNumber.Name = "lblExcludeNumber";
            this.lblExcludeNumber.Size = new System.Drawing.Size(161, 13);
            this.lblExcludeNumber.TabIndex = 7;
            this.lblExcludeNumber.Text = "Номер протокола исключения";
            // 
            // lluExcludeUserId
            // 
            this.lluExcludeUserId.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lluExcludeUserId.BackColor = System.Drawing.SystemColors.Control;
            this.lluExcludeUserId.Location = new System.Drawing.Point(171, 113);
            this.lluExcludeUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.lluExcludeUserId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluExcludeUserId.MaxLenght = 32767;
            this.lluExcludeUserId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluExcludeUserId.Multiline = false;
            this.lluExcludeUserId.MustHaveNullableValue = true;
            this.lluExcludeUserId.Name = "lluExcludeUserId";
            this.lluExcludeUserId.SelectedValue = null;
            this.lluExcludeUserId.Size = new System.Drawing.Size(279, 20);
            this.lluExcludeUserId.TabIndex = 8;
            // 
            // lblExcludeUserId
            // 
            this.lblExcludeUserId.AutoSize = true;
            this.lblExcludeUserId.Location = new System.Drawing.Point(4, 115);
            this.lblExcludeUserId.Name = "lblExcludeUserId";
            this.lblExcludeUserId.Size = new System.Drawing.Size(152, 13);
            this.lblExcludeUserId.TabIndex = 9;
            this.lblExcludeUserId.Text = "Исключивший пользователь";
            // 
            // vtbExcludeDesc
            // 
            this.vtbExcludeDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbExcludeDesc.BackColor = System.Drawing.Color.White;
            this.vtbExcludeDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbExcludeDesc.Location = new System.Drawing.Point(171, 149);
            this.vtbExcludeDesc.Multiline = true;
            this.vtbExcludeDesc.Name = "vtbExcludeDesc";
            this.vtbExcludeDesc.Size = new System.Drawing.Size(279, 111);
            this.vtbExcludeDesc.TabIndex = 10;
            // 
            // lblExcludeDesc
            // 
            this.lblExcludeDesc.AutoSize = true;
            this.lblExcludeDesc.Location = new System.Drawing.Point(4, 151);
            this.lblExcludeDesc.Name = "lblExcludeDesc";
            this.lblExcludeDesc.Size = new System.Drawing.Size(127, 13);
            this.lblExcludeDesc.TabIndex = 11;
            this.lblExcludeDesc.Text = "Основание исключения";
            // 
            // lblIsExclude
            // 
            this.lblIsExclude.Location = new System.Drawing.Point(4, 43);
            this.lblIsExclude.Name = "lblIsExclude";
            this.lblIsExclude.Size = new System.Drawing.Size(100, 23);
            this.lblIsExclude.TabIndex = 13;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(342, 266);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 27);
            this.btnCancel.TabIndex = 15;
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
            this.btnOk.Location = new System.Drawing.Point(228, 266);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(108, 27);
            this.btnOk.TabIndex = 14;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FRMMemberFellowCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(454, 319);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblExcludeDate);
            this.Controls.Add(this.lblIsExclude);
            this.Controls.Add(this.ndtpExcludeDate);
            this.Controls.Add(this.lblExcludeNumber);
            this.Controls.Add(this.vtbExcludeNumber);
            this.Controls.Add(this.lblExcludeUserId);
            this.Controls.Add(this.lluExcludeUserId);
            this.Controls.Add(this.lblExcludeDesc);
            this.Controls.Add(this.vtbExcludeDesc);
            this.MaximumSize = new System.Drawing.Size(1280, 971);
            this.Name = "FRMMemberFellowCard";
            this.Text = "Исключение из СРО";
            this.Controls.SetChildIndex(this.vtbExcludeDesc, 0);
            this.Controls.SetChildIndex(this.lblExcludeDesc, 0);
            this.Controls.SetChildIndex(this.lluExcludeUserId, 0);
            this.Controls.SetChildIndex(this.lblExcludeUserId, 0);
            this.Controls.SetChildIndex(this.vtbExcludeNumber, 0);
            this.Controls.SetChildIndex(this.lblExcludeNumber, 0);
            this.Controls.SetChildIndex(this.ndtpExcludeDate, 0);
            this.Controls.SetChildIndex(this.lblIsExclude, 0);
            this.Controls.SetChildIndex(this.lblExcludeDate, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpExcludeDate;
        private System.Windows.Forms.Label lblExcludeDate;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbExcludeNumber;
        private System.Windows.Forms.Label lblExcludeNumber;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluExcludeUserId;
        private System.Windows.Forms.Label lblExcludeUserId;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbExcludeDesc;
        private System.Windows.Forms.Label lblExcludeDesc;
        private System.Windows.Forms.Label lblIsExclude;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOk;       
    }
}
