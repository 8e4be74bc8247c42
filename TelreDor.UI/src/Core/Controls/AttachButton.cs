/*
 * A button that, on click, gets the LinkedDocumentsController service from the adapter's presenter
 * and opens the attached documents of the edit form's parent entity. SetAdapter must be called
 * before the first click. The adapter must be an EditContentAdapter, because the click casts it to
 * that type. While DocumentStereotype is zero, its value is taken from the
 * DocumentStereotypeAttribute on the type of the form that holds the button.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Adapters;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Attributes;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Controls
{
    /// <summary>
    /// Кнопка привязки документов
    /// </summary>
    public partial class AttachButton : BaseButton, IAdapted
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
        public AttachButton()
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
            // While the stored value is zero, each read looks at the form. This keeps happening
            // when the button is not on a form yet or the form has no attribute. The first
            // attribute found is cached. Inherited attributes are not searched, so the attribute
            // must be on the form's own class. An explicit non-zero value set in code or in the
            // designer always takes priority.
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
            // The cast throws if the assigned adapter is not an EditContentAdapter.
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
            // The base Click handlers run first, then the documents are opened for the stereotype
            // and for the parent StateEntity.
            base.OnClick(e);
            //Используем контролер вложенных документов
            _adapter.ProvidePresenter().ProvideSingleService<LinkedDocumentsController>().OpenMultipleAttachDocuments(DocumentStereotype, EditContentAdapter.GetParentEntity<StateEntity>());
        }

        /// <summary>
        /// Назначить адаптер для кнопки
        /// </summary>
        /// <param name="adapter">Адаптер</param>
        public void SetAdapter(IAdapter adapter)
        {
            // This must be called before the button is clicked; with no adapter, OnClick fails.
            _adapter = adapter;
        }
    }
}
