/*
 * A WinForms card for one attached file header and its list of file versions, where the user adds
 * a version by picking a local file that is then passed to the upload service. OnInitializeParams
 * stores the caller's parameters in fields, and CreateNew, AddingNewAllow and OnAddComplete read
 * them later. The first added version inserts the header; after that, the header's Version follows
 * each added row. When a new header has no versions, InitBindings adds the first row itself, hides
 * the card and closes it once shown. On a non-cancelled close, the caller's callback gets the
 * highest version and its page count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls.Columns;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom.Controllers;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Columns.Adapters;
using TelreDor.UI.Core.Controls.Columns.Controllers.Args;
using TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom.Properties;
namespace TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom
{
    [FormKey("Карточка присоединенного документа (мультистерео)")]
    public class FRMDocumentBindingAdvancedCardMultiStereo : ParentBindingForm
    {
        /// <summary>
        /// Fetched from the base form on every access rather than cached in a field.
        /// </summary>
        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }
        public FRMDocumentBindingAdvancedCardMultiStereo()
        {
            InitializeComponent();
        }

        #region Свойства и методы................
        DocumentBindingCardController ContentAdapter { get { return ProvideController<DocumentBindingCardController>(); } }
        /// <summary>
        /// Tells the base form which controller type to create; ContentAdapter asks for an instance
        /// of the same type.
        /// </summary>
        protected override Type ContentAdapterType { get { return typeof(DocumentBindingCardController); } }

        protected override void OnClosing(CancelEventArgs e)
        {
            // A cancelled close skips the callback and keeps DialogResult as it is, except on the
            // auto-upload path, where _skipThisForm lets the version still be reported.
            if (DialogResult == DialogResult.Cancel && !_skipThisForm)
                return;
            if(_setDocumentVersionMethod != null)
            {
                T_Main_FileHeader fileHeader = GetParentEntity<T_Main_FileHeader>();

                // Обоснование: при добавлении нового файла в пакет, строка pkFileDetail остается пустой => нет возможности присвоить новое значение актуальной версии (т.е. НомерСтраниц = 0),
                // поэтому все основные файловые характеристики ищутся в коллекции FileDatailList
                var firstRowOfFileDetailList = GetCurrentList<V_FileDetail>("FileDatailList").FirstOrDefault(p => p.Version == GetCurrentList<V_FileDetail>("FileDatailList").Max(q => q.Version));
                if(firstRowOfFileDetailList != null)
                {
                    // Arguments are header Id, header RowId, the highest version and that row's
                    // page count.
                    _setDocumentVersionMethod(fileHeader.Id, fileHeader.RowId, firstRowOfFileDetailList.Version, firstRowOfFileDetailList.PageCount);
                }
            }
            // Every close that passes the cancel check ends as Yes, including the OK button path.
            DialogResult = DialogResult.Yes;
        }

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            // Each key is optional, and a missing key leaves its field at the default: null, 0,
            // false or DateTime.MinValue. The base call comes last, so all fields are already set
            // when it runs.
            if (parameterList.ContainsKey("GroupId"))
            {
                _groupId = parameterList["GroupId"].Parse<int?>();
            }
            if(parameterList.ContainsKey("RowId"))
            {
                _rowId = parameterList["RowId"].Parse<Guid?>();
            }
            if(parameterList.ContainsKey("SetDocumentVersionMethod"))
            {
                _setDocumentVersionMethod = parameterList["SetDocumentVersionMethod"].Parse<Action<Guid?, Guid, int, int>>();
            }
            if(parameterList.ContainsKey("AddedFileName"))
            {
                _addedFileName = parameterList["AddedFileName"].Parse<string>();
            }
            if(parameterList.ContainsKey("IsCheckFileExtension"))
            {
                // Goes straight onto the column and is later passed on to UploadFile.
                colFileVersion.CheckFileExtension = parameterList["IsCheckFileExtension"].Parse<bool>();
            }
            if (parameterList.ContainsKey("NewFileCreateDate"))
            {
                _createDate = parameterList["NewFileCreateDate"].Parse<DateTime>();
            }
            if (parameterList.ContainsKey("NewFileDocumentNumber"))
            {
                _docNumber = parameterList["NewFileDocumentNumber"].Parse<string>();
            }
            if (parameterList.ContainsKey("NewFileStereotypeId"))
            {
                _stereotypeId = parameterList["NewFileStereotypeId"].Parse<int>();
            }
            base.OnInitializeParams(parameterList);
        }

        public override StateEntity GetById(Guid id)
        {
            return DataAccess.GetLinkedDocumentHeaderById(id);
        }

        public override StateEntity CreateNew()
        {
            // Needs _addedFileName set (FileInfo rejects null) and _rowId to have a value, or
            // .Value throws. For "C:\scans\act.pdf" this gives FileCaption "act.pdf" and FileExt
            // ".pdf".
            var fileInfo = new FileInfo(_addedFileName);
            return new T_Main_FileHeader()
            {
                StereoTypeId = _stereotypeId,
                RowId = _rowId.Value,
                FileCaption = fileInfo.Name,
                FileExt = fileInfo.Extension,
                CreationDate = _createDate,
                CreationUserId = ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.UserId,
                Version = 1,
                FileDatailList = new List<V_FileDetail>(),
                Name = _docNumber
            };
        }

        public override StateEntity CreateNew(string dataSourceName)
        {
            // The version number is the current row count plus one, so two existing rows give
            // Version 3. HeaderId is copied from the header as it is now, which for an unsaved
            // header is reset later in OnAddComplete. PageCount stays 0 until the upload event
            // reports one.
            return new V_FileDetail()
            {
                CreationDate = DateTime.Now,
                PageCount = 0,
                Version = GetParentEntity<T_Main_FileHeader>().FileDatailList.Count + 1,
                RowId = GetParentEntity<T_Main_FileHeader>().RowId,
                HeaderId = GetParentEntity<T_Main_FileHeader>().HeaderId
            };
        }

        public override void InitBindings()
        {
            AddParentBinding("FileCaption", vtbInternalName);
            AddParentBinding("CreationUserId", lluChangeUserId);
            AddParentBinding("IsDeleted", vchkIsDeleted);
            AddParentBinding("Name", tbDocNumber);
            AddParentBinding("CreationDate", dtpCreateDate);
            AddParentBinding("StereoTypeId", lluStereotypeId);
            InitDataSource<V_FileDetail>("FileDatailList", dgvChildDocumentBindingView, dataToolbar1);
            // Page counts reported by the file column are copied onto the selected version row.
            colFileVersion.UploadFileEvent += colFileVersion_UploadFileEvent;
            var fileHeader = GetParentEntity<T_Main_FileHeader>();
            if (fileHeader.IsDeleted)
            {
                lblIsDeleted.Text = string.Format("ВНИМАНИЕ: документ удален!");
            }
            else
            {
                lblIsDeleted.Text = string.Empty;
            }
            // если добавление первой версии документа, то добавляю одну строку и делаю автоматический выход
            if(fileHeader.IsNew() && fileHeader.FileDatailList.Count == 0)
            {
                // The row is added straight to the list and OnAddComplete is called by hand,
                // bypassing AddingNewAllow. The file therefore comes from the AddedFileName
                // parameter and no dialog is shown.
                fileHeader.FileDatailList.Add(CreateNew("FileDatailList") as V_FileDetail);
                Visible = false;
                // Lets OnClosing run even on a Cancel result, and makes the Shown handler close
                // the hidden form.
                _skipThisForm = true;
                OnAddComplete("FileDatailList", 0, fileHeader.FileDatailList[0]);
            }
        }

        void colFileVersion_UploadFileEvent(object sender, FileEventArgs e)
        {
            var detail = GetCurrentItem<V_FileDetail>("FileDatailList");
            // No selected row means the reported page count is dropped.
            if (detail != null)
                detail.PageCount = e.PageCount;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        public override void RefreshView()
        {
            // Reloads only the version list; the header itself is not refetched.
            ReloadDataSource("FileDatailList");
        }

        public override void OnAddComplete(string dataSourcename, int index, StateEntity addedItem)
        {
            // The base handler runs first. A non-V_FileDetail item or a missing header throws
            // rather than continuing.
            base.OnAddComplete(dataSourcename, index, addedItem);
            var item = addedItem as V_FileDetail;
            if (item == null)
                throw new NullReferenceException();
            var fileHeader = GetParentEntity<T_Main_FileHeader>();
            if (fileHeader == null)
                throw new NullReferenceException();
            if (fileHeader.IsNew())
            {
                // The header is inserted only on the first added version, and the parent entity is
                // replaced with the returned one.
                fileHeader = DataAccess.InsertFileHeader(fileHeader);
                ReloadParentEntity(fileHeader);
                // Rebuilt so the list holds just the new item, whatever list the inserted entity
                // came back with.
                fileHeader.FileDatailList = new List<V_FileDetail>();
                fileHeader.FileDatailList.Add(item);
                // The item was created before the insert, so its HeaderId must be taken from the
                // inserted Id here.
                item.HeaderId = fileHeader.Id;
            }
            fileHeader.Version = item.Version;
            fileHeader.Accept();
            // StereoTypeId is cast to DocumentStereotypes. The file sent is _addedFileName, set
            // either by the parameter or by AddingNewAllow.
            ProvidePresenter().ProvideSingleService<MainFileController>().UploadFile((DocumentStereotypes)fileHeader.StereoTypeId, fileHeader.Id, fileHeader.RowId, item.Version, _addedFileName, colFileVersion.CheckFileExtension);
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            // Adding is refused while RowId is null or an empty Guid, before any dialog opens.
            if(!_rowId.HasValue || _rowId == Guid.Empty)
            {
                return false;
            }
            string fileName;
            using (var dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                fileName = dlg.FileName;
            }
            var fileInfo = new FileInfo(fileName);
            // The limit is 30 * 1024 * 1024 = 31,457,280 bytes. Only larger files are refused, so
            // a file of exactly that size passes.
            if (fileInfo.Length > 30 * 1024 * 1024)
            {
                var message = "Файлы объемом более 30 мегабайт не рекомендовано прикреплять из-за большого времени пересылки.\n Используйте архиватор или разбейте на несколько файлов.";
                ProvideMessageHelper().Warning(message);
                return false;
            }
            if (!UploadManagerHelper.UploadManagerRunningCheck())
            {
                var message = "Невозможно передать файл, так как не запущен менеджер загрузок (справа внизу на панеле задач рядом с часами пиктограмма в виде серой стрелки, направленной вверх).\n Проверьте права на запуск от имени администратора на приложение UploadManager.exe, находящееся в том же каталоге, куда был развернут клиент электронного паспорта и перезапустите его.";
                ProvideMessageHelper().Error(message);
                return false;
            }
            // Kept for CreateNew and OnAddComplete, which run after this returns true.
            _addedFileName = fileName;
            return true;
        }


        public override bool Save()
        {
            try
            {
                // The parent is swapped for the saved entity only on success. Any exception gives
                // false and leaves the parent unchanged.
                var savedItem = DataAccess.SaveMainFileHeaderSoursable(GetParentEntity<T_Main_FileHeader>());
                ReloadParentEntity(savedItem);
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion
        #region Поля forms..........................
        int? _groupId;
        Guid? _rowId;
        /// <summary>
        /// Supplied by the caller and called from OnClosing; it stays null when the parameter is
        /// absent.
        /// </summary>
        Action<Guid?, Guid, int, int> _setDocumentVersionMethod;
        string _addedFileName;
        DateTime _createDate;
        string _docNumber;
        int _stereotypeId;
        FormParameterList _addingDialogResult;
        /// <summary>
        /// Set only on the auto-upload path in InitBindings.
        /// </summary>
        bool _skipThisForm = false;
        #endregion

        private void btnScan_Click(object sender, EventArgs e)
        {
            // The button is hidden in the designer. Only a Win32Exception from starting the path
            // is turned into a message.
            string path = DataAccess.GetMODIApplicationPath();
            try
            {
                Process.Start(path);
            }
            catch (Win32Exception )
            {
                ProvidePresenter().ProvideSingleService<MessageHelper>().Error("Не удалось запустить приложение Microsoft Office Document Imaging.");
            }
        }

        private void FRMDocumentBindingAdvancedCardMultiStereo_Shown(object sender, EventArgs e)
        {
            // Mono raises Shown inside Show(): closed from the message loop, the list that opened the card hears of it
            if (_skipThisForm)
                BeginInvoke(new MethodInvoker(Close));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A Cancel result makes OnClosing return early unless the auto-upload flag is set.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A Cancel answer from SaveChanged keeps the card open. Otherwise the close goes
            // through OnClosing, which reports the version.
            var result = SaveChanged(false);
            if (result == DialogResult.Cancel)
                return;
            DialogResult = DialogResult.Yes;
            Close();
        }

        #region Код конструктора форм..........................
        /// <summary>
        /// Owns the tooltip and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private ToolTip toolTip1;
        private VKCheckBox vchkIsDeleted;
        private DataToolbar dataToolbar1;
        private LightLookUp lluChangeUserId;
        private Label lblChangeUserId;
        private VKTextBox vtbInternalName;
        private CoreDataGridView dgvChildDocumentBindingView;
        private Label lblInternalName;
        private BaseButton btnScan;
        private Label lblIsDeleted;
        private Label lblStereotypeId;
        private LightLookUp lluStereotypeId;
        private Label lblNumber;
        private VKTextBox tbDocNumber;
        private Label lblCreateDate;
        private VKDateTimePicker dtpCreateDate;
        private DataGridViewTextBoxColumn colVersion;
        private DataGridViewTextBoxColumn colDocNumber;
        private CalendarColumn colCreationDate;
        /// <summary>
        /// Bound to Version and reads the stereotype from StereoTypeId. Its upload event feeds page
        /// counts, and CheckFileExtension can be overridden by parameters.
        /// </summary>
        private FileVersionColumnMultiStereo colFileVersion;
        private DataGridViewTextBoxColumn colPageCount;
        private DataGridViewTextBoxColumn colEmpty;
        private BaseButton btnOK;
        private BaseButton btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid is read-only, and the toolbar shows only Add, so rows appear
        /// only through AddingNewAllow or the auto-upload path. Two columns bind Version.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FRMDocumentBindingAdvancedCardMultiStereo));
            this.toolTip1 = new ToolTip(this.components);
            this.vchkIsDeleted = new VKCheckBox();
            this.dataToolbar1 = new DataToolbar();
            this.lluChangeUserId = new LightLookUp();
            this.lblChangeUserId = new Label();
            this.vtbInternalName = new VKTextBox();
            this.dgvChildDocumentBindingView = new CoreDataGridView();
            this.colVersion = new DataGridViewTextBoxColumn();
            this.colDocNumber = new DataGridViewTextBoxColumn();
            this.colCreationDate = new CalendarColumn();
            this.colFileVersion = new FileVersionColumnMultiStereo();
            this.colPageCount = new DataGridViewTextBoxColumn();
            this.colEmpty = new DataGridViewTextBoxColumn();
            this.lblInternalName = new Label();
            this.btnScan = new BaseButton();
            this.lblIsDeleted = new Label();
            this.lblStereotypeId = new Label();
            this.lluStereotypeId = new LightLookUp();
            this.lblNumber = new Label();
            this.tbDocNumber = new VKTextBox();
            this.lblCreateDate = new Label();
            this.dtpCreateDate = new VKDateTimePicker();
            this.btnOK = new BaseButton();
            this.btnCancel = new BaseButton();
            ((ISupportInitialize)(this.dataToolbar1)).BeginInit();
            ((ISupportInitialize)(this.dgvChildDocumentBindingView)).BeginInit();
            this.SuspendLayout();
            // 
            // vchkIsDeleted
            // 
            this.vchkIsDeleted.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.vchkIsDeleted.AutoSize = true;
            this.vchkIsDeleted.CheckAlign = ContentAlignment.TopLeft;
            this.vchkIsDeleted.Enabled = false;
            this.vchkIsDeleted.FlatStyle = FlatStyle.Flat;
            this.vchkIsDeleted.Location = new Point(707, 40);
            this.vchkIsDeleted.Name = "vchkIsDeleted";
            this.vchkIsDeleted.Size = new Size(61, 17);
            this.vchkIsDeleted.TabIndex = 33;
            this.vchkIsDeleted.Text = "Удалён";
            this.vchkIsDeleted.UseVisualStyleBackColor = true;
            this.vchkIsDeleted.Visible = false;
            // 
            // dataToolbar1
            // 
            this.dataToolbar1.AddEnabled = true;
            this.dataToolbar1.AddVisible = true;
            this.dataToolbar1.AutoSize = true;
            this.dataToolbar1.CopyEnabled = false;
            this.dataToolbar1.CopyVisible = false;
            this.dataToolbar1.DeleteEnabled = false;
            this.dataToolbar1.DeleteVisible = false;
            this.dataToolbar1.DocumentBindingAutoVisibility = false;
            this.dataToolbar1.DocumentBindingEnabled = false;
            this.dataToolbar1.DocumentBindingVisible = false;
            this.dataToolbar1.EditEnabled = false;
            this.dataToolbar1.EditVisible = false;
            this.dataToolbar1.EnterOnBasisVisible = false;
            this.dataToolbar1.Location = new Point(13, 40);
            this.dataToolbar1.Margin = new Padding(4);
            this.dataToolbar1.MaximumSize = new Size(0, 42);
            this.dataToolbar1.MinimumSize = new Size(0, 42);
            this.dataToolbar1.Name = "dataToolbar1";
            this.dataToolbar1.RefreshVisible = false;
            this.dataToolbar1.SaveEnabled = false;
            this.dataToolbar1.SaveVisible = false;
            this.dataToolbar1.Size = new Size(126, 42);
            this.dataToolbar1.TabIndex = 32;
            this.dataToolbar1.UndeleteVisible = false;
            // 
            // lluChangeUserId
            // 
            this.lluChangeUserId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lluChangeUserId.BackColor = SystemColors.Control;
            this.lluChangeUserId.Enabled = false;
            this.lluChangeUserId.Location = new Point(445, 93);
            this.lluChangeUserId.LookUpType = LookUpEnum.User;
            this.lluChangeUserId.Margin = new Padding(4);
            this.lluChangeUserId.MaximumSize = new Size(200000, 20);
            this.lluChangeUserId.MaxLenght = 32767;
            this.lluChangeUserId.MinimumSize = new Size(20, 20);
            this.lluChangeUserId.Multiline = false;
            this.lluChangeUserId.MustHaveNullableValue = true;
            this.lluChangeUserId.Name = "lluChangeUserId";
            this.lluChangeUserId.SelectedValue = null;
            this.lluChangeUserId.Size = new Size(323, 20);
            this.lluChangeUserId.TabIndex = 30;
            // 
            // lblChangeUserId
            // 
            this.lblChangeUserId.AutoSize = true;
            this.lblChangeUserId.Location = new Point(398, 95);
            this.lblChangeUserId.Name = "lblChangeUserId";
            this.lblChangeUserId.Size = new Size(40, 13);
            this.lblChangeUserId.TabIndex = 29;
            this.lblChangeUserId.Text = "Автор:";
            // 
            // vtbInternalName
            // 
            this.vtbInternalName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.vtbInternalName.BackColor = Color.White;
            this.vtbInternalName.BorderStyle = BorderStyle.FixedSingle;
            this.vtbInternalName.Location = new Point(156, 93);
            this.vtbInternalName.MaxLength = 255;
            this.vtbInternalName.Name = "vtbInternalName";
            this.vtbInternalName.Size = new Size(236, 20);
            this.vtbInternalName.TabIndex = 25;
            // 
            // dgvChildDocumentBindingView
            // 
            this.dgvChildDocumentBindingView.AllowUserToAddRows = false;
            this.dgvChildDocumentBindingView.AllowUserToDeleteRows = false;
            this.dgvChildDocumentBindingView.AllowUserToOrderColumns = true;
            this.dgvChildDocumentBindingView.AllowUserToResizeRows = false;
            this.dgvChildDocumentBindingView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvChildDocumentBindingView.AutoGenerateColumns = false;
            this.dgvChildDocumentBindingView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvChildDocumentBindingView.BackgroundColor = Color.LightGray;
            this.dgvChildDocumentBindingView.BorderStyle = BorderStyle.None;
            this.dgvChildDocumentBindingView.Caption = null;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvChildDocumentBindingView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChildDocumentBindingView.Columns.AddRange(new DataGridViewColumn[] {
            this.colVersion,
            this.colDocNumber,
            this.colCreationDate,
            this.colFileVersion,
            this.colPageCount,
            this.colEmpty});
            this.dgvChildDocumentBindingView.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.AliceBlue;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvChildDocumentBindingView.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvChildDocumentBindingView.EnableHeadersVisualStyles = false;
            this.dgvChildDocumentBindingView.Location = new Point(13, 145);
            this.dgvChildDocumentBindingView.MultiSelect = false;
            this.dgvChildDocumentBindingView.Name = "dgvChildDocumentBindingView";
            this.dgvChildDocumentBindingView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvChildDocumentBindingView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = Color.AliceBlue;
            this.dgvChildDocumentBindingView.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvChildDocumentBindingView.RowTemplate.Height = 24;
            this.dgvChildDocumentBindingView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvChildDocumentBindingView.Size = new Size(757, 225);
            this.dgvChildDocumentBindingView.TabIndex = 27;
            // 
            // colVersion
            // 
            this.colVersion.DataPropertyName = "Version";
            this.colVersion.HeaderText = "Версия";
            this.colVersion.Name = "colVersion";
            this.colVersion.ReadOnly = true;
            // 
            // colDocNumber
            // 
            this.colDocNumber.DataPropertyName = "Name";
            this.colDocNumber.HeaderText = "Номер";
            this.colDocNumber.Name = "colDocNumber";
            this.colDocNumber.ReadOnly = true;
            // 
            // colCreationDate
            // 
            this.colCreationDate.DataPropertyName = "CreationDate";
            dataGridViewCellStyle5.Format = "G";
            this.colCreationDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.colCreationDate.HeaderText = "Дата создания";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.ReadOnly = true;
            this.colCreationDate.Resizable = DataGridViewTriState.True;
            this.colCreationDate.ShowCheckBox = false;
            this.colCreationDate.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colCreationDate.UseDetailedTime = false;
            this.colCreationDate.UseTime = false;
            // 
            // colFileVersion
            // 
            this.colFileVersion.CheckFileExtension = false;
            this.colFileVersion.DataPropertyName = "Version";
            this.colFileVersion.HeaderText = "Документ";
            this.colFileVersion.Name = "colFileVersion";
            this.colFileVersion.ReadOnly = true;
            this.colFileVersion.Resizable = DataGridViewTriState.True;
            this.colFileVersion.StereotypeIdPropertyName = "StereoTypeId";
            // 
            // colPageCount
            // 
            this.colPageCount.DataPropertyName = "PageCount";
            this.colPageCount.HeaderText = "Количество страниц";
            this.colPageCount.Name = "colPageCount";
            this.colPageCount.ReadOnly = true;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // lblInternalName
            // 
            this.lblInternalName.AutoSize = true;
            this.lblInternalName.Location = new Point(10, 95);
            this.lblInternalName.Name = "lblInternalName";
            this.lblInternalName.Size = new Size(143, 13);
            this.lblInternalName.TabIndex = 26;
            this.lblInternalName.Text = "Наименование документа:";
            // 
            // btnScan
            // 
            this.btnScan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnScan.BackgroundImage = ((Image)(resources.GetObject("btnScan.BackgroundImage")));
            this.btnScan.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnScan.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btnScan.FlatAppearance.BorderSize = 0;
            this.btnScan.FlatStyle = FlatStyle.Flat;
            this.btnScan.Image = Properties.Resources.scanner_24;
            this.btnScan.Location = new Point(55, 40);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new Size(42, 42);
            this.btnScan.TabIndex = 36;
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Visible = false;
            this.btnScan.Click += new EventHandler(this.btnScan_Click);
            // 
            // lblIsDeleted
            // 
            this.lblIsDeleted.AutoSize = true;
            this.lblIsDeleted.ForeColor = Color.Red;
            this.lblIsDeleted.Location = new Point(606, 69);
            this.lblIsDeleted.Name = "lblIsDeleted";
            this.lblIsDeleted.Size = new Size(164, 13);
            this.lblIsDeleted.TabIndex = 37;
            this.lblIsDeleted.Text = "ВНИМАНИЕ: документ удален!";
            // 
            // lblStereotypeId
            // 
            this.lblStereotypeId.AutoSize = true;
            this.lblStereotypeId.Location = new Point(10, 121);
            this.lblStereotypeId.Name = "lblStereotypeId";
            this.lblStereotypeId.Size = new Size(64, 13);
            this.lblStereotypeId.TabIndex = 38;
            this.lblStereotypeId.Text = "Тип файла:";
            // 
            // lluStereotypeId
            // 
            this.lluStereotypeId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lluStereotypeId.BackColor = SystemColors.Control;
            this.lluStereotypeId.Enabled = false;
            this.lluStereotypeId.Location = new Point(81, 119);
            this.lluStereotypeId.LookUpType = LookUpEnum.FileStereotype;
            this.lluStereotypeId.Margin = new Padding(4);
            this.lluStereotypeId.MaximumSize = new Size(200000, 20);
            this.lluStereotypeId.MaxLenght = 32767;
            this.lluStereotypeId.MinimumSize = new Size(20, 20);
            this.lluStereotypeId.Multiline = false;
            this.lluStereotypeId.MustHaveNullableValue = true;
            this.lluStereotypeId.Name = "lluStereotypeId";
            this.lluStereotypeId.SelectedValue = null;
            this.lluStereotypeId.Size = new Size(250, 20);
            this.lluStereotypeId.TabIndex = 39;
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new Point(338, 122);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new Size(101, 13);
            this.lblNumber.TabIndex = 40;
            this.lblNumber.Text = "Номер документа:";
            // 
            // tbDocNumber
            // 
            this.tbDocNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbDocNumber.BackColor = Color.White;
            this.tbDocNumber.BorderStyle = BorderStyle.FixedSingle;
            this.tbDocNumber.Location = new Point(445, 119);
            this.tbDocNumber.MaxLength = 255;
            this.tbDocNumber.Name = "tbDocNumber";
            this.tbDocNumber.Size = new Size(128, 20);
            this.tbDocNumber.TabIndex = 41;
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.AutoSize = true;
            this.lblCreateDate.Location = new Point(579, 122);
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.Size = new Size(87, 13);
            this.lblCreateDate.TabIndex = 42;
            this.lblCreateDate.Text = "Дата создания:";
            // 
            // dtpCreateDate
            // 
            this.dtpCreateDate.BackColor = Color.White;
            this.dtpCreateDate.Format = DateTimePickerFormat.Short;
            this.dtpCreateDate.Location = new Point(671, 119);
            this.dtpCreateDate.Margin = new Padding(2);
            this.dtpCreateDate.Name = "dtpCreateDate";
            this.dtpCreateDate.Size = new Size(97, 20);
            this.dtpCreateDate.TabIndex = 43;
            this.dtpCreateDate.ToDateTimePicker = null;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.BackgroundImage = ((Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnOK.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.Location = new Point(614, 376);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 44;
            this.btnOK.Text = "ОК";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.BackgroundImage = ((Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = Color.FromArgb(0, 255, 255, 255);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new Point(695, 376);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 45;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FRMDocumentBindingAdvancedCardMultiStereo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(784, 413);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dtpCreateDate);
            this.Controls.Add(this.lblCreateDate);
            this.Controls.Add(this.tbDocNumber);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.lluStereotypeId);
            this.Controls.Add(this.lblStereotypeId);
            this.Controls.Add(this.lblIsDeleted);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.vchkIsDeleted);
            this.Controls.Add(this.dataToolbar1);
            this.Controls.Add(this.lluChangeUserId);
            this.Controls.Add(this.lblChangeUserId);
            this.Controls.Add(this.vtbInternalName);
            this.Controls.Add(this.dgvChildDocumentBindingView);
            this.Controls.Add(this.lblInternalName);
            this.Margin = new Padding(9, 7, 9, 7);
            this.MaximumSize = new Size(1360, 708);
            this.Name = "FRMDocumentBindingAdvancedCardMultiStereo";
            this.Padding = new Padding(1, 70, 1, 1);
            this.Text = "Карточка присоединенного документа";
            this.Shown += new EventHandler(this.FRMDocumentBindingAdvancedCardMultiStereo_Shown);
            this.Controls.SetChildIndex(this.lblInternalName, 0);
            this.Controls.SetChildIndex(this.dgvChildDocumentBindingView, 0);
            this.Controls.SetChildIndex(this.vtbInternalName, 0);
            this.Controls.SetChildIndex(this.lblChangeUserId, 0);
            this.Controls.SetChildIndex(this.lluChangeUserId, 0);
            this.Controls.SetChildIndex(this.dataToolbar1, 0);
            this.Controls.SetChildIndex(this.vchkIsDeleted, 0);
            this.Controls.SetChildIndex(this.btnScan, 0);
            this.Controls.SetChildIndex(this.lblIsDeleted, 0);
            this.Controls.SetChildIndex(this.lblStereotypeId, 0);
            this.Controls.SetChildIndex(this.lluStereotypeId, 0);
            this.Controls.SetChildIndex(this.lblNumber, 0);
            this.Controls.SetChildIndex(this.tbDocNumber, 0);
            this.Controls.SetChildIndex(this.lblCreateDate, 0);
            this.Controls.SetChildIndex(this.dtpCreateDate, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((ISupportInitialize)(this.dataToolbar1)).EndInit();
            ((ISupportInitialize)(this.dgvChildDocumentBindingView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
