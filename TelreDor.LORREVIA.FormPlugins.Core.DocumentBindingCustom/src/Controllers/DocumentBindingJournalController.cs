/*
 * Runs a journal of file documents bound to one owning record. The owner's id, the document
 * stereotype and the save mode are read from the adapter's parameter list under the keys Id,
 * Stereotype and WithSave. Saving first reads the backup of T_Main_FileHeader rows from the data
 * source named "", and only runs the base save when WithSave is true. Delete and undelete go
 * straight to DataAccess by the entity's Guid id. Adding a document copies the chosen file to a
 * temp location before a new header row is created.
 */
using System;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.ContentAdapters.ContentEnviroment;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Consts;
using TelreDor.WCFServer.DataContracts;
using System.IO;
using TelreDor.UI.Adapters;
using TelreDor.Common.Core.Enums;
using System.Windows.Forms;
using TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom.Dialogs;

namespace TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom.Controllers
{
    public class DocumentBindingJournalController : JournalContentAdapter
    {
        /// <summary>
        /// Null when the base content is not an IListContent, since the cast uses as.
        /// </summary>
        private IListContent Content
        {
            get { return this._baseContent as IListContent; }
        }

        private LinkedDocumentsContext LinkedDocumentsContext
        {
            get
            {
                // Resolved through the presenter on each read rather than stored in a field.
                return ((Common.Core.Interfaces.IProvider)this._presenter).ProvideSingleService<LinkedDocumentsContext>();
            }
        }

        /// <summary>
        /// Тип стерео типа документов
        /// </summary>
        private DocumentStereotypes Stereotype
        {
            // Parsed again from the parameter list on every read, as are RowId and WithSave, so a
            // changed parameter shows on the next access.
            get { return this._parameterList["Stereotype"].Parse<DocumentStereotypes>(); }
        }

        /// <summary>
        /// Индентификатор объекта, из карточки которого будет производиться работа с документами
        /// </summary>
        private Guid RowId 
        {
            get { return this._parameterList["Id"].Parse<Guid>(); }
        }

        private bool WithSave
        {
            get { return this._parameterList["WithSave"].Parse<bool>(); }
        }

        #region Методы

        /// <summary>
        /// Reads the data source named "", the same name that SaveChanged passes on, and returns
        /// its backup data typed as T_Main_FileHeader.
        /// </summary>
        public ListContentData<T_Main_FileHeader> GetLinkedDocuments()
        {
            return this.GetDataSource("").BackupDataSource<T_Main_FileHeader>();
        }

        public override DialogResult SaveChanged(bool showQuestion)
        {
            // Sends the plain save through SaveEditChanged with that one data source name, so both
            // paths share the WithSave check.
            return SaveEditChanged(showQuestion, new string[] { "" });
        }

        public override DialogResult SaveEditChanged(bool showQuestion, string[] dataSourceNames)
        {
            // GetData
            GetLinkedDocuments();
            // When WithSave is false nothing is saved here and Yes is returned, so the caller
            // carries on as if the save succeeded.
            return this.WithSave ? base.SaveEditChanged(showQuestion, dataSourceNames) : DialogResult.Yes;
        }

        public override void Delete(string dataSourceName, StateEntity entity)
        {
            // The dataSourceName is ignored, and the entity's Guid id goes straight to DataAccess,
            // as it does in UnDelete.
            this.GetDataAccess<DataAccess>().Delete(entity.GetIdObject<Guid>());
        }

        public override void UnDelete(string dataSourceName, StateEntity entity)
        {
            this.GetDataAccess<DataAccess>().UnDelete(entity.GetIdObject<Guid>());
        }

        private void AddDocument(string dataSourceName)
        {
            using (FRMAddDocument f = new FRMAddDocument("Добавление нового документа"))
            {
                f.SetAdapter(this);

                // Only an OK result goes on to add a row; closing the dialog any other way leaves
                // the journal unchanged.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        FileInfo tmpFile = this.ProvidePresenter().ProvideSingleService<UI.Helpers.DocumentRunner>().CopyFileToTemp(f.DocumentPath);
                        // A null or non-existent copy stops the method with a warning before any
                        // header is created.
                        if (tmpFile == null || !tmpFile.Exists)
                        {
                            this.ProvidePresenter().ProvideSingleService<UI.Helpers.MessageHelper>().Warning("Создание документа невозможно. Причина: невозможно создать копию выбранного файла");
                            return;
                        }
                        // The new row is linked to the owner through RowId and tagged with the
                        // stereotype's integer value before it is added to the named data source.
                        T_Main_FileHeader header = (this.Content.CreateNew()) as T_Main_FileHeader;
                        header.StereoTypeId = (int)this.Stereotype;
                        header.RowId = this.RowId;

                        this.Add(dataSourceName, header);
                    }
                    catch (IOException ex)
                    {
                        this.ProvidePresenter().ProvideSingleService<UI.Helpers.MessageHelper>().Warning("Создание документа невозможно. Причина: " + ex.Message);
                    }
                    
                }
            }
        }
        #endregion
    }
}
