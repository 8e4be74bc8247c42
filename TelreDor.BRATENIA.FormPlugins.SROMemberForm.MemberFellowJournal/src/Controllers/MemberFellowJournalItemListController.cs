/*
 * Builds Word documents for members selected in a journal list. The president-decision path first
 * collects the distinct member-form ids from the current list, then shows a dialog. If the dialog
 * returns Yes, it fetches one XML dataset per parameter set the dialog returned and fills all the
 * templates in one batch. The two batch methods instead save one document per member into a new
 * timestamped folder under the application directory, and then open that folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.UI.Core.Dialogs;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Reports.Word;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.MemberFellowJournal.Controllers
{
	class MemberFellowJournalItemListController : ListContentAdapter
	{
		/// <summary>
		/// Resolves the data-access object on each read rather than caching it.
		/// </summary>
		private DataAccess DataAccess
		{
			get
			{
				return GetDataAccess<DataAccess>();
			}
		}

		public void PrintPresidentDecision(int? sroId)
		{
			// The empty string is the key passed to GetCurrentItems; a null result ends the method
			// before any dialog opens.
			List<V_MemberFellowJournalItem> fellows = GetCurrentItems<V_MemberFellowJournalItem>("");
			if (fellows == null) return;
			// Rows without a member-form id are dropped and repeats are merged. For example, ids
			// 5, 5, null, 7 become the list [5, 7].
			var list = fellows.Where(p => p.SROMemberFormId.HasValue).Select(s => s.SROMemberFormId.Value).Distinct().ToList();
			var parameters = new FormParameterList(new[]
			{
				new Parameter
				{
					Name = "SROMemberFormIds",
					Value = list
				},
				new Parameter
				{
					Name = "SROId",
					Value = sroId
				}
			});

			// The dialog returns its own parameter list, which carries the DialogResult and, for
			// printing, a ListOfParameters entry.
			var parameterList = ProvidePresenter().ShowDialog<FRMPresidentDecision>(parameters);

			// Only Yes leads to printing; any other result ends the method silently.
			if ((DialogResult)parameterList["DialogResult"].Value == DialogResult.Yes)
			{
				PrintWordReports(InfoPathTypes.PresidentDecision, parameterList);
			}
		}

		private void PrintWordReports(InfoPathTypes documentType, FormParameterList parameters)
		{
			// Without ListOfParameters, nothing is shown or printed.
			if (parameters.HasValue("ListOfParameters"))
			{
				ProvidePresenter().ShowProgress("Производится подготовка печатной формы...");

				List<FormParameterList> listOfParameters = parameters["ListOfParameters"].Parse<object>() as List<FormParameterList>;
				List<string> xmls = new List<string>();

				// Each entry produces one XML string, and their order follows the dialog's list.
				foreach (var parameter in listOfParameters)
				{
					var xml = GetDataAccess<DataAccess>().GetWordReportData((int)documentType, parameter);
					xmls.Add(xml);
				}

				// The templates are filled in one call after all data has been fetched, so the
				// progress indicator covers every request.
				ProvidePresenter().ProvideSingleService<WordReportEngine>().FillTemplates(xmls);
				ProvidePresenter().HideProgress();
			}
		}

		/// <summary>
		/// Fetches a single XML dataset for the document type and fills one template from it,
		/// wrapped in the progress indicator.
		/// </summary>
		private void PrintWordReport(InfoPathTypes documentType, FormParameterList parameters)
		{
			ProvidePresenter().ShowProgress("Производится подготовка печатной формы...");
			String xml = GetDataAccess<DataAccess>().GetWordReportData((int)documentType, parameters);
            ProvidePresenter().ProvideSingleService<WordReportEngine>().FillTemplate(xml);
			ProvidePresenter().HideProgress();
		}

		/// <summary>
		/// This method shows and hides progress itself, so each call ends any indicator raised by
		/// its caller.
		/// </summary>
		private void SaveWordReport(InfoPathTypes documentType, FormParameterList parameters, string path, string fileName)
		{
			ProvidePresenter().ShowProgress("Производится подготовка печатной формы...");
			String xml = GetDataAccess<DataAccess>().GetWordReportData((int)documentType, parameters);
            ProvidePresenter().ProvideSingleService<WordReportEngine>().SaveTemplate(xml, path, fileName);
			ProvidePresenter().HideProgress();
		}

		public void PrintGeneralMeetingImplementationDecisionStroy(List<V_MemberFellowJournalItem> fellows, int? sroId)
		{
			if (fellows == null || fellows.Count <= 0) return;
			// The timestamp uses hyphens instead of colons so the folder name is valid. Each run
			// gets a new folder.
			string saveToPath = string.Format(@"{0}\Documents\Письмо о реализации решений Общего Собрания СРО (СТРОЙ)\{1:yyyy-MM-dd HH-mm-ss}", AppDomain.CurrentDomain.BaseDirectory, DateTime.Now);

			ProvidePresenter().ShowProgress("Производится подготовка печатной формы...");
			foreach (V_MemberFellowJournalItem item in fellows)
			{
				// The file name comes from the member's short name, with quotes replaced first and
				// then file-name-illegal characters replaced.
				var fileName = item.MemberShortName.ReplaceQuotes();
				fileName = fileName.ReplaceFileNameIllegalCharacters();
				var parameters = new FormParameterList(new[]
				{
					new Parameter { Name = "SROId", Value = sroId },
					new Parameter { Name = "SROMemberFormId", Value = item.SROMemberFormId }
				});
				SaveWordReport(InfoPathTypes.GeneralMeetingImplementationDecision, parameters, saveToPath, fileName);
			}

			// Opens the output folder in the shell once every document has been saved.
			Process.Start(saveToPath);
		}

		public void PrintInvitationPriceCommittee(List<V_MemberFellowJournalItem> fellows, int? sroId)
		{
			if (fellows == null || fellows.Count <= 0) return;
			// This follows the same folder scheme as the general-meeting batch, but under its own
			// subfolder.
			string saveToPath = string.Format(@"{0}\Documents\Приглашение в комитет по ценообразованию\{1:yyyy-MM-dd HH-mm-ss}", AppDomain.CurrentDomain.BaseDirectory, DateTime.Now);

			ProvidePresenter().ShowProgress("Производится подготовка печатной формы...");
			foreach (V_MemberFellowJournalItem item in fellows)
			{
				var fileName = item.MemberShortName.ReplaceQuotes();
				fileName = fileName.ReplaceFileNameIllegalCharacters();
				var parameters = new FormParameterList(new[]
				{
					new Parameter { Name = "SROId", Value = sroId },
					new Parameter { Name = "SROMemberFormId", Value = item.SROMemberFormId }
				});
				SaveWordReport(InfoPathTypes.InvitationPriceCommittee, parameters, saveToPath, fileName);
			}

			// Opens the folder after the last invitation has been saved.
			Process.Start(saveToPath);
		}
	}
}
