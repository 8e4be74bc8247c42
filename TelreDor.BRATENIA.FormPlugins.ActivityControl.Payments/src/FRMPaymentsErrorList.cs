/*
 * Lists payment-import error records in a grid, filtered by the controls in the panel above it,
 * and lets the user edit, delete, save and re-import them as payments. Every filter property reads
 * its control directly, so RefreshView always queries with what is currently on screen.
 * OnInitializeParams can preset the operator and import date and marks the form for refresh.
 * LoadData fills the fee-type lists and sets up the grid's data source before any rows are loaded.
 * The reload button converts the selected error rows into payments, saves them and then refreshes
 * the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.Payments
{
    [EditForm("Карточка ошибки импорта платежа")]
    [FormKey("Журнал ошибок импорта платежей")]
    public partial class FRMPaymentsErrorList : AdvancedJournalForm
    {
        /// <summary>
        /// Set when opening parameters preset a filter, so RefreshView loads rows even while the
        /// form is not yet visible.
        /// </summary>
        private bool _needRefresh;

        #region Constructor

        public FRMPaymentsErrorList()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        #region Filter Properties

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        private DateTime? FilterDateFrom
        {
            get { return ndtpDateFrom.NullableValue; }
        }

        private DateTime? FilterDateTo
        {
            get { return ndtpDateTo.NullableValue; }
        }

        private string FilterPayerINN
        {
            get { return vtbPayerINN.Text; }
        }

        private int? FilterSROId
        {
            // Unboxes the lookup's selection; a null selection yields null and means no company
            // filter.
            get { return (int?) lluSROId.SelectedValue; }
        }

        private int? FilterPaymentFeeTypeId
        {
            // Reads the NullableId member that LoadData sets as ValueMember on this combo.
            get { return (int?) vcbPaymentFeeTypeId.SelectedValue; }
        }

        private Boolean FilterOnlyNotResolved
        {
            get { return vchkOnlyNotResolved.Checked; }
        }

        private int? FilterChangeUserId
        {
            get { return (int?) lluChangedUserId.SelectedValue; }
        }

        private DateTime? FilterDateImportFrom
        {
            get { return vdtpDateImportFrom.NullableValue; }
        }

        private DateTime? FilterDateImportTo
        {
            get { return vdtpDateImportTo.NullableValue; }
        }

        #endregion

        #endregion

        #region Override Methods.

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            base.OnInitializeParams(parameterList);

            if (parameterList.ContainsKey("ChangeUserId"))
            {
                // Only keys present in the list change filters; the others keep their designer
                // defaults of null.
                lluChangedUserId.SelectedValue = parameterList["ChangeUserId"].Parse<int?>();
                _needRefresh = true;
            }
            if (parameterList.ContainsKey("ChangeDate"))
            {
                // The one ChangeDate value becomes both bounds, so the import range narrows to
                // that single value.
                vdtpDateImportFrom.NullableValue = parameterList["ChangeDate"].Parse<DateTime>();
                vdtpDateImportTo.NullableValue = parameterList["ChangeDate"].Parse<DateTime>();
                _needRefresh = true;
            }
        }

        public override void RefreshView()
        {
            // A hidden form with no preset filters skips the query entirely.
            if (!Visible && !_needRefresh)
            {
                return;
            }

            try
            {
                // Replaces the grid rows with the query result; the nine filter values are passed
                // in this fixed order.
                ReloadDataSource(DataAccess.LoadPaymentsErrorByFilter(FilterDateFrom, FilterDateTo, FilterPayerINN,
                                                              FilterSROId, FilterPaymentFeeTypeId, FilterOnlyNotResolved,
                                                              FilterChangeUserId, FilterDateImportFrom, FilterDateImportTo));
            }
            catch (Exception)
            {
            }
        }

        /// <summary> Загрузить данные </summary>
        public override void LoadData()
        {            
            // The combo shows each entry's Value and stores its NullableId, with an extra entry
            // labelled "Все" added by AddNullable.
            vcbPaymentFeeTypeId.DataSource = DataAccess.GetFeeTypeDictionary().AddNullable("Все");
            vcbPaymentFeeTypeId.DisplayMember = "Value";
            vcbPaymentFeeTypeId.ValueMember = "NullableId";

            // Fetched again so the grid column gets its own list; the column maps PaymentFeeTypeId
            // to the same Value text.
            colPaymentFeeTypeId.DataSource = DataAccess.GetFeeTypeDictionary().AddNullable("Все");
            colPaymentFeeTypeId.DisplayMember = "Value";
            colPaymentFeeTypeId.ValueMember = "NullableId";

            // Binds the grid to T_PaymentsError rows; RefreshView later reloads them.
            InitDataSource<T_PaymentsError>();


            lluSROId.EnabledMastHaveNullableValue();
        }

        /// <summary>
        /// Сохранить
        /// </summary>
        /// <returns></returns>
        public override Boolean Save()
        {
            // Any exception from the save makes Save return false; otherwise it returns true.
            try
            {
                DataAccess.SavePaymentsErrorLists(TruncateDataSources<T_PaymentsError>());
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {
        }

        public override Boolean Saveable(String dataSourceName)
        {
            return true;
        }

        public override Boolean SimpleJournal(String dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Rows can be edited and deleted but never added or copied, for every data source name.
        /// </summary>
        public override Boolean AddingNewAllow(string dataSourceName)
        {
            return false;
        }

        public override Boolean EditAllow(string dataSourceName)
        {
            return true;
        }

        public override Boolean CopyAllow(string dataSourceName)
        {
            return false;
        }

        public override Boolean DeletedAllow(string dataSourceName)
        {
            return true;
        }

        #endregion

        private void btnReload_Click(object sender, EventArgs e)
        {
            // With no rows selected, the user is warned and nothing is converted or saved.
            if (GetCurrentItems<T_PaymentsError>().Count == 0)
            {
                ProvideMessageHelper().Warning("Укажите платежи к перезагрузке");
                    return;
            }

            var payments = new List<T_Payments>();
            var errorMessage = String.Empty;
            // Counts every selected row, including ones that fail to convert; for example, 5
            // selected, 1 failing and 3 saved shows "3 из 5".
            var paymentsCount = GetCurrentItems<T_PaymentsError>().Count;

            foreach (var pe in GetCurrentItems<T_PaymentsError>())
            {
                var error = String.Empty;
                var p = new T_Payments();
                // Fills p from the error row; a non-empty error keeps that payment out of the save
                // and adds its number and text to the warning.
                DataAccess.FillPaymentFromParentError(p, pe, out error);
                if (String.IsNullOrEmpty(error))
                {
                    payments.Add(p);
                }
                else
                {
                    errorMessage += String.Format("Платёж № {0}:\r\n{1}\r\n\r\n", p.Number, error);
                }
            }

            // Saves only the payments that converted; the returned count feeds the summary
            // message.
            var successCount = DataAccess.SavePaymentsAndCreateTransactions(payments, new List<T_PaymentsError>());

            // Reloads the grid before the messages appear.
            RefreshView();

            ProvideMessageHelper().Information(String.Format("Успешно загружены {0} из {1}", successCount, paymentsCount));

            if (!String.IsNullOrEmpty(errorMessage))
            {
                ProvideMessageHelper().Warning(errorMessage);
            }
        }
    }
}
