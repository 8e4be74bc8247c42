/*
 * Produces Word notices for training streams: a single notice for a training provider is filled,
 * while a batch of notices for member organizations is saved as files. Both public methods wrap
 * their record in a one-entry FormParameterList and pass it, with a document type, to a private
 * helper. The helper fetches report data through the data access layer and hands it to the
 * presenter's WordReportEngine between ShowProgress and HideProgress. The batch method also builds
 * one shared output folder from the first record's date and opens that folder once all files are
 * saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Reports.Word;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.Controllers
{
    using System.Diagnostics;
    using WCFServer.DAL;
    using WCFServer.DataContracts;

    public class EducationProgramCreationAdvancedCardController : ParentEditContentAdapter
    {
        /// <summary>
        /// Same flow as SaveWordReport, but the fetched data goes to FillTemplate instead of being
        /// written to a given folder and file name.
        /// </summary>
        private void PrintWordReport(WCFServer.DAL.Enums.InfoPathTypes documentType, FormParameterList parameters)
        {
            ProvidePresenter().ShowProgress("Производится подготовка печатной формы...");
            ProvidePresenter().ProvideSingleService<WordReportEngine>()
                              .FillTemplate(GetDataAccess<DataAccess>().GetWordReportData((int)documentType,
                                                                                          parameters));
            ProvidePresenter().HideProgress();
        }

        /// <summary>
        /// path and fileName are passed to SaveTemplate unchanged, so the caller is responsible for
        /// building both.
        /// </summary>
        private void SaveWordReport(WCFServer.DAL.Enums.InfoPathTypes documentType, FormParameterList parameters, String path, String fileName)
        {
            ProvidePresenter().ShowProgress("Производится подготовка печатной формы...");
            ProvidePresenter().ProvideSingleService<WordReportEngine>()
                              .SaveTemplate(GetDataAccess<DataAccess>().GetWordReportData((int)documentType,
                                                                                          parameters),
                                                                                          path,
                                                                                          fileName);
            ProvidePresenter().HideProgress();
        }

        /// <summary>
        /// Печать уведомления учебной организации
        /// </summary>
        /// <param name="notification"></param>
        public void PrintEducationProgramEducationOrganizationNotification(V_EducationProgramEducationOrganizationNotification notification)
        {
            FormParameterList parameters = new FormParameterList(new List<Parameter>
                                                                {
                                                                    new Parameter
                                                                    {
                                                                        // The record is passed under this name, together
                                                                        // with the document type, in the GetWordReportData
                                                                        // call.
                                                                        Name = "EducationProgramEducationOrganizationNotification",
                                                                        Value = notification
                                                                    }
                                                                });

            PrintWordReport(WCFServer.DAL.Enums.InfoPathTypes.EducationProgramEducationOrganizationNotification, parameters);
        }

        /// <summary>
        /// Сохранение уведомлений о проведении обучения для организаций
        /// </summary>
        /// <param name="histories"></param>
        public void PrintEducationProgramSROMemberFormNotification(List<T_EducationProgramSROMemberFormNotificationPrintHistory> histories)
        {
            // A null or empty list does nothing: no progress is shown, no folder is opened and no
            // files are saved.
            if (histories != null && histories.Count > 0)
            {
                // All notices in a batch share one folder named after the first record's Date, so
                // the dates of later records do not affect the path.
                var printDate = histories.First().Date;
                // The time part uses hyphens because colons are not allowed in Windows folder
                // names; for example, a time of 14:05:09 becomes 14-05-09.
                var printFolderPath = string.Format(@"{0}\Documents\Уведомления о проведении обучения для организаций\{1:yyyy-MM-dd HH-mm-ss}", System.AppDomain.CurrentDomain.BaseDirectory, printDate);

                ProvidePresenter().ShowProgress("Производится подготовка печатной формы...");

                foreach (var notificationHistory in histories)
                {
                    // The file name starts from the organization's short name, with quotes
                    // replaced and characters not allowed in file names replaced. The print number
                    // is then appended, so a PrintNumber of 3 adds " №3".
                    string fileName = notificationHistory.SROMemberFormShortName.ReplaceQuotes();
                    fileName = fileName.ReplaceFileNameIllegalCharacters();
                    fileName += string.Format(" №{0}", notificationHistory.PrintNumber);

                    var parameters = new FormParameterList(new List<Parameter>
                                                                {
                                                                    new Parameter
                                                                    {
                                                                        Name = "T_EducationProgramSROMemberFormNotificationPrintHistory",
                                                                        Value = notificationHistory
                                                                    }
                                                                });

                    // Each record is saved as its own file inside the shared batch folder.
                    SaveWordReport(WCFServer.DAL.Enums.InfoPathTypes.EducationProgramSROMemberFormNotification, parameters, printFolderPath, fileName);
                }

                // Starting a folder path opens it in the Windows shell, so the user sees the saved
                // notices.
                Process.Start(printFolderPath);
            }
        }
    }
}
