/*
 * Generates the verification act for the verification documents open in the parent card, records a
 * history entry for it, stores the generated Word file against that entry, then opens the report
 * for the user. All of this runs synchronously inside PrintAct in a fixed order: report bytes,
 * history row, document binding, then display.
 */
using System;
using System.Collections.Generic;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Reports.Word;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base.Info;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.Controllers
{
    public class EntryApplicationVerificationDocsAdvancedCardController:ParentEditContentAdapter
    {
        public override void OnInitializeParams(TelreDor.Common.Core.Parameters.FormParameterList parameterList)
        {
            base.OnInitializeParams(parameterList);
        }
        /// <summary>
        /// The parent entity must be a loaded T_EntryApplicationVerificationDocs; otherwise a
        /// NullReferenceException is thrown before any report is built or anything is saved.
        /// </summary>
        public void PrintAct()
        {
            T_EntryApplicationVerificationDocs entryApplicationVerificationDocs = this.GetParentEntity<T_EntryApplicationVerificationDocs>();
            if (entryApplicationVerificationDocs == null)
            {
                throw new NullReferenceException();
            }
            FormParameterList reportParameters = new FormParameterList();
            // This list holds only the document's Id and drives both the byte generation below and
            // the report opened at the end, so both get identical input.
            reportParameters.Add(new TelreDor.Common.Core.Parameters.Parameter("EntryApplicationVerificationDocsId", entryApplicationVerificationDocs.Id));
            TelreDor.Common.UserContext userContext = base.ProvidePresenter().ProvideSingleService<TelreDor.Common.UserContextService>().UserContext;
            byte[] bytes = base.ProvidePresenter().ProvideSingleService<WordReportEngine>().GetBytes(InfoPathTypes.ActVerificationDocuments, reportParameters);
            // Serves as the history record's name and as the stored file's internal name and file
            // name; for Number 17 it reads "Акт проверки №17 от " followed by the date as
            // day.month.four-digit year.
            string name = "Акт проверки №" + entryApplicationVerificationDocs.Number + " от " + entryApplicationVerificationDocs.Date.ToString("dd.MM.yyyy");
            FormParameterList parameters = new FormParameterList(new Parameter[]
                    {
                        new Parameter
                        {
                            Name = "Name",
                            Value = name
                        },
                        new Parameter
                        {
                            Name = "UserId",
                            Value = userContext.UserId
                        },
                        new Parameter
                        {
                            Name = "EntryApplicationVerificationDocsId",
                            Value = entryApplicationVerificationDocs.Id
                        }
                    });
            // The history row has to exist before the binding is built, because its Id becomes the
            // binding's RowId; if this call throws, nothing has been written to file storage yet.
            T_EntryApplicationVerificationDocsHistory entryApplicationVerificationDocsHistory = this.GetDataAccess<DataAccess>().CreateEntryApplicationVerificationDocsHistory(parameters);
            //Запись в файловое хранилище
            TelreDor.WCFServer.DataContracts.S_DocumentBindingModification documentBindingModification = new TelreDor.WCFServer.DataContracts.S_DocumentBindingModification();
            // One header with one detail, both at version 1, stores the bytes generated above as a
            // .doc file under the history stereotype, stamped with the current user and local
            // time.
            documentBindingModification.ModifiedList = new List<S_DocumentBindingHeader>(new S_DocumentBindingHeader[]
                {
                    new S_DocumentBindingHeader
                    {
                        ChangeUserId = userContext.UserId,
                        CreationDate = new DateTime?(DateTime.Now),
                        CurrentVersion = 1,
                        LinkStereoTypeId = (int)Common.Consts.DocumentStereotypes.EntryApplicationVerificationDocsHistory,
                        RowId = entryApplicationVerificationDocsHistory.Id,
                        InternalName = name,
                        DeletedItemList = new List<ItemInfo>(),
                        Details = new List<S_DocumentBindingDetail>(new S_DocumentBindingDetail[]
                        {
                            new S_DocumentBindingDetail
                            {
                                DocumentBody = bytes,
                                Version = 1,
                                FileExt = ".doc",
                                FileName = name
                            }
                        })
                    }
                });
            documentBindingModification.UserContext = userContext;
            this.GetDataAccess<DataAccess>().SaveDocumentBindings(documentBindingModification);
            // The report type and parameters are passed again here rather than the bytes just
            // saved.
            ProvidePresenter().ProvideSingleService<WordReportEngine>().OpenWordReport(InfoPathTypes.ActVerificationDocuments, reportParameters);
        }
        /// <summary>
        /// Fetches report data from the data access layer by the numeric value of the document type
        /// and hands it to the Word engine to fill its template.
        /// </summary>
        private void PrintWordReport(InfoPathTypes documentType, FormParameterList parameters)
        {
            this.ProvidePresenter().ProvideSingleService<WordReportEngine>().FillTemplate(this.GetDataAccess<DataAccess>().GetWordReportData((int)documentType, parameters));
        }
    }
}
