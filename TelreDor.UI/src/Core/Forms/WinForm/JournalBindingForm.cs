/*
 * A list form that keeps deleted records in its data sources. JournalContentAdapter.FilterDeleted
 * hides them unless chkShowDeleted is checked. It runs after each reload and on each toggle of the
 * checkbox. The virtual members supply the deleted-flag column name, the colour for deleted rows,
 * the show-deleted state and whether to save after an operation, and a subclass may override any
 * of them.
 */
using System;
using System.Drawing;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.Interfaces;

namespace TelreDor.UI.Core.Forms.WinForm
{
    /// <summary>
    /// Журнал с пометкой удаления: удалённые записи остаются в списке с признаком DeleteColumnName,
    /// выводятся серым и видны только при включённом флажке "Показывать удалённые"
    /// </summary>
    public class JournalBindingForm : ListBindingForm, IJournalContent
    {
        protected VKCheckBox chkShowDeleted;

        public JournalBindingForm()
        {
            InitializeComponent();
        }

        protected override Type ContentAdapterType
        {
            get { return typeof(JournalContentAdapter); }
        }

        public virtual string DeleteColumnName
        {
            get { return "IsDeleted"; }
        }

        public virtual Color GetDeletedRowColor(string dataSourceName)
        {
            return Color.Gray;
        }

        public virtual bool ShowDeleted(string dataSourceName)
        {
            // Read on each call, so the answer follows the checkbox for whichever source is asked.
            return chkShowDeleted.Checked;
        }

        public virtual bool SaveAfterOperation(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Загруженные записи сразу проходят отбор удалённых
        /// </summary>
        public override void OnReload(string sourceName)
        {
            base.OnReload(sourceName);
            // Runs after the base reload, so the filter applies to the freshly loaded records.
            ProvideController<JournalContentAdapter>().FilterDeleted(sourceName);
        }

        private void chkShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox does not belong to one source, so no source name is given.
            ProvideController<JournalContentAdapter>().FilterDeleted(string.Empty);
        }

        private void InitializeComponent()
        {
            this.chkShowDeleted = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddVisible = true;
            this.dataToolbar.CopyVisible = true;
            this.dataToolbar.DeleteVisible = true;
            this.dataToolbar.EditVisible = true;
            this.dataToolbar.EnterOnBasisVisible = true;
            this.dataToolbar.RefreshVisible = true;
            this.dataToolbar.UndeleteVisible = true;
            // 
            // chkShowDeleted
            // 
            this.chkShowDeleted.AutoSize = true;
            this.chkShowDeleted.Location = new System.Drawing.Point(500, 17);
            this.chkShowDeleted.Name = "chkShowDeleted";
            this.chkShowDeleted.Size = new System.Drawing.Size(140, 17);
            this.chkShowDeleted.TabIndex = 2;
            this.chkShowDeleted.Text = "Показывать удалённые";
            this.chkShowDeleted.CheckedChanged += new System.EventHandler(this.chkShowDeleted_CheckedChanged);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.chkShowDeleted);
            // 
            // JournalBindingForm
            // 
            this.Name = "JournalBindingForm";
            this.Text = "JournalBindingForm";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
