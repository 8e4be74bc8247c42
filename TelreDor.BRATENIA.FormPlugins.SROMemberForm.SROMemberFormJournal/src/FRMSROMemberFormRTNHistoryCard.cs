/*
 * Edit card for one RTN history entry that binds the entry's decision date range and SRO to its
 * controls, validates and saves them through DataAccess, and then opens a Word report for the same
 * values. A new entry starts with the DEV SRO and today's date as DecisionDateTo, and an existing
 * one is loaded by id. The create button first stamps the change time and current user on the
 * entry and then asks the base form to save. Only when that save reports Yes does it open the
 * report and close the card. Cancel closes the card with a Cancel result.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Reports.Word;
using TelreDor.UI.Core.Attributes;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormJournal
{
    [FormKey("Выгрузка в РТН")]
    public partial class FRMSROMemberFormRTNHistoryCard : EditForm<T_SROMemberFormRTNHistory>
    {
        /// <summary>
        /// Resolved through GetDataAccess on every access rather than being kept in a field.
        /// </summary>
        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        public FRMSROMemberFormRTNHistoryCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DecisionDateTo defaults to today with a zero time part, which also satisfies the
        /// required check in IsValidating.
        /// </summary>
        public override WCFServer.DataContracts.Base.StateEntity CreateNew()
        {
            return new T_SROMemberFormRTNHistory()
            {
                SROId = (int)SROEnum.DEV,
                DecisionDateTo = DateTime.Today,
            };
        }

        /// <summary>
        /// Delegates to DataAccess.GetSROMemberFormRTNHistoryById.
        /// </summary>
        public override WCFServer.DataContracts.Base.StateEntity GetById(int id)
        {
            return DataAccess.GetSROMemberFormRTNHistoryById(id);
        }

        /// <summary>
        /// Binding names must match the entity's property names, and these three are the only
        /// fields the card edits.
        /// </summary>
        public override void InitBindings()
        {
            AddParentBinding("DecisionDateFrom", ndtpDecisionDateFrom);
            AddParentBinding("DecisionDateTo", ndtpDecisionDateTo);
            AddParentBinding("SROId", lluSROId);
            
            // The label shows "Сформировать" (create) for a new entry and "Переформировать"
            // (re-create) for one that is already saved.
            btnCreate.Text = GetParentEntity<T_SROMemberFormRTNHistory>().IsNew() ? "Сформировать" : "Переформировать";
        }

        #region events

        public override void OnModifiedChange(StateEventArgs e)
        {
            switch (e.Name)
            {
                case "DecisionDateFrom":
                case "DecisionDateTo":
                case "SROId":
                case "PeriodId":
                    break;

                default:
                    break;
            }
        }

        #endregion

        public override bool Save()
        {
            try
            {
                T_SROMemberFormRTNHistory sROMemberFormHistory = GetParentEntity<T_SROMemberFormRTNHistory>();
                // Replaces the bound entity with the one returned by the save call, so the card
                // afterwards shows that returned entity.
                ReloadParentEntity(DataAccess.SaveSROMemberFormRTNHistoryEditCard(sROMemberFormHistory));
            }
            catch (System.Exception)
            {
                // Any exception is swallowed and surfaces only as a false result.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only DecisionDateTo is checked here; DecisionDateFrom and SRO are not validated.
        /// </summary>
        public override Common.ValidateResult IsValidating(string editEntityName)
        {
            Common.ValidateResult validateResult = new Common.ValidateResult();
            T_SROMemberFormRTNHistory sROMemberFormRTNHistory = GetParentEntity<T_SROMemberFormRTNHistory>();

            // A missing DecisionDateTo is an error and returns at once, so the comparison below
            // never reads a null.
            if (!sROMemberFormRTNHistory.DecisionDateTo.HasValue)
            {
                validateResult.AddErrorResult("Укажите нижний предел даты решения");
                return validateResult;
            }

            // Compares whole dates, so a value later today passes, while tomorrow gives a warning
            // that does not block.
            if (sROMemberFormRTNHistory.DecisionDateTo.Value.Date > DateTime.Today)
            {
                validateResult.AddWarningResult("Внимание! Нижний предел даты решения больше текущей даты");
            }

            return validateResult;
        }

        /// <summary>
        /// ChangeDate and ChangeUserId are set before SaveChanged so that the save stores them with
        /// the entry.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            T_SROMemberFormRTNHistory sROMemberFormHistory = GetParentEntity<T_SROMemberFormRTNHistory>();
            if (sROMemberFormHistory == null)
            {
                // Thrown when no entity is bound to the card.
                throw new NullReferenceException();
            }

            sROMemberFormHistory.ChangeDate = System.DateTime.Now;
            sROMemberFormHistory.ChangeUserId = ProvidePresenter().ProvideSingleService<Common.UserContextService>().UserContext.UserId;

            // Any result other than Yes leaves the card open and opens no report.
            if (SaveChanged(false) != DialogResult.Yes)
            {
                return;
            }

            // The report engine is disposed when the using block ends, after OpenWordReport
            // returns.
            using (var wordReport = ProvidePresenter().ProvideSingleService<WordReportEngine>())
            {
                wordReport.OpenWordReport(
                    WCFServer.DAL.Enums.InfoPathTypes.RTNInvoice,
                    new FormParameterList
                    {
                        new TelreDor.Common.Core.Parameters.Parameter
                        {
                            // Values are read from the local reference taken at the top of the
                            // handler. PeriodId is passed as well, even though the card has no
                            // control bound to it.
                            Name = "SROId",
                            Value = sROMemberFormHistory.SROId
                        },
                        new Common.Core.Parameters.Parameter
                        {
                            Name = "DecisionDateFrom",
                            Value = sROMemberFormHistory.DecisionDateFrom
                        },
                        new Common.Core.Parameters.Parameter
                        {
                            Name = "DecisionDateTo",
                            Value = sROMemberFormHistory.DecisionDateTo
                        },
                        new Common.Core.Parameters.Parameter
                        {
                            Name = "PeriodId",
                            Value = sROMemberFormHistory.PeriodId
                        }
                    }
                );
            }

            // Yes tells the caller that the entry was saved and the report was opened.
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes with a Cancel result and makes no DataAccess call.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
    }
}
