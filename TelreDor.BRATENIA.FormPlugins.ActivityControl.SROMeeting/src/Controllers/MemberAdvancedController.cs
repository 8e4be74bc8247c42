/*
 * Manages one council meeting member and the services on that member's entry application, working
 * on the parent entity T_PresidiumMeetingMember. LazyLoadEntryApplication fetches the application,
 * reloads the parent entity and then calls LazyLoadServices. LazyLoadServices replaces the service
 * list with a fresh copy from the database, keeps earlier approval choices, and refreshes the
 * three bound service lists. The print methods build a parameter list, fetch report data through
 * DataAccess, and pass it to either the Word engine or the InfoPath helper. ShowEntryApplication
 * opens the member information form and reloads the services when that form closes.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Helpers;
using TelreDor.UI.Reports.Word;
using TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting.Enums;
using TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting.Interfaces;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting.Controllers
{
	/// <summary>
	/// Контроллер для управления членом заседания совета
	/// </summary>
	public class MemberAdvancedController : ParentEditContentAdapter
	{
		/// <summary>
		/// Форма для управления членом заседания
		/// </summary>
		private IMeetingMemberView View
		{
			// The as-cast gives null when the content does not implement IMeetingMemberView.
			get { return this._baseContent as IMeetingMemberView; }
		}

		/// <summary>
		/// Unlike the other print methods, this one has no guard, so any id, including 0, is passed
		/// to the report query.
		/// </summary>
		public void PrintRTNInvoice(int presidiumMeetingId)
		{
			var parameters = new FormParameterList { new Parameter("PresidiumMeetingId", presidiumMeetingId) };
			PrintInfoPathReport(InfoPathTypes.RTNInvoice, parameters);
		}

		/// <summary>
		/// Подтвердить необходимость выполнения всех услуг
		/// </summary>
		public void ApproveRecommended()
		{
			// Works on the list currently held for the "T_EntryApplicationService" source. A
			// service that is not recommended gets its approval set to false, so earlier approvals
			// are overwritten.
			foreach (var service in this.ListContentAdapter.GetCurrentList<T_EntryApplicationService>("T_EntryApplicationService"))
			{
				service.Approved = service.Recommended;
				service.ApprovedDangerous = service.RecommendedDangerous;
			}
		}

		/// <summary>
		/// Подгружает данные заявки
		/// </summary>
		public void LazyLoadEntryApplication()
		{
			var member = GetParentEntity<T_PresidiumMeetingMember>();
			// An id of 0 means the member has no application. The reference is cleared and no
			// services are loaded.
			if (member.EntryApplicationId == 0)
			{
				member.T_EntryApplication = null;
				return;
			}

			var da = GetDataAccess<DataAccess>();
			member.T_EntryApplication = da.GetMeetengMemberEntryApplicationById(member.EntryApplicationId);
			// The new application is pushed to the parent entity before its services are loaded,
			// so the service step reads the updated member.
			ReloadParentEntity(member);

			LazyLoadServices();
		}

		/// <summary>
		/// Подгружает услуги заявки
		/// </summary>
		public void LazyLoadServices()
		{
			var member = GetParentEntity<T_PresidiumMeetingMember>();
			var application = member.T_EntryApplication;

			// если заявки нет - выходим
			if (application == null)
				return;

			// если список услуг пуст - догружаем из базы
			if (application.T_EntryApplicationService.Count == 0)
			{
				application.T_EntryApplicationService.Clear();
				application.T_EntryApplicationService.AddRange(GetDataAccess<DataAccess>().GetEntryApplicationServices(application.Id, application.SROId));
			}
			else // в противном случае синхронизируем утверждения предыдущих настроек
			{
				// The old services are copied to a separate list first, because Clear below
				// empties the collection they are read from.
				var oldServices = application.T_EntryApplicationService.ToList();

				application.T_EntryApplicationService.Clear();
				application.T_EntryApplicationService.AddRange(GetDataAccess<DataAccess>().GetEntryApplicationServices(application.Id, application.SROId));

				foreach (var oldService in oldServices)
				{
					// Copies the loop variable into a local that the lambda below captures.
					var oldSvc = oldService;
					// Services are matched on the pair ServiceId and CategoryId, and the first
					// match wins. For example, an old row (5, 2) with Approved true sets Approved
					// on the new (5, 2) row. Pairs that are no longer returned lose their
					// approvals, and new pairs keep the database values.
					var svc = application.T_EntryApplicationService.FirstOrDefault(p => p.ServiceId == oldSvc.ServiceId && p.CategoryId == oldSvc.CategoryId);
					if (svc != null)
					{
						svc.Approved = oldService.Approved;
						svc.ApprovedDangerous = oldService.ApprovedDangerous;
					}
				}
			}

			// The replaced list is pushed to all three views of the services under
			// T_EntryApplication, so each grid shows the new rows.
			ReloadDataSource("T_EntryApplication", "T_EntryApplicationService");
			ReloadDataSource("T_EntryApplication", "RecomendedServices");
			ReloadDataSource("T_EntryApplication", "ApprovedServices");
		}

		/// <summary>
		/// Обновляет счетчики услуг членов СРО
		/// </summary>
		public void RefreshMemberServicesCount()
		{
			var member = GetParentEntity<T_PresidiumMeetingMember>();
			// Requires a loaded application, because this method has no null check. A service
			// counts once even when both its plain and dangerous flags are set: flags (true, true)
			// add 1.
			member.ApplicatedServicesCount = member.T_EntryApplication.T_EntryApplicationService.Count(p => p.Applicated == true || p.ApplicatedDangerous == true);
			member.RecommendedServicesCount = member.T_EntryApplication.T_EntryApplicationService.Count(p => p.Recommended == true || p.RecommendedDangerous == true);
			member.ApprovedServicesCount = member.T_EntryApplication.T_EntryApplicationService.Count(p => p.Approved == true || p.ApprovedDangerous == true);
		}

		#region Процедуры выбора и печати заявки члена СРО

		/// <summary>
		/// Открыть информацию о члене СРО
		/// </summary>
		public void ShowEntryApplication()
		{
			var presenter = this.ProvidePresenter();
			// When the member information form closes, the services are reloaded so that changes
			// made there appear here, while the approvals set in this form are carried over.
			presenter.Show(
					new FormParameterList(new[]
					{
						new Parameter {Name = "Action", Value = ParameterActionEnum.Edit},
						new Parameter {Name = "FormKey", Value = "Информация о члене СРО"},
						new Parameter {Name = "Id", Value = GetParentEntity<T_PresidiumMeetingMember>().SROMemberFormId},
						new Parameter {Name = "EntryApplicationId", Value = GetParentEntity<T_PresidiumMeetingMember>().EntryApplicationId}
					})
				).FormClosed += MemberAdvancedController_FormClosed;
		}

		/// <summary>
		/// Печать свидетельства
		/// </summary>
		public void PrintCertificate()
		{
			// Nothing is printed for a member without an application.
			if (GetParentEntity<T_PresidiumMeetingMember>().EntryApplicationId == 0)
				return;

			var parameters = new FormParameterList { new Parameter("EntryApplicationId", GetParentEntity<T_PresidiumMeetingMember>().EntryApplicationId) };

			PrintWordReport(InfoPathTypes.SROMemberCertificate, parameters);
		}

		/// <summary>
		/// Печать документа Word
		/// </summary>
		private void PrintWordReport(InfoPathTypes documentType, FormParameterList parameters)
		{
			// The report type is cast to its int value to fetch the data, which then fills the
			// Word template.
			var infoPathHelper = this.ProvidePresenter().ProvideSingleService<WordReportEngine>();
			var da = GetDataAccess<DataAccess>();
			var documentData = da.GetWordReportData((int)documentType, parameters);

			infoPathHelper.FillTemplate(documentData);
		}

		/// <summary>
		/// Печать соответствия
		/// </summary>
		public void PrintConformanceСertificate()
		{
			if (GetParentEntity<T_PresidiumMeetingMember>().EntryApplicationId == 0)
				return;

			var parameters = new FormParameterList { new Parameter("EntryApplicationId", GetParentEntity<T_PresidiumMeetingMember>().EntryApplicationId) };

			PrintInfoPathReport(InfoPathTypes.SROMemberConformanceСertificate, parameters);
		}

		/// <summary>
		/// Печать приглашения
		/// </summary>
		public void PrintСouncilInvitation()
		{
			// All three ids must be set. The meeting date comes from the member's linked
			// T_PresidiumMeeting.
			if (GetParentEntity<T_PresidiumMeetingMember>().EntryApplicationId == 0 ||
				GetParentEntity<T_PresidiumMeetingMember>().SROId == 0 ||
				GetParentEntity<T_PresidiumMeetingMember>().SROMemberFormId == 0)
				return;

			var parameters = new FormParameterList 
			{ 
				new Parameter("SROMemberFormId", GetParentEntity<T_PresidiumMeetingMember>().SROMemberFormId), 
				new Parameter("SROId", GetParentEntity<T_PresidiumMeetingMember>().SROId),
				new Parameter("MeetingDate", GetParentEntity<T_PresidiumMeetingMember>().T_PresidiumMeeting.MeetingDate), 
			};

			PrintWordReport(InfoPathTypes.SROMemberСouncilInvitation, parameters);
		}

		/// <summary>
		/// The InfoPath counterpart of PrintWordReport: it fetches the data in the same way but
		/// opens it as an InfoPath template.
		/// </summary>
		private void PrintInfoPathReport(InfoPathTypes reportTypeId, FormParameterList parameters)
		{
			var infoPathHelper = this.ProvidePresenter().ProvideSingleService<InfoPathHelper>();
			var da = GetDataAccess<DataAccess>();
			var reportData = da.GetInfoPathReportData((int)reportTypeId, parameters);

			infoPathHelper.OpenInfoPathTemplate(reportData);
		}

		private void MemberAdvancedController_FormClosed(object sender, FormClosedEventArgs e)
		{
			LazyLoadServices();
		}

		#endregion
	}
}
