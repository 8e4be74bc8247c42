/*
 * A journal form for T_TypeBuildingProjects records: RefreshView loads them through DataAccess
 * into the grid, Save sends TruncateDataSources output back through DataAccess, and the permission
 * overrides allow adding, editing, copying and deleting.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Columns;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference
{
	[EditForm("Карточка проекта")]
	[FormKey("Классификатор проектов")]
	public partial class FRMTypeBuildingProjectsList : AdvancedJournalForm
	{
		private DataAccess DataAccess
		{
			get { return GetDataAccess<DataAccess>(); }
		}

		public FRMTypeBuildingProjectsList()
		{
			InitializeComponent();
		}

		public override void RefreshView()
		{
			// A hidden form makes no server call.
			if (!Visible)
				return;

			try
			{
				// An empty FormParameterList supplies no filter values to the load.
				ReloadDataSource(
					DataAccess.LoadTypeBuildingObjectsProjectsByFilter(new FormParameterList()));
			}
			catch (Exception e)
			{
			}
		}

		public override StateEntity CreateNew()
		{
			return new T_TypeBuildingProjects();
		}

		public override void LoadData()
		{
			InitDataSource<T_TypeBuildingProjects>();
		}

		public override bool Save()
		{
			try
			{ 
				DataAccess.SaveTypeBuildingObjectsProjectsLists(
				    TruncateDataSources<T_TypeBuildingProjects>());
			}
			catch (Exception e)
			{
				// An exception from the save is reported to the caller as false instead of
				// propagating.
				return false;
			}

			return true;
		}

		public override void OnEntityValidate(ValidateEventArgs e)
		{

		}

        public override bool EditById(string datasourceName)
        {
            return true;
        }

		public override bool Saveable(string dataSourceName)
		{
			return true;
		}

		public override bool SimpleJournal(string dataSourceName)
		{
			return false;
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
        private void InitializeComponent()
        {
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDocCount = new TelreDor.UI.Core.Controls.Columns.FileCountColumnCustom();
            this.colFake = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(210, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colDocCount,
            this.colFake});
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "Наименование";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 350;
            // 
            // colDocCount
            // 
            this.colDocCount.DataPropertyName = "DocumentCount";
            this.colDocCount.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.ObjectProjectDocument;
            this.colDocCount.HeaderText = "Документы";
            this.colDocCount.Name = "colDocCount";
            // 
            // colFake
            // 
            this.colFake.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFake.HeaderText = "";
            this.colFake.Name = "colFake";
            // 
            // FRMTypeBuildingProjectsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(691, 367);
            this.MaximumSize = new System.Drawing.Size(1366, 728);
            this.Name = "FRMTypeBuildingProjectsList";
            this.Text = "Классификатор проектов";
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
