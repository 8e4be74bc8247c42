/*
 * A flat data contract holds an SRO member record: names, requisites, bank details, director
 * contacts and two sets of address parts. It has no base class, so none of its auto-properties
 * raise change notifications.
 */
using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;


namespace TelreDor.WCFServer.DataContracts
{
	[DataContract]
	public class V_SROMemberFormWeb
	{
		#region Свойства

		/// <summary>
		/// Id is nullable, so a record without an identifier carries null rather than 0.
		/// </summary>
		[DataMember]
		public int? Id
		{
			get;
			set;
		}
		[DataMember]
		public string Name
		{
			get;
			set;
		}
		[DataMember]
		public string ShortName
		{
			get;
			set;
		}
		[DataMember]
		public string FullName
		{
			get;
			set;
		}
		/// <summary>
		/// JurAddress and FactAddress are whole address strings, kept alongside the separate
		/// address parts further down.
		/// </summary>
		[DataMember]
		public string JurAddress
		{
			get;
			set;
		}
		[DataMember]
		public string FactAddress
		{
			get;
			set;
		}
		[DataMember]
		public string INN
		{
			get;
			set;
		}
		[DataMember]
		public string KPP
		{
			get;
			set;
		}
		[DataMember]
		public string OGRN
		{
			get;
			set;
		}
		/// <summary>
		/// OGRNDate and CreationDate are non-nullable DateTime values, so an unset date carries
		/// DateTime.MinValue instead of null.
		/// </summary>
		[DataMember]
		public DateTime OGRNDate
		{
			get;
			set;
		}
		[DataMember]
		public string BIK
		{
			get;
			set;
		}
		[DataMember]
		public string BankName
		{
			get;
			set;
		}
		[DataMember]
		public string CashDesk
		{
			get;
			set;
		}
		[DataMember]
		public int? Number
		{
			get;
			set;
		}
		[DataMember]
		public string Abbreviation
		{
			get;
			set;
		}
		[DataMember]
		public string Description
		{
			get;
			set;
		}
		[DataMember]
		public DateTime CreationDate
		{
			get;
			set;
		}
		[DataMember]
		public string RepresentativeEmail
		{
			get;
			set;
		}
		[DataMember]
		public string RepresentativePhone
		{
			get;
			set;
		}
		[DataMember]
		public string Representative
		{
			get;
			set;
		}
		/// <summary>
		/// Like Number, this id is nullable, so a missing value is null rather than 0.
		/// </summary>
		[DataMember]
		public int? BussinessOrganizationId
		{
			get;
			set;
		}
		[DataMember]
		public string DirectorPost
		{
			get;
			set;
		}
		[DataMember]
		public string DirectorWebSite
		{
			get;
			set;
		}
		[DataMember]
		public string DirectorEmail
		{
			get;
			set;
		}
		[DataMember]
		public string DirectorPhone
		{
			get;
			set;
		}
		[DataMember]
		public string DirectorSurname
		{
			get;
			set;
		}
		[DataMember]
		public string DirectorName
		{
			get;
			set;
		}
		[DataMember]
		public string DirectorMiddleName
		{
			get;
			set;
		}
		[DataMember]
		public string BankAccount
		{
			get;
			set;
		}
		/// <summary>
		/// From AddressFull to PostIndex the address parts have no suffix. The block that starts at
		/// AddressFullJur repeats each of these parts with a Jur suffix, in the same order.
		/// </summary>
		[DataMember]
		public string AddressFull
		{
			get;
			set;
		}
		[DataMember]
		public string RegionName
		{
			get;
			set;
		}
		[DataMember]
		public string District
		{
			get;
			set;
		}
		[DataMember]
		public string Settlement
		{
			get;
			set;
		}
		[DataMember]
		public string City
		{
			get;
			set;
		}
		[DataMember]
		public string Street
		{
			get;
			set;
		}
		[DataMember]
		public string HouseNumber
		{
			get;
			set;
		}
		[DataMember]
		public string HouseBuilding
		{
			get;
			set;
		}
		[DataMember]
		public string HouseFlat
		{
			get;
			set;
		}
		[DataMember]
		public string PostIndex
		{
			get;
			set;
		}
		/// <summary>
		/// Each Jur property here matches the unsuffixed property with the same stem above.
		/// </summary>
		[DataMember]
		public string AddressFullJur
		{
			get;
			set;
		}
		[DataMember]
		public string RegionNameJur
		{
			get;
			set;
		}
		[DataMember]
		public string DistrictJur
		{
			get;
			set;
		}
		[DataMember]
		public string SettlementJur
		{
			get;
			set;
		}
		[DataMember]
		public string CityJur
		{
			get;
			set;
		}
		[DataMember]
		public string StreetJur
		{
			get;
			set;
		}
		[DataMember]
		public string HouseNumberJur
		{
			get;
			set;
		}
		[DataMember]
		public string HouseBuildingJur
		{
			get;
			set;
		}
		[DataMember]
		public string HouseFlatJur
		{
			get;
			set;
		}
		[DataMember]
		public string PostIndexJur
		{
			get;
			set;
		}

		#endregion Свойства

#region Поля
#endregion Поля

#region Свойства связей

#endregion Свойства связей
	}
}
