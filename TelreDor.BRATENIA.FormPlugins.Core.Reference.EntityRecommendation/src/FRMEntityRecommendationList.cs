/*
 * Maintains a two-level classifier of remarks: the left grid holds level-2 fields under the
 * stereotype chosen in a lookup, and the right grid holds level-3 remarks for the field selected
 * on the left. Choosing a stereotype reloads the left grid through the server filter call. The
 * right grid's data source, "T_EntityRecommendation_T_EntityRecommendation", is reloaded by the
 * name-based RefreshView overload using the selected field's Id. Edits in the right grid mark the
 * parent row as modified, and removed remarks are queued in a list that Save deletes by Id before
 * saving the truncated data sources. LoadData must bind both data sources before it sets the
 * lookup, because setting the lookup fires the first reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;

using TelreDor.UI.Core;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Components.Events;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;

using TelreDor.Common.Core;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;

using TelreDor.WCFServer;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EntityRecommendation
{
    /// <summary>
    /// Классификатор замечаний по анкете/заявке
    /// </summary>
    [FormKeyAttribute("Классификатор замечаний по анкете/заявке")]
    public class FRMEntityRecommendationList : AdvancedJournalForm
    {
        #region Реквизиты
        /// <summary>
        /// Resolved on every access instead of cached, so each call goes through GetDataAccess.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Lazily loads the stereotype list. An empty list counts as not loaded, so an empty result
        /// from the server is fetched again on the next access.
        /// </summary>
        private List<T_SYS_EntityStereotype> Stereotypes
        {
            get
            {
                if(_stereotypes == null || _stereotypes.Count == 0)
                {
                    _stereotypes = this.DataAccess.GetEntityStereotypeList();
                }

                return _stereotypes;
            }
        }

        /// <summary>
        /// Stays true until LoadData finishes. Together with Visible it decides whether the
        /// parameterless RefreshView runs at all.
        /// </summary>
        private bool _isLoading = true;
        /// <summary>
        /// Fields removed from the second grid since the last refresh. Save deletes them by Id from
        /// the database, because truncating the data sources alone does not remove them.
        /// </summary>
        private List<T_EntityRecommendation> _deletedRecommendations = new List<T_EntityRecommendation>();
        private List<T_SYS_EntityStereotype> _stereotypes = new List<T_SYS_EntityStereotype>();

        /// <summary>
        /// Текущий фильтр вкладки вкладка
        /// </summary>
        private int? FilterEntityStereotypeFilter
        {
            // Reads the lookup's current value. It is null until LoadData assigns a stereotype,
            // and the lookup is not clearable afterwards.
            get { return (int?)lluStereotype.SelectedValue; }
        }
        #endregion

        #region Конструктор
        /// <summary>
        /// InitializeComponent only builds and lays out the controls; no data source is bound until
        /// LoadData runs.
        /// </summary>
        public FRMEntityRecommendationList()
        {
            InitializeComponent();
        }
        #endregion

        #region  RefreshView
        /// <summary>
        /// Dispatches on the data source name. The remarks grid name reloads only the right grid,
        /// and an empty name reloads the whole form. Any other name only clears the pending
        /// deletions.
        /// </summary>
        public override void RefreshView(string dataSourceName)
        {
            // проерка видимости формы
            if(!Visible) return; 

            // Pending deletions are dropped only when the form is visible and the data is reloaded.
            _deletedRecommendations.Clear();

            switch(dataSourceName)
            {
                // Обновление только для грида замечаний 
                case "T_EntityRecommendation_T_EntityRecommendation" :

                    // The current item of the main grid supplies the EntityTypeId for reloading
                    // the second grid. It is assumed to be non-null.
                    T_EntityRecommendation currentItem = GetCurrentItem<T_EntityRecommendation>();
                    // Only EntityTypeId is sent, set to the selected field's Id, whereas the full
                    // reload sends EntityStereotypeId with a null EntityTypeId.
                    ReloadDataSource("T_EntityRecommendation_T_EntityRecommendation",
                                     DataAccess.LoadEntityRecommendationByFilter(
                                        new FormParameterList{
                                            new Parameter(){Name = "EntityTypeId", Value = currentItem.Id}
                                        }));
                    break;

                // Обновление всей формы
                case "": 
                    // The parameterless overload performs the full reload, including the
                    // client-side filter pass.
                    RefreshView();
                    break;
            }
        }

        /// <summary>
        /// Reloads the main grid for the selected stereotype without an entity type filter. Any
        /// failure is swallowed, so the grid simply keeps its previous contents.
        /// </summary>
        public override void RefreshView()
        {
            // проерка видимости формы
            if(!Visible && _isLoading) return; 

            try
            {
                // The stereotype is passed with a null entity type; for example, with stereotype 5
                // selected the list is EntityStereotypeId = 5 and EntityTypeId = null.
                ReloadDataSource(DataAccess.LoadEntityRecommendationByFilter(GetFilterParameterList(FilterEntityStereotypeFilter, null)));      

                // Reapplies the client-side filter to the rows just loaded into the main grid.
                FilterEntityRecommendations();
            }
            catch(Exception) 
            {
            }
        }

        #endregion

        #region CreateNew
        /// <summary>
        /// New rows of the main grid are level 2 and hang under the selected stereotype. ParentId
        /// falls back to 0 when no stereotype is selected.
        /// </summary>
        public override StateEntity CreateNew()
        {
            // For example, with stereotype 5 selected the new row gets ParentId 5 and LevelId 2.
            return new T_EntityRecommendation
                        {
                            ParentId = FilterEntityStereotypeFilter.HasValue ? FilterEntityStereotypeFilter.Value : 0, 
                            LevelId = 2
                        };
        }

        /// <summary>
        /// Rows of the second grid are level 3. They copy IsGeneral and EntityStereotypeId from the
        /// row currently selected in the main grid.
        /// </summary>
        public override StateEntity CreateNew(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "":
                    return CreateNew();

                // The parent row is read from the main grid, which is addressed by the empty data
                // source name.
                case "T_EntityRecommendation_T_EntityRecommendation":                    

                    T_EntityRecommendation item = GetCurrentItem<T_EntityRecommendation>("");
                    return new T_EntityRecommendation
                    {
                        LevelId = 3,
                        IsGeneral = item.IsGeneral,
                        EntityStereotypeId = item.EntityStereotypeId
                    };                               

                default:
                     // Names other than the two grids fall back to the base form's creation logic.
                     return base.CreateNew(dataSourceName);

            }
        }
        #endregion

        #region OnModifiedChange
        /// <summary>
        /// The second grid has no save button of its own (SaveVisible is false). An edit there
        /// marks the parent row in the main grid as modified and enables the main toolbar's Save,
        /// so the change is persisted through the parent.
        /// </summary>
        public override void OnModifiedChange(StateEventArgs e)
        {
            switch(e.DataSourceName)
            {
                // Для второго грида информацию сохраняем в первый грид
                case "T_EntityRecommendation_T_EntityRecommendation":
                    {            
                        // The parent is the main grid's current row. It is marked as modified only
                        // while dataToolbar2 reports unsaved changes.
                        T_EntityRecommendation item = GetCurrentItem<T_EntityRecommendation>("");
                        if(dataToolbar2.SaveEnabled)
                        {
                            item.SetAsModified();
                            // Mirrors that state onto the main toolbar, so the main Save button
                            // becomes usable for the child edit.
                            dataToolbar.SaveEnabled = dataToolbar2.SaveEnabled;
                        }
                        break; 
                    }
            }

            // The base handler runs for every data source, after any mirroring above.
            base.OnModifiedChange(e);
        }
        #endregion

        #region LoadData
        /// <summary>
        /// Order matters. The grid is moved into the split panel, both data sources are bound, and
        /// only then is _isLoading cleared. The stereotype is set last, because its
        /// SelectedValueChanged handler triggers the first RefreshView.
        /// </summary>
        public override void LoadData()
        {
            // dgvItems is created by the base form. It is re-parented here into the left panel.
            splitContainer2.Panel1.Controls.Add(dgvItems);
            // The designer leaves dgvItems undocked at a fixed position, so filling the panel
            // makes it occupy the left group box area.
            dgvItems.Dock = DockStyle.Fill;

            FilterEntityStereotypes(); 

            // Binds the main grid using the base form's default toolbar and data source.
            InitDataSource<T_EntityRecommendation>(); 

            // Binds dgvRecommendations under the name that RefreshView, CreateNew,
            // OnModifiedChange and OnDeleteItem switch on, with dataToolbar2 as its toolbar.
            InitDataSource<T_EntityRecommendation>(dgvRecommendations, dataToolbar2, "", 
                                        "T_EntityRecommendation_T_EntityRecommendation", null);

            FilterEnabled = true;

            // Once this is false, the parameterless RefreshView no longer returns early while the
            // form is hidden, so the reload triggered by the next line runs.
            _isLoading = false;

            // Default stereotype shown when the form opens. Setting it fires
            // lluStereotype_SelectedValueChanged.
            lluStereotype.SelectedValue = 8; 
        }
        #endregion

        #region OnFilterValueChange
        public override void OnFilterValueChange(FilterEventArgs e)
        {
            base.OnFilterValueChange(e);
        }
        #endregion

        #region Save
        /// <summary>
        /// Deletions run before the save. Any exception makes Save return false, and the cause is
        /// not reported.
        /// </summary>
        public override bool Save()
        {
            // For example, pending rows with Ids 12, 0 and 17 send the list [12, 17]. If every
            // pending row has Id 0, an empty list is still sent.
            try
            {
                // Удаляем замечания из базы, если они были удалены
                if(_deletedRecommendations != null && _deletedRecommendations.Count > 0)
                {
                    // Rows with Id 0 were never stored, so they are left out of the delete call.
                    DataAccess.DeleteEntityRecommendationListById(_deletedRecommendations.Where(p => p.Id != 0).Select(s => s.Id).ToList()); 
                }                

                // The truncated data sources of both grids are sent in one server call, after the
                // deletions.
                DataAccess.SaveEntityRecommendationLists(this.TruncateDataSources<T_EntityRecommendation>());
            }
            catch (Exception)
            {
                return false;
            }

            // The pending list is not cleared here; only the next RefreshView(string) on a visible
            // form empties it.
            return true;
        }
        #endregion

        #region OnDeleteItem
        public override void OnDeleteItem(string dataSource, StateEntity entity)
        {
            switch(dataSource)
            {
                case "T_EntityRecommendation_T_EntityRecommendation":
                {                    
                    // Only rows of the second grid are tracked for database deletion. Rows of the
                    // main grid go straight to the base handler.
                    _deletedRecommendations.Add(entity as T_EntityRecommendation); 
                    
                    break; 
                }
            }

            // The base handler removes the row for both grids, whether or not it was recorded
            // above.
            base.OnDeleteItem(dataSource, entity);
        }
        #endregion

        #region OnEntityValidate
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            
        }
        #endregion

        #region Функционал
        #region Операции
        /// <summary>
        /// These operation overrides return true for every data source name. Which buttons actually
        /// appear is set on the toolbars in InitializeComponent.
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
        #endregion
        #endregion

        #region Фильтры
        private void FilterEntityStereotypes()
        {
        }

        private void FilterEntityRecommendations()
        {
           // The empty name targets the main grid's data source.
           Filter<T_EntityRecommendation>(string.Empty, FilterEntityRecommendation);
        }

        /// <summary>
        /// Currently accepts every row, so FilterEntityRecommendations only reapplies an empty
        /// filter.
        /// </summary>
        private bool FilterEntityRecommendation(T_EntityRecommendation recommendation)
        {
           return true;
        }
        #endregion

        #region Передача параметров

        /// <summary>
        /// Restricts the stereotype lookup to level-1 entries.
        /// </summary>
        private FormParameterList StereotypeParameterList()
        {
           return new FormParameterList
                {
                    new Parameter() { Name = "LevelId", Value = 1 }
                };
        }

        /// <summary>
        /// Both parameters are always sent, with a null Value when no filter applies.
        /// </summary>
        private FormParameterList GetFilterParameterList(int? stereotype, int? entityType)
        {
           return new FormParameterList
                {
                    new Parameter() { Name = "EntityStereotypeId", Value = stereotype },
                    new Parameter() { Name = "EntityTypeId", Value = entityType }
                };
        }


        #endregion

        #region Обработчики для фильтров 
        /// <summary>
        /// Runs before the lookup queries its entries, so the level parameter goes into the same
        /// request.
        /// </summary>
        private void lluStereotype_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            // The parameter list may be null, in which case no level restriction is added.
            if (e.FormParametrList != null) e.FormParametrList.AddRange(StereotypeParameterList());
        }

        /// <summary>
        /// Any change of the stereotype reloads the whole form.
        /// </summary>
        private void lluStereotype_SelectedValueChanged(object sender, EventArgs e)
        {
            // This also fires when LoadData assigns the default stereotype, which produces the
            // form's first reload.
            RefreshView(); 
        }
        #endregion

        /// <summary>
        /// The main toolbar's own Add and Delete buttons are hidden. dataToolbar1 forwards its
        /// clicks to them so that deletions can be checked first.
        /// </summary>
        private void dataToolbar1_AddClick(object sender, EventArgs e)
        {
            // dataToolbar.AddVisible is false, so the hidden button is clicked in code to reach
            // the base form's add path.
            dataToolbar.AddButtonPerformClick();
        }

        /// <summary>
        /// A row marked "Общие" can never be deleted. A field that still has remarks attached
        /// cannot be deleted either, until those remarks are removed.
        /// </summary>
        private void dataToolbar1_DeleteClick(object sender, EventArgs e)
        {
            // The row comes from the main grid via the empty data source name. With no current row
            // the click does nothing.
            T_EntityRecommendation currentItem = GetCurrentItem<T_EntityRecommendation>("");

            if (currentItem == null) return;

            if (currentItem.IsGeneral)
            {
                ProvidePresenter().ProvideSingleService<MessageHelper>().Warning("Нельзя удалять поле \"Общие\"");
            }
            else if (currentItem.T_EntityRecommendation_T_EntityRecommendation != null && 
                currentItem.T_EntityRecommendation_T_EntityRecommendation.Count > 0)
            {
                ProvidePresenter().ProvideSingleService<MessageHelper>().Warning("Невозможно удалить поле, так как существуют замечания, " +
                    "привязанные к этому полю. Сначала нужно удалить эти замечания.");
            }
            else
            {
                // Both checks have passed, so the hidden main Delete button performs the removal.
                dataToolbar.DeleteButtonPerformClick();
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places two group boxes side by side in splitContainer1. The left box has dataToolbar1
        /// above splitContainer2, where LoadData later moves dgvItems. The right box has
        /// dataToolbar2 above dgvRecommendations. The inner split containers collapse their second
        /// panels, and the main dataToolbar hides its Add, Delete, Copy and Edit buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMEntityRecommendationList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblEntityStereotypeFilter = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.dataToolbar1 = new TelreDor.UI.Core.Controls.DataToolbar();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.dataToolbar2 = new TelreDor.UI.Core.Controls.DataToolbar();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.dgvRecommendations = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colEntityRecommendationLevel3Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntityRecommendationLevel3IsGeneral = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAutoFillLevel3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntityRecommendationValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntityRecommendationIsGeneral = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAutoFill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lluStereotype = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar1)).BeginInit();
            this.splitContainer2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar2)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecommendations)).BeginInit();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddVisible = false;
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.DeleteVisible = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.Location = new System.Drawing.Point(135, 4);
            this.dataToolbar.Size = new System.Drawing.Size(126, 42);
            // 
            // commonToolbar
            // 
            this.commonToolbar.Location = new System.Drawing.Point(3, 4);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEntityRecommendationValue,
            this.colEntityRecommendationIsGeneral,
            this.colAutoFill});
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.None;
            this.dgvItems.Location = new System.Drawing.Point(1, 249);
            this.dgvItems.Size = new System.Drawing.Size(365, 204);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblEntityStereotypeFilter);
            this.pnlTop.Controls.Add(this.lluStereotype);
            this.pnlTop.Controls.Add(this.lblDescription);
            this.pnlTop.Size = new System.Drawing.Size(1039, 90);
            this.pnlTop.Controls.SetChildIndex(this.lblDescription, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluStereotype, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblEntityStereotypeFilter, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            // 
            // lblEntityStereotypeFilter
            // 
            this.lblEntityStereotypeFilter.AutoSize = true;
            this.lblEntityStereotypeFilter.Location = new System.Drawing.Point(3, 63);
            this.lblEntityStereotypeFilter.Name = "lblEntityStereotypeFilter";
            this.lblEntityStereotypeFilter.Size = new System.Drawing.Size(195, 13);
            this.lblEntityStereotypeFilter.TabIndex = 8;
            this.lblEntityStereotypeFilter.Text = "Стереотип (вкладка анкеты/заявки):";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(565, 14);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(471, 65);
            this.lblDescription.TabIndex = 9;
            this.lblDescription.Text = resources.GetString("lblDescription.Text");
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(1, 120);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(1039, 450);
            this.splitContainer1.SplitterDistance = 500;
            this.splitContainer1.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitContainer4);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 450);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Классификатор полей, по которым вносится замечание";
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer4.IsSplitterFixed = true;
            this.splitContainer4.Location = new System.Drawing.Point(3, 16);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer4.Panel1.Controls.Add(this.dataToolbar1);
            this.splitContainer4.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer4.Size = new System.Drawing.Size(494, 431);
            this.splitContainer4.TabIndex = 1;
            // 
            // dataToolbar1
            // 
            this.dataToolbar1.AddEnabled = true;
            this.dataToolbar1.AddVisible = true;
            this.dataToolbar1.AutoSize = true;
            this.dataToolbar1.CopyEnabled = false;
            this.dataToolbar1.CopyVisible = false;
            this.dataToolbar1.DeleteEnabled = true;
            this.dataToolbar1.DeleteVisible = true;
            this.dataToolbar1.DocumentBindingAutoVisibility = false;
            this.dataToolbar1.DocumentBindingEnabled = false;
            this.dataToolbar1.DocumentBindingVisible = false;
            this.dataToolbar1.EditEnabled = false;
            this.dataToolbar1.EditVisible = false;
            this.dataToolbar1.EnterOnBasisVisible = false;
            this.dataToolbar1.Location = new System.Drawing.Point(3, 3);
            this.dataToolbar1.MaximumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar1.MinimumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar1.Name = "dataToolbar1";
            this.dataToolbar1.RefreshVisible = false;
            this.dataToolbar1.SaveEnabled = false;
            this.dataToolbar1.SaveVisible = false;
            this.dataToolbar1.Size = new System.Drawing.Size(126, 42);
            this.dataToolbar1.TabIndex = 0;
            this.dataToolbar1.UndeleteVisible = false;
            this.dataToolbar1.AddClick += new System.EventHandler(this.dataToolbar1_AddClick);
            this.dataToolbar1.DeleteClick += new System.EventHandler(this.dataToolbar1_DeleteClick);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel2Collapsed = true;
            this.splitContainer2.Size = new System.Drawing.Size(494, 377);
            this.splitContainer2.SplitterDistance = 424;
            this.splitContainer2.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.splitContainer5);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(535, 450);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Классификатор замечаний по выбранному полю";
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer5.IsSplitterFixed = true;
            this.splitContainer5.Location = new System.Drawing.Point(3, 16);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer5.Panel1.Controls.Add(this.dataToolbar2);
            this.splitContainer5.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer5.Size = new System.Drawing.Size(529, 431);
            this.splitContainer5.TabIndex = 1;
            // 
            // dataToolbar2
            // 
            this.dataToolbar2.AddEnabled = true;
            this.dataToolbar2.AddVisible = true;
            this.dataToolbar2.AutoSize = true;
            this.dataToolbar2.CopyEnabled = false;
            this.dataToolbar2.CopyVisible = false;
            this.dataToolbar2.DeleteEnabled = true;
            this.dataToolbar2.DeleteVisible = true;
            this.dataToolbar2.DocumentBindingAutoVisibility = false;
            this.dataToolbar2.DocumentBindingEnabled = false;
            this.dataToolbar2.DocumentBindingVisible = false;
            this.dataToolbar2.EditEnabled = false;
            this.dataToolbar2.EditVisible = false;
            this.dataToolbar2.EnterOnBasisVisible = false;
            this.dataToolbar2.Location = new System.Drawing.Point(3, 3);
            this.dataToolbar2.MaximumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar2.MinimumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar2.Name = "dataToolbar2";
            this.dataToolbar2.RefreshVisible = false;
            this.dataToolbar2.SaveEnabled = false;
            this.dataToolbar2.SaveVisible = false;
            this.dataToolbar2.Size = new System.Drawing.Size(42, 42);
            this.dataToolbar2.TabIndex = 0;
            this.dataToolbar2.UndeleteVisible = false;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Panel1.Controls.Add(this.dgvRecommendations);
            this.splitContainer3.Panel2Collapsed = true;
            this.splitContainer3.Size = new System.Drawing.Size(529, 377);
            this.splitContainer3.SplitterDistance = 464;
            this.splitContainer3.TabIndex = 0;
            // 
            // dgvRecommendations
            // 
            this.dgvRecommendations.AllowUserToAddRows = false;
            this.dgvRecommendations.AllowUserToDeleteRows = false;
            this.dgvRecommendations.AllowUserToOrderColumns = true;
            this.dgvRecommendations.AllowUserToResizeRows = false;
            this.dgvRecommendations.AutoGenerateColumns = false;
            this.dgvRecommendations.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvRecommendations.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRecommendations.Caption = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRecommendations.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRecommendations.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEntityRecommendationLevel3Value,
            this.colEntityRecommendationLevel3IsGeneral,
            this.colAutoFillLevel3});
            this.dgvRecommendations.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRecommendations.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRecommendations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRecommendations.EnableHeadersVisualStyles = false;
            this.dgvRecommendations.Location = new System.Drawing.Point(0, 0);
            this.dgvRecommendations.Name = "dgvRecommendations";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRecommendations.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvRecommendations.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRecommendations.Size = new System.Drawing.Size(529, 377);
            this.dgvRecommendations.TabIndex = 0;
            // 
            // colEntityRecommendationLevel3Value
            // 
            this.colEntityRecommendationLevel3Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colEntityRecommendationLevel3Value.DataPropertyName = "Value";
            this.colEntityRecommendationLevel3Value.HeaderText = "Наименование замечания";
            this.colEntityRecommendationLevel3Value.MinimumWidth = 250;
            this.colEntityRecommendationLevel3Value.Name = "colEntityRecommendationLevel3Value";
            this.colEntityRecommendationLevel3Value.Width = 250;
            // 
            // colEntityRecommendationLevel3IsGeneral
            // 
            this.colEntityRecommendationLevel3IsGeneral.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colEntityRecommendationLevel3IsGeneral.DataPropertyName = "IsGeneral";
            this.colEntityRecommendationLevel3IsGeneral.FillWeight = 50F;
            this.colEntityRecommendationLevel3IsGeneral.HeaderText = "Общее замечание для вкладки";
            this.colEntityRecommendationLevel3IsGeneral.MinimumWidth = 50;
            this.colEntityRecommendationLevel3IsGeneral.Name = "colEntityRecommendationLevel3IsGeneral";
            this.colEntityRecommendationLevel3IsGeneral.ReadOnly = true;
            this.colEntityRecommendationLevel3IsGeneral.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEntityRecommendationLevel3IsGeneral.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEntityRecommendationLevel3IsGeneral.Width = 50;
            // 
            // colAutoFillLevel3
            // 
            this.colAutoFillLevel3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAutoFillLevel3.HeaderText = "";
            this.colAutoFillLevel3.Name = "colAutoFillLevel3";
            this.colAutoFillLevel3.ReadOnly = true;
            this.colAutoFillLevel3.Visible = false;
            // 
            // colEntityRecommendationValue
            // 
            this.colEntityRecommendationValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colEntityRecommendationValue.DataPropertyName = "Value";
            this.colEntityRecommendationValue.HeaderText = "Поле, по которому ставится замечание";
            this.colEntityRecommendationValue.MaxInputLength = 2048;
            this.colEntityRecommendationValue.MinimumWidth = 100;
            this.colEntityRecommendationValue.Name = "colEntityRecommendationValue";
            // 
            // colEntityRecommendationIsGeneral
            // 
            this.colEntityRecommendationIsGeneral.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colEntityRecommendationIsGeneral.DataPropertyName = "IsGeneral";
            this.colEntityRecommendationIsGeneral.FillWeight = 10F;
            this.colEntityRecommendationIsGeneral.HeaderText = "Общее замечание для вкладки";
            this.colEntityRecommendationIsGeneral.MinimumWidth = 50;
            this.colEntityRecommendationIsGeneral.Name = "colEntityRecommendationIsGeneral";
            this.colEntityRecommendationIsGeneral.ReadOnly = true;
            this.colEntityRecommendationIsGeneral.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEntityRecommendationIsGeneral.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEntityRecommendationIsGeneral.Width = 50;
            // 
            // colAutoFill
            // 
            this.colAutoFill.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAutoFill.FillWeight = 20F;
            this.colAutoFill.HeaderText = "";
            this.colAutoFill.Name = "colAutoFill";
            this.colAutoFill.ReadOnly = true;
            this.colAutoFill.Visible = false;
            // 
            // lluStereotype
            // 
            this.lluStereotype.BackColor = System.Drawing.SystemColors.Control;
            this.lluStereotype.IsClearable = false;
            this.lluStereotype.Location = new System.Drawing.Point(204, 59);
            this.lluStereotype.LookUpType = LookUpEnum.EntityRecommendation;
            this.lluStereotype.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluStereotype.MaxLenght = 32767;
            this.lluStereotype.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluStereotype.Multiline = false;
            this.lluStereotype.Name = "lluStereotype";
            this.lluStereotype.SelectedValue = null;
            this.lluStereotype.Size = new System.Drawing.Size(293, 20);
            this.lluStereotype.TabIndex = 10;
            this.lluStereotype.SelectedValueChanged += new System.EventHandler(this.lluStereotype_SelectedValueChanged);
            this.lluStereotype.BeforeLookUpFilter += new DictionaryEventHandler(this.lluStereotype_BeforeLookUpFilter);
            // 
            // FRMEntityRecommendationList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1041, 593);
            this.Controls.Add(this.splitContainer1);
            this.MaximumSize = new System.Drawing.Size(1280, 990);
            this.Name = "FRMEntityRecommendationList";
            this.Text = "Классификатор замечаний по анкете";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar1)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel1.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar2)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecommendations)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblEntityStereotypeFilter;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        /// <summary>
        /// Grid for the level-3 remarks, with user row adding and deleting disabled so that rows
        /// change only through dataToolbar2.
        /// </summary>
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvRecommendations;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Toolbar for the main grid whose Add and Delete clicks are forwarded to the hidden
        /// buttons of dataToolbar.
        /// </summary>
        private TelreDor.UI.Core.Controls.DataToolbar dataToolbar1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Child-grid toolbar whose SaveEnabled state OnModifiedChange copies to the main toolbar.
        /// </summary>
        private TelreDor.UI.Core.Controls.DataToolbar dataToolbar2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntityRecommendationLevel3Value;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEntityRecommendationLevel3IsGeneral;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAutoFillLevel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntityRecommendationValue;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEntityRecommendationIsGeneral;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAutoFill;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluStereotype;

        #endregion
    }
}
