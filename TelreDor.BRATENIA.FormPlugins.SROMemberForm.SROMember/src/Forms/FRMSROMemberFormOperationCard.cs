/*
 * Edit card for one financial operation belonging to a parent form record. OnInitializeParams
 * stores the parent id, CreateNew stamps it onto a fresh operation, and GetById loads an existing
 * one. InitBindings ties the entity's properties to the controls by name, and OnModifiedChange
 * reacts to edits of those same names: fee type changes drive the period and operation type
 * controls, and operation type changes toggle the amount button. OK first checks that the fee type
 * and operation type fit together, then hands off to SaveChanged; Save sends the entity through
 * DataAccess and reloads what comes back. The calculate button fills AmountView from a server
 * calculation, but only for new operations.
 */
using TelreDor.Common.Core;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.UI.Core;
using TelreDor.Common;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms
{
    /// <summary>
    /// Карточка операции анкеты
    /// </summary>
    public partial class FRMSROMemberFormOperationCard : EditForm
    {
        /// <summary>
        /// Parent form id taken from the "SROMemberFormId" parameter. CreateNew is the only reader,
        /// so it must be set before a new entity is created; if it is zero, IsValidating refuses
        /// the save.
        /// </summary>
        private int _sroMemberFormId;

        /// <summary>
        /// Resolved through GetDataAccess on every access. It serves loading, saving and both
        /// amount calculations.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        /// <summary>
        /// Supplies the dictionaries that fill the fee type and operation type combo boxes.
        /// </summary>
        private UI.DataAccess UIDataAccess
        {
            get
            {
                return GetDataAccess<UI.DataAccess>();
            }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public FRMSROMemberFormOperationCard()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Создать новую сущность
        /// </summary>
        /// <returns></returns>
        public override StateEntity CreateNew()
        {
            // Date defaults to the current moment. The other numeric ids stay at their default of
            // zero, which IsValidating reports as missing until the user fills them in.
            return new T_SROMemberFormOperation()
                {
                    Date = DateTime.Now,
                    SROMemberFormId = _sroMemberFormId,
                };
        }

        /// <summary>
        /// Получить сущность по Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public override StateEntity GetById(int id)
        {
            return DataAccess.GetSROMemberFormOperationById(id);
        }

        /// <summary>
        /// Инициализация параметров формы
        /// </summary>
        /// <param name="parameterList"></param>
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            // The id is stored before the base method runs, so anything the base initialization
            // triggers already sees it.
            this._sroMemberFormId = parameterList["SROMemberFormId"].Parse<Int32>();
            base.OnInitializeParams(parameterList);
        }

        /// <summary>
        /// Инициализация связей с сущностью
        /// </summary>
        public override void InitBindings()
        {
            // Each string must match a property name of T_SROMemberFormOperation. OnModifiedChange
            // switches on these same names.
            base.AddParentBinding("Date", vdtpDate);

            base.AddParentBinding("PeriodId", vocPeriodId);
            base.AddParentBinding("SROId", lluSROId);
            base.AddParentBinding("OperationTypeId", vcbOperationTypeId);
            base.AddParentBinding("FeeTypeId", vcbFeeTypeId);
            base.AddParentBinding("AmountView", vtbAmountView);
            base.AddParentBinding("Description", vtbDescription);

            // The card opens with the operation type list that leaves out debt relief.
            // OnFeeTypeChanged swaps in the debt-relief-only list when that fee type is chosen.
            vcbOperationTypeId.DataSource = UIDataAccess.GetDictionary().OperationTypeDictionaryWithoutDebtRelief;
            vcbOperationTypeId.DisplayMember = "Value";
            vcbOperationTypeId.ValueMember = "Id";

            vcbFeeTypeId.DataSource = UIDataAccess.GetDictionary().FeeTypeDictionary;
            vcbFeeTypeId.DisplayMember = "Value";
            vcbFeeTypeId.ValueMember = "Id";            
        }

        /// <summary>
        /// Изменение состояния объекта
        /// </summary>
        /// <param name="e"></param>
        public override void OnModifiedChange(StateEventArgs e)
        {
            // e.Name is the bound property name. Date, PeriodId, SROId and AmountView are listed
            // but need no reaction.
            switch (e.Name)
            {
                case "Date":
                case "PeriodId":
                case "SROId":
                    break;
                case "OperationTypeId":
                    OperationType operationType = (OperationType)GetParentEntity<T_SROMemberFormOperation>().OperationTypeId;
                    // Enables the button for exactly the two operation types that
                    // btnCalcAmount_Click accepts.
                    btnCalcAmount.Enabled = operationType == OperationType.Carge || operationType == OperationType.DebtRelief;
                    break;
                case "FeeTypeId":
                    OnFeeTypeChanged();
                    break;
                case "AmountView":
                    break;
            }
        }
        /// <summary>
        /// Сохранение сущности
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            try
            {
                T_SROMemberFormOperation editEntity = this.GetParentEntity<T_SROMemberFormOperation>();
                
                // The entity returned by the server replaces the one being edited, so the form
                // continues with the saved state.
                ReloadParentEntity(DataAccess.SaveSROMemberFormOperationEditCard(editEntity));
            }
            catch (Exception)
            {
                // Any failure is reported to the caller only as false; the exception itself is
                // dropped.
                return false;
            }
            return true;
        }
        /// <summary>
        /// Валидация сущности перед сохранением
        /// </summary>
        /// <param name="editEntityName"></param>
        /// <returns></returns>
        public override ValidateResult IsValidating(string editEntityName)
        {
            // Marks from an earlier validation run are removed first, so fields that have since
            // been fixed lose their errors.
            ClearAllErrors();

            ValidateResult validateResult = new ValidateResult();

            var parentEntity = GetParentEntity<T_SROMemberFormOperation>();
            if (parentEntity == null)
            {
                throw new NullReferenceException();
            }

            // Zero and negative amounts are checked separately but cannot both apply. For an
            // amount of -5, only the second check fires.
            if (parentEntity.AmountView == 0)
            {
                validateResult.AddErrorResult();
                this.SetError(vtbAmountView, "Сумма операции не может равнятся нулю");
            }

            if (parentEntity.AmountView < 0)
            {
                validateResult.AddErrorResult();
                this.SetError(vtbAmountView, "Сумма операции не может быть меньше нуля");
            }

            // Accepts years 1980 through 2100 inclusive. A date in 2101 fails, as does one in
            // 1979.
            if (parentEntity.Date.Year < 1980 || parentEntity.Date.Year > 2100)
            {
                validateResult.AddErrorResult();
                this.SetError(vdtpDate, "Дата операции не может быть меньше 1980 и больше 2100 года");
            }

            if (parentEntity.FeeTypeId == 0)
            {
                validateResult.AddErrorResult();
                this.SetError(vcbFeeTypeId, "Укажите назначение");
            }

            if (parentEntity.OperationTypeId == 0)
            {
                validateResult.AddErrorResult();
                this.SetError(vcbOperationTypeId, "Укажите тип операции");
            }

            // A period is required only for the member fee. For the other fee types
            // OnFeeTypeChanged clears and disables the period control.
            if (!parentEntity.PeriodId.HasValue && parentEntity.FeeTypeId == (int)FeeType.MemberFee)
            {
                validateResult.AddErrorResult();
                this.SetError(vocPeriodId, "Укажите период");
            }

            if (parentEntity.SROId == 0)
            {
                validateResult.AddErrorResult();
                this.SetError(lluSROId, "Укажите СРО");
            }

            if (parentEntity.SROMemberFormId == 0)
            {
                // Uses the overload without a control, because no field on the card shows the
                // parent id.
                validateResult.AddErrorResult("Сохранение не возможно - отсутствует анкета");
            }

            return validateResult;
        }

        /// <summary>
        /// Вызывается при выборе назначения
        /// </summary>
        private void OnFeeTypeChanged()
        {
            T_SROMemberFormOperation entity = GetParentEntity<T_SROMemberFormOperation>();
            // The fee type decides whether a period can be chosen and which operation types are
            // offered. TotalOrder changes nothing, so the controls keep whatever state the
            // previous fee type left them in.
            switch ((FeeType)entity.FeeTypeId)
            {
                case FeeType.EnterFee:
                case FeeType.CompensationFee:
                    vocPeriodId.SelectedPeriodId = null;
                    vocPeriodId.Enabled = false;

                    vcbOperationTypeId.Enabled = true;
                    vcbOperationTypeId.DataSource = UIDataAccess.GetDictionary().OperationTypeDictionaryWithoutDebtRelief;
                    break;
                case FeeType.MemberFee:
                    vocPeriodId.Enabled = true;

                    vcbOperationTypeId.Enabled = true;
                    vcbOperationTypeId.DataSource = UIDataAccess.GetDictionary().OperationTypeDictionaryWithoutDebtRelief;
                    break;
                case FeeType.DebtRelief:
                    // For debt relief, the list is narrowed to the debt relief entry and the combo
                    // box is locked. This leaves the user no other operation type to pick.
                    vcbOperationTypeId.DataSource = UIDataAccess.GetDictionary().OperationTypeDictionaryOnlyDebtRelief;
                    vocPeriodId.SelectedPeriodId = null;
                    vocPeriodId.Enabled = false;
                    vcbOperationTypeId.Enabled = false;
                    break;
                case FeeType.TotalOrder:
                    break;
            }
        }

        /// <summary>
        /// Установить выбранный тип
        /// </summary>
        private void OperationTypeIdSelectedItemSet()
        {
            // Selects the item whose Id is the debt relief type. If several match, the last one
            // wins; if none match, the selection is left as it was.
            foreach (var item in vcbOperationTypeId.Items)
            {
                if ((item as DictionaryProperty).Id == (int)OperationType.DebtRelief)
                {
                    vcbOperationTypeId.SelectedItem = item;
                }
            }
        }

        /// <summary>
        /// Проверка корректности типа операции и назначения
        /// </summary>
        /// <returns></returns>
        private bool CorrectDebtReliefOperationCheck()
        {
            bool isCorrect = true;
            // The parent entity is read twice, once for each id.
            OperationType operationType = (OperationType)GetParentEntity<T_SROMemberFormOperation>().OperationTypeId;
            FeeType feeType = (FeeType)GetParentEntity<T_SROMemberFormOperation>().FeeTypeId;

            // A debt relief operation is accepted only when the fee type is also debt relief;
            // every other pairing passes. Both OK and the calculate button run this check first.
            if (feeType != FeeType.DebtRelief && operationType == OperationType.DebtRelief)
            {
                isCorrect = false;
                ProvideMessageHelper().Warning("Операция списания задолженности не может быть выполнена для выбранного назначения!");
            }

            return isCorrect;
        }

        #region Events

        /// <summary>
        /// Нажатие кнопки OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!CorrectDebtReliefOperationCheck())
            {
                return;
            }
              
            // A Cancel result from SaveChanged keeps the card open with the user's edits intact.
            if (SaveChanged(false) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            
            // The card closes with Yes, not OK, so a caller must test for Yes to detect that the
            // operation was saved.
            DialogResult = DialogResult.Yes;
            Close();
        }

        /// <summary>
        /// Нажатие кнопки Отмена
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Нажатие кнопки Расчёт суммы
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCalcAmount_Click(object sender, EventArgs e)
        {
            if (!CorrectDebtReliefOperationCheck())
            {
                return;
            }

            T_SROMemberFormOperation operation = GetParentEntity<T_SROMemberFormOperation>();

            if (operation == null)
            {
                throw new NullReferenceException();
            }

            // Operations that already exist are never recalculated, and the button then does
            // nothing without a message.
            if (!operation.IsNew())
            {
                return;
            }

            if (operation.SROId == 0)
            {
                ProvideMessageHelper().Warning("Укажите СРО");
                return;
            }

            if (operation.FeeTypeId == 0)
            {
                ProvideMessageHelper().Warning("Укажите назначение");
                return;
            }

            // Repeats the rule that enables the button, so the calculation never runs for any
            // other operation type.
            if (operation.OperationTypeId != (int)OperationType.Carge
                && operation.OperationTypeId != (int)OperationType.DebtRelief)
            {
                ProvideMessageHelper().Warning("Тип операции должен быть начисление или списание задолженности");
                return;
            }

            if (operation.FeeTypeId == (int)FeeType.MemberFee
                && !operation.PeriodId.HasValue)
            {
                ProvideMessageHelper().Warning("Укажите период");
                return;
            }

            decimal? amount = null;

            // Начисление
            if (operation.OperationTypeId == (int)OperationType.Carge)
            {
                // An accrual is calculated from the parent id, fee type, SRO and the optional
                // period.
                amount = DataAccess.CalculateFeeAmount(operation.SROMemberFormId, operation.FeeTypeId, operation.SROId, operation.PeriodId);
            }
            else
            // Списание задолженности
            if (operation.OperationTypeId == (int)OperationType.DebtRelief)
            {
                // Debt relief uses no period, and its arguments come in a different order, with
                // SRO before fee type.
                amount = DataAccess.CalculateDebtAmount(operation.SROMemberFormId, operation.SROId, operation.FeeTypeId);
            }
            
            // Проверяем результат расчёта
            if (amount == null)
            {           
                // A null result means the server could not compute an amount; AmountView is left
                // unchanged.
                ProvideMessageHelper().Warning("Невозможно рассчитать сумму начисления");
                return;
            }

            // Проверяем результат расчёта
            if (amount == 0 && amount != null)
            {
                // A zero result also leaves AmountView unchanged. If the previous amount was 1200
                // and the calculation returns 0, the field still holds 1200.
                ProvideMessageHelper().Warning("Сумма к начислению равна нулю");
                return;
            }

            // Устанавливаем значения
            operation.AmountView = amount ?? 0;
        }
        #endregion
    }
}
