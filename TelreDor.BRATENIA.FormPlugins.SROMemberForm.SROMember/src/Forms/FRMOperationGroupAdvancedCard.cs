/*
 * Edits one operation group, which is the parent V_OperationGroup, together with two child lists:
 * OperationList in dgvChildSROMemberFormOperation and GuaranteeList in
 * dgvChildSROMemberFormOperationGuarantee. InitBindings binds the parent fields and wires each
 * list to its grid and toolbar. CreateNew, Save and RefreshView then handle each list by its data
 * source name, calling DataAccess. The selected tab of vcOperation is shared state: through the
 * OperationType property it decides which operations are shown and what type new rows get. Every
 * tab change, refresh or reload runs OnOperationTabChanged, which recomputes the parent's totals
 * and compares the charge total with the server's expected amount.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.UI.Core;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using FeeType = TelreDor.WCFServer.DAL.Enums.FeeType;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms
{
    [FormKey("Карточка финансовой операции")]
    public partial class FRMOperationGroupAdvancedCard : ParentBindingForm
    {
        /// <summary>
        /// Used for the operation group, operation and guarantee calls. It is fetched from the base
        /// form on every use, so it holds no state here.
        /// </summary>
        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        /// <summary>
        /// Used only for the dictionaries that feed the fee type combo and the operation type
        /// column.
        /// </summary>
        private UI.DataAccess UIDataAccess { get { return GetDataAccess<UI.DataAccess>(); } }

        public FRMOperationGroupAdvancedCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps the vcOperation tab to a type. Index -1 (no tab selected) or 0 gives Carge, 1 gives
        /// Payd and 2 gives None. Any other index throws, so adding a tab to vcOperation needs a
        /// new case here.
        /// </summary>
        private OperationType OperationType
        {
            get
            {
                switch (vcOperation.SelectedIndex)
                {
                    case -1:
                    case 0:
                        return OperationType.Carge;
                    case 1:
                        return OperationType.Payd;
                    case 2:
                        return OperationType.None;
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// The body is empty and base.OnClosing is not called, so the Form Closing event is not
        /// raised from this override.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
        }

        public override StateEntity CreateNew()
        {
            return new V_OperationGroup();
        }

        /// <summary>
        /// Builds a new child row for the named list. A guarantee starts with amount 0, today's
        /// date and the parent's id as OperationId.
        /// </summary>
        public override StateEntity CreateNew(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "GuaranteeList":
                    {
                        return new T_SROMemberFormOperationGuarantee
                        {
                            Amount = 0,
                            Date = DateTime.Now.Date,
                            OperationId = GetParentEntityId<int>()
                        };
                    }
                case "OperationList":
                    {
                        var operationGroup = GetParentEntity<V_OperationGroup>();

                        if (operationGroup == null) throw new NullReferenceException();

                        // On the summary tab (None), new operations default to Carge. If the group
                        // itself is DebtRelief, the row is always DebtRelief, whichever tab is
                        // selected.
                        var operationTypeId = OperationType == OperationType.None
                                          ? (int)OperationType.Carge
                                          : (int)OperationType;

                        if (operationGroup.OperationTypeId == (int)OperationType.DebtRelief)
                        {
                            operationTypeId = (int)OperationType.DebtRelief;
                        }

                        // Copies SRO, member form, period and fee type from the parent. Those are
                        // the four keys RefreshView uses to reload OperationList, so the new row
                        // stays in the reloaded set.
                        return new T_SROMemberFormOperation
                        {
                            Amount = 0,
                            Date = DateTime.Now.Date,
                            FeeTypeId = operationGroup.FeeTypeId,
                            IsSend = false,
                            OperationTypeId = operationTypeId,
                            PeriodId = operationGroup.PeriodId,
                            SROId = operationGroup.SROId,
                            SROMemberFormId = operationGroup.SROMemberFormId
                        };
                    }
            }
            // Any data source name other than the two handled above lands here.
            throw new NotImplementedException();
        }

        public override StateEntity GetById(int id)
        {
            return DataAccess.GetOperationGroupById(id);
        }

        /// <summary>
        /// The entity is dereferenced without a null check, so the parent must already be loaded.
        /// OnFeeTypeChanged runs last so that ocPeriod's visibility matches the bound fee type.
        /// </summary>
        public override void InitBindings()
        {
            var entity = GetParentEntity<V_OperationGroup>();

            AddParentBinding("SROId", lluSROId);
            AddParentBinding("FeeTypeId", vcbFeeTypeId);
            AddParentBinding("PeriodId", ocPeriod, "SelectedPeriodId");
            AddParentBinding("CargeAmountTotal", vtbCargeAmount);
            AddParentBinding("PaydTotal", vtbPaydAmount);
            AddParentBinding("Total", vtbTotalAmount);

            vcbFeeTypeId.DataSource = UIDataAccess.GetDictionary().FeeTypeDictionary;
            vcbFeeTypeId.DisplayMember = "Value";
            vcbFeeTypeId.ValueMember = "Id";

            // A DebtRelief group offers only DebtRelief in the type column, and any other group
            // offers every type except DebtRelief. This matches the type CreateNew assigns to new
            // rows.
            if (entity.OperationTypeId != (int)OperationType.DebtRelief)
            {
                colSROMemberFormOperationOperationId.DataSource = UIDataAccess.GetDictionary().OperationTypeDictionaryWithoutDebtRelief;
            }
            else
            {
                colSROMemberFormOperationOperationId.DataSource = UIDataAccess.GetDictionary().OperationTypeDictionaryOnlyDebtRelief;
            }
            
            colSROMemberFormOperationOperationId.DisplayMember = "Value";
            colSROMemberFormOperationOperationId.ValueMember = "Id";

            InitDataSource<T_SROMemberFormOperation>("OperationList", dgvChildSROMemberFormOperation, dataToolbar1);
            InitDataSource<T_SROMemberFormOperationGuarantee>("GuaranteeList", dgvChildSROMemberFormOperationGuarantee, dataToolbar2);

            OnFeeTypeChanged();
        }

        /// <summary>
        /// Only a change to the parent's FeeTypeId does anything here; every other change is
        /// ignored.
        /// </summary>
        public override void OnModifiedChange(StateEventArgs e)
        {
            switch (e.DataSourceName)
            {
                case "ParentEntity":
                    switch (e.Name)
                    {
                        case "FeeTypeId":
                            {
                                OnFeeTypeChanged();
                                break;
                            }
                    }
                    break;
            }
        }

        /// <summary>
        /// Any exception is turned into false. On success, the parent is replaced by the entity
        /// that SaveOperationGroupSoursable returns.
        /// </summary>
        public override bool Save()
        {
            try
            {
                var entity = GetParentEntity<V_OperationGroup>();
                ReloadParentEntity(DataAccess.SaveOperationGroupSoursable(entity));
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// An unknown name throws inside the try, so it returns false like any failed save.
        /// </summary>
        public override bool Save(string dataSourceName)
        {
            bool result;
            try
            {
                switch (dataSourceName)
                {
                    case "OperationList":
                        result = DataAccess.SaveOperationModifications(TruncateDataSources<T_SROMemberFormOperation>("OperationList"));
                        break;
                    case "GuaranteeList":
                        result = DataAccess.SaveGuaranteeModifications(TruncateDataSources<T_SROMemberFormOperationGuarantee>("GuaranteeList"));
                        break;
                    default:
                        throw new NotImplementedException();
                }
            }
            catch
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Accepts every entity as valid.
        /// </summary>
        public override ValidateResult IsValidating(string editEntityName)
        {
            return new ValidateResult();
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {
        }

        /// <summary>
        /// These permission overrides return true for every data source name.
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

        /// <summary>
        /// After the base refresh, reapplies the tab filter and recomputes the totals and the
        /// message.
        /// </summary>
        public override void RefreshView()
        {
            base.RefreshView();
            OnOperationTabChanged();
        }

        public override void RefreshView(string dataSourceName)
        {
            // Does nothing while the form is hidden. Operations reload by SRO, member form, period
            // and fee type, and guarantees reload by the group id; any other name is ignored.
            if (!Visible) return;

            var operationGroup = GetParentEntity<V_OperationGroup>();
            switch (dataSourceName)
            {
                case "OperationList":
                    operationGroup.OperationList = DataAccess.GetSROMemberFormOperations(operationGroup.SROId, operationGroup.SROMemberFormId, operationGroup.PeriodId, operationGroup.FeeTypeId);
                    ReloadDataSource("OperationList");
                    break;
                case "GuaranteeList":
                    operationGroup.GuaranteeList = DataAccess.GetSROMemberFormOperationGuarantee(operationGroup.Id);
                    ReloadDataSource("GuaranteeList");
                    break;
            }
        }

        private void vcOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnOperationTabChanged();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// ocPeriod is visible only for MemberFee. Any fee type id outside the four listed throws,
        /// including when InitBindings first calls this.
        /// </summary>
        private void OnFeeTypeChanged()
        {
            var operationGroup = GetParentEntity<V_OperationGroup>();

            switch ((FeeType)operationGroup.FeeTypeId)
            {
                case FeeType.EnterFee:
                case FeeType.InsuranceFee:
                case FeeType.CompensationFee:

                    ocPeriod.Visible = false;
                    break;
                case FeeType.MemberFee:
                    ocPeriod.Visible = true;
                    break;
                default: throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Every list reload also reruns the filter, the totals and the charge check.
        /// </summary>
        public override void OnReload(string dataSourceName)
        {
            base.OnReload(dataSourceName);

            OnOperationTabChanged();
        }

        /// <summary>
        /// For a DebtRelief group, adding rows is enabled only on the summary tab. For other
        /// groups, dataToolbar1.AddEnabled is left as it is.
        /// </summary>
        private void OnOperationTabChanged()
        {
            Filter<T_SROMemberFormOperation>("OperationList", FilterOperations);

            colSROMemberFormOperationOperationId.Visible = OperationType == OperationType.None;

            var operationGroup = GetParentEntity<V_OperationGroup>();
            // Runs after the filter is applied, so a missing parent throws only once the grid has
            // already been filtered.
            if (operationGroup == null) throw new NullReferenceException();

            if (operationGroup.OperationTypeId == (int)OperationType.DebtRelief)
            {
                if (OperationType == OperationType.None)
                {
                    dataToolbar1.AddEnabled = true;
                }
                else
                {
                    dataToolbar1.AddEnabled = false;
                }
            }

            // Total sums Amount over all operations, while the two per-type totals sum AmountView.
            // An empty list gives 0. Rows of any other type, such as DebtRelief, count toward
            // Total only.
            operationGroup.Total = operationGroup.OperationList.Sum(p => (decimal?)p.Amount) ?? 0;
            operationGroup.PaydTotal = operationGroup.OperationList.Where(p => p.OperationTypeId == (int)OperationType.Payd).Sum(p => (decimal?)p.AmountView) ?? 0;
            operationGroup.CargeAmountTotal = operationGroup.OperationList.Where(p => p.OperationTypeId == (int)OperationType.Carge).Sum(p => (decimal?)p.AmountView) ?? 0;

            var message = string.Empty;
            // A null result means the expected charge can't be computed. Otherwise
            // CargeAmountTotal must equal it exactly. For example, an expected 1500 against
            // charges of 1000 gives a message showing Math.Abs(1500) to two decimals, which is the
            // full expected amount rather than the 500 difference.
            var delta = DataAccess.CalculateFeeAmount(operationGroup.SROMemberFormId, operationGroup.FeeTypeId, operationGroup.SROId, operationGroup.PeriodId);
            if (!delta.HasValue) message = "* невозможно расчитать сумму начисления";
            else
            {
                if (operationGroup.CargeAmountTotal != delta)
                {
                    message = string.Format("* требуется к начислению: {0}", Math.Abs(delta ?? 0).ToString("N2"));
                }
            }

            // An empty message means the totals match, shown in green; otherwise the message is
            // shown in red.
            if (string.IsNullOrEmpty(message))
            {
                lblAmountError.Text = "* сумма к начислению соответствует ожидаемой";
                lblAmountError.ForeColor = Color.Green;
            }
            else
            {
                lblAmountError.Text = message;
                lblAmountError.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Filter predicate for OperationList. The summary tab keeps every row. The other tabs keep
        /// only rows whose type id equals the tab's type, so DebtRelief rows appear only on the
        /// summary tab.
        /// </summary>
        private bool FilterOperations(T_SROMemberFormOperation operation)
        {
            switch (OperationType)
            {
                case OperationType.None:
                    return true;
                default:
                    return operation.OperationTypeId == (int)OperationType;
            }
        }
    }
}
