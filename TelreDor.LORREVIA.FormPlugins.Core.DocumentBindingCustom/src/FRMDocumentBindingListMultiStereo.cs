/*
 * Lists the documents attached to one object, gathered from a group of stereotypes, and starts the
 * adding of a new document. OnInitializeParams takes the object id, group id and parent callback
 * from the caller. RefreshView sends these, with the three lookup filters, to
 * DataAccess.GetHeaders and reloads the grid, and ResultParams hands the totals back.
 * AddingNewAllow picks a file and asks for its type, number and date, keeping both in fields that
 * GetEditParametrList then forwards to the card form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom.Dialogs;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DAL;

namespace TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom
{
    /// <summary>
    /// Документы объекта, собранные из группы стереотипов (MainFileController.OpenDocumentMultiStereoForm)
    /// </summary>
    [EditForm("Карточка присоединенного документа (мультистерео)")]
    [FormKey("Присоединенные документы (мультистерео)")]
    public partial class FRMDocumentBindingListMultiStereo : JournalBindingForm
    {
        #region Конструкторы

        public FRMDocumentBindingListMultiStereo()
        {
            InitializeComponent();
        }

        #endregion

        #region Закрытые переменные формы

        /// <summary>
        /// Идентификатор объекта, к которому присоединены документы.
        /// </summary>
        private Guid? _rowId;
        /// <summary>
        /// Группа стереотипов (Id в T_SYS_FileStereotypeGroup).
        /// </summary>
        private int? _groupId;
        /// <summary>
        /// Метод обновления количества страниц и документов в колонках у родительской формы.
        /// </summary>
        private Action<Guid?, Guid, int, int> _setDocumentCountMethod;
        /// <summary>
        /// Путь к добавляемому файлу.
        /// </summary>
        private string _addedFileName;
        /// <summary>
        /// Тип, номер и дата добавляемого документа.
        /// </summary>
        private FormParameterList _addingDialogResult;

        #endregion

        #region Свойства

        /// <summary>
        /// Resolved through GetDataAccess on every read rather than kept in a field.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        protected override Type ContentAdapterType
        {
            get { return typeof(Controllers.DocumentBindingJournalController); }
        }

        /// <summary>
        /// Always false: nothing is edited in this list, and Save only returns true.
        /// </summary>
        public override bool IsSaveable
        {
            get { return false; }
        }

        public override FormParameterList ResultParams
        {
            get
            {
                // Pages are summed over every header in the current list, deleted ones included,
                // while documents count only those not deleted. For example, headers with 2, 3 and
                // 4 pages, where the 4-page one is deleted, give PageCount 9 and DocumentsCount 2.
                // RowId, GroupId and the callback are echoed back so the caller can match the
                // result to its row.
                var list = GetCurrentList<T_Main_FileHeader>();
                return new FormParameterList
                {
                    new Parameter("PageCount", list.Sum(p => p.PageCount)),
                    new Parameter("DocumentsCount", list.Count(p => !p.IsDeleted)),
                    new Parameter("RowId", _rowId),
                    new Parameter("GroupId", _groupId),
                    new Parameter("SetDocumentCountMethod", _setDocumentCountMethod)
                };
            }
        }

        #endregion

        #region Методы формы

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            base.OnInitializeParams(parameterList);

            // Each key is optional, and a missing one leaves its field at the previous value,
            // which is null on first use.
            if (parameterList.ContainsKey("RowId"))
            {
                _rowId = parameterList["RowId"].Parse<Guid?>();
            }
            // With no object id there is nothing to attach to, so adding is switched off on the
            // toolbar. AddingNewAllow repeats the check and also refuses Guid.Empty.
            if (!_rowId.HasValue)
            {
                dataToolbar.AddEnabled = false;
            }
            if (parameterList.ContainsKey("GroupId"))
            {
                _groupId = parameterList["GroupId"].Parse<int?>();
            }
            if (parameterList.ContainsKey("SetDocumentCountMethod"))
            {
                _setDocumentCountMethod = parameterList["SetDocumentCountMethod"].Parse<Action<Guid?, Guid, int, int>>();
            }
        }

        public override void LoadData()
        {
            InitDataSource<T_Main_FileHeader>();
        }

        public override void RefreshView()
        {
            // The server call is skipped only when the form is both hidden and without an object
            // id. A visible form with no id still queries with a null RowId.
            if (!Visible && !_rowId.HasValue)
            {
                return;
            }

            try
            {
                // A lookup with nothing selected gives null, and that null is passed as the filter
                // value.
                ReloadDataSource(DataAccess.GetHeaders(new FormParameterList
                {
                    new Parameter("RowId", _rowId),
                    new Parameter("GroupId", _groupId),
                    new Parameter("FilterStereotypeId", (int?)lluStereotypeId.SelectedValue),
                    new Parameter("BlockUserId", (int?)lluDeletedUserId.SelectedValue),
                    new Parameter("CreateUserId", (int?)lluCreationUserId.SelectedValue)
                }));
            }
            catch (Exception e)
            {
                // A failed load is shown as an error message, and ReloadDataSource is not reached,
                // so this call leaves the grid as it was.
                this.ProvideMessageHelper().Error(e.Message);
            }
        }

        /// <summary>
        /// SetDocumentVersionMethod is always sent as null. AddedFileName stays null until
        /// AddingNewAllow has stored a chosen file.
        /// </summary>
        public override FormParameterList GetEditParametrList()
        {
            var parameters = new FormParameterList
            {
                new Parameter("RowId", _rowId),
                new Parameter("GroupId", _groupId),
                new Parameter("SetDocumentVersionMethod", null),
                new Parameter("AddedFileName", _addedFileName)
            };
            // The three new-document entries are appended only once an add dialog has been
            // confirmed. The field is not cleared afterwards, so later calls keep sending the last
            // confirmed values.
            if (_addingDialogResult != null)
            {
                parameters.AddRange(_addingDialogResult["NewFileStereotypeId"], _addingDialogResult["NewFileDocumentNumber"],
                    _addingDialogResult["NewFileCreateDate"]);
            }
            return parameters;
        }

        public override bool Save()
        {
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }

        public override bool EditById(string datasourceName)
        {
            return true;
        }

        /// <summary>
        /// After a delete, and likewise after an undelete, the view of that data source is
        /// refreshed so the deleted flags and the totals come from fresh data.
        /// </summary>
        public override void OnDeleteComplete(string dataSourceName)
        {
            RefreshView(dataSourceName);
        }

        public override void OnUnDeleteComplete(string dataSourceName)
        {
            RefreshView(dataSourceName);
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            // Each false return refuses the add. A null object id and an empty one are both
            // refused.
            if (!_rowId.HasValue || _rowId == Guid.Empty)
            {
                return false;
            }

            string fileName;
            // The dialog is disposed as soon as the path has been read. Cancelling it ends the add
            // with no message.
            using (var openFileDialog = new OpenFileDialog())
            {
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                fileName = openFileDialog.FileName;
            }
            // The limit is 30 * 1024 * 1024 = 31,457,280 bytes. A file of exactly that size
            // passes, and one byte more is refused with a warning.
            if (new FileInfo(fileName).Length > 30 * 1024 * 1024)
            {
                ProvideMessageHelper().Warning("Файлы объемом более 30 мегабайт не рекомендовано прикреплять из-за большого времени пересылки.\n Используйте архиватор или разбейте на несколько файлов.");
                return false;
            }
            // Если нет запуска UpLoad manager`а не начинать загрузку файла.
            if (!UploadManagerHelper.UploadManagerRunningCheck())
            {
                ProvideMessageHelper().Error("Невозможно передать файл, так как не запущен менеджер загрузок (справа внизу на панеле задач рядом с часами пиктограмма в виде серой стрелки, направленной вверх).\n Проверьте права на запуск от имени администратора на приложение UploadManager.exe, находящееся в том же каталоге, куда был развернут клиент электронного паспорта и перезапустите его.");
                return false;
            }

            // тип, номер и дата нового документа
            FormParameterList dialogResult = ProvidePresenter().ShowDialog<FRMAddDocumentMultiStereo>(new FormParameterList());
            // Only Yes counts as confirmation; any other result, OK included, drops the file
            // chosen above.
            if (dialogResult["DialogResult"].Parse<DialogResult>() != DialogResult.Yes)
            {
                return false;
            }

            // Both fields are set only after every check has passed, so a refused attempt leaves
            // the earlier values in place.
            _addingDialogResult = dialogResult;
            _addedFileName = fileName;
            return true;
        }

        #endregion
    }
}
