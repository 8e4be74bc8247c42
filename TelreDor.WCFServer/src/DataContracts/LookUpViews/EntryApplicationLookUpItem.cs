/*
 * Lookup rows for entry applications, projected from T_EntryApplication with the SRO and member
 * short names, number, registration date, type name and counts of recommended and applicated
 * services. Both lookup overrides share GetQuery, which skips deleted applications and narrows by
 * optional SRO, member, type and presidium-meeting filters, so the list and the single-item lookup
 * always agree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Transactions;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.Helpers;
using System.ComponentModel;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
	/// <summary>
	/// Справочник заявок
	/// </summary>
	[DataContract]
	public partial class EntryApplicationLookUpItem : BaseLookUpItem
	{
		/// <summary>
		/// Property names as strings, for binding columns to the properties below.
		/// </summary>
		public const string ShortSRONameField = "ShortSROName";
		public const string ShortSROMemberNameField = "ShortSROMemberName";
		public const string EntryApplicationNumberField = "EntryApplicationNumber";
		public const string EntryApplicationRegistrationDateField = "EntryApplicationRegistrationDate";
		public const string RecommendedServicesCountField = "RecommendedServicesCount";
		public const string ApplicatedServicesCountField = "ApplicatedServicesCount";
		public const string ApplicationNameField = "ApplicationName";		

		/// <summary>
		/// Краткое наименование СРО
		/// </summary>
		[DisplayName("СРО")]
		[DataMember]
		public String ShortSROName { get; set; }

		/// <summary>
		/// Краткое наименование компании
		/// </summary>
		[DisplayName("Компания")]
		[DataMember]
		public String ShortSROMemberName { get; set; }

		/// <summary>
		/// Номер заявки
		/// </summary>
		[DisplayName("Номер заявки")]
		[DataMember]
		public String EntryApplicationNumber { get; set; }


		/// <summary>
		/// Дата регистрации заявки
		/// </summary>
		[DataMember]
		[DisplayName("Дата регистрации")]
		public DateTime EntryApplicationRegistrationDate { get; set; }


		/// <summary>
		/// Count of linked services whose Recommended flag is true.
		/// </summary>
		[DisplayName("Рекомендовано работ")]
		[DataMember]
		public Int32 RecommendedServicesCount { get; set; }

		/// <summary>
		/// Count of linked services whose Applicated flag is true.
		/// </summary>
		[DisplayName("Заявлено работ")]
		[DataMember]
		public Int32 ApplicatedServicesCount { get; set; }

		/// <summary>
		/// Имя вида заявки
		/// </summary>
		[DataMember]
		[Browsable(false)]
		public string ApplicationName { get; set; }

		internal override Type GetTableType()
		{
			return typeof(T_EntryApplication);
		}

		/// <summary>
		/// Returns every application that passes the filters, boxed as objects.
		/// </summary>
		public override List<Object> GetLookupItems(MainDataClassesDataContext dataContext, FormParameterList formParameterList)
		{
			return GetQuery(dataContext, formParameterList).OfType<Object>().ToList();
		}

		public override Object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, Int32? id, FormParameterList formParameterList)
		{
			// With a null id the predicate holds for every row, so the first filtered application
			// is returned; otherwise it returns the matching row, or null if none.
			return GetQuery(dataContext, formParameterList).FirstOrDefault(p => id == null || p.Id == id);
		}

		/// <summary>
		/// Заявки с отбором по СРО, организации, виду заявки и включению в заседание
		/// </summary>
		private static IQueryable<EntryApplicationLookUpItem> GetQuery(MainDataClassesDataContext dataContext, FormParameterList formParameterList)
		{
			IQueryable<T_EntryApplication> query = dataContext.T_EntryApplication.Where(p => !p.IsDeleted);

			if (formParameterList.HasValue("SROId"))
			{
				int sroId = formParameterList["SROId"].Parse<int>();
				query = query.Where(p => p.SROId == sroId);
			}
			// The parameter key must be spelled exactly as written here; its value is compared
			// with SROMemberId.
			if (formParameterList.HasValue("SROMemberFromId"))
			{
				int sroMemberFormId = formParameterList["SROMemberFromId"].Parse<int>();
				query = query.Where(p => p.SROMemberId == sroMemberFormId);
			}
			if (formParameterList.HasValue("TypeId"))
			{
				int typeId = formParameterList["TypeId"].Parse<int>();
				query = query.Where(p => p.TypeId == typeId);
			}
			if (formParameterList.HasValue("IsPresidiumMeetingMember"))
			{
				bool isPresidiumMeetingMember = formParameterList["IsPresidiumMeetingMember"].Parse<bool>();
				// True keeps applications that are members of at least one presidium meeting,
				// false keeps those that are members of none.
				query = query.Where(p => p.T_PresidiumMeetingMember.Any() == isPresidiumMeetingMember);
			}

			// The projection into the lookup type runs in the database, and each Count becomes a
			// subquery.
			return query.Select(p => new EntryApplicationLookUpItem
			{
				Id = p.Id,
				ShortSROName = p.T_Company.ShortName,
				ShortSROMemberName = p.T_SROMemberForm.ShortName,
				EntryApplicationNumber = p.Number,
				EntryApplicationRegistrationDate = p.RegistrationDate,
				RecommendedServicesCount = p.T_EntryApplicationService.Count(q => q.Recommended == true),
				ApplicatedServicesCount = p.T_EntryApplicationService.Count(q => q.Applicated == true),
				ApplicationName = p.T_SYS_EntryApplicationType.Value
			});
		}
	}
}
