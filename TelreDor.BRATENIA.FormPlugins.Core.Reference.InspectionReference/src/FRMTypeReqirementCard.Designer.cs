namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference
{
    partial class FRMTypeReqirementCard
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
            this.lblCode = new System.Windows.Forms.Label();
            this.vtbCode = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.vtbDescription = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblTypeViolationId = new System.Windows.Forms.Label();
            this.vcbTypeViolationId = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.btnOK = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.SuspendLayout();
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 15);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "Код:";
            // 
            // vtbCode
            // 
            this.vtbCode.Location = new System.Drawing.Point(120, 12);
            this.vtbCode.Name = "vtbCode";
            this.vtbCode.ReadOnly = true;
            this.vtbCode.Size = new System.Drawing.Size(120, 20);
            this.vtbCode.TabIndex = 0;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 41);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "Вид мероприятия:";
            // 
            // vtbDescription
            // 
            this.vtbDescription.Location = new System.Drawing.Point(120, 38);
            this.vtbDescription.Multiline = true;
            this.vtbDescription.Name = "vtbDescription";
            this.vtbDescription.Size = new System.Drawing.Size(400, 60);
            this.vtbDescription.TabIndex = 1;
            // 
            // lblTypeViolationId
            // 
            this.lblTypeViolationId.AutoSize = true;
            this.lblTypeViolationId.Location = new System.Drawing.Point(12, 107);
            this.lblTypeViolationId.Name = "lblTypeViolationId";
            this.lblTypeViolationId.Text = "Вид нарушения:";
            // 
            // vcbTypeViolationId
            // 
            this.vcbTypeViolationId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbTypeViolationId.Location = new System.Drawing.Point(120, 104);
            this.vcbTypeViolationId.Name = "vcbTypeViolationId";
            this.vcbTypeViolationId.Size = new System.Drawing.Size(400, 21);
            this.vcbTypeViolationId.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(364, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(445, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FRMTypeReqirementCard
            // 
            this.ClientSize = new System.Drawing.Size(534, 175);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.vtbCode);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.vtbDescription);
            this.Controls.Add(this.lblTypeViolationId);
            this.Controls.Add(this.vcbTypeViolationId);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FRMTypeReqirementCard";
            this.Text = "Вид предписания";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCode;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbCode;
        private System.Windows.Forms.Label lblDescription;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbDescription;
        private System.Windows.Forms.Label lblTypeViolationId;
        private TelreDor.UI.Core.Controls.Base.VKComboBox vcbTypeViolationId;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOK;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
    }
}
