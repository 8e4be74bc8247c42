/*
 * Shows InfoPath report records in an editable grid journal and saves them back through
 * DataAccess. LoadData points the type column at InfoPathTypes lookup values, with an added empty
 * entry, before binding the grid source. RefreshView reloads the rows only while the form is
 * visible, and Save sends the truncated list modifications. A button in the top panel fetches
 * report data for fixed arguments and opens it as an InfoPath template.
 */
#region

#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DAL.Helpers;
using TelreDor.WCFServer.DataContracts.Base;

#endregion

#endregion

namespace TelreDor.BRATENIA.FormPlugins.Core.InfoPathReports
{
    public class FRMInfoPathReportList : AdvancedJournalForm
    {
        private IContainer components;
        private TelreDor.UI.Core.Controls.Base.BaseButton baseButton1;
        private DataGridViewComboBoxColumn colInfoPathReportTypeId;
        private DataGridViewTextBoxColumn colInfoPathReportName;
        private DataGridViewTextBoxColumn colInfoPathReportInfoPathTemplateId;
        private DataGridViewTextBoxColumn colSolutionVersion;
        private DataGridViewTextBoxColumn colNamespace;

        public FRMInfoPathReportList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resolved through the base form's GetDataAccess each time the property is read.
        /// </summary>
        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        public override void RefreshView()
        {
            // A hidden form skips the reload, so no load call is made for it.
            if (!Visible)
                return;
            // If loading throws, the exception is discarded and the grid keeps whatever it had
            // before.
            try
            {
                ReloadDataSource(DataAccess.LoadInfoPathReportByFilter());
            }
            catch (Exception)
            {
            }
        }

        public override StateEntity CreateNew()
        {
            return new T_InfoPathReport();
        }

        public override void LoadData()
        {
            // AddNullable receives an empty string alongside the InfoPathTypes data source, and
            // the Id and Value member names below must match that source's items.
            colInfoPathReportTypeId.DataSource = DictionaryPropertyHelper.AddNullable(typeof(InfoPathTypes).GetDataSource(), "");
            colInfoPathReportTypeId.ValueMember = "Id";
            colInfoPathReportTypeId.DisplayMember = "Value";
            InitDataSource<T_InfoPathReport>();
        }

        public override bool Save()
        {
            try
            {
                // Save returns false only when this call throws; the bool it returns is not
                // consulted.
                DataAccess.SaveInfoPathReportLists(TruncateDataSources<T_InfoPathReport>());
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public override void OnEntityValidate(UI.Core.Events.ValidateEventArgs e)
        {
        }

        /// <summary>
        /// This and the next five overrides answer true for any data source name.
        /// InitializeComponent still hides the toolbar's copy and edit buttons.
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return true;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        private void baseButton1_Click(object sender, EventArgs e)
        {
            // Report type 1 and a single MemberFellowId parameter of 21 are fixed here, and the
            // string that comes back is handed to the InfoPathHelper service to open.
            ProvidePresenter().ProvideSingleService<InfoPathHelper>().OpenInfoPathTemplate(
                DataAccess.GetInfoPathReportData(1, new FormParameterList { new Parameter("MemberFellowId", 21) }));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds five grid columns by DataPropertyName to TypeId, Name, InfoPathTemplateId,
        /// SolutionVersion and Namespace, and anchors the report button top-right in pnlTop.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMInfoPathReportList));
            this.baseButton1 = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.colInfoPathReportTypeId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colInfoPathReportName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInfoPathReportInfoPathTemplateId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSolutionVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNamespace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(210, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInfoPathReportTypeId,
            this.colInfoPathReportName,
            this.colInfoPathReportInfoPathTemplateId,
            this.colSolutionVersion,
            this.colNamespace});
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.baseButton1);
            this.pnlTop.Controls.SetChildIndex(this.baseButton1, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            // 
            // baseButton1
            // 
            this.baseButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.baseButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("baseButton1.BackgroundImage")));
            this.baseButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.baseButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.baseButton1.FlatAppearance.BorderSize = 0;
            this.baseButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.baseButton1.Location = new System.Drawing.Point(574, 13);
            this.baseButton1.Name = "baseButton1";
            this.baseButton1.Size = new System.Drawing.Size(112, 23);
            this.baseButton1.TabIndex = 2;
            this.baseButton1.Text = "Показать отчет";
            this.baseButton1.UseVisualStyleBackColor = true;
            this.baseButton1.Click += new System.EventHandler(this.baseButton1_Click);
            // 
            // colInfoPathReportTypeId
            // 
            this.colInfoPathReportTypeId.DataPropertyName = "TypeId";
            this.colInfoPathReportTypeId.HeaderText = "Отчет";
            this.colInfoPathReportTypeId.Name = "colInfoPathReportTypeId";
            this.colInfoPathReportTypeId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colInfoPathReportTypeId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colInfoPathReportName
            // 
            this.colInfoPathReportName.DataPropertyName = "Name";
            this.colInfoPathReportName.HeaderText = "Наименование";
            this.colInfoPathReportName.MaxInputLength = 500;
            this.colInfoPathReportName.Name = "colInfoPathReportName";
            // 
            // colInfoPathReportInfoPathTemplateId
            // 
            this.colInfoPathReportInfoPathTemplateId.DataPropertyName = "InfoPathTemplateId";
            this.colInfoPathReportInfoPathTemplateId.HeaderText = "Идентификатор";
            this.colInfoPathReportInfoPathTemplateId.Name = "colInfoPathReportInfoPathTemplateId";
            // 
            // colSolutionVersion
            // 
            this.colSolutionVersion.DataPropertyName = "SolutionVersion";
            this.colSolutionVersion.HeaderText = "Версия шаблона";
            this.colSolutionVersion.Name = "colSolutionVersion";
            // 
            // colNamespace
            // 
            this.colNamespace.DataPropertyName = "Namespace";
            this.colNamespace.HeaderText = "Пространство имен";
            this.colNamespace.Name = "colNamespace";
            // 
            // FRMInfoPathReportList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(691, 367);
            this.Name = "FRMInfoPathReportList";
            this.Text = "Администрирование отчетов InfoPath";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
