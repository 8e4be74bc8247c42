/*
 * Opens the linked-documents dialogs for an entity through the presenter. Before either dialog is
 * shown, the entity gets a linked-document context Guid: a new one if the entity is unsaved, or
 * one read from DataAccess if it is saved. The single-document dialog opens the card for the
 * entity, and the multiple-documents dialog returns the document count it reports. SetPresenter
 * must be called first, because both the dialogs and the DataAccess sponsor come from the
 * presenter.
 */
using System;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Adapters
{
    public enum LinkedDocumentsContextStatus
    {
        Opened,
        Closed
    }

    public class LinkedDocumentsController : IAdapter
    {
        IMainPresenter _presenter;
        Sponsor<DataAccess> _dataAccess;

        /// <summary>
        /// The sponsor is requested from the presenter on first use and kept until Dispose; each
        /// access returns its current Service.
        /// </summary>
        DataAccess DataAccess
        {
            get
            {
                if(_dataAccess == null)
                    _dataAccess = _presenter.ProvideSponsor<DataAccess>();

                return _dataAccess.Service;
            }
        }

        public void OpenSingleAttachDocument(DocumentStereotypes stereotype, StateEntity entity)
        {
            // Must run before the parameter list is built, because ContextId is read from the
            // entity and may be assigned here.
            SetEntityContextId(stereotype,entity);

            var parameters = new FormParameterList
                                 {
                                     new Parameter
                                         {
                                             // FormKey selects which dialog the presenter opens.
                                             // Id and RowId both carry the entity's Int32 id, and
                                             // Action is AddNew for an unsaved entity and Update
                                             // otherwise.
                                             Name = "FormKey",
                                             Value = "Карточка присоединенного документа"
                                         },
                                     new Parameter
                                         {
                                             Name = "Id",
                                             Value = entity.GetIdObject<Int32>(),
                                         },
                                     new Parameter
                                         {
                                             Name = "Action",
                                             Value = entity.IsNew() ? ParameterActionEnum.New : ParameterActionEnum.Edit,
                                         },
                                     new Parameter
                                         {
                                             Name = "DocumentStereotype",
                                             Value = stereotype,
                                         },
                                     new Parameter
                                         {
                                             Name = "ContextId",
                                             Value = entity.LinkedDocumentContextId,
                                         },
                                    new Parameter
                                         {
                                             Name = "RowId",
                                             Value = entity.GetIdObject<Int32>(),
                                         }
                                 };

            _presenter.ShowDialog(parameters);
        }

        /// <summary>
        /// Returns the document count. The dialog's result must contain DocumentsCount, and that
        /// value is parsed as Int32.
        /// </summary>
        public Int32 OpenMultipleAttachDocuments(DocumentStereotypes stereotype, StateEntity entity)
        {
            SetEntityContextId(stereotype, entity);

            var parameters = new FormParameterList
                                 {
                                     new Parameter
                                         {
                                             Name = "FormKey",
                                             Value = "Присоединенные документы"
                                         },
                                     new Parameter
                                         {
                                             Name = "DocumentStereotype",
                                             Value = stereotype,
                                         },
                                     new Parameter
                                         {
                                             Name = "ContextId",
                                             Value = entity.LinkedDocumentContextId,
                                         },
                                    new Parameter
                                         {
                                             Name = "RowId",
                                             Value = entity.GetIdObject<Int32>(),
                                         }
                                 };

            var result = _presenter.ShowDialog(parameters);

            return result["DocumentsCount"].Parse<Int32>();
        }

        private void SetEntityContextId(DocumentStereotypes stereotype, StateEntity entity)
        {
            // Only an empty context id is replaced, so an entity keeps its id across repeated
            // dialog openings. A new entity gets a fresh Guid. A saved entity gets whatever
            // GetSavedContextId returns for the stereotype and the entity's Int32 id.
            if (entity.LinkedDocumentContextId == Guid.Empty)
            {
                if(entity.IsNew())
                    entity.LinkedDocumentContextId = Guid.NewGuid();
                else
                    entity.LinkedDocumentContextId = DataAccess.GetSavedContextId(stereotype, entity.GetIdObject<Int32>());
            }
        }

        #region IAdapter Members

        public void SetPresenter(IMainPresenter presenter)
        {
            _presenter = presenter;
        }

        public IMainPresenter ProvidePresenter()
        {
            return _presenter;
        }

        public bool IsSingle
        {
            get { return true; }
        }


        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            // Set to null after disposal so that a later DataAccess access requests a new sponsor
            // instead of reusing the disposed one.
            if(_dataAccess != null)
            {
                _dataAccess.Dispose();
                _dataAccess = null;
            }
        }

        #endregion
    }
}
