/*
 * Card for one attached-document header and its list of file versions. OnInitializeParams picks up
 * the stereotype, row id, file name and callback. CreateNew and InitBindings build a header from
 * the chosen file. When the header is new and has no versions, InitBindings adds the first version
 * itself, hides the form and triggers OnAddComplete, and the Shown handler then closes the card.
 * OnAddComplete inserts a new header first, then stamps the version and starts the upload through
 * MainFileController. AddingNewAllow only lets a file through after size and upload-manager
 * checks. OnClosing reports the highest version back through the caller's delegate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using TelreDor.Common.Consts;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom.Controllers;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL;

namespace TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom
{
    [FormKey("Карточка присоединенного документа (новый)")]
    public partial class FRMDocumentBindingAdvancedCard : ParentBindingForm
    {
        #region Fields

        /// <summary>
        /// Первичный ключ исходного файла
        /// </summary>
        private Guid? _rowId;

        /// <summary>
        /// Делегат на способ установки версии документа
        /// </summary>
        private Action<Guid?, Guid, Int32, Int32> _setDocumentVersionMethod;

        /// <summary>
        /// Наименование добавляемого файла
        /// </summary>
        private String _addedFileName;

        /// <summary>
        /// Set by InitBindings when the card adds the first version itself. The Shown handler then
        /// closes the form without the user seeing it.
        /// </summary>
        private bool _skipThisForm;

        /// <summary>
        /// -1 stands for "no stereotype passed". It stays that way when the parameters lack a
        /// Stereotype key.
        /// </summary>
        private DocumentStereotypes _stereotype = (DocumentStereotypes)(-1);

        #endregion

        #region Property

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }
        #endregion

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public FRMDocumentBindingAdvancedCard()
        {
            InitializeComponent();
        }

        #region ViewController

        /// <summary>
        /// Supplies the DocumentBindingCardController instance of the type named in
        /// ContentAdapterType.
        /// </summary>
        private DocumentBindingCardController ContentAdapter
        {
            get
            {
                return ProvideController<DocumentBindingCardController>();
            }
        }

        protected override Type ContentAdapterType
        {
            get
            {
                return typeof(DocumentBindingCardController);
            }
        }

        #endregion

        /// <summary>
        /// Передача последней версии документа при закрытии формы
        /// </summary>
        /// <param name="e">Параметр</param>
        protected override void OnClosing(CancelEventArgs e)
        {
            

            // Reports the newest version back to the opener, but only when a
            // SetDocumentVersionMethod delegate was passed in.
            T_Main_FileHeader parent;
            V_FileDetail max;
            if (_setDocumentVersionMethod != null)
            {
                parent = GetParentEntity<T_Main_FileHeader>();
                // Picks the first entry whose Version equals the largest Version in the list. With
                // versions 1, 2 and 3, the entry with 3 is chosen. An empty list gives null and
                // the callback is skipped.
                max = GetCurrentList<V_FileDetail>("FileDatailList").FirstOrDefault(p => p.Version == GetCurrentList<V_FileDetail>("FileDatailList").Max(q => q.Version));
                if (max != null)
                {
                    // The callback receives the header's Id, the record's RowId, and the chosen
                    // version's number and page count.
                    _setDocumentVersionMethod(parent.Id, parent.RowId, max.Version, max.PageCount);
                }
            }
            // Set on every close, so the opener receives Yes whether or not the callback ran.
            this.DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// Инициализация параметров формы
        /// </summary>
        /// <param name="parameterList">Параметр. Список параметров</param>
        public override void OnInitializeParams(Common.Core.Parameters.FormParameterList parameterList)
        {
            // All fields are read only when a Stereotype key is present. In that case RowId must
            // also be present and parse as a Guid. SetDocumentVersionMethod, AddedFileName and
            // IsCheckFileExtension are optional.
            if (parameterList.ContainsKey("Stereotype"))
            {
                _stereotype = parameterList["Stereotype"].Parse<DocumentStereotypes>();
                // The upload column is given the same stereotype, so its uploads match the header
                // being built.
                colFileVersion.FileStereotype = _stereotype;
                _rowId = parameterList["RowId"].Parse<Guid>();
                if (parameterList.ContainsKey("SetDocumentVersionMethod"))
                {
                    _setDocumentVersionMethod = parameterList["SetDocumentVersionMethod"].Parse<Action<Guid?, Guid, int, int>>();
                }
                if (parameterList.ContainsKey("AddedFileName"))
                {
                    _addedFileName = parameterList["AddedFileName"].Parse<String>();
                }
                if (parameterList.ContainsKey("IsCheckFileExtension"))
                {
                    colFileVersion.CheckFileExtension = parameterList["IsCheckFileExtension"].Parse<bool>();
                }
            }
            // The base call comes after the fields are set, so code it runs already sees the
            // stereotype, row id and file name.
            base.OnInitializeParams(parameterList);
        }

        /// <summary>
        /// Получение сущности из БД
        /// </summary>
        /// <param name="id">Параметр. Первичный ключ получаемой сущности</param>
        /// <returns>Возвращает сущность</returns>
        public override StateEntity GetById(Guid id)
        {
            return DataAccess.GetLinkedDocumentHeaderById(id);
        }

        /// <summary>
        /// Создание новой сущности
        /// </summary>
        /// <returns>Возвращает сущность</returns>
        public override StateEntity CreateNew()
        {
            // Requires _addedFileName and _rowId to be set. For a path C:\docs\act.pdf, Name gives
            // "act.pdf" and Extension gives ".pdf".
            FileInfo fileInfo = new FileInfo(_addedFileName);

            // A new header starts at version 1 with an empty detail list. Its author is the
            // current user's id from UserContextService.
            return new T_Main_FileHeader()
            {
                StereoTypeId = (Int32)_stereotype,
                RowId = _rowId.Value,
                FileCaption = fileInfo.Name,
                FileExt = fileInfo.Extension,
                CreationDate = DateTime.Now,
                CreationUserId = ProvidePresenter().ProvideSingleService<Common.UserContextService>().UserContext.UserId,
                Version = 1,
                FileDatailList = new List<V_FileDetail>(),
            };
        }

        /// <summary>
        /// Создание новой сущности
        /// </summary>
        /// <param name="dataSourceName">Параметр. Источник данных</param>
        /// <returns>Возвращает сущность</returns>
        public override StateEntity CreateNew(string dataSourceName)
        {
            // The version number follows the parent's detail count: with 2 existing versions the
            // new one gets 3. RowId and HeaderId are copied from the parent header.
            return new V_FileDetail()
            {
                CreationDate = DateTime.Now,
                PageCount = 0,
                Version = GetParentEntity<T_Main_FileHeader>().FileDatailList.Count + 1,
                RowId = GetParentEntity<T_Main_FileHeader>().RowId,
                HeaderId = GetParentEntity<T_Main_FileHeader>().HeaderId,
            };
        }

        /// <summary>
        /// Инициализация связей полей формы с полями сущности
        /// </summary>
        public override void InitBindings()
        {
            this.AddParentBinding("FileCaption", vtbInternalName);
            this.AddParentBinding("CreationUserId", lluChangeUserId);
            this.AddParentBinding("IsDeleted", vchkIsDeleted);

            // Binds the FileDatailList source to the version grid and its toolbar. The same source
            // name is used by CreateNew, RefreshView and OnClosing.
            InitDataSource<V_FileDetail>("FileDatailList", this.dgvChildDocumentBindingView, dataToolbar1);

            this.colFileVersion.UploadFileEvent += new EventHandler<UI.Core.Controls.Columns.Controllers.Args.FileEventArgs>(colFileVersion_UploadFileEvent);

            T_Main_FileHeader main_file_header = GetParentEntity<T_Main_FileHeader>();
            if (main_file_header.IsDeleted)
            {
                this.lblIsDeleted.Text = String.Format("ВНИМАНИЕ: документ удален!");
            }
            else
            {
                this.lblIsDeleted.Text = String.Empty;
            }
            // A new header with no versions gets its first version added here. The form is hidden,
            // marked to be skipped and OnAddComplete is called directly, so the header is inserted
            // and the upload starts without any user step.
            if ((main_file_header).IsNew()
                && main_file_header.FileDatailList.Count == 0)
            {
                main_file_header.FileDatailList.Add(this.CreateNew("FileDatailList") as V_FileDetail);
                this.Visible = false;
                this._skipThisForm = true;
                OnAddComplete("FileDatailList", 0, main_file_header.FileDatailList[0]);
            }
        }

        /// <summary>
        /// Событие окончание загрузки файла в веб-менеджер загрузок
        /// </summary>
        /// <param name="sender">Объект, вызвавший событие</param>
        /// <param name="e">Параметр</param>
        private void colFileVersion_UploadFileEvent(object sender, UI.Core.Controls.Columns.Controllers.Args.FileEventArgs e)
        {
            // Stores the uploaded file's page count on the version row currently selected in the
            // grid. If no row is selected, nothing changes.
            var parent = GetCurrentItem<V_FileDetail>("FileDatailList");
            if (parent != null)
            {
                parent.PageCount = e.PageCount;
            }
        }

        /// <summary>
        /// Проверка: простой журнал или сложный
        /// </summary>
        /// <param name="dataSourceName">Параметр. Источник данных</param>
        /// <returns>Возвращает признак простого журнала</returns>
        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Метод обновления представления
        /// </summary>
        public override void RefreshView()
        {
            // Reloads only the version list; the parent header is not reloaded here.
            this.ReloadDataSource("FileDatailList");
        }

        /// <summary>
        /// Метод завершения добавления новой сущности в источник данных
        /// </summary>
        /// <param name="dataSourcename">Параметр. Источник данных</param>
        /// <param name="index">Параметр. Индекс добавленной сущности в источнике данных</param>
        /// <param name="addedItem">Параметр. Добавленная сущность</param>
        public override void OnAddComplete(string dataSourcename, int index, StateEntity addedItem)
        {
            base.OnAddComplete(dataSourcename, index, addedItem);

            V_FileDetail fileDetail = addedItem as V_FileDetail;
            if (fileDetail == null)
            {
                // Both checks throw: an added item that is not a V_FileDetail, or a missing parent
                // header, stops the add before anything is saved.
                throw new NullReferenceException();
            }

            T_Main_FileHeader parent = GetParentEntity<T_Main_FileHeader>();

            if (parent == null)
            {
                throw new NullReferenceException();
            }

            // An unsaved header is inserted first so it has a database Id. The returned header
            // replaces the form's parent, its detail list is rebuilt to hold just this version,
            // and the version gets the new HeaderId.
            if (parent.IsNew())
            {
                parent = DataAccess.InsertFileHeader(parent);
                ReloadParentEntity(parent);
                parent.FileDatailList = new List<V_FileDetail>();
                parent.FileDatailList.Add(fileDetail);
                fileDetail.HeaderId = parent.Id;
            }

            // The header takes the new version's number and is marked accepted before the upload
            // starts.
            parent.Version = fileDetail.Version;
            parent.Accept();
            // The upload is started with the stereotype, header Id, record RowId, version number,
            // the file chosen earlier and the extension-check flag.
            ProvidePresenter()
                .ProvideSingleService<UI.Core.Controls.Columns.Adapters.MainFileController>()
                .UploadFile(this._stereotype, parent.Id, parent.RowId, fileDetail.Version, this._addedFileName, colFileVersion.CheckFileExtension);

        }

        /// <summary>
        /// Проверка возможности добавления новой сущности в источник данных
        /// </summary>
        /// <param name="dataSourceName">Параметр. Источник данных</param>
        /// <returns>Возвращает признак разрешения на добавление</returns>
        public override bool AddingNewAllow(string dataSourceName)
        {
            // Adding is refused when there is no record to attach to, meaning a null or empty row
            // id.
            if (!_rowId.HasValue
                || _rowId == Guid.Empty)
            {
                return false;
            }

            String selectedFileName;
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                selectedFileName = ofd.FileName;
            }

            FileInfo fileInfo = new FileInfo(selectedFileName);
            // The limit is 30 × 1024 × 1024 = 31,457,280 bytes. Anything larger gets a warning and
            // is not added.
            if (fileInfo.Length > 30*1024*1024) //30 Mb
            {
                String warMessage = String.Format("Файлы объемом более 30 мегабайт не рекомендовано прикреплять из-за большого времени пересылки.\n Используйте архиватор или разбейте на несколько файлов.");
                this.ProvideMessageHelper().Warning(warMessage);
                return false;
            }

            //Проверка на наличие запущенного upload manager
            if (!UI.Helpers.UploadManagerHelper.UploadManagerRunningCheck())
            {
                String warMessage = String.Format("Невозможно передать файл, так как не запущен менеджер загрузок (справа внизу на панеле задач рядом с часами пиктограмма в виде серой стрелки, направленной вверх).\n Проверьте права на запуск от имени администратора на приложение UploadManager.exe, находящееся в том же каталоге, куда был развернут клиент электронного паспорта и перезапустите его.");
                this.ProvideMessageHelper().Error(warMessage);
                return false;
            }

            // The file name is stored only after every check passes. A cancelled or refused
            // attempt leaves the previous value in place.
            _addedFileName = selectedFileName;

            return true;
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            // The path comes from the service. Only a Win32Exception thrown by Process.Start is
            // caught and turned into an error message.
            var path = DataAccess.GetMODIApplicationPath();
            try
            {
                System.Diagnostics.Process.Start(path);
            }
            catch (Win32Exception)
            {
                this.ProvidePresenter().ProvideSingleService<UI.Helpers.MessageHelper>().Error("Не удалось запустить приложение Microsoft Office Document Imaging.");
            }

        }

        /// <summary>
        /// Paired with the _skipThisForm flag set in InitBindings.
        /// </summary>
        private void FRMDocumentBindingAdvancedCard_Shown(object sender, EventArgs e)
        {
            // Mono raises Shown inside Show(): closed from the message loop, the list that opened the card hears of it
            if (this._skipThisForm)
            {
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }
    }
}
