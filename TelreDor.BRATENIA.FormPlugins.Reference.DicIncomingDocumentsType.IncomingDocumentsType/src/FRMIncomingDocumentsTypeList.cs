/*
 * Edits the list of accepted document types for one SRO at a time, optionally narrowed to one
 * entry application type. The SRO lookup and the type combo act as filters. Their values feed the
 * defaults in CreateNew, the row filter in SetFilter and the text colour in
 * dgvItems_CellFormatting, so a change to either one reruns SetFilter and repaints the grid.
 * RefreshView reloads the rows from DataAccess and then reapplies the filter; Save sends the
 * added, updated and deleted rows together.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters;
using TelreDor.UI.Core.Forms.WinForm;
using WCFInstance.ServiceReference.IncomingDocumentsTypesService;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.UI.Core.Controls;


namespace TelreDor.BRATENIA.FormPlugins.Reference.DicIncomingDocumentsType.IncomingDocumentsType
{
    /// <summary> Класификатор принимаемых документов </summary>.
    [FormKeyAttribute(@"Классификатор принимаемых документов")]
    public partial class FRMIncomingDocumentsTypeList : ListBindingForm
    {
        #region  Свойствa фильтров
        private int? EntryApplicationTypeId
        { 
            // Read from the combo on each access, so CreateNew, SetFilter and the cell colouring
            // all use the current selection.
            get { return ncbEntryApplicationTypeId.NullableSelectedValue; }
        }

        private int? SROId
        {
            // The cast expects SelectedValue to hold an int or null; any other boxed type throws
            // InvalidCastException.
            get { return (int?)llpFilterSRO.SelectedValue; }
        }
        #endregion

        /// <summary>
        /// Слой взаимодействия с сервером.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return this.GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public FRMIncomingDocumentsTypeList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Доступность журнала.
        /// </summary>
        /// <param name="dataSourceName">Наименование источника данных</param>
        /// <returns></returns>
        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }   

        /// <summary>
        /// Позволяет запретить добавление новых объектов.
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns></returns>
        public override bool AddingNewAllow(string dataSourceName)
        {
            // New rows are allowed only while an SRO is selected, and CreateNew copies that
            // selection into the new row's SROId.
            return llpFilterSRO.SelectedValue != null;
        }   

        /// <summary>
        /// Создание нового объекта - документа.
        /// </summary>
        /// <returns></returns>
        public override StateEntity CreateNew()
        {
            var newDoc = new T_IncomingDocumentsType();
            newDoc.IsActive = true;
            newDoc.EntryApplicationTypeId = EntryApplicationTypeId;
            newDoc.IsRequired = true;
            newDoc.IsPossibleGuarantLetter = false;
            newDoc.SROId = SROId ?? 15;

            // The predicate is the same one SetFilter uses, so numbering continues from the rows
            // now visible. Example: if the matching rows have Order 1, 3 and 5, Max gives 5 and
            // the new row gets 6. The cast to int? makes Max return null on an empty sequence
            // instead of throwing, so the first row gets 0 + 1 = 1.
            newDoc.Order = (Enumerable.Where(GetCurrentList<T_IncomingDocumentsType>(), p => p.SROId == SROId && (!p.EntryApplicationTypeId.HasValue || p.EntryApplicationTypeId == EntryApplicationTypeId)).Max(p => (int?)p.Order) ?? 0) + 1;

            return newDoc;
        }   

        /// <summary>
        /// Событие происходит при проверке объекта.
        /// </summary>
        /// <param name="e">Параметры</param>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            base.OnEntityValidate(e);
            var stateEntity = e.StateEntity as T_IncomingDocumentsType;

            if (string.IsNullOrEmpty(stateEntity.Name)) e.AddErrorResult(string.Format("Для строки № {0} не заполнено название", e.Index));
        }      

        /// <summary>
        /// Загрузка данных
        /// </summary>
        public override void LoadData()
        {
			// The combo lists the entry application types plus an extra entry labelled "Для всех
			// типов". Value is used for display and NullableId for the selected value.
			ncbEntryApplicationTypeId.DataSource = DictionaryPropertyHelper.AddNullable(DataAccess.GetEntryApplicationTypeDictionary(), "Для всех типов");
			ncbEntryApplicationTypeId.DisplayMember = "Value";
			ncbEntryApplicationTypeId.ValueMember = "NullableId";
			// Both controls are registered as filters under their Name, and OnFilterValueChange
			// later compares e.FilterName against these names.
			AddFilter<ComboBoxFilter>(ncbEntryApplicationTypeId.Name, ncbEntryApplicationTypeId, true, true);
			AddFilter<LightLookUpFilter>(llpFilterSRO.Name, llpFilterSRO, true, true);
			InitDataSource<T_IncomingDocumentsType>();
        }    

        /// <summary>
        /// Событие происходит при изменении какого-либо фильтра.
        /// </summary>
        /// <param name="e">Параметры</param>
        public override void OnFilterValueChange(FilterEventArgs e)
        {
            base.OnFilterValueChange(e);
            // Invalidate is needed because row colours depend on the selected type; without it,
            // rows already painted would keep the colours of the old selection.
            if (e.FilterName == ncbEntryApplicationTypeId.Name || e.FilterName == llpFilterSRO.Name)
            {
                SetFilter();
                dgvItems.Invalidate();
            }
        }   

        /// <summary>
        /// Сохранение данных.
        /// </summary>
        public override bool Save()
        {
            try
            {
                DataAccess.SaveIncomingDocumentsTypeLists(GetAddedList<T_IncomingDocumentsType>(),
                    GetUpdatedList<T_IncomingDocumentsType>(), GetDeletedList<T_IncomingDocumentsType>());
            }
            catch (Exception) { return false; }
			
			return true;
        }  

        /// <summary>
        /// Загрузка/перегрузка данных. Вызывается при F5.
        /// </summary>
        public override void RefreshView()
        {
            try
            {
                ReloadDataSource(DataAccess.LoadIncomingDocumentsTypeByFilter());
                // SetFilter runs after the reload so the new rows are narrowed to the current SRO
                // and type. If either call throws, the exception is caught and nothing else
                // happens.
                SetFilter();
            }
            catch (Exception) { }
        }
        
        /// <summary>
        /// Установка фильтра
        /// </summary>
        private void SetFilter()
        {
            // A row passes when its SROId equals the selected SRO and it either has no type or has
            // the selected type. With no type selected, only untyped rows pass, because a typed
            // row compares unequal to null.
            Filter<T_IncomingDocumentsType>(p => p.SROId == SROId && (!p.EntryApplicationTypeId.HasValue || p.EntryApplicationTypeId == EntryApplicationTypeId));
        }

        /// <summary>
        /// Форматирование ячейки
        /// </summary>
        private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells report index -1 and have no bound row to read.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            var doc = dgvItems.Rows[e.RowIndex].DataBoundItem as T_IncomingDocumentsType;
            if (doc == null) return;

            // Rows of exactly the selected type are drawn black, and untyped rows shown beside a
            // selected type are drawn grey. With no type selected, the untyped rows match null and
            // stay black.
            if (doc.EntryApplicationTypeId == EntryApplicationTypeId)
                e.CellStyle.ForeColor = Color.Black;
            else
                e.CellStyle.ForeColor = Color.Gray;
        }
    }
}
