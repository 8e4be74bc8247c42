namespace TelreDor.BRATENIA.FormPlugins.Reference.DicProfession.DicProfession
{
	public partial class FRMSROMemberProfessionList : global::TelreDor.UI.Core.Forms.WinForm.ListBindingForm
	{
		private global::System.ComponentModel.IContainer components;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberProfessionCodeOKCO;

		private global::System.Windows.Forms.DataGridViewComboBoxColumn colSROMemberProfessionEducationTypeId;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberProfessionGroupProfession;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberProfessionName;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberProfessionCodeQualification;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberProfessionNameQualification;

		private global::System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			colSROMemberProfessionCodeOKCO = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			colSROMemberProfessionEducationTypeId = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
			colSROMemberProfessionGroupProfession = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			colSROMemberProfessionName = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			colSROMemberProfessionCodeQualification = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			colSROMemberProfessionNameQualification = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			colEmpty = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			((global::System.ComponentModel.ISupportInitialize)dataToolbar).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)commonToolbar).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)dgvItems).BeginInit();
			((global::System.Windows.Forms.Control)pnlTop).SuspendLayout();
			SuspendLayout();
			dataToolbar.AddVisible = true;
			dataToolbar.CopyVisible = true;
			dataToolbar.DeleteVisible = true;
			dataToolbar.RefreshVisible = true;
			dataToolbar.SaveVisible = true;
			((global::System.Windows.Forms.Control)(object)dataToolbar).Size = new global::System.Drawing.Size(252, 42);
			((global::System.Windows.Forms.DataGridView)dgvItems).Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[7]
			{
				colSROMemberProfessionCodeOKCO,
				colSROMemberProfessionEducationTypeId,
				colSROMemberProfessionGroupProfession,
				colSROMemberProfessionName,
				colSROMemberProfessionCodeQualification,
				colSROMemberProfessionNameQualification,
				colEmpty
			});
			colSROMemberProfessionCodeOKCO.DataPropertyName = "CodeOKCO";
			colSROMemberProfessionCodeOKCO.HeaderText = "Код ОКСО";
			colSROMemberProfessionCodeOKCO.MaxInputLength = 10;
			colSROMemberProfessionCodeOKCO.Name = "colSROMemberProfessionCodeOKCO";
			colSROMemberProfessionEducationTypeId.DataPropertyName = "EducationTypeId";
			colSROMemberProfessionEducationTypeId.HeaderText = "Тип учебного заведения";
			colSROMemberProfessionEducationTypeId.Name = "colSROMemberProfessionEducationTypeId";
			colSROMemberProfessionGroupProfession.DataPropertyName = "GroupProfession";
			colSROMemberProfessionGroupProfession.HeaderText = "Группа специальностей";
			colSROMemberProfessionGroupProfession.MaxInputLength = 50;
			colSROMemberProfessionGroupProfession.Name = "colSROMemberProfessionGroupProfession";
			colSROMemberProfessionName.DataPropertyName = "Name";
			colSROMemberProfessionName.HeaderText = "Наименование";
			colSROMemberProfessionName.MaxInputLength = 500;
			colSROMemberProfessionName.Name = "colSROMemberProfessionName";
			colSROMemberProfessionCodeQualification.DataPropertyName = "CodeQualification";
			colSROMemberProfessionCodeQualification.HeaderText = "Код квалификации";
			colSROMemberProfessionCodeQualification.MaxInputLength = 50;
			colSROMemberProfessionCodeQualification.Name = "colSROMemberProfessionCodeQualification";
			colSROMemberProfessionNameQualification.DataPropertyName = "NameQualification";
			colSROMemberProfessionNameQualification.HeaderText = "Наименование квалификации";
			colSROMemberProfessionNameQualification.MaxInputLength = 255;
			colSROMemberProfessionNameQualification.Name = "colSROMemberProfessionNameQualification";
			colEmpty.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			colEmpty.HeaderText = "";
			colEmpty.Name = "colEmpty";
			colEmpty.ReadOnly = true;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			((global::System.Windows.Forms.Form)this).ClientSize = new global::System.Drawing.Size(695, 388);
			base.Name = "FRMSROMemberProfessionList";
			((global::System.Windows.Forms.Control)this).Text = "Справочник специальностей";
			((global::System.ComponentModel.ISupportInitialize)dataToolbar).EndInit();
			((global::System.ComponentModel.ISupportInitialize)commonToolbar).EndInit();
			((global::System.ComponentModel.ISupportInitialize)dgvItems).EndInit();
			((global::System.Windows.Forms.Control)pnlTop).ResumeLayout(false);
			((global::System.Windows.Forms.Control)pnlTop).PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
