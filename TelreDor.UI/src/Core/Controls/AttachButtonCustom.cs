/*
 * A button that, on click, gets the MainFileController service from the adapter's presenter and
 * opens a document list form for the Guid of the edit form's parent entity. It passes
 * SetDocumentCount, which takes the header id, row id, count and page count, as the callback.
 * SetAdapter must be called before the first click, and the adapter must be an EditContentAdapter.
 * While DocumentStereotype is zero, it is read from the DocumentStereotypeAttribute on the type of
 * the form that holds the button.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Controls.Columns.Adapters;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Attributes;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Controls
{
    /// <summary>
    /// Кнопка привязки документов со списком файлов
    /// </summary>
    public partial class AttachButtonCustom : BaseButton, IAdapted
    {
        #region Fields

        /// <summary>
        /// Адаптер-обработчик кнопки
        /// </summary>
        private IAdapter _adapter;

        /// <summary>
        /// Стереотип документа
        /// </summary>
        private DocumentStereotypes _documentStereotype;

        #endregion

        #region Constructors

        /// <summary>
        /// Конструктор кнопки
        /// </summary>
        public AttachButtonCustom()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Стереотип документа
        /// </summary>
        [DefaultValue(typeof(DocumentStereotypes), "None")]
        public DocumentStereotypes DocumentStereotype
        {
            // The lookup repeats on every read until a non-zero value is found or set. Attributes
            // inherited from base form classes are not searched.
            get
            {
                //При запросе стереотипа документа - используем форму для определения типа
                if (_documentStereotype == DocumentStereotypes.None)
                {
                    Form currentForm = FindForm();
                    if (currentForm != null)
                    {
                        DocumentStereotypeAttribute[] docStereotypeAttribute =
                            currentForm.GetType().GetCustomAttributes(typeof (DocumentStereotypeAttribute), false)
                                .OfType<DocumentStereotypeAttribute>()
                                .ToArray();
                        if (docStereotypeAttribute.Length > 0)
                        {
                            _documentStereotype = docStereotypeAttribute[0].Key;
                        }
                    }
                }

                return _documentStereotype;
            }
            set { _documentStereotype = value; }
        }

        #region Adapters

        /// <summary>
        /// Родительский адаптер для контекстного меню
        /// </summary>
        private EditContentAdapter EditContentAdapter
        {
            // The cast throws if the assigned adapter is of another type.
            get { return (EditContentAdapter)_adapter; }
        }
        #endregion

        #endregion

        /// <summary>
        /// Событие нажатия на кнопку
        /// </summary>
        /// <param name="e">Попутная нагрузка</param>
        protected override void OnClick(EventArgs e)
        {
            // The parent entity is reduced to its Guid before the call. The SetDocumentCount
            // passed as the callback has an empty body, so count updates do not change this
            // button.
            base.OnClick(e);
            //Используем контролер списка документов
            _adapter.ProvidePresenter().ProvideSingleService<MainFileController>().OpenDocumentListForm(DocumentStereotype, EditContentAdapter.GetParentEntity<StateEntity>().GetGuidId(), SetDocumentCount);
        }

        /// <summary>
        /// Назначить адаптер для кнопки
        /// </summary>
        /// <param name="adapter">Адаптер</param>
        public void SetAdapter(IAdapter adapter)
        {
            // The adapter must be assigned before the first click, because OnClick uses it without
            // a check.
            _adapter = adapter;
        }

        /// <summary>
        /// Обработка изменения количества документов
        /// </summary>
        public void SetDocumentCount(Guid? headerId, Guid rowId, int count, int pageCount)
        {
        }
    }
}
