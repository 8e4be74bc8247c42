using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls.Columns;

namespace TelreDor.BRATENIA.FormPlugins.Reference.AttachedWordTemplate
{
	partial class AttachedWordTemplateList
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private OpenFileDialog openFileDialog;
		private DataGridViewTextBoxColumn colTemplateCaption;
		private FileCountColumn colAttachedDocumentName;
		private DataGridViewTextBoxColumn colFitEmpty;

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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttachedWordTemplateList));
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.colTemplateCaption = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAttachedDocumentName = new TelreDor.UI.Core.Controls.Columns.FileCountColumn();
			this.colFitEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
			this.pnlTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataToolbar
			// 
			this.dataToolbar.AddVisible = true;
			this.dataToolbar.DeleteVisible = true;
			this.dataToolbar.DocumentBindingAutoVisibility = false;
			this.dataToolbar.DocumentBindingEnabled = false;
			this.dataToolbar.DocumentBindingVisible = false;
			this.dataToolbar.Location = new System.Drawing.Point(136, 4);
			this.dataToolbar.RefreshVisible = true;
			this.dataToolbar.SaveVisible = true;
			this.dataToolbar.Size = new System.Drawing.Size(210, 42);
			// 
			// dgvItems
			// 
			this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTemplateCaption,
            this.colAttachedDocumentName,
            this.colFitEmpty});
			this.dgvItems.Size = new System.Drawing.Size(528, 252);
			// 
			// pnlTop
			// 
			this.pnlTop.Size = new System.Drawing.Size(528, 51);
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = "openFileDialog1";
			// 
			// colTemplateCaption
			// 
			this.colTemplateCaption.DataPropertyName = "TemplateCaption";
			this.colTemplateCaption.HeaderText = "Наименование";
			this.colTemplateCaption.MaxInputLength = 10;
			this.colTemplateCaption.Name = "colTemplateCaption";
			this.colTemplateCaption.Width = 200;
			// 
			// colAttachedDocumentName
			// 
			this.colAttachedDocumentName.DataPropertyName = "DocumentCount";
			this.colAttachedDocumentName.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.AttachedWordTemplateDocuments;
			this.colAttachedDocumentName.HeaderText = "Документ";
			this.colAttachedDocumentName.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("colAttachedDocumentName.ImageDisabled")));
			this.colAttachedDocumentName.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("colAttachedDocumentName.ImageEnabled")));
			this.colAttachedDocumentName.Name = "colAttachedDocumentName";
			this.colAttachedDocumentName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colAttachedDocumentName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colAttachedDocumentName.Width = 300;
			// 
			// colFitEmpty
			// 
			this.colFitEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colFitEmpty.HeaderText = "";
			this.colFitEmpty.Name = "colFitEmpty";
			this.colFitEmpty.ReadOnly = true;
			// 
			// AttachedWordTemplateList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(530, 356);
			this.MaximumSize = new System.Drawing.Size(1280, 990);
			this.Name = "AttachedWordTemplateList";
			this.Text = "Шаблоны документов";
			((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
