/*
 * Produces Word print forms for an inspection record and opens the newest file attached to a
 * record. The six public Show methods each wrap the inspection id in a one-item parameter list and
 * pass it, with a document type, to PrintWordReport. PrintWordReport gets report data from data
 * access and fills a template through the presenter's Word report engine, with a progress message
 * shown meanwhile. PrintLastAttachedDocument finds a document header through MainFileController,
 * takes its latest file version, downloads it when it is not yet present, and opens it. Failures
 * are reported through MessageHelper.
 */
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Reports.Word;
using TelreDor.UI.Core.Controls.Columns.Adapters;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Consts;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DAL;
using TelreDor.UI.Helpers;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Controllers {
	public class SROInspectionListController: ListContentAdapter {
        /// <summary>
        /// Resolves MessageHelper from the presenter on each call rather than caching it in a
        /// field.
        /// </summary>
        private MessageHelper ProvideMessageHelper() {
            return this.ProvidePresenter().ProvideSingleService<MessageHelper>();
        }
        /// <summary>
        /// The enum is cast to int to choose which report's data to fetch, and the parameters are
        /// passed through unchanged; the progress message is hidden only after FillTemplate
        /// returns.
        /// </summary>
        private void PrintWordReport(InfoPathTypes documentType, TelreDor.Common.Core.Parameters.FormParameterList parameters) {
            this.ProvidePresenter().ShowProgress("Производится подготовка печатной формы...");
            this.ProvidePresenter().ProvideSingleService<WordReportEngine>().FillTemplate(this.GetDataAccess<DataAccess>().GetWordReportData((int)documentType, parameters));
            this.ProvidePresenter().HideProgress();
        }
        /// <summary>
        /// The six Show methods differ only in the InfoPathTypes value passed on; each uses the
        /// same parameter name with the inspection's Id as its value.
        /// </summary>
        public void ShowInspectionOrder(T_SROMemberFormInspection inspection) {
            var parameters = new TelreDor.Common.Core.Parameters.FormParameterList(new TelreDor.Common.Core.Parameters.Parameter() {
                Name = "SROmemberFormInspectionId",
                Value = inspection.Id
            });
            PrintWordReport(InfoPathTypes.InspectionOrder, parameters);
        }
        public void ShowInspectionNotification(T_SROMemberFormInspection inspection) {
            var parameters = new TelreDor.Common.Core.Parameters.FormParameterList(new TelreDor.Common.Core.Parameters.Parameter() {
                Name = "SROmemberFormInspectionId",
                Value = inspection.Id
            });
            PrintWordReport(InfoPathTypes.InspectionNotification, parameters);
        }
        public void ShowInspectionIndividualProgram(TelreDor.WCFServer.DAL.T_SROMemberFormInspection inspection) {
            var parameters = new TelreDor.Common.Core.Parameters.FormParameterList(new TelreDor.Common.Core.Parameters.Parameter() {
                Name = "SROmemberFormInspectionId",
                Value = inspection.Id
            });
            PrintWordReport(InfoPathTypes.InspectionIndividualProgram, parameters);
        }
        public void ShowInspectionAct(TelreDor.WCFServer.DAL.T_SROMemberFormInspection inspection) {
            var parameters = new TelreDor.Common.Core.Parameters.FormParameterList(new TelreDor.Common.Core.Parameters.Parameter() {
                Name = "SROmemberFormInspectionId",
                Value = inspection.Id
            });
            PrintWordReport(InfoPathTypes.InspectionAct, parameters);
        }
        public void ShowInspectionDirection(TelreDor.WCFServer.DAL.T_SROMemberFormInspection inspection) {
            var parameters = new TelreDor.Common.Core.Parameters.FormParameterList(new TelreDor.Common.Core.Parameters.Parameter() {
                Name = "SROmemberFormInspectionId",
                Value = inspection.Id
            });
            PrintWordReport(InfoPathTypes.InspectionDirection, parameters);
        }
        public void ShowInspectionConclusion(TelreDor.WCFServer.DAL.T_SROMemberFormInspection inspection) {
            var parameters = new TelreDor.Common.Core.Parameters.FormParameterList(new TelreDor.Common.Core.Parameters.Parameter() {
                Name = "SROmemberFormInspectionId",
                Value = inspection.Id
            });
            PrintWordReport(InfoPathTypes.InspectionConclusion, parameters);
        }
		/// <summary>
		/// A null entity is rejected with an explicit NullReferenceException before any service is
		/// resolved.
		/// </summary>
		internal void PrintLastAttachedDocument(StateEntity entity, DocumentStereotypes stereotype) {
			if(entity == null) {
				throw new System.NullReferenceException();
			}
			System.Guid rowId = entity.GetGuidId();
			// Both initial values are overwritten before use: the header id at the lookup, and the
			// version once a header is found.
			int fileVersion = 1;
			System.Guid? headerId = default(System.Guid?);
			// The using block disposes the file controller on every exit, including the two early
			// returns.
			using(var adapter = this.ProvidePresenter().ProvideSingleService<MainFileController>()) {
				headerId = adapter.GetDocumentHeaderIdByRowId(stereotype, rowId);
				// With no header for this stereotype and row, an error is shown and nothing is
				// downloaded or opened.
				if(!headerId.HasValue) {
					ProvideMessageHelper().Error("Не найден документ, приклеплённый к запрашиваемой записи.");
					return;
				}
				fileVersion = adapter.GetLatestFileVersion(headerId.Value);
				// The download is skipped when the file is already present, so the progress
				// message appears only while a download is actually running.
				if(!adapter.IsFileDownloaded(stereotype, headerId, rowId, fileVersion)) {
					this.ProvidePresenter().ShowProgress("Идёт загрузка документа");
					adapter.DownloadFile(stereotype, headerId, rowId, fileVersion);
					// If waiting for the download fails, progress is hidden before the error is
					// shown, and the file is not opened.
					if(!adapter.WaitForFileDownload(stereotype, headerId, rowId, fileVersion)) {
						this.ProvidePresenter().HideProgress();
						ProvideMessageHelper().Error("Не удалось скачать документ.");
						return;
					}
					this.ProvidePresenter().HideProgress();
				}
				// This is reached both for a file already present and for one just downloaded.
				adapter.OpenDownloadedFile(stereotype, headerId, rowId, fileVersion, false);
			}
		}
	}
}
