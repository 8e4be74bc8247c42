/*
 * Carries, as a WCF data contract, one row of missing information on an admission application: the
 * application, the applicant, the SRO, the company with its INN, a description and the
 * representative's contacts. Every property is a plain read and write of its backing field with no
 * checks, and each is marked for serialization under its own name.
 */
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
	/// <summary>
	/// Представление для недостающей информации по заявлению на выдачу допуска
	/// </summary>
	[DataContract]
	public class V_MemberDimensionGainMissingInfo : StateEntity
	{
		/// <summary>
		/// Each string constant equals the name of one property, so that property can be named by a
		/// string that matches it exactly.
		/// </summary>
		public const string IdField = "Id";
		public const string MemberFormIdField = "MemberFormId";
		public const string MemberFellowIdField = "MemberFellowId";
		public const string SROIdField = "SROId";
		public const string SRONameField = "SROName";
		public const string OrganizationField = "Organization";
		public const string INNField = "INN";
		public const string MissingInfoDescriptionField = "MissingInfoDescription";
		public const string RepresentativeField = "Representative";
		public const string RepresentativePhoneField = "RepresentativePhone";
		public const string RepresentativeEmailField = "RepresentativeEmail";

		private int _Id;
		private int _memberFormId;
		/// <summary>
		/// Only the applicant id is nullable, so a row can have no applicant, while the application
		/// and SRO ids always hold a number, 0 when unset.
		/// </summary>
		private int? _memberFellowId;
		private int _sroId;
		private string _sroName;
		/// <summary>
		/// Organization and INN hold the company's name and tax number as plain strings; nothing
		/// here checks the INN's format.
		/// </summary>
		private string _organization;
		private string _inn;
		private string _missingInfoDescription;
		private string _representative;
		private string _representativePhone;
		private string _representativeEmail;

		/// <summary>
		/// Id
		/// </summary>
		[DataMember]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		/// <summary>
		/// Id заявления на выдачу допуска
		/// </summary>
		[DataMember]
		public int MemberFormId
		{
			get
			{
				return _memberFormId;
			}
			set
			{
				_memberFormId = value;
			}
		}

		/// <summary>
		/// Id соискателя
		/// </summary>
		[DataMember]
		public int? MemberFellowId
		{
			get
			{
				return _memberFellowId;
			}
			set
			{
				_memberFellowId = value;
			}
		}

		/// <summary>
		/// Id СРО
		/// </summary>
		[DataMember]
		public int SROId
		{
			get
			{
				return _sroId;
			}
			set
			{
				_sroId = value;
			}
		}

		/// <summary>
		/// Наименование СРО
		/// </summary>
		[DataMember]
		public string SROName
		{
			get
			{
				return _sroName;
			}
			set
			{
				_sroName = value;
			}
		}

		/// <summary>
		/// Название компании
		/// </summary>
		[DataMember]
		public string Organization
		{
			get
			{
				return _organization;
			}
			set
			{
				_organization = value;
			}
		}

		/// <summary>
		/// ИНН
		/// </summary>
		[DataMember]
		public string INN
		{
			get
			{
				return _inn;
			}
			set
			{
				_inn = value;
			}
		}

		/// <summary>
		/// Описание отклонения заявления
		/// </summary>
		[DataMember]
		public string MissingInfoDescription
		{
			get
			{
				return _missingInfoDescription;
			}
			set
			{
				_missingInfoDescription = value;
			}
		}

		/// <summary>
		/// ФИО представителя
		/// </summary>
		[DataMember]
		public string Representative
		{
			get
			{
				return _representative;
			}
			set
			{
				_representative = value;
			}
		}

		/// <summary>
		/// E-mail представителя
		/// </summary>
		[DataMember]
		public string RepresentativeEmail
		{
			get
			{
				return _representativeEmail;
			}
			set
			{
				_representativeEmail = value;
			}
		}

		/// <summary>
		/// Телефон представителя
		/// </summary>
		[DataMember]
		public string RepresentativePhone
		{
			get
			{
				return _representativePhone;
			}
			set
			{
				_representativePhone = value;
			}
		}
	}
}
