/*
 * Lists fee charge rows (V_OperationCharge) for one of three fee types, filtered by SRO, company
 * and, for member fees, a period range. The user ticks per-row create, notify and delete flags,
 * and the chosen rows are sent in one batch. LoadData registers the SRO filter, sets the default
 * charge date and prepares the typed data source. RefreshView checks the period inputs, reloads
 * the rows, marks errors and sorts in PreValidateOperations, then calls the controller. The grid
 * handlers keep delete apart from create/send and colour rows; btnCreateButton submits through
 * CreateCharge and refreshes only when that returns true.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.BRATENIA.FormPlugins.ActivityControl.MassFeeCharge.Controllers;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

#endregion

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MassFeeCharge
{
[TelreDor.UI.Core.Attributes.FormKeyAttribute("Массовое формирование начислений")]
public partial class FRMOperationChargeList : ListBindingForm
{
    /// <summary>
    /// Предоставляет доступ к репозитарию
    /// </summary>
    private DataAccess DataAccess
    {
        // Resolved through the base form on every access rather than held in a field.
        get
        {
            return this.GetDataAccess <DataAccess>();
        }
    }

    /// <summary>
    /// Компонент обработки бизнес-логики
    /// </summary>
    protected override Type ContentAdapterType
    {
        get
        {
            return typeof (OperationChanrgeListController);
        }
    }

    /// <summary>
    /// Компонент обработки бизнес-логики
    /// </summary>
    private OperationChanrgeListController Controller
    {
        get
        {
            // Requests a controller of the same type that ContentAdapterType reports.
            return this.ProvideController <OperationChanrgeListController>();
        }
    }

    /// <summary>
    /// Возвращает фильтр
    /// </summary>
    private FeeType FeeType
    {
        get
        {
            // The three radio buttons share panel1, so at most one is checked; the designer starts
            // with vrbEnterFee checked, so a value exists before the first refresh.
            if (vrbMemberFee.Checked)
                return FeeType.MemberFee;

            if (vrbEnterFee.Checked)
                return FeeType.EnterFee;

            if (vrbCompensationFee.Checked)
                return FeeType.CompensationFee;

            // Reached only when none of the three buttons is checked.
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Возвращает идентификатор СРО для фильтрации
    /// </summary>
    private int? FilterSROId
    {
        get
        {
            // Unboxes the lookup selection; an empty selection gives null, which is passed as is
            // to LoadOperationChargeByFilter.
            return (int?) lluSROId.SelectedValue;
        }
    }

    /// <summary>
    /// Вовзращает от
    /// </summary>
    private int? FilterPeriodFromId
    {
        get
        {
            // RefreshView requires this only for member fees; for other fee types it is still
            // passed to the load even though pnlMemberFee is hidden.
            return vocPeriodFromId.SelectedPeriodId;
        }
    }

    /// <summary>
    /// Возвращает по
    /// </summary>
    private int? FilterPeriodToId
    {
        get
        {
            return vocPeriodToId.SelectedPeriodId;
        }
    }

    /// <summary>
    /// Возвращает идентификатор ЧСРО для фильтрации
    /// </summary>
    private int? FilterMemberFormId
    {
        get
        {
            // The company lookup's list is narrowed to the chosen SRO by OnFilterValueChange.
            return (int?) lluSROMemberFormId.SelectedValue;
        }
    }

    /// <summary>
    /// Конструктор
    /// </summary>
    public FRMOperationChargeList()
    {
        // Builds the controls and wires every grid, checkbox, radio and button handler used below.
        this.InitializeComponent();
    }

    /// <summary>
    ///   Является формой для формирования начислений
    /// </summary>
    public override Boolean IsSaveable
    {
        get
        {
            // Together with Saveable and the *Allow overrides returning false, this leaves
            // CreateCharge as the only path that sends changes to the server.
            return false;
        }
    }

    /// <summary>
    /// Обновляет данные
    /// </summary>
    public override void RefreshView()
    {
        // A hidden form does nothing here, so a refresh request before the form is shown loads no
        // rows.
        if (!this.Visible)
            return;

        try
        {
            // Only member fees need both ends of the period; a missing end warns and returns
            // before any load, so the grid keeps its previous rows.
            if (this.FeeType == FeeType.MemberFee)
            {
                Int32? fromPeriod = this.FilterPeriodFromId;

                if (fromPeriod == null)
                {
                    this.ProvideMessageHelper().Warning("Укажите начало периода");
                    return;
                }

                if (this.FilterPeriodToId == null)
                {
                    this.ProvideMessageHelper().Warning("Укажите конец периода");
                    return;
                }
            }

            // The enum is cast to Int32 for the data call; all four filters may be null.
            this.ReloadDataSource(DataAccess.LoadOperationChargeByFilter((Int32) this.FeeType,
                                                                         this.FilterSROId,
                                                                         this.FilterPeriodFromId,
                                                                         this.FilterPeriodToId,
                                                                         this.FilterMemberFormId));

            // Must follow ReloadDataSource, since it reads and sorts the freshly loaded list.
            this.PreValidateOperations();
            // Runs after every load that gets this far.
            Controller.SaveSROMemberFormOperationByMaxDataFromExcel();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Создает экземпляр объекта
    /// </summary>
    /// <returns></returns>
    public override StateEntity CreateNew()
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Загружает данные
    /// </summary>
    public override void LoadData()
    {
        // Registered under the control name, which OnFilterValueChange compares against
        // e.FilterName.
        AddFilter <LightLookUpFilter>(lluSROId.Name, lluSROId);

        // Today's date without time; the designer leaves the picker unchecked, and CreateCharge
        // uses the date only while Checked is true.
        ndtpChargeDate.Value = DateTime.Now.Date;

        // Makes V_OperationCharge the list type read later by GetCurrentList, GetCurrentItem, Sort
        // and Filter.
        InitDataSource <V_OperationCharge>();
    }

    /// <summary>
    /// При обновлении фильтра
    /// </summary>
    /// <param name="e">Аргументы событие.</param>
    public override void OnFilterValueChange(FilterEventArgs e)
    {
        // Only a change of the SRO filter re-filters the company lookup.
        if (e.FilterName == lluSROId.Name)
        {
            lluSROMemberFormId.RefreshFilters(new FormParameterList(new[]
                                                  {
                                                      new Parameter
                                                          {
                                                              // The selected SRO id, possibly null, is handed to
                                                              // the company lookup as its SROId parameter.
                                                              Name = "SROId",
                                                              Value = this.FilterSROId
                                                          }
                                                  }));
        }
    }

    /// <summary>
    /// Сохраняет данные
    /// </summary>
    /// <returns>Результат сохранения.</returns>
    public override Boolean Save()
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Методы для валидации записи.
    /// </summary>
    /// <param name="e">Аргументы события.</param>
    public override void OnEntityValidate(ValidateEventArgs e)
    {
    }

    /// <summary>
    /// Редактируется ли в текущей форме набор данных для хранения в БД
    /// </summary>
    /// <param name="dataSourceName">Имя набора данных для проверки.</param>
    /// <returns></returns>
    /// <remarks>если false, то проверки на корректность введенных данных не производится,
    /// в панели инструментов недоступны кнопки Сохранить и Обновить.</remarks>
    public override Boolean Saveable(String dataSourceName)
    {
        return false;
    }

    /// <summary>
    /// Добавляем только одну запись
    /// </summary>
    /// <param name="dataSourceName">Наименование набора данных.</param>
    /// <returns>признак добавления новой записи.</returns>
    /// <remarks>Если форма должна работать как журнал(single recors mode),
    /// то возвращаем true, иначе, false.</remarks>
    public override Boolean SimpleJournal(String dataSourceName)
    {
        return true;
    }

    /// <summary>
    /// Признак доступности функционала "Добавить" конкретного набора данных для данной формы.
    /// </summary>
    /// <param name="dataSourceName">Имя набора данных.</param>
    /// <returns>Добавлять запись в набор данных - да/нет.</returns>
    public override Boolean AddingNewAllow(String dataSourceName)
    {
        return false;
    }

    /// <summary>
    /// Признак доступности функционала "Изменить" конкретного
    /// набора данных для данной формы.
    /// </summary>
    /// <param name="dataSourceName">Текущий набор данных.</param>
    /// <returns>Доступность.</returns>
    public override Boolean EditAllow(String dataSourceName)
    {
        return false;
    }

    /// <summary>
    /// Признак копирования записи в текущем наборе данных.
    /// </summary>
    /// <param name="dataSourceName">Текущий набор данных.</param>
    /// <returns>Признак возможности копирования записи в наборе.</returns>
    public override Boolean CopyAllow(String dataSourceName)
    {
        return false;
    }

    /// <summary>
    /// Признак удаления записей в текущем наборе данных.
    /// </summary>
    /// <param name="dataSourceName">Наименование набора.</param>
    /// <returns>Признак удаления записи.</returns>
    /// <remarks>Метод вызывается для обработки возможности удаления записей в текущем наборе данных</remarks>
    public override Boolean DeletedAllow(String dataSourceName)
    {
        return false;
    }

    /// <summary>
    /// Заполняет ошибками запись, без обращения к базе
    /// </summary>
    private void PreValidateOperations()
    {
        // Cleared first so errors from an earlier load do not remain on the new rows.
        this.ClearErrors();

        foreach (V_OperationCharge charge in this.GetCurrentList <V_OperationCharge>())
        {
            // A row with no fee amount gets one error and skips the negative check; both errors
            // are attached to FeeAmount. Example: ChargeAmount -500 with a fee present gets the
            // negative-charge error.
            if (charge.FeeAmount == null)
            {
                charge.SetError("FeeAmount", "Отсутствуют данные для расчёта взноса");
                continue;
            }

            if (charge.ChargeAmount < 0)
            {
                charge.SetError("FeeAmount", "Невозможно сформировать отрицательные начисления");
            }
        }

        // Sorted by IsCreatable, then PeriodId, both ascending.
        this.Sort(new[]
                      {
                          "IsCreatable",
                          "PeriodId",
                      },
                  ListSortDirection.Ascending);

        // Re-applied because the reload replaces the list and the earlier filter with it.
        if (vchkChargeOnly.Checked)
        {
            this.FilterCharges();
        }
    }

    /// <summary>
    /// Устанавливает признак созадния начислий на форме, согласно отображенному признаку
    /// </summary>
    private void SetCreateValue()
    {
        // Only IsCreatable rows are changed, matching dgvItems_CellBeginEdit, which blocks editing
        // these cells on other rows.
        foreach (
            V_OperationCharge o in
                this.GetCurrentList <V_OperationCharge>().Where(o => o.IsCreatable))
        {
            o.IsCreate = this.vchkCreate.Checked;
        }
    }

    /// <summary>
    /// Устанавливает признак формирования уведомления на форме, согласно отображенному признаку
    /// </summary>
    private void SetSendValue()
    {
        // Same rule as SetCreateValue: non-creatable rows keep their IsSend value.
        foreach (
            V_OperationCharge o in
                this.GetCurrentList <V_OperationCharge>().Where(o => o.IsCreatable))
        {
            o.IsSend = this.vchkSend.Checked;
        }
    }

    /// <summary>
    /// Показывает анкету члена СРО
    /// </summary>
    private void OpenMemberFellow()
    {
        // Null when no row is current, which produces a warning instead of opening a form.
        V_OperationCharge currOperation = this.GetCurrentItem <V_OperationCharge>();

        if (currOperation == null)
        {
            this.ProvideMessageHelper().Warning("Выберите операцию");
            return;
        }

        // Opens the member information form in edit mode for the row's MemberFormId, also passing
        // its MemberFellowId.
        this.ProvidePresenter().Show(new FormParameterList
                                         {
                                             new Parameter
                                                 {
                                                     Name = "Action",
                                                     Value = ParameterActionEnum.Edit
                                                 },
                                             new Parameter
                                                 {
                                                     Name = "FormKey",
                                                     Value = "Информация о члене СРО"

                                                 },
                                             new Parameter
                                                 {
                                                     Name = "Id",
                                                     Value = currOperation.MemberFormId
                                                 }
                                             ,
                                             new Parameter
                                                 {
                                                     Name = "MemberFellowId",
                                                     Value = currOperation.MemberFellowId
                                                 }
                                         });
    }


    /// <summary>
    /// Создает операции
    /// </summary>
    private Boolean CreateCharge()
    {
        try
        {
            // The year range is checked only when the picker is ticked. Example: 2008-12-31 is
            // rejected; 2050-06-01 passes, since 2050 is not above 2050.
            if (ndtpChargeDate.Checked)
            {
                DateTime currDate = ndtpChargeDate.Value;
                if (currDate.Year < 2009 || ndtpChargeDate.Value.Year > 2050)
                {
                    this.ProvideMessageHelper().Warning("Дата формирования не может быть меньше 2009 и больше 2050 года");
                    return false;
                }
            }

            // && binds tighter than ||, so every IsDelete row is included, while create rows need
            // a positive ChargeAmount. Example: IsCreate true with ChargeAmount 0 and IsDelete
            // false is left out.
            List <V_OperationCharge> objList =
                this.GetCurrentList <V_OperationCharge>().Where(p => p.IsCreate && p.ChargeAmount > 0 || p.IsDelete).ToList();

            // With nothing to send, false is returned without a message, so the button handler
            // does not refresh.
            if (objList.Count == 0)
            {
                return false;
            }

            foreach (V_OperationCharge charge in objList)
            {
                // The picked date is stamped on every selected row, delete rows included; when
                // unticked each row keeps its own ChargeDate.
                if (ndtpChargeDate.Checked)
                    charge.ChargeDate = ndtpChargeDate.Value;
            }

            // The result decides whether btnCreateButton_Click reloads the grid.
            return DataAccess.ChargeOperations(objList);
        }
        catch
        {
            // Any exception also yields false, so no refresh follows.
            return false;
        }
    }

    /// <summary>
    /// Выполняет фильтрацию по проверке отсутствия ошибок
    /// </summary>
    /// <param name="charge">Операция начисления.</param>
    /// <returns>Признак включения в список.</returns>
    private Boolean FilterCharge(V_OperationCharge charge)
    {
        // Unchecked, every row passes, which undoes the filter; checked, only IsCreatable rows
        // remain.
        return !vchkChargeOnly.Checked || charge.IsCreatable;
    }

    /// <summary>
    /// Выполняет фильтрацию операции
    /// </summary>
    private void FilterCharges()
    {
        // Called both when vchkChargeOnly changes and after each reload in PreValidateOperations.
        this.Filter <V_OperationCharge>(this.FilterCharge);
    }

    #region Event handlers

    private void dgvItems_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
        // Index -1 is the header row or row-header column.
        if (e.ColumnIndex == -1 || e.RowIndex == -1)
            return;

        // Only the create and send columns are guarded; the delete column stays editable on any
        // row.
        if (e.ColumnIndex == dgvItems.Columns["colOperationChargeIsCreate"].Index ||
            e.ColumnIndex == dgvItems.Columns["colOperationChargeIsSend"].Index)
        {
            // Cancels the edit on rows that cannot be charged; the row's bound item is cast to
            // V_OperationCharge.
            if (!(dgvItems.Rows[e.RowIndex].DataBoundItem as V_OperationCharge).IsCreatable)
            {
                e.Cancel = true;
            }
        }
    }

    private void dgvItems_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
        if (e.ColumnIndex == -1 || e.RowIndex == -1)
            return;

        if (e.ColumnIndex == dgvItems.Columns["colOperationChargeIsDelete"].Index)
        {
            // All three cells are read as bool. Setting a cell below raises this handler again for
            // that column, and the loop settles: ticking delete with create ticked clears create,
            // and the re-entrant call sees create false and changes nothing.
            bool IsDelete = (bool)dgvItems.Rows[e.RowIndex].Cells[dgvItems.Columns["colOperationChargeIsDelete"].Index].Value;
            bool IsCreate = (bool)dgvItems.Rows[e.RowIndex].Cells[dgvItems.Columns["colOperationChargeIsCreate"].Index].Value;
            bool IsSend = (bool)dgvItems.Rows[e.RowIndex].Cells[dgvItems.Columns["colOperationChargeIsSend"].Index].Value;
            // Ticking delete clears create and send, so one row is never both created and deleted.
            if (IsDelete)
            {
                if (IsCreate)
                {
                    dgvItems.Rows[e.RowIndex].Cells[dgvItems.Columns["colOperationChargeIsCreate"].Index].Value = false;
                }

            }
            if (IsDelete)
            {
                if (IsSend)
                {
                    dgvItems.Rows[e.RowIndex].Cells[dgvItems.Columns["colOperationChargeIsSend"].Index].Value = false;
                }

            }
        }
        if (e.ColumnIndex == dgvItems.Columns["colOperationChargeIsCreate"].Index)
        {
            bool IsDelete = (bool)dgvItems.Rows[e.RowIndex].Cells[dgvItems.Columns["colOperationChargeIsDelete"].Index].Value;
            bool IsCreate = (bool)dgvItems.Rows[e.RowIndex].Cells[dgvItems.Columns["colOperationChargeIsCreate"].Index].Value;
            bool IsSend = (bool)dgvItems.Rows[e.RowIndex].Cells[dgvItems.Columns["colOperationChargeIsSend"].Index].Value;
            // Ticking create clears delete; unticking create leaves delete alone.
            if (IsCreate)
            {
                if (IsDelete)
                {
                    dgvItems.Rows[e.RowIndex].Cells[dgvItems.Columns["colOperationChargeIsDelete"].Index].Value = false;
                }

            }
        }
        if (e.ColumnIndex == dgvItems.Columns["colOperationChargeIsSend"].Index)
        {
            bool IsDelete = (bool)dgvItems.Rows[e.RowIndex].Cells[dgvItems.Columns["colOperationChargeIsDelete"].Index].Value;
            bool IsCreate = (bool)dgvItems.Rows[e.RowIndex].Cells[dgvItems.Columns["colOperationChargeIsCreate"].Index].Value;
            bool IsSend = (bool)dgvItems.Rows[e.RowIndex].Cells[dgvItems.Columns["colOperationChargeIsSend"].Index].Value;
            // Ticking send clears delete, mirroring the create case.
            if (IsSend)
            {
                if (IsDelete)
                {
                    dgvItems.Rows[e.RowIndex].Cells[dgvItems.Columns["colOperationChargeIsDelete"].Index].Value = false;
                }
            }
        }
    }

    /// <summary>
    /// При отображении ячейки
    /// </summary>
    /// <param name="sender">Источник события.</param>
    /// <param name="e">Аргументы события.</param>
    private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        // Skips the header row.
        if (e.RowIndex == -1)
            return;

        // Rows without a V_OperationCharge item keep their style.
        V_OperationCharge obj = ((DataGridViewRow)dgvItems.Rows[e.RowIndex]).DataBoundItem as V_OperationCharge;

        if (obj == null)
            return;

        // Checks run in priority order and apply to every cell, so the whole row is coloured. Grey
        // marks missing fee data and pink a negative charge, matching the errors set in
        // PreValidateOperations.
        if (obj.FeeAmount == null)
        {
            e.CellStyle.BackColor = System.Drawing.Color.LightGray;

            return;
        }

        if (obj.ChargeAmount < 0)
        {
            e.CellStyle.BackColor = System.Drawing.Color.Pink;
            return;
        }

        // Green-yellow means fully charged. Example: fee 1000, already charged 1000, to charge 0.
        if (obj.FeeAmount == obj.CurrentAmount && obj.FeeAmount != null && obj.ChargeAmount == 0)
        {
            e.CellStyle.BackColor = System.Drawing.Color.GreenYellow;
            return;
        }

        // Light blue means partly charged with more to charge. Example: fee 1000, charged 400, to
        // charge 600.
        if (obj.CurrentAmount > 0 && obj.ChargeAmount > 0)
        {
            e.CellStyle.BackColor = System.Drawing.Color.LightBlue;

            return;
        }
        // Rows matching none of the cases get the grid's default background.
        e.CellStyle.BackColor = dgvItems.DefaultCellBackgroundColor;
    }

    #endregion Event handlers

    private void vchkCreate_CheckedChanged(object sender, EventArgs e)
    {
        // Applies the header checkbox to every creatable row.
        this.SetCreateValue();
    }

    private void vchkSend_CheckedChanged(object sender, EventArgs e)
    {
        // Applies the notify checkbox to every creatable row.
        this.SetSendValue();
    }

    private void btnOpenSROMemberForm_Click(object sender, EventArgs e)
    {
        // Opens the member form for the current row, or warns when there is none.
        this.OpenMemberFellow();
    }

    private void btnCreateButton_Click(object sender, EventArgs e)
    {
        // Reloads only after a successful submit; RefreshView repeats the period checks before
        // loading.
        if (this.CreateCharge())
        {
            this.RefreshView();
        }
    }

    /// <summary>
    /// Выполняет фильтрацию операции по признаку ошибок
    /// </summary>
    /// <param name="sender">Источник события.</param>
    /// <param name="e">Аргументы события.</param>
    private void vchkChargeOnly_CheckedChanged(object sender, EventArgs e)
    {
        // Handles both ticking and unticking, since FilterCharge reads the checkbox state.
        this.FilterCharges();
    }

    /// <summary>
    /// Обновляет доступность дополнительных фильтров при выборе вида формируемых начислений
    /// </summary>
    /// <param name="sender">Источник события.</param>
    /// <param name="e">Аргументы события.</param>
    private void vrbMemberFee_CheckedChanged(object sender, EventArgs e)
    {
        // Only vrbMemberFee has this handler; it fires when that button gains or loses its check,
        // so the period pickers and period column show only for member fees.
        pnlMemberFee.Visible = vrbMemberFee.Checked;
        colOperationChargePeriodName.Visible = vrbMemberFee.Checked;
    }

    /// <summary>
    /// Показыает окно динамики изменения показателей организаци
    /// </summary>
    /// <param name="sender">Источник события.</param>
    /// <param name="e">Аргументы события.</param>
    private void tbbDimensionGain_ButtonClick(object sender, EventArgs e)
    {
        // Shares DimensionGainShow with the grid double-click.
        DimensionGainShow();
    }

    private void DimensionGainShow()
    {
        // Takes the first selected row, or else the row of the first selected cell; the grid uses
        // full-row selection.
        V_OperationCharge operation = null;

        if (dgvItems.SelectedRows.Count > 0)
        {
            operation = (V_OperationCharge)dgvItems.GetRowItem(dgvItems.SelectedRows[0].Index);
        } else
        if (dgvItems.SelectedCells.Count > 0)
        {
            operation = (V_OperationCharge)dgvItems.GetRowItem(dgvItems.SelectedCells[0].RowIndex);
        }

        // With no selection it returns without a message, unlike OpenMemberFellow.
        if (operation == null)
            return;

        // Same member form as OpenMemberFellow, with two tab parameters and SRO and member ids
        // added, shown as a modal dialog.
        FormParameterList controllerParameters = new FormParameterList
                                                     {
                                                         new Parameter
                                                             {
                                                                 Name = "Action",
                                                                 Value = ParameterActionEnum.Edit
                                                             },
                                                         new Parameter
                                                             {
                                                                 Name = "FormKey",
                                                                 Value = "Информация о члене СРО"
                                                             },
                                                             new Parameter("FirstLevelTab", "vcFinancialPassport"),
                                                             new Parameter("SecondLevelTab", "tpOrganizationDimensionGain"),
                                                             new Parameter("SROId", operation.SROId),
                                                             new Parameter("MemberFellowId", operation.MemberFellowId),
                                                             new Parameter("SROMemberFormId", operation.MemberFormId),
                                                             new Parameter("Id", operation.MemberFormId)
                                                     };

        this.ProvidePresenter().ShowDialog(controllerParameters);
    }

    private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // Uses the current selection rather than e.RowIndex to pick the row.
        this.DimensionGainShow();
    }
}
}
