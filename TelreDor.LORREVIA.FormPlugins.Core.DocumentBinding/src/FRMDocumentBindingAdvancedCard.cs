/*
 * Implements the card for one linked document. A header has a name, author, blocker and deleted
 * flag, and a grid of version rows. Before the form is fully built, OnInitializeParams stores the
 * context, row, stereotype and an optional file path. A new record starts when AddingNewAllow gets
 * a file from a dialog. CreateNew then builds a header from that file's name with one detail whose
 * version is forced to 1. Save hands the header to
 * DataAccess.SaveLinkedDocumentHeaderWithDetailList and rebinds the form to what it returns. A
 * separate button asks the controller to clear a cache for this context.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.LORREVIA.FormPlugins.Core.DocumentBinding.Controllers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.LORREVIA.FormPlugins.Core.DocumentBinding
{
    [UI.Core.Attributes.FormKey("Карточка присоединенного документа")]
    public partial class FRMDocumentBindingAdvancedCard : ParentBindingForm
    {
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }
        public FRMDocumentBindingAdvancedCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The controller instance comes from the base form; ContentAdapterType tells the base form
        /// which controller type to provide.
        /// </summary>
        DocumentBindingCardController ContentAdapter => ProvideController<DocumentBindingCardController>();
        protected override Type ContentAdapterType => typeof(DocumentBindingCardController);

        #region Реализация IParentBindingForm

        //Вызывается когда добавляется новый объект в родительский грид формы.
        //Сигнализидует форме о том что необходимо распарсить фалй и добавить его в ParentBindingSource
        private Guid? _contextId;
        /// <summary>
        /// _contextId, _rowId and _stereotype come from the form parameters and are copied into
        /// every new header. _fileName is set either by a parameter or by the file dialog.
        /// </summary>
        private int _rowId;
        private DocumentStereotypes _stereotype;
        private string _fileName;
        /// <summary>
        /// Becomes true only after the base parameter setup finishes; CreateNew(string) uses it to
        /// choose how to number versions.
        /// </summary>
        private bool _initialized;
        public override bool AddingNewAllow(string dataSourceName)
        {
            // Picking a file is what allows a new row. If the dialog is closed without OK, no row
            // is added and _fileName keeps its old value.
            using (var fd = new OpenFileDialog())
            {
                if (fd.ShowDialog() != DialogResult.OK)
                    return false;
                _fileName = fd.FileName;
                return true;
            }
        }

        public override StateEntity GetById(int id)
        {
            return DataAccess.GetLinkedDocumentHeaderById(id);
        }

        //Вызывается при добавлении нового объекта в родительский грид на форме
        public override StateEntity CreateNew()
        {
            FileInfo fileInfo = new FileInfo(_fileName);
            // InternalName is the file name without its extension. For "report.docx", the
            // extension ".docx" has 5 characters, so 11−5=6 characters give "report". A name with
            // no extension, such as "archive", is used whole.
            var res = new T_LinkedDocumentHeader
            {
                ContextId = _contextId,
                CreationDate = DateTime.Now,
                InternalName = fileInfo.Extension.Length>0? fileInfo.Name.Substring(0, fileInfo.Name.Length - fileInfo.Extension.Length): fileInfo.Name,
                LinkStereoTypeId = (int)_stereotype,
                RowId = _rowId
            };
            res.DocumentDetails.Add((V_DocumentBindingDetail)CreateNew("DocumentDetails"));

            // The first detail of a new header is always version 1, whatever CreateNew(string)
            // computed.
            res.DocumentDetails[0].Version = 1;
            return res;
        }

        //Вызывается когда новый дочерний объект создается в гриде формы
        public override StateEntity CreateNew(string dataSourceName)
        {
            // Only the "DocumentDetails" source is supported; any other name throws.
            switch (dataSourceName)
            {
                case "DocumentDetails":
                    // A new detail takes its path, extension and extension-free name from
                    // _fileName, and records the current user as the one who changed it.
                    return new V_DocumentBindingDetail
                    {
                        CreationDate = DateTime.Now,
                        DocumentPath = _fileName,
                        FileExt = new FileInfo(_fileName).Extension,
                        FileName = new FileInfo(_fileName).Extension.Length>0? 
                        new FileInfo(_fileName).Name.Substring(0, 
                            new FileInfo(_fileName).Name.Length -new FileInfo(_fileName).Extension.Length):
                        new FileInfo(_fileName).Name,
                        ChangedUserId = ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.UserId,
                        Version = _initialized? GetParentEntity<T_LinkedDocumentHeader>().DocumentDetails.Count + 1:0
                    };
                default:
                    throw new NotImplementedException();                    
            }
        }

        #endregion Реализация IParentBindingForm

        /// <summary>
        /// Вызывается до полной инициализации формы
        /// </summary>
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            // FileName is optional, but ContextId, RowId and DocumentStereotype are read without
            // checking that they exist.
            if (parameterList.ContainsKey("FileName"))
                _fileName = parameterList["FileName"].Parse<string>();
            _contextId = parameterList["ContextId"].Parse<Guid?>();
            _rowId = parameterList["RowId"].Parse<int>();
            _stereotype = parameterList["DocumentStereotype"].Parse<DocumentStereotypes>();
            base.OnInitializeParams(parameterList);
            // This is set after the base call, so any detail created during base initialization
            // gets version 0.
            _initialized = true;
        }

        public override void InitBindings()
        {
            AddParentBinding("InternalName", vtbInternalName);
            AddParentBinding("ChangeUserId", lluChangeUserId);
            AddParentBinding("BlockerUser", lluBlockerUserId);
            AddParentBinding("IsDeleted", vchkIsDeleted);

            InitDataSource<V_DocumentBindingDetail>("DocumentDetails", dgvChildDocumentBindingView,
                dataToolbar1, "DocumentDetails");
        }

        /// <summary>
        /// Проверка перед сохранением дочерней формы.
        /// </summary>
        /// <param name="editEntityName">Дочерний класс, который необходимо проверить.</param>
        /// <returns>Объект проверки.</returns>
        public override ValidateResult IsValidating(string editEntityName)
        {
            // A missing parent entity throws instead of returning an error; a null or empty name
            // only adds an error to the result.
            var res = new ValidateResult();
            T_LinkedDocumentHeader ctx = GetParentEntity<T_LinkedDocumentHeader>();
            if (ctx == null)
                throw new NullReferenceException();
            if (string.IsNullOrEmpty(ctx.InternalName)) res.AddErrorResult("Укажите наименование документа");
            return res;
        }

        #region Реализация IParentBindingForm.Commands
        //Вызывается при сохранении формы для все одним приходом
        public override bool Save()
        {
            try
            {
                // Any exception from the save or reload makes this return false, and the bound
                // entity is left unchanged.
                ReloadParentEntity(DataAccess.SaveLinkedDocumentHeaderWithDetailList(GetParentEntity<T_LinkedDocumentHeader>()));
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Returning false for every source name.
        /// </summary>
        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }

        #endregion
        #region Form Event Handlers с неповторяющимся кодом

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A Cancel from the save step keeps the card open.
            if (SaveChanged() == DialogResult.Cancel) return;
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion Form Event Handlers


        private void btnClearCash_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a context id, the controller is given Guid.Empty. Any failure is
                // reported as a warning asking the user to close open documents.
                ContentAdapter.ClearCash(_contextId ?? Guid.Empty);
                ProvideMessageHelper().Information("Завершено успешно");
            }
            catch
            {
                ProvideMessageHelper().Warning("Невозможно очистить кеш, закройте все открытые документы.");
            }
        }
    }
}
