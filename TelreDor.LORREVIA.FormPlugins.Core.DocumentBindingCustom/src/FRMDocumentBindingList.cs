/*
 * Lists the file headers attached to one row of one document stereotype, and lets the user add a
 * file to that row. OnInitializeParams reads the stereotype, row id and a count callback from the
 * caller's parameters. RefreshView asks DataAccess for the matching documents, filtered by the two
 * user lookups, and rebinds the grid. AddingNewAllow picks and checks a file, and
 * GetEditParametrList then hands its path to the edit form. ResultParams reports page and document
 * totals back, with the same stereotype, row id and callback. Save does nothing, because the form
 * is not saveable.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.WCFServer.DAL;

namespace TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom
{
    [EditForm("Карточка присоединенного документа (новый)")]
    [FormKey("Присоединенные документы (новый)")]
    public partial class FRMDocumentBindingList : JournalBindingForm
    {
        #region Конструкторы

        public FRMDocumentBindingList()
        {
            InitializeComponent();
        }

        #endregion

        #region Приватные члены

        /// <summary>
        /// Получение ссылки на DataAccess класс, содержащий бизнесс-логику формы  
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        #endregion

        #region Закрытые переменные формы

        /// <summary>
        /// Стереотип документов журнала.
        /// </summary>
        private DocumentStereotypes _stereotype = (DocumentStereotypes)(-1);
        /// <summary>
        /// Идшник.
        /// </summary>
        private Guid? _rowId;
        /// <summary>
        /// Метод обновления количества страниц и документов в колонках у родительской формы.
        /// </summary>
        private Action<Guid?, Guid, int, int> _setDocumentCountMethod;
        /// <summary>
        /// Путь к добавляемому файлу.
        /// </summary>
        private string _addedFileName;
        #endregion

        #region Свойства

        protected override Type ContentAdapterType
        {
            get
            {
                return typeof(Controllers.DocumentBindingJournalController);
            }
        }
        /// <summary>
        /// Фильтр по пользователю, удаливший Документ.
        /// </summary>
        private int? FilterDeletedUserId
        {
            get
            {
                // The cast unboxes the lookup value, so an empty selection comes through as null,
                // and any value that is not an int throws InvalidCastException.
                return (int?)lluDeletedUserId.SelectedValue;
            }
        }
        /// <summary>
        /// Фильтр по пользователю, создавший Документ.
        /// </summary>
        private int? FilterChangeUserId
        {
            get
            {
                return (int?)lluCreationUserId.SelectedValue;
            }
        }

        /// <summary>
        /// Показывать ли удаленные документы.
        /// </summary>
        private bool ShowDeleted
        {
            get
            {
                return chkShowDeleted.Checked;
            }
        }

        public override string DeleteColumnName
        {
            get
            {
                // Matches the IsDeleted property that colIsDeleted binds to and that ResultParams
                // reads when it counts documents.
                return "IsDeleted";
            }
        }

        /// <summary>
        /// Свойство указывающее, сохраняемая ли данная форма (нет).
        /// </summary>
        /// <returns>true, если журнал сохраняемый, через интерфейс IEditable</returns>
        public override bool IsSaveable
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region Закрытые методы

        public override void LoadData()
        {
            // Binds the grid to a T_Main_FileHeader list. ResultParams and SetDocumentVersion read
            // and change this same list through GetCurrentList.
            InitDataSource<T_Main_FileHeader>();
        }

        public override FormParameterList GetEditParametrList()
        {
            // _addedFileName stays null until AddingNewAllow accepts a file.
            // SetDocumentVersionMethod is always sent as null from here.
            return new FormParameterList()
            {
                new Parameter
                {
                    Name = "Stereotype",
                    Value = _stereotype
                },
                new Parameter
                {
                    Name = "RowId",
                    Value = _rowId
                },
                 new Parameter()
                {
                    Name = "SetDocumentVersionMethod",
                    Value = null
                },
                 new Parameter()
                {
                    Name = "AddedFileName",
                    Value = _addedFileName
                }
            };
        }

        public override void RefreshView()
        {
            // The query is skipped only when the form is hidden and also has no row id. A visible
            // form with no row id still queries, passing a null row id.
            if (!Visible && !_rowId.HasValue)
            {
                return;
            }

            try
            {
                ReloadDataSource(
                    DataAccess.GetDocuments(_stereotype, _rowId, FilterDeletedUserId,FilterChangeUserId));


            }
            catch (Exception e)
            {
                // The exception message is shown and the grid keeps its previous rows.
                this.ProvideMessageHelper().Error(e.Message);
            }
        }
        /// <summary>
        /// Мы начальный параметер вызываем <see cref="FormParameterList"/>, потом ищем в них параметры
        /// </summary>
        /// <param name="parameterList"></param>
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            base.OnInitializeParams(parameterList);

            // Without Stereotype the method returns early. _stereotype stays at -1, _rowId stays
            // null and the add button keeps its current state.
            if (!parameterList.ContainsKey("Stereotype"))
            {
                return;
            }

            _stereotype = parameterList["Stereotype"].Parse<DocumentStereotypes>();
            // добавлено для возможности отображения нужного типа версии
            colLastVersion.FileStereotype = _stereotype;

            if (parameterList.ContainsKey("RowId"))
            {
                _rowId = parameterList["RowId"].Parse<Guid>();
            }
            else
            {
                // Disabled because AddingNewAllow would refuse anyway without a row id.
                dataToolbar.AddEnabled = false;
            }

            if (parameterList.ContainsKey("SetDocumentCountMethod"))
            {
                // The callback is not called in this form. It is only passed back to the caller
                // through ResultParams.
                _setDocumentCountMethod = parameterList["SetDocumentCountMethod"]
                .Parse<Action<Guid?, Guid, int, int>>();
            }
        }

        public override bool Save()
        {
            // Reports success without writing anything, which fits IsSaveable returning false.
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }

        public override FormParameterList ResultParams
        {
            get
            {
                var result = new FormParameterList();

                var list = GetCurrentList<T_Main_FileHeader>();
                // Deleted rows count toward PageCount but not toward DocumentsCount. For example,
                // three rows with 2, 5 and 1 pages, where the 1-page row is deleted, give
                // PageCount 8 and DocumentsCount 2.
                result.Add(new Parameter("PageCount", list.Sum(p => p.PageCount)));
                result.Add(new Parameter("DocumentsCount", list.Where(p => !p.IsDeleted).ToList().Count));
                result.Add(new Parameter("Stereotype", _stereotype));
                result.Add(new Parameter("RowId", _rowId));
                result.Add(new Parameter("SetDocumentCountMethod", _setDocumentCountMethod));

                return result;

            }
        }

        #region События формы

        public override void OnDeleteComplete(string dataSourceName)
        {
            // Reloads after the flag changes so that the IsDeleted column and the totals in
            // ResultParams reflect it.
            RefreshView(dataSourceName);
        }

        public override void OnUnDeleteComplete(string dataSourceName)
        {
            RefreshView(dataSourceName);
        }

        public override bool EditById(string datasourceName)
        {
            return true;
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            // Guid.Empty is rejected in the same way as a missing row id, so no file dialog opens.
            if (!_rowId.HasValue || _rowId == Guid.Empty)
            {
                return false;
            }

            string fileName;
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                // The path is copied out before the using block disposes the dialog.
                fileName = openFileDialog.FileName;
            }
            FileInfo fi = new FileInfo(fileName);
            // The limit is 31457280 bytes, that is 30 × 1024 × 1024. A file of exactly that size
            // passes, and one byte more is rejected with a warning.
            if(fi.Length > 31457280 )
            {
                const string warningMess = "Файлы объемом более 30 мегабайт не рекомендовано прикреплять из-за большого времени пересылки.\n Используйте архиватор или разбейте на несколько файлов.";
                ProvideMessageHelper().Warning(warningMess);
                return false;
            }
            // Если нет запуска UpLoad manager`а не начинать загрузку файла.
            if (!UploadManagerHelper.UploadManagerRunningCheck())
            {
                const string uploadManagerStopMess = "Невозможно передать файл, так как не запущен менеджер загрузок (справа внизу на панеле задач рядом с часами пиктограмма в виде серой стрелки, направленной вверх).\n Проверьте права на запуск от имени администратора на приложение UploadManager.exe, находящееся в том же каталоге, куда был развернут клиент электронного паспорта и перезапустите его.";
                ProvideMessageHelper().Error(uploadManagerStopMess);
                return false;
            }
           
            // The path is kept for GetEditParametrList. Returning true lets adding go on, and
            // every earlier exit returns false so nothing is added.
            _addedFileName = fileName;
            return true;
        }

        private void SetDocumentVersion(Guid? headerId, Guid rowId, int version, int pageCount)
        {
            // With a null headerId, the first header whose RowId matches is taken. Otherwise both
            // Id and RowId must match. If nothing matches, the list is left unchanged.
            T_Main_FileHeader header = GetCurrentList<T_Main_FileHeader>()
                .FirstOrDefault(p => (headerId == null || p.Id == headerId) && p.RowId == rowId);
            if (header != null)
            {
                // The header in the bound list is changed in place, so the grid shows the new
                // version and page count.
                header.Version = version;
                header.PageCount = pageCount;
            }
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            // The path comes from DataAccess. Only a Win32Exception from starting the process is
            // caught, so any other exception propagates.
            string mopath = DataAccess.GetMODIApplicationPath();
            try
            {
                Process.Start(mopath);
            }
            catch (Win32Exception)
            {
                this.ProvidePresenter().ProvideSingleService<MessageHelper>().Error("Не удалось запустить приложение Microsoft Office Document Imaging.");
            }
        }
        #endregion
        #endregion
    }
}
