/*
 * Shows a read-only journal of V_DimensionGainPercent rows, each giving an SRO, its organization
 * count, total revenue, total ЧВ and their percentage. LoadData declares the row type with
 * InitDataSource, and RefreshView then fills the grid. RefreshView reads three filters from the
 * top panel: the SRO lookup, the organization text and the ИНН text. It passes them to
 * DataAccess.LoadDimensionGainPercentByFilter and replaces the grid's data with the result. Every
 * save, add, edit, copy and delete override returns false, so the form never writes data.
 */
using System;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.UI.Core.Events;

// ReSharper disable once CheckNamespace
namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.Statistics
{
    [FormKey("Процентное отношение годовых объемов ЧВ к выручке организаций")]
    public partial class FRMDimensionGainPercentList : AdvancedJournalForm
    {
        /// <summary>
        /// Доступ к данным
        /// </summary>
        private DataAccess DataAccess 
        { 
            get 
            { 
                // Looked up through GetDataAccess each time the property is read; it is not cached
                // in a field.
                return GetDataAccess<DataAccess>(); 
            }
        }

        /// <summary>
        /// Фильтр: Идентификатор СРО
        /// </summary>
        private int? FilterSROId
        {
            get 
            { 
                // Null when no SRO is chosen, which is the lookup's initial state set in the
                // designer.
                return (int?)lluSROId.SelectedValue;
            }
        }
        
        /// <summary>
        /// Фильтр: Организация
        /// </summary>
        private string FilterOrganization 
        { 
            get 
            { 
                // Passed as typed, with no trimming; an empty box gives an empty string.
                return vtbOrganization.Text; 
            }
        }

        /// <summary>
        /// Фильтр: ИНН
        /// </summary>
        private string FilterINN
        {
            get
            {
                return vtbINN.Text;
            }
        }
        
        public FRMDimensionGainPercentList()
        {
            InitializeComponent();
        }

        public override void RefreshView()
        {
            // если этот контрол уже не виден, то операция обновления не нужна
            if (!Visible)
                return;

            // Any exception from the query is caught and ignored, so ReloadDataSource is skipped
            // and the grid keeps its previous rows.
            try
            {
                // обновляем список
                ReloadDataSource(DataAccess.LoadDimensionGainPercentByFilter(FilterSROId, FilterOrganization, FilterINN));
            }
            catch (Exception) { }
        }

        public override StateEntity CreateNew()
        {
            return new V_DimensionGainPercent();
        }

        public override void LoadData()
        {
            // The grid columns bind to this type's properties: SROId, OrganizationCount,
            // DimensionAllTotal, MemberAmountTotal and PercentTotal100.
            InitDataSource<V_DimensionGainPercent>();
        }

        public override bool Save()
        {
            return false;
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {}

        public override bool Saveable(string dataSourceName)
        {
            return false;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            return false;
        }

        public override bool EditAllow(string dataSourceName)
        {
            return false;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return false;
        }
    }
}
