/*
 * Generates Word documents for SRO members through a report engine and data access obtained from
 * the presenter. The two public methods take the selected member rows, create one timestamped
 * folder, save one document per member under the member's cleaned short name, and then open that
 * folder. The private helpers wrap each engine call in a progress indicator that is hidden in a
 * finally block.
 */
namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormJournal.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Windows.Forms;
    using TelreDor.Common.Core.Interfaces;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.Common.Helpers;
    using TelreDor.UI.Core.Forms.ContentAdapters;
    using TelreDor.UI.Reports.Word;
    using TelreDor.WCFServer.DAL.Enums;
    using TelreDor.WCFServer.DataContracts;

    internal class SROMemberFormJournalController : ListContentAdapter
    {
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        /// <summary>
        /// Fills the template straight from the report data instead of writing it to disk; the
        /// document type reaches the data layer as its integer value.
        /// </summary>
        private void PrintWordReport(InfoPathTypes documentType, FormParameterList parameters)
        {
            ProvidePresenter().ShowProgress("Производится подготовка печатной формы...");
            try
            {
                ((IProvider)ProvidePresenter()).ProvideSingleService<WordReportEngine>().FillTemplate(GetDataAccess<DataAccess>().GetWordReportData((int)documentType, parameters));
            }
            finally
            {
                ProvidePresenter().HideProgress();
            }
        }

        /// <summary>
        /// Works the same way as PrintWordReport, but saves the filled template as fileName under
        /// path.
        /// </summary>
        private void SaveWordReport(InfoPathTypes documentType, FormParameterList parameters, string path, string fileName)
        {
            ProvidePresenter().ShowProgress("Производится подготовка печатной формы...");
            try
            {
                ((IProvider)ProvidePresenter()).ProvideSingleService<WordReportEngine>().SaveTemplate(GetDataAccess<DataAccess>().GetWordReportData((int)documentType, parameters), path, fileName);
            }
            finally
            {
                ProvidePresenter().HideProgress();
            }
        }

        public void PrintGeneralMeetingImplementationDecisionStroy(List<V_SROMemberFormView> members, int? sroId)
        {
            // A null or empty selection does nothing: no folder path is built and nothing is
            // opened.
            if (members != null && members.Count > 0)
            {
                // The path is built once before the loop, so every member's file goes into the
                // same run folder; the time uses hyphens, so 14:05:09 becomes 14-05-09, because
                // colons are not allowed in Windows folder names.
                string destPath = string.Format(@"{0}\Documents\Письмо о реализации решений Общего Собрания СРО (СТРОЙ)\{1:yyyy-MM-dd HH-mm-ss}", AppDomain.CurrentDomain.BaseDirectory, DateTime.Now);

                ProvidePresenter().ShowProgress("Производится подготовка печатной формы...");

                foreach (var item in members)
                {
                    // Quotes and characters that are illegal in file names are replaced in the
                    // short name; two members whose cleaned names match get the same file name.
                    string fileName = item.ShortName.ReplaceQuotes();

                    fileName = fileName.ReplaceFileNameIllegalCharacters();

                    // The data layer receives the SRO id, which may be null, and this member's
                    // form id.
                    var parameters = new FormParameterList(new[]
                        {
                            new Parameter { Name = "SROId", Value = sroId },
							new Parameter { Name = "SROMemberFormId", Value = item.Id }
                        });

                    SaveWordReport(InfoPathTypes.GeneralMeetingImplementationDecision, parameters, destPath, fileName);
                }

                // Once all files are saved, the shell is asked to open the run folder.
                Process.Start(destPath);
            }
        }

        public void PrintInvitationPriceCommittee(List<V_SROMemberFormView> members, int? sroId)
        {
            if (members != null && members.Count > 0)
            {
                string destPath = string.Format(@"{0}\Documents\Приглашение в комитет по ценообразованию\{1:yyyy-MM-dd HH-mm-ss}", AppDomain.CurrentDomain.BaseDirectory, DateTime.Now);

                ProvidePresenter().ShowProgress("Производится подготовка печатной формы...");

                foreach (var item in members)
                {
                    string fileName = item.ShortName.ReplaceQuotes();

                    fileName = fileName.ReplaceFileNameIllegalCharacters();

                    var parameters = new FormParameterList(new[]
                        {
                            new Parameter { Name = "SROId", Value = sroId },
							new Parameter { Name = "SROMemberFormId", Value = item.Id }
                        });

                    // Follows the same per-member steps as the general meeting letter, but with
                    // the price committee invitation document type.
                    SaveWordReport(InfoPathTypes.InvitationPriceCommittee, parameters, destPath, fileName);
                }

                Process.Start(destPath);
            }
        }
    }
}
