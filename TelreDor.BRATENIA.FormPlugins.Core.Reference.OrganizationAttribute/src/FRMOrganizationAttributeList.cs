/*
 * Shows the organization attribute classifier as an editable journal grid built on
 * AdvancedJournalForm. RefreshView loads the records through DataAccess and rebinds the grid to
 * them. LoadData sets up a data source typed to T_OrganizationAttribute, and CreateNew supplies
 * blank records for new rows. Save sends the collected changes back through DataAccess. Before a
 * record is written, OnEntityValidate requires both Name and Comment, and every permission
 * override returns true whatever data source name it gets.
 */
using System;
using System.Windows.Forms;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.UI.Core.Attributes;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Core.Attributes;
using TelreDor.WCFServer.DataContracts;
using TelreDor.UI.Core.Events;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.OrganizationAttribute
{
    [FormKey("Классификатор признаков организации")]
    public partial class FRMOrganizationAttributeList : AdvancedJournalForm
    {
        private DataAccess DataAccess
        {
            // Resolved through the inherited GetDataAccess on every access rather than kept in a
            // field.
            get { return GetDataAccess<DataAccess>(); }
        }

        public FRMOrganizationAttributeList()
        {
            InitializeComponent();
        }

        public override void RefreshView()
        {
            try
            {
                // If loading throws, ReloadDataSource is skipped and the grid keeps its current
                // contents.
                var data = DataAccess.LoadOrganizationAttributeByFilter();
                ReloadDataSource(data);
            }
            catch (System.Exception)
            {
            }
        }

        public override TelreDor.WCFServer.DataContracts.Base.StateEntity CreateNew()
        {
            // Blank entity used by the journal when a new row is added.
            return new T_OrganizationAttribute();
        }

        public override void LoadData()
        {
            // Registers the data source with the same entity type that CreateNew and Save use.
            InitDataSource<T_OrganizationAttribute>();
        }

        /// <summary>
        /// сохранить данные
        /// </summary>
        public override bool Save()
        {
            try
            {
                // TruncateDataSources supplies the S_ListModifications set of pending changes; an
                // exception from building it or from saving makes Save return false.
                DataAccess.SaveOrganizationAttributeLists(TruncateDataSources<T_OrganizationAttribute>());
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Проверка объекта при записи
        /// </summary>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            T_OrganizationAttribute organizationAttribute = e.StateEntity as T_OrganizationAttribute;

            // The two checks are independent, so a record missing both name and comment gets two
            // error messages.
            if (string.IsNullOrEmpty(organizationAttribute.Name))
            {
                e.AddErrorResult("Название не задано");
            }
            if (string.IsNullOrEmpty(organizationAttribute.Comment))
            {
                e.AddErrorResult("Комментарии не заданы");
            }
        }

        #region permissions
        /// <summary>
        /// Разрешены ли вообще изменения
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            // Like the overrides below, this ignores dataSourceName and returns true, so saving,
            // adding, editing, copying and deleting are allowed for every source.
            return true;
        }

        /// <summary>
        /// Простой исторический реестр
        /// </summary>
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

    }
}
