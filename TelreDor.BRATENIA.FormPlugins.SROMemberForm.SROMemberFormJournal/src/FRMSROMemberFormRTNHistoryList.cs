/*
 * Journal form that lists T_SROMemberFormRTNHistory records, filtered by a user lookup and an SRO
 * lookup declared in the designer part. RefreshView reads those filters, asks DataAccess for
 * matching rows and hands them to ReloadDataSource. Save passes the result of TruncateDataSources
 * for the same entity type back through DataAccess. The remaining overrides grant every journal
 * permission for any data source name.
 */
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using System;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.Common.Helpers;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormJournal {
    [FormKey("Журнал выгрузок в РТН")]
    [EditForm("Выгрузка в РТН")]
    public partial class FRMSROMemberFormRTNHistoryList : AdvancedJournalForm {

        /// <summary>
        /// Obtained from the base form through GetDataAccess on every access rather than kept in a
        /// field.
        /// </summary>
        private DataAccess DataAccess {
            get { return GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Cast of the lookup's SelectedValue to int?; the designer starts both lookups with
        /// SelectedValue null, and that null is passed on as-is to the history query.
        /// </summary>
        private int? FilterChangeUserId {
            get { return (int?)lluChangeUserId.SelectedValue; }
        }
        private int? FilterSROId {
            get { return (int?)lluSROId.SelectedValue; }
        }

        /// <summary>
        /// Always null, so the period argument of the history query never narrows results from this
        /// form.
        /// </summary>
        private int? FilterPeriodId {
            get { return null; }
        }

        public FRMSROMemberFormRTNHistoryList() {
            InitializeComponent();
        }

        #region [ refresh ]
        /// <summary>
        /// обновление текущих значений
        /// </summary>
        public override void RefreshView() {
            // Skips the service round trip while the form is hidden.
            if (!Visible) { return; }
            try {
                // The three filters are read at call time, so a changed lookup takes effect on the
                // next refresh; if the load throws, the catch below discards the exception and
                // ReloadDataSource is not called.
                ReloadDataSource(DataAccess.LoadSROMemberFormRTNHistoryByFilter(FilterChangeUserId, FilterSROId, FilterPeriodId));
            } catch (Exception) {
            }
        }
        #endregion

        #region [ load data ]

        /// <summary>
        /// загрузка данных в журнал
        /// </summary>
        public override void LoadData() {
            // Sets up the data source for T_SROMemberFormRTNHistory, the same entity type that
            // Save later truncates and sends.
            InitDataSource<T_SROMemberFormRTNHistory>();
        }

        #endregion

        /// <summary>
        /// сохранение базового списка
        /// </summary>
        public override bool Save() {
            try {
                // Any exception from truncating or saving is caught and reported only as a false
                // return value.
                DataAccess.SaveSROMemberFormRTNHistoryLists(TruncateDataSources<T_SROMemberFormRTNHistory>());
            } catch (Exception) {
                return false;
            }
            return true;
        }

        #region [ events ]

        /// <summary>
        /// проверка сущности
        /// </summary>
        /// <param name="e">данные события</param>
        public override void OnEntityValidate(ValidateEventArgs e) {
        }

        /// <summary>
        /// These overrides ignore dataSourceName: every source is saveable and not simple, and
        /// adding, editing, copying and deleting are allowed.
        /// </summary>
        public override bool Saveable(string dataSourceName) {
            return true;
        }

        public override bool SimpleJournal(string dataSourceName) {
            return false;
        }

        public override bool AddingNewAllow(string dataSourceName) {
            return true;
        }

        public override bool EditAllow(string dataSourceName) {
            return true;
        }

        public override bool CopyAllow(string dataSourceName) {
            return true;
        }

        public override bool DeletedAllow(string dataSourceName) {
            return true;
        }
        #endregion
    }
}
