using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.BRATENIA.FormPlugins.InsuranceClassProgram.InsuranceClassProgram
{
    partial class FRMInsuranceClassProgramList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private LightLookUp lluCompany;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInsuranceClassProgramFullName;
        private MaskedTextBoxColumn colInsuranceClassProgramAmountUntil;
        private CalendarColumn colInsuranceClassProgramDateBegin;
        private CalendarColumn colInsuranceClassProgramDateEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;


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
            this.lluCompany = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblCompany = new System.Windows.Forms.Label();
            this.colInsuranceClassProgramFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInsuranceClassProgramAmountUntil = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colInsuranceClassProgramDateBegin = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colInsuranceClassProgramDateEnd = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colInsuranceClassProgramAmountUntil)).BeginInit();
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
            this.dataToolbar.EditVisible = true;
            this.dataToolbar.RefreshVisible = true;
            this.dataToolbar.SaveVisible = true;
            this.dataToolbar.Size = new System.Drawing.Size(294, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInsuranceClassProgramFullName,
            this.colInsuranceClassProgramAmountUntil,
            this.colInsuranceClassProgramDateBegin,
            this.colInsuranceClassProgramDateEnd,
            this.colEmpty});
            this.dgvItems.Location = new System.Drawing.Point(1, 109);
            this.dgvItems.Size = new System.Drawing.Size(735, 303);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lluCompany);
            this.pnlTop.Controls.Add(this.lblCompany);
            this.pnlTop.Size = new System.Drawing.Size(735, 79);
            this.pnlTop.Controls.SetChildIndex(this.lblCompany, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluCompany, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            // 
            // lluCompany
            // 
            this.lluCompany.BackColor = System.Drawing.SystemColors.Control;
            this.lluCompany.IsClearable = false;
            this.lluCompany.Location = new System.Drawing.Point(209, 53);
            this.lluCompany.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.InsuranceCompany;
            this.lluCompany.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluCompany.MaxLenght = 32767;
            this.lluCompany.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluCompany.Multiline = false;
            this.lluCompany.Name = "lluCompany";
            this.lluCompany.SelectedValue = null;
            this.lluCompany.Size = new System.Drawing.Size(215, 20);
            this.lluCompany.TabIndex = 5;
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(121, 60);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(58, 13);
            this.lblCompany.TabIndex = 6;
            this.lblCompany.Text = "Компания";
            // 
            // colInsuranceClassProgramFullName
            // 
            this.colInsuranceClassProgramFullName.DataPropertyName = "FullName";
            this.colInsuranceClassProgramFullName.HeaderText = "Наименование";
            this.colInsuranceClassProgramFullName.MaxInputLength = 50;
            this.colInsuranceClassProgramFullName.Name = "colInsuranceClassProgramFullName";
            // 
            // colInsuranceClassProgramAmountUntil
            // 
            this.colInsuranceClassProgramAmountUntil.DataPropertyName = "AmountUntil";
            dataGridViewCellStyle1.Format = "N0";
            this.colInsuranceClassProgramAmountUntil.DefaultCellStyle = dataGridViewCellStyle1;
            this.colInsuranceClassProgramAmountUntil.HeaderText = "Страховая сумма до…";
            this.colInsuranceClassProgramAmountUntil.IncludeLiterals = false;
            this.colInsuranceClassProgramAmountUntil.IncludePrompt = false;
            this.colInsuranceClassProgramAmountUntil.Mask = null;
            this.colInsuranceClassProgramAmountUntil.Name = "colInsuranceClassProgramAmountUntil";
            this.colInsuranceClassProgramAmountUntil.PromptChar = '\0';
            this.colInsuranceClassProgramAmountUntil.ValidatingType = null;
            // 
            // colInsuranceClassProgramDateBegin
            // 
            this.colInsuranceClassProgramDateBegin.DataPropertyName = "DateBegin";
            this.colInsuranceClassProgramDateBegin.HeaderText = "Период действия с";
            this.colInsuranceClassProgramDateBegin.Name = "colInsuranceClassProgramDateBegin";
            this.colInsuranceClassProgramDateBegin.ShowCheckBox = false;
            this.colInsuranceClassProgramDateBegin.UseDetailedTime = false;
            this.colInsuranceClassProgramDateBegin.UseTime = false;
            // 
            // colInsuranceClassProgramDateEnd
            // 
            this.colInsuranceClassProgramDateEnd.DataPropertyName = "DateEnd";
            this.colInsuranceClassProgramDateEnd.HeaderText = "Период действия по";
            this.colInsuranceClassProgramDateEnd.Name = "colInsuranceClassProgramDateEnd";
            this.colInsuranceClassProgramDateEnd.ShowCheckBox = false;
            this.colInsuranceClassProgramDateEnd.UseDetailedTime = false;
            this.colInsuranceClassProgramDateEnd.UseTime = false;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // FRMInsuranceClassProgramList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(737, 435);
            this.Name = "FRMInsuranceClassProgramList";
            this.Text = "Классификатор страховых программ";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colInsuranceClassProgramAmountUntil)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
