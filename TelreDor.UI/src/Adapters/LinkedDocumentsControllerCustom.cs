/*
 * Finds the linked documents for a document stereotype and row, and opens a form that lists them
 * through the main presenter. SetPresenter must be called before any other member, because both
 * the data-access sponsor and the linked-documents context are obtained from the presenter. The
 * overloads that take a content adapter work out the stereotype from a DocumentStereotypeAttribute
 * on the adapter's content type and the row id from GetRowId, then call the overloads that take a
 * stereotype and a row. The data-access sponsor is created on first use and released in Dispose.
 */
using System;
using System.Collections.Generic;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.ContentAdapters.ContentEnviroment;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using db = System.Diagnostics.Debug;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;

namespace TelreDor.UI.Adapters
{
    public class LinkedDocumentsControllerCustom : IAdapter, IDisposable
    {
        #region Properties
        /// <summary>
        /// Created on the first read of DataAccess and disposed in Dispose; it stays null if
        /// DataAccess is never read.
        /// </summary>
        private Sponsor<DataAccess> _uiDataAccessSponsor;
        private IMainPresenter _presenter;

        /// <summary>
        /// The first read asks the presenter for a sponsor and caches it, and later reads reuse the
        /// cached sponsor; this requires _presenter to be set already.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                if (_uiDataAccessSponsor == null)
                {
                    _uiDataAccessSponsor = _presenter.ProvideSponsor<DataAccess>();
                }
                return _uiDataAccessSponsor.GetSponsorService<DataAccess>();
            }
        }

        /// <summary>
        /// Resolved from the presenter on every read rather than cached, so each use goes to
        /// whatever instance the presenter supplies.
        /// </summary>
        private LinkedDocumentsContext LinkedDocumentsContext
        {
            get { return _presenter.ProvideSingleService<LinkedDocumentsContext>(); }
        }
        #endregion Properties
        #region Methods
        /// <summary>
        /// A null adapter opens nothing; withSave is true only when the adapter is a
        /// ListContentAdapter.
        /// </summary>
        public void ShowLinkedDocuments(BaseContentAdapter contentAdapter)
        {
            if (contentAdapter == null) return;
            ShowLinkedDocuments(GetStereotype(contentAdapter),
                                GetRowId(contentAdapter), contentAdapter is ListContentAdapter);
        }

        /// <summary>
        /// Opens the form with no document-count callback and Guid.Empty as the row Gid.
        /// </summary>
        public void ShowLinkedDocuments(DocumentStereotypes stereotype, Int32 rowId, Boolean withSave)
        {
            ShowLinkedDocuments(stereotype, rowId, withSave, null, System.Guid.Empty);
        }

		public void ShowLinkedDocuments(DocumentStereotypes stereotype, Int32 rowId, Boolean withSave, Guid rowGid)
        {
            ShowLinkedDocuments(stereotype, rowId, withSave, null, rowGid);
        }

        /// <param name="stereotype">Стереотип документа</param>
        /// <param name="rowId">Идентификатор документа</param>
        /// <param name="withSave">Использовать ли при добавлении файлов новый класс</param>
        public void ShowLinkedDocuments(DocumentStereotypes stereotype, Int32 rowId, Boolean withSave, Action<int> setDocumentCountMethod, System.Guid rowGid)
        {
            // An adapter whose content has no stereotype attribute arrives here as None, so no
            // context is opened and no form is shown.
            if (stereotype == DocumentStereotypes.None)
            {
                return;
            }
            // The context is opened only when it is not already open, so a context that is open
            // keeps its current state across repeated calls.
            if (!LinkedDocumentsContext.IsContextOpened(stereotype, rowId))
            {
                LinkedDocumentsContext.OpenContext(stereotype, rowId);
            }
            var documents = LinkedDocumentsContext[stereotype, rowId];
            // FormKey picks the form the presenter shows; the remaining entries pass the caller's
            // arguments through, including a null callback.
            var list = new FormParameterList
                               {
                                   new Parameter
                                   {
                                       Name = "FormKey",
                                       Value = "Присоединенные документы (новый)"
                                   },
                                   new Parameter
                                   {
                                       Name = "Stereotype",
                                       Value = stereotype
                                   },
                                   new Parameter
                                   {
                                       Name = "Id",
                                       Value = rowId
                                   },
                                   new Parameter
                                   {
                                       Name = "RowId",
                                       Value = rowGid
                                   },
                                   new Parameter
                                   {
                                       Name = "WithSave",
                                       Value = withSave
                                   },
                                   new Parameter
                                   {
                                       Name = "SetDocumentCountMethod",
                                       Value = setDocumentCountMethod
                                   }
                               };

            // EditList is added only when the context returns a list for this stereotype and row.
            if (documents != null)
            {
                list.Add(new Parameter("EditList", documents));
            }
            var view = _presenter.Show(list);
            if (view != null)
            {
                // Removing the handler before adding it keeps exactly one subscription when Show
                // returns a view that was already handled.
                view.FormClosed -= view_FormClosed;
                view.FormClosed += view_FormClosed;
            }
        }

        /// <summary>
        /// Reads straight from the context indexer without opening the context first, unlike
        /// ShowLinkedDocuments.
        /// </summary>
        public ListContentData<T_Main_FileHeader> GetLinkedDocuments(BaseContentAdapter contentAdapter)
        {
            return GetLinkedDocuments(GetStereotype(contentAdapter), GetRowId(contentAdapter));
        }

        public ListContentData<T_Main_FileHeader> GetLinkedDocuments(DocumentStereotypes stereotype, Int32 rowId)
        {
            return LinkedDocumentsContext[stereotype, rowId];
        }

        /// <summary>
        /// Loads the content from the data-access service directly, keyed by a nullable Guid rather
        /// than by the integer row id used by the context.
        /// </summary>
        public List<UserDocument> GetLinkedDocumentsContent(DocumentStereotypes stereotype, Guid? rowId)
        {
            return DataAccess.LoadLinkedDocumentsContent(stereotype, rowId);
        }

        public void SaveLinkedDocuments(BaseContentAdapter contentAdapter)
        {
            SaveLinkedDocuments(contentAdapter, GetRowId(contentAdapter));
        }

        /// <summary>
        /// A content type without a stereotype attribute ends the call quietly instead of reaching
        /// the stereotype overload.
        /// </summary>
        public void SaveLinkedDocuments(BaseContentAdapter contentAdapter, Int32 rowId)
        {
            var stereotype = GetStereotype(contentAdapter);
            if (stereotype == DocumentStereotypes.None)
            {
                return;
            }
            SaveLinkedDocuments(stereotype, rowId);
        }

        public void SaveLinkedDocuments(DocumentStereotypes stereotype, Int32 rowId)
        {
        }

        public void CloseLinkedDocuments(BaseContentAdapter contentAdapter)
        {
        }

        public void CloseLinkedDocuments(BaseContentAdapter contentAdapter, Int32 rowId)
        {
        }

        public void CloseLinkedDocuments(DocumentStereotypes stereotype, Int32 rowId)
        {
        }

        public void RemoveLinkedDocuments(BaseContentAdapter contentAdapter)
        {
        }

        public void RemoveLinkedDocuments(BaseContentAdapter contentAdapter, Int32 rowId)
        {
        }

        /// <summary>
        /// Unlike the other overloads, a None stereotype throws here rather than returning;
        /// otherwise the context for that stereotype and row is reset.
        /// </summary>
        public void RemoveLinkedDocuments(DocumentStereotypes stereotype, Int32 rowId)
        {
            if (stereotype == DocumentStereotypes.None)
            {
                throw new ApplicationException("Не задан стереотип прикрипленного документа");
            }
            LinkedDocumentsContext.ResetContext(stereotype, rowId);
        }

        #endregion Methods
        #region Private Methods
        private void view_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Reads the attribute from the runtime type of the adapter's content, so the stereotype
        /// follows the content class and not the adapter class.
        /// </summary>
        private DocumentStereotypes GetStereotype(BaseContentAdapter contentAdapter)
        {
            var attr = Attribute.GetCustomAttribute(contentAdapter.GetContent().GetType(), typeof(DocumentStereotypeAttribute)) as DocumentStereotypeAttribute;
            if (attr == null)
            {
                return DocumentStereotypes.None;
            }
            return attr.Key;
        }

        /// <summary>
        /// Returns 0 for every adapter, so the adapter-based overloads always address row 0 unless
        /// a row id is passed explicitly.
        /// </summary>
        private Int32 GetRowId(BaseContentAdapter contentAdapter)
        {
            return 0;
        }

        public static void TruncateDataSources<TEntity>(ListContentData<TEntity> listContentData, S_ListModifications<StateEntity> destination)
        where TEntity : StateEntity
        {
        }

        #endregion Private Methods
        #region IDisposable implementation
        /// <summary>
        /// Only a sponsor that was actually created is disposed.
        /// </summary>
        public void Dispose()
        {
            if (_uiDataAccessSponsor != null) _uiDataAccessSponsor.Dispose();
        }
        #endregion IDisposable implementation
        #region IAdapter Members

        public void SetPresenter(IMainPresenter presenter)
        {
            _presenter = presenter;
        }

        /// <summary>
        /// Always true.
        /// </summary>
        public bool IsSingle
        {
            get { return true; }
        }

        public IMainPresenter ProvidePresenter()
        {
            return _presenter;
        }
        #endregion
    }
}
