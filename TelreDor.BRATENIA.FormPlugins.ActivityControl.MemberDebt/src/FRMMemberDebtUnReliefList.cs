/*
 * Shows a read-only journal of excluded member organizations that still have unwritten-off debt,
 * filtered by the SRO lookup, organization text and INN text from the designer panel. RefreshView
 * reads those three filter controls at call time, asks DataAccess for matching
 * V_MemberDebtUnRelief rows and reloads the grid with them. Every add, edit, copy, delete and
 * saveable check returns false. The toolbar button and a cell double-click both open the member
 * information form as a modal dialog for the selected row.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Events;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using System.Collections.Generic;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDebt
{
    /// <summary>
    /// Журнал исключенных организаций с несписанной задолженностью
    /// </summary>
    [FormKey("Журнал исключенных организаций с несписанной задолженностью")]
    public partial class FRMMemberDebtUnReliefList : AdvancedJournalForm
    {
        /// <summary>
        /// Доступ к Модели данных
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }
        
        /// <summary>
        /// Код СРО для быстрого фильтра
        /// </summary>
        private int? FilterSROId
        {
            get
            {
                // A cleared lookup gives null, so no SRO filter is applied; a boxed int unboxes
                // normally, and any other value type throws InvalidCastException, which
                // RefreshView then swallows.
                return (int?)this.lluSROId.SelectedValue;
            }
        }
        
        /// <summary>
        /// Наименование организации для быстрого фильтра
        /// </summary>
        private string FilterOrganization
        {
            get
            {
               // The text is passed unchanged, without trimming or null conversion, so surrounding
               // spaces reach the filter query.
               return  this.vtbOrganization.Text;
            }
        }
        
        /// <summary>
        /// ИНН организации для быстрого фильтра
        /// </summary>
        private string FilterINN
        {
            get
            {
               return  this.vtbINN.Text;
            }
        }
        
        /// <summary>
        /// Конструктор формы
        /// </summary>
        public FRMMemberDebtUnReliefList()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Обновить вид
        /// </summary>
        public override void RefreshView()
        {
            // A hidden form returns early, so no load request is made until the form is visible.
            if (!Visible)
                return;
            
            try
            {
                // An exception from reading the filters or from loading skips ReloadDataSource, so
                // the grid keeps its earlier rows and no error is shown.
                ReloadDataSource(DataAccess.LoadMemberDebtUnReliefByFilter(FilterSROId, FilterOrganization, FilterINN));
            }
            catch (Exception)
            {
                
            }
        }
        /// <summary>
        /// Создаёт новый экземпляр вида
        /// </summary>
        /// <returns></returns>
        public override StateEntity CreateNew()
        {
            // Returns an empty view entity; the journal never adds rows because AddingNewAllow
            // returns false.
            return new V_MemberDebtUnRelief();
        }
        /// <summary>
        /// Загружает данные
        /// </summary>
        public override void LoadData()
        {
            // Инициализируем справочники
            InitDataSource<V_MemberDebtUnRelief>();
        }
        /// <summary>
        /// Сохранить данные
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            //Пытаемся сохранить
            
            try
            {
                // TruncateDataSources result goes to the server in one call; any exception turns
                // into a false result instead of propagating.
                DataAccess.SaveMemberDebtUnReliefLists(TruncateDataSources<V_MemberDebtUnRelief>());
            }
            catch (Exception)
            {
                return false;
            }
            
            return true;
        }
        
        /// <summary>
        /// Событие проверки сущности
        /// </summary>
        /// <param name="e">Аргументы события</param>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            
        }
        
        /// <summary>
        /// Возможно ли сохранение справочника
        /// </summary>
        /// <param name="dataSourceName">Имя справочника</param>
        /// <returns></returns>
        public override bool Saveable(string dataSourceName)
        {
            // Reports every data source as not saveable, whatever name is passed.
            return false;
        }
        
        /// <summary>
        /// Проверка, является ли журнал обычным
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }
        /// <summary>
        /// Возможно ли добавление записи в источник данных
        /// </summary>
        /// <param name="dataSourceName">Имя справочника</param>
        /// <returns></returns>
        public override bool AddingNewAllow(string dataSourceName)
        {
            return false;
        }
        /// <summary>
        /// Возможно ли редактирование
        /// </summary>
        /// <param name="dataSourceName">Имя справочника</param>
        /// <returns></returns>
        public override bool EditAllow(string dataSourceName)
        {
            return false;
        }
        /// <summary>
        /// Возможно ли копирование
        /// </summary>
        /// <param name="dataSourceName">Имя справочника</param>
        /// <returns></returns>
        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }
        
        public override bool DeletedAllow(string dataSourceName)
        {
            return false;
        }
        
        /// <summary>
        /// Opens the member information dialog for the current grid selection.
        /// </summary>
        private void OperationGroupShow()
        {
            V_MemberDebtUnRelief selectedRow = null;

            // Full-row selection is checked first, then the first selected cell, so both selection
            // modes work; for example, a single selected cell in row 3 yields RowIndex 3 and that
            // row's item.
            if (dgvItems.SelectedRows.Count > 0)
            {
                selectedRow =
                    (V_MemberDebtUnRelief)dgvItems.GetRowItem(dgvItems.SelectedRows[0].Index);
            }
            else if (dgvItems.SelectedCells.Count > 0)
            {
                selectedRow =
                    (V_MemberDebtUnRelief)dgvItems.GetRowItem(dgvItems.SelectedCells[0].RowIndex);
            }

            // With nothing selected, or no item behind the row, no dialog is opened.
            if (selectedRow == null)
                return;

            // Opens the target form in view mode on its financial passport and financial
            // discipline tabs; MemberFormId is sent twice, as SROMemberFormId and as Id.
            FormParameterList arg = new FormParameterList(new List<Parameter>{
                    new Parameter { Name = "Action", Value = ParameterActionEnum.ViewModel },
                    new Parameter { Name = "FormKey", Value = "Информация о члене СРО" },
                    new Parameter("FirstLevelTab", "vcFinancialPassport"),
                    new Parameter("SecondLevelTab", "tpFinDincipline"),
                    new Parameter("SROId", selectedRow.SROId),
                    new Parameter("MemberFellowId", selectedRow.MemberFellowId),
                    new Parameter("SROMemberFormId", selectedRow.MemberFormId),
                    new Parameter("Id", selectedRow.MemberFormId)
                });
            // Показываем форму
            ProvidePresenter().ShowDialog(arg);
        }
        
        private void tbbOperationGroup_ButtonClick(object sender, EventArgs e)
        {
           OperationGroupShow();
        }
        
        /// <summary>
        /// The event arguments are ignored, so the row comes from the grid selection rather than
        /// from the clicked cell's index.
        /// </summary>
        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
           OperationGroupShow();
        }
    }
}
