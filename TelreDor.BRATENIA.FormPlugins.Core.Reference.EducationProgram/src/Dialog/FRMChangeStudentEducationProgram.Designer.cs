namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.Dialog
{
    partial class FRMChangeStudentEducationProgram
    {
        private global::System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FRMChangeStudentEducationProgram));
            this.btnOK = new global::TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCancel = new global::TelreDor.UI.Core.Controls.Base.BaseButton();
            this.vkcbIsOutsideProgram = new global::TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.lblEducationProgramId = new global::System.Windows.Forms.Label();
            this.lluEducationProgram = new global::TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.FlatAppearance.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new global::System.Drawing.Point(355, 82);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new global::System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "ОК";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new global::System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new global::System.Drawing.Point(436, 82);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new global::System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new global::System.EventHandler(this.btnCancel_Click);
            // 
            // vkcbIsOutsideProgram
            // 
            this.vkcbIsOutsideProgram.AutoSize = true;
            this.vkcbIsOutsideProgram.CheckAlign = global::System.Drawing.ContentAlignment.TopLeft;
            this.vkcbIsOutsideProgram.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.vkcbIsOutsideProgram.Location = new global::System.Drawing.Point(17, 33);
            this.vkcbIsOutsideProgram.Name = "vkcbIsOutsideProgram";
            this.vkcbIsOutsideProgram.Size = new global::System.Drawing.Size(270, 17);
            this.vkcbIsOutsideProgram.TabIndex = 6;
            this.vkcbIsOutsideProgram.Text = "Фильтровать только по выездным программам";
            this.vkcbIsOutsideProgram.UseVisualStyleBackColor = true;
            this.vkcbIsOutsideProgram.CheckedChanged += new global::System.EventHandler(this.vkcbIsOutsideProgram_CheckedChanged);
            // 
            // lblEducationProgramId
            // 
            this.lblEducationProgramId.AutoSize = true;
            this.lblEducationProgramId.Location = new global::System.Drawing.Point(14, 59);
            this.lblEducationProgramId.Name = "lblEducationProgramId";
            this.lblEducationProgramId.Size = new global::System.Drawing.Size(159, 13);
            this.lblEducationProgramId.TabIndex = 13;
            this.lblEducationProgramId.Text = "Учебный поток для переноса:";
            // 
            // lluEducationProgram
            // 
            this.lluEducationProgram.BackColor = global::System.Drawing.SystemColors.Control;
            this.lluEducationProgram.IsClearable = false;
            this.lluEducationProgram.Location = new global::System.Drawing.Point(179, 56);
            this.lluEducationProgram.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EducationProgramInfo;
            this.lluEducationProgram.MaximumSize = new global::System.Drawing.Size(200000, 20);
            this.lluEducationProgram.MaxLenght = 32767;
            this.lluEducationProgram.MinimumSize = new global::System.Drawing.Size(20, 20);
            this.lluEducationProgram.Multiline = false;
            this.lluEducationProgram.MustHaveNullableValue = true;
            this.lluEducationProgram.Name = "lluEducationProgram";
            this.lluEducationProgram.NullableValueString = "Необходимо выбрать учебный поток";
            this.lluEducationProgram.SelectedValue = null;
            this.lluEducationProgram.Size = new global::System.Drawing.Size(332, 20);
            this.lluEducationProgram.TabIndex = 18;
            this.lluEducationProgram.BeforeLookUpFilter += new global::TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluEducationProgram_BeforeLookUpFilter);
            // 
            // FRMChangeStudentEducationProgram
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(515, 135);
            this.Controls.Add(this.lluEducationProgram);
            this.Controls.Add(this.lblEducationProgramId);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.vkcbIsOutsideProgram);
            this.Controls.Add(this.btnOK);
            this.MaximumSize = new global::System.Drawing.Size(1680, 1020);
            this.Name = "FRMChangeStudentEducationProgram";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Перенос студентов в другой учебный поток";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.vkcbIsOutsideProgram, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblEducationProgramId, 0);
            this.Controls.SetChildIndex(this.lluEducationProgram, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private global::TelreDor.UI.Core.Controls.Base.BaseButton btnOK;
        private global::TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private global::TelreDor.UI.Core.Controls.Base.VKCheckBox vkcbIsOutsideProgram;
        private global::System.Windows.Forms.Label lblEducationProgramId;
        private global::TelreDor.UI.Core.Controls.Base.LightLookUp lluEducationProgram;
    }
}
