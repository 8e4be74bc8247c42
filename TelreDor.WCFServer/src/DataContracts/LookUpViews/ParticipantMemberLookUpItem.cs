/*
 * Builds the agreement lookup entry by projecting T_ParticipantAgreement rows into serializable
 * items that carry the firm type value, signing organization, number and signing date.
 * GetTableType names the table this projection reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.LookUpViews;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
	/// <summary>
	/// Отображение элемента справочника Соглашение
	/// </summary>
	[DataContract]
	public class ParticipantMemberLookUpItem : BaseLookUpItem
	{
		/// <summary>
		/// Each constant's value is the name of the property it matches.
		/// </summary>
		public const string FirmTypeField = "FirmType";
		public const string SignOrganizationField = "SignOrganization";
		public const string NumberField = "Number";
		public const string DateSignField = "DateSign";

		/// <summary>
		/// Тип фирмы
		/// </summary>
		[DataMember]
		[DisplayName("Тип фирмы")]
		public string FirmType
		{
			get;
			set;
		}

		[DataMember]
		[DisplayName("Наименование")]
		public string SignOrganization
		{
			get;
			set;
		}

		[DataMember]
		[DisplayName("Номер")]
		public int Number
		{
			get;
			set;
		}

		[DataMember]
		[DisplayName("Дата подписания соглашения")]
		public DateTime DateSign
		{
			get;
			set;
		}

		public override object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, int? id, FormParameterList formParameterList)
		{
			IQueryable<T_ParticipantAgreement> source = dataContext.T_ParticipantAgreement;
			var res = from p in source
					  select new ParticipantMemberLookUpItem
					  {
						  Id = p.Id,
						  FirmType = p.T_SYS_FirmType.Value,
						  DateSign = p.DateSign,
						  SignOrganization = p.SignOrganization,
						  Number = p.Number.GetValueOrDefault(0),
					  };
			// With no id, the first row the query yields is returned. Otherwise the single row
			// with that id is returned, or null if there is none.
			if (!id.HasValue)
			{
				return res.FirstOrDefault();
			}

			return res.SingleOrDefault(i => i.Id == id);
		}

		internal override Type GetTableType()
		{
			return typeof(T_ParticipantAgreement);
		}
	}
}
