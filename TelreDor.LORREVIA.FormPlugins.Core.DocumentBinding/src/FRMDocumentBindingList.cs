using System;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;

namespace TelreDor.LORREVIA.FormPlugins.Core.DocumentBinding
{
    /// <summary>
    /// Документы, присоединенные к записи (стереотип и идентификатор записи, у новой записи - ContextId).
    /// Открывается LinkedDocumentsController.OpenMultipleAttachDocuments и возвращает ему число документов.
    /// </summary>
    [EditForm("Карточка присоединенного документа")]
    [FormKey("Присоединенные документы")]
    public partial class FRMDocumentBindingList : JournalBindingForm
    {
        #region Конструкторы

        public FRMDocumentBindingList()
        {
            InitializeComponent();
        }

        #endregion

        #region Закрытые переменные формы

        /// <summary>
        /// Стереотип документов журнала.
        /// </summary>
        private DocumentStereotypes _stereotype;
        /// <summary>
        /// Контекст документов записи (по нему документы новой записи получают её идентификатор при сохранении).
        /// </summary>
        private Guid? _contextId;
        /// <summary>
        /// Идентификатор записи (0 у несохранённой).
        /// </summary>
        private int _rowId;
        /// <summary>
        /// Путь к добавляемому файлу.
        /// </summary>
        private string _addedFileName;

        #endregion

        #region Свойства

        /// <summary>
        /// Получение ссылки на DataAccess класс, содержащий бизнесс-логику формы
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Фильтр по пользователю, заблокировавшему документ.
        /// </summary>
        private int? FilterBlockerUserId
        {
            get { return (int?)lluBlockerUserId.SelectedValue; }
        }

        /// <summary>
        /// Фильтр по автору документа.
        /// </summary>
        private int? FilterChangeUserId
        {
            get { return (int?)lluChangeUserId.SelectedValue; }
        }

        public override FormParameterList ResultParams
        {
            get
            {
                var result = new FormParameterList();
                result.Add(new Parameter("DocumentsCount", GetCurrentList<T_LinkedDocumentHeader>().Count(p => !p.IsDeleted)));
                return result;
            }
        }

        #endregion

        #region Методы

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            base.OnInitializeParams(parameterList);

            _stereotype = parameterList["DocumentStereotype"].Parse<DocumentStereotypes>();
            _contextId = parameterList["ContextId"].Parse<Guid?>();
            _rowId = parameterList["RowId"].Parse<int>();
        }

        public override void LoadData()
        {
            InitDataSource<T_LinkedDocumentHeader>();
        }

        public override void RefreshView()
        {
            try
            {
                ReloadDataSource(DataAccess.GetDocuments(_contextId, _stereotype, _rowId, FilterBlockerUserId, FilterChangeUserId, true));
            }
            catch (Exception e)
            {
                ProvideMessageHelper().Error(e.Message);
            }
        }

        public override bool Save()
        {
            try
            {
                return DataAccess.SaveLinkedDocumentHeaderLists(TruncateDataSources<T_LinkedDocumentHeader>());
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Карточке - запись, к которой присоединяются документы, и выбранный файл нового документа.
        /// </summary>
        public override FormParameterList GetEditParametrList()
        {
            return new FormParameterList
            {
                new Parameter("DocumentStereotype", _stereotype),
                new Parameter("ContextId", _contextId),
                new Parameter("RowId", _rowId),
                new Parameter("FileName", _addedFileName)
            };
        }

        public override bool EditById(string datasourceName)
        {
            return true;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            using (var openFileDialog = new OpenFileDialog())
            {
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                    return false;

                _addedFileName = openFileDialog.FileName;
                return true;
            }
        }

        #endregion
    }
}
