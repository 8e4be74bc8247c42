/*
 * Holds one row of a database result set in a shape that serves two readers at once. LINQ to SQL
 * fills each private field named by a ColumnAttribute Storage setting. The WCF
 * DataContractSerializer writes and reads the public properties marked DataMember, in their
 * declared Order. Every property is a plain wrapper over its own field. Its setter assigns only
 * when the new value differs under the type's own != operator, and it raises no notification. No
 * member reads or depends on another, so values can be set in any order, and nothing checks a
 * value against the length or type given in its DbType text.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Runtime.Serialization;
	
	
	[System.Runtime.Serialization.DataContractAttribute()]
	public class Sp_selectmemberinfobyregionResult
	{
		
		/// <summary>
		/// Every value-type field is Nullable, so a NULL column arrives here as null rather than
		/// needing a default. A new instance therefore starts with all 71 backing fields null until
		/// the reader or a caller fills them.
		/// </summary>
		private System.Nullable<int> _Id;

		/// <summary>
		/// Holds the rowversion bytes as a System.Data.Linq.Binary. The mapping marks the column
		/// CanBeNull, so a row that carries no version leaves this field null.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;

		private System.Nullable<int> _ChangeUserId;

		private System.Nullable<System.DateTime> _ChangeDate;

		private string _Name;

		private string _ShortName;

		private string _FullName;

		private string _JurAddress;

		private string _FactAddress;

		private string _PostAddress;

		private string _INN;

		private string _KPP;

		private string _OGRN;

		private System.Nullable<System.DateTime> _OGRNDate;

		private string _BIK;

		private string _BankName;

		private string _CashDesk;

		private string _BankAccount;

		private string _DirectorSurname;

		private string _DirectorName;

		private string _DirectorMiddleName;

		private string _DirectorPost;

		private string _DirectorPhone;

		private string _DirectorMobilePhone;

		private string _DirectorEmai;

		private string _DirectorWebSite;

		private System.Nullable<int> _BussinessOrganizationId;

		private string _Representative;

		private string _RepresentativePhone;

		private string _RepresentativeEmail;

		private System.Nullable<System.DateTime> _CreationDate;

		private string _Description;

		private string _Abbreviation;

		private System.Nullable<int> _Number;

		private System.Nullable<int> _RegionId;

		private System.Nullable<int> _IndustrialTypeId;

		private System.Nullable<bool> _Recommendation;

		private string _PostIndex;

		private string _District;

		private string _City;

		private string _Settlement;

		private string _Street;

		private string _HouseNumber;

		private string _HouseBuilding;

		private string _HouseFlat;

		private string _HouseCorpus;

		private string _RegionName;

		/// <summary>
		/// The fields from _PostIndexJur to _RegionNameJur mirror _PostIndex to _RegionName one for
		/// one and in the same sequence. Their properties take DataMember orders 48 to 57, right
		/// after the 38 to 47 used by the first set.
		/// </summary>
		private string _PostIndexJur;

		private string _DistrictJur;

		private string _CityJur;

		private string _SettlementJur;

		private string _StreetJur;

		private string _HouseNumberJur;

		private string _HouseBuildingJur;

		private string _HouseFlatJur;

		private string _HouseCorpusJur;

		private string _RegionNameJur;

		private System.Nullable<int> _ResponsibleDirectorId;

		private System.Nullable<int> _ResponsibleUserId;

		private string _Director;

		private string _DeliveryMail;

		/// <summary>
		/// This is the only string mapped to a fixed-length NChar column. SQL Server pads nchar
		/// values with trailing spaces, so text read into this field can be longer than what was
		/// first written.
		/// </summary>
		private string _DeliveryFax;

		private System.Nullable<bool> _IsDeleted;

		private System.Nullable<System.DateTime> _BirthdayIP;

		private string _ArchieveFileNumber;

		private string _LastCertificateNumber;

		private System.Nullable<bool> _IsNotResident;

		private System.Nullable<int> _CalculateFeeTypeId;

		private string _ResidentOGRNName;

		private System.Nullable<System.Guid> _Gid;

		private System.Nullable<bool> _DZO;
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create each row before it writes
		/// the Storage fields. DataContractSerializer builds instances without running any
		/// constructor, so setup code added here would not apply to deserialized objects.
		/// </summary>
		public Sp_selectmemberinfobyregionResult()
		{
		}
		
		/// <summary>
		/// Order 1 puts Id first in the serialized element sequence. The orders run 1 through 71
		/// with no gaps. Renumbering a member or inserting one in the middle changes the element
		/// order that DataContractSerializer expects when it reads the data back. The two
		/// attributes appear in the opposite sequence from the other properties, which has no
		/// effect.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int")]
		[System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public System.Nullable<int> Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Lifted != on Nullable<int> treats null as unequal to any number. With an old
				// value of null and a new value of 0, HasValue differs, so the test is true and 0
				// is stored. With old 7 and new 7, the test is false and the write is skipped,
				// which changes nothing observable because the setter does nothing else.
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		/// <summary>
		/// The rowversion column is exposed as Binary rather than byte[], and it serializes at
		/// Order 2 like any other member.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", DbType="rowversion", CanBeNull=true)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				// Binary overloads != to compare contents. Two separate instances holding the same
				// bytes count as equal, so the existing instance is kept. Null against a non-null
				// value counts as different and is replaced.
				if ((this._Timestamp != value))
				{
					this._Timestamp = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int")]
		public System.Nullable<int> ChangeUserId
		{
			get
			{
				return this._ChangeUserId;
			}
			set
			{
				if ((this._ChangeUserId != value))
				{
					this._ChangeUserId = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime, so a missing change date reads as null rather than DateTime.MinValue.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ChangeDate
		{
			get
			{
				return this._ChangeDate;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind. A new value with the
				// same tick count as the stored one but Kind Utc instead of Local makes this test
				// false, so the stored instance and its Kind stay as they were.
				if ((this._ChangeDate != value))
				{
					this._ChangeDate = value;
				}
			}
		}
		
		/// <summary>
		/// String != compares contents ordinally. Changing "abc" to "ABC" counts as different and
		/// is stored. The NVarChar(500) in DbType is not enforced, so a 600-character string is
		/// accepted into the object unchanged.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(500)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this._Name = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortName", DbType="NVarChar(500)")]
		public string ShortName
		{
			get
			{
				return this._ShortName;
			}
			set
			{
				if ((this._ShortName != value))
				{
					this._ShortName = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(500)")]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this._FullName = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JurAddress", DbType="NVarChar(500)")]
		public string JurAddress
		{
			get
			{
				return this._JurAddress;
			}
			set
			{
				if ((this._JurAddress != value))
				{
					this._JurAddress = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FactAddress", DbType="NVarChar(500)")]
		public string FactAddress
		{
			get
			{
				return this._FactAddress;
			}
			set
			{
				if ((this._FactAddress != value))
				{
					this._FactAddress = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostAddress", DbType="NVarChar(500)")]
		public string PostAddress
		{
			get
			{
				return this._PostAddress;
			}
			set
			{
				if ((this._PostAddress != value))
				{
					this._PostAddress = value;
				}
			}
		}
		
		/// <summary>
		/// The value is kept as text rather than as a number, and its NVarChar(20) limit applies
		/// only on the database side; the setter accepts any length.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INN", DbType="NVarChar(20)")]
		public string INN
		{
			get
			{
				return this._INN;
			}
			set
			{
				if ((this._INN != value))
				{
					this._INN = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(9) is the narrowest string mapping in this class. The setter does not check it,
		/// so any limit applies only where the database receives the value.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPP", DbType="NVarChar(9)")]
		public string KPP
		{
			get
			{
				return this._KPP;
			}
			set
			{
				if ((this._KPP != value))
				{
					this._KPP = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OGRN", DbType="NVarChar(50)")]
		public string OGRN
		{
			get
			{
				return this._OGRN;
			}
			set
			{
				if ((this._OGRN != value))
				{
					this._OGRN = value;
				}
			}
		}
		
		/// <summary>
		/// A second nullable DateTime, with the same tick-only equality rule in its setter as
		/// ChangeDate.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OGRNDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OGRNDate
		{
			get
			{
				return this._OGRNDate;
			}
			set
			{
				if ((this._OGRNDate != value))
				{
					this._OGRNDate = value;
				}
			}
		}
		
		/// <summary>
		/// Mapped as NVarChar(11). Like every other string here, null is a valid value and is
		/// passed through as-is.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BIK", DbType="NVarChar(11)")]
		public string BIK
		{
			get
			{
				return this._BIK;
			}
			set
			{
				if ((this._BIK != value))
				{
					this._BIK = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankName", DbType="NVarChar(500)")]
		public string BankName
		{
			get
			{
				return this._BankName;
			}
			set
			{
				if ((this._BankName != value))
				{
					this._BankName = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CashDesk", DbType="NVarChar(20)")]
		public string CashDesk
		{
			get
			{
				return this._CashDesk;
			}
			set
			{
				if ((this._CashDesk != value))
				{
					this._CashDesk = value;
				}
			}
		}
		
		/// <summary>
		/// BankAccount and CashDesk share the NVarChar(20) mapping with INN, and none of the three
		/// has any format check here.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccount", DbType="NVarChar(20)")]
		public string BankAccount
		{
			get
			{
				return this._BankAccount;
			}
			set
			{
				if ((this._BankAccount != value))
				{
					this._BankAccount = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=19)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DirectorSurname", DbType="NVarChar(500)")]
		public string DirectorSurname
		{
			get
			{
				return this._DirectorSurname;
			}
			set
			{
				if ((this._DirectorSurname != value))
				{
					this._DirectorSurname = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=20)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DirectorName", DbType="NVarChar(500)")]
		public string DirectorName
		{
			get
			{
				return this._DirectorName;
			}
			set
			{
				if ((this._DirectorName != value))
				{
					this._DirectorName = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=21)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DirectorMiddleName", DbType="NVarChar(500)")]
		public string DirectorMiddleName
		{
			get
			{
				return this._DirectorMiddleName;
			}
			set
			{
				if ((this._DirectorMiddleName != value))
				{
					this._DirectorMiddleName = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=22)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DirectorPost", DbType="NVarChar(500)")]
		public string DirectorPost
		{
			get
			{
				return this._DirectorPost;
			}
			set
			{
				if ((this._DirectorPost != value))
				{
					this._DirectorPost = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=23)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DirectorPhone", DbType="NVarChar(500)")]
		public string DirectorPhone
		{
			get
			{
				return this._DirectorPhone;
			}
			set
			{
				if ((this._DirectorPhone != value))
				{
					this._DirectorPhone = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=24)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DirectorMobilePhone", DbType="NVarChar(500)")]
		public string DirectorMobilePhone
		{
			get
			{
				return this._DirectorMobilePhone;
			}
			set
			{
				if ((this._DirectorMobilePhone != value))
				{
					this._DirectorMobilePhone = value;
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL locates the backing field by the exact Storage text, so renaming
		/// _DirectorEmai alone breaks the mapping. DataMember takes its element name from the
		/// property by default, so renaming DirectorEmai changes the serialized name that the other
		/// side must match. Both names must therefore be kept as they are or changed together with
		/// their counterparts.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=25)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DirectorEmai", DbType="NVarChar(500)")]
		public string DirectorEmai
		{
			get
			{
				return this._DirectorEmai;
			}
			set
			{
				if ((this._DirectorEmai != value))
				{
					this._DirectorEmai = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=26)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DirectorWebSite", DbType="NVarChar(500)")]
		public string DirectorWebSite
		{
			get
			{
				return this._DirectorWebSite;
			}
			set
			{
				if ((this._DirectorWebSite != value))
				{
					this._DirectorWebSite = value;
				}
			}
		}
		
		/// <summary>
		/// The same naming rule applies here: the Storage string "_BussinessOrganizationId" must
		/// keep matching the field declared above.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=27)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BussinessOrganizationId", DbType="Int")]
		public System.Nullable<int> BussinessOrganizationId
		{
			get
			{
				return this._BussinessOrganizationId;
			}
			set
			{
				if ((this._BussinessOrganizationId != value))
				{
					this._BussinessOrganizationId = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=28)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Representative", DbType="NVarChar(500)")]
		public string Representative
		{
			get
			{
				return this._Representative;
			}
			set
			{
				if ((this._Representative != value))
				{
					this._Representative = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=29)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepresentativePhone", DbType="NVarChar(500)")]
		public string RepresentativePhone
		{
			get
			{
				return this._RepresentativePhone;
			}
			set
			{
				if ((this._RepresentativePhone != value))
				{
					this._RepresentativePhone = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=30)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepresentativeEmail", DbType="NVarChar(500)")]
		public string RepresentativeEmail
		{
			get
			{
				return this._RepresentativeEmail;
			}
			set
			{
				if ((this._RepresentativeEmail != value))
				{
					this._RepresentativeEmail = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=31)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreationDate
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
				if ((this._CreationDate != value))
				{
					this._CreationDate = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) places no upper bound on this text, unlike the 500-character mapping of
		/// most strings in the class.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=32)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this._Description = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=33)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Abbreviation", DbType="NVarChar(500)")]
		public string Abbreviation
		{
			get
			{
				return this._Abbreviation;
			}
			set
			{
				if ((this._Abbreviation != value))
				{
					this._Abbreviation = value;
				}
			}
		}
		
		/// <summary>
		/// Number is an int column separate from Id. Nothing here relates the two or keeps either
		/// one unique.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=34)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="Int")]
		public System.Nullable<int> Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				if ((this._Number != value))
				{
					this._Number = value;
				}
			}
		}
		
		/// <summary>
		/// RegionId and RegionName at Order 47 are separate values. Nothing in this class keeps
		/// them consistent when one is set.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=35)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionId", DbType="Int")]
		public System.Nullable<int> RegionId
		{
			get
			{
				return this._RegionId;
			}
			set
			{
				if ((this._RegionId != value))
				{
					this._RegionId = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=36)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndustrialTypeId", DbType="Int")]
		public System.Nullable<int> IndustrialTypeId
		{
			get
			{
				return this._IndustrialTypeId;
			}
			set
			{
				if ((this._IndustrialTypeId != value))
				{
					this._IndustrialTypeId = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable&lt;bool&gt; has three states. Setting false over null counts as a change and is
		/// stored, because lifted != treats null as unequal to both true and false.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=37)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Recommendation", DbType="Bit")]
		public System.Nullable<bool> Recommendation
		{
			get
			{
				return this._Recommendation;
			}
			set
			{
				if ((this._Recommendation != value))
				{
					this._Recommendation = value;
				}
			}
		}
		
		/// <summary>
		/// The first address group starts here and runs to RegionName at Order 47. PostIndex is
		/// mapped as NVarChar(100), shorter than the 500 used by the rest of the group.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=38)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostIndex", DbType="NVarChar(100)")]
		public string PostIndex
		{
			get
			{
				return this._PostIndex;
			}
			set
			{
				if ((this._PostIndex != value))
				{
					this._PostIndex = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=39)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_District", DbType="NVarChar(500)")]
		public string District
		{
			get
			{
				return this._District;
			}
			set
			{
				if ((this._District != value))
				{
					this._District = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=40)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(500)")]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this._City = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=41)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Settlement", DbType="NVarChar(500)")]
		public string Settlement
		{
			get
			{
				return this._Settlement;
			}
			set
			{
				if ((this._Settlement != value))
				{
					this._Settlement = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=42)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Street", DbType="NVarChar(500)")]
		public string Street
		{
			get
			{
				return this._Street;
			}
			set
			{
				if ((this._Street != value))
				{
					this._Street = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=43)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HouseNumber", DbType="NVarChar(500)")]
		public string HouseNumber
		{
			get
			{
				return this._HouseNumber;
			}
			set
			{
				if ((this._HouseNumber != value))
				{
					this._HouseNumber = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=44)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HouseBuilding", DbType="NVarChar(500)")]
		public string HouseBuilding
		{
			get
			{
				return this._HouseBuilding;
			}
			set
			{
				if ((this._HouseBuilding != value))
				{
					this._HouseBuilding = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=45)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HouseFlat", DbType="NVarChar(500)")]
		public string HouseFlat
		{
			get
			{
				return this._HouseFlat;
			}
			set
			{
				if ((this._HouseFlat != value))
				{
					this._HouseFlat = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=46)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HouseCorpus", DbType="NVarChar(500)")]
		public string HouseCorpus
		{
			get
			{
				return this._HouseCorpus;
			}
			set
			{
				if ((this._HouseCorpus != value))
				{
					this._HouseCorpus = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=47)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionName", DbType="NVarChar(500)")]
		public string RegionName
		{
			get
			{
				return this._RegionName;
			}
			set
			{
				if ((this._RegionName != value))
				{
					this._RegionName = value;
				}
			}
		}
		
		/// <summary>
		/// The suffixed address group starts here with the same NVarChar(100) length as PostIndex.
		/// Each suffixed property sits exactly ten orders after its counterpart in the first group.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=48)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostIndexJur", DbType="NVarChar(100)")]
		public string PostIndexJur
		{
			get
			{
				return this._PostIndexJur;
			}
			set
			{
				if ((this._PostIndexJur != value))
				{
					this._PostIndexJur = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=49)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistrictJur", DbType="NVarChar(500)")]
		public string DistrictJur
		{
			get
			{
				return this._DistrictJur;
			}
			set
			{
				if ((this._DistrictJur != value))
				{
					this._DistrictJur = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=50)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityJur", DbType="NVarChar(500)")]
		public string CityJur
		{
			get
			{
				return this._CityJur;
			}
			set
			{
				if ((this._CityJur != value))
				{
					this._CityJur = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=51)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettlementJur", DbType="NVarChar(500)")]
		public string SettlementJur
		{
			get
			{
				return this._SettlementJur;
			}
			set
			{
				if ((this._SettlementJur != value))
				{
					this._SettlementJur = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=52)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StreetJur", DbType="NVarChar(500)")]
		public string StreetJur
		{
			get
			{
				return this._StreetJur;
			}
			set
			{
				if ((this._StreetJur != value))
				{
					this._StreetJur = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=53)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HouseNumberJur", DbType="NVarChar(500)")]
		public string HouseNumberJur
		{
			get
			{
				return this._HouseNumberJur;
			}
			set
			{
				if ((this._HouseNumberJur != value))
				{
					this._HouseNumberJur = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=54)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HouseBuildingJur", DbType="NVarChar(500)")]
		public string HouseBuildingJur
		{
			get
			{
				return this._HouseBuildingJur;
			}
			set
			{
				if ((this._HouseBuildingJur != value))
				{
					this._HouseBuildingJur = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=55)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HouseFlatJur", DbType="NVarChar(500)")]
		public string HouseFlatJur
		{
			get
			{
				return this._HouseFlatJur;
			}
			set
			{
				if ((this._HouseFlatJur != value))
				{
					this._HouseFlatJur = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=56)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HouseCorpusJur", DbType="NVarChar(500)")]
		public string HouseCorpusJur
		{
			get
			{
				return this._HouseCorpusJur;
			}
			set
			{
				if ((this._HouseCorpusJur != value))
				{
					this._HouseCorpusJur = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=57)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionNameJur", DbType="NVarChar(500)")]
		public string RegionNameJur
		{
			get
			{
				return this._RegionNameJur;
			}
			set
			{
				if ((this._RegionNameJur != value))
				{
					this._RegionNameJur = value;
				}
			}
		}
		
		/// <summary>
		/// ResponsibleDirectorId, ResponsibleUserId and the Director text at Order 60 are
		/// independent values. Setting one does not update or check the others.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=58)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleDirectorId", DbType="Int")]
		public System.Nullable<int> ResponsibleDirectorId
		{
			get
			{
				return this._ResponsibleDirectorId;
			}
			set
			{
				if ((this._ResponsibleDirectorId != value))
				{
					this._ResponsibleDirectorId = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=59)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleUserId", DbType="Int")]
		public System.Nullable<int> ResponsibleUserId
		{
			get
			{
				return this._ResponsibleUserId;
			}
			set
			{
				if ((this._ResponsibleUserId != value))
				{
					this._ResponsibleUserId = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=60)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Director", DbType="NVarChar(500)")]
		public string Director
		{
			get
			{
				return this._Director;
			}
			set
			{
				if ((this._Director != value))
				{
					this._Director = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=61)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryMail", DbType="NVarChar(500)")]
		public string DeliveryMail
		{
			get
			{
				return this._DeliveryMail;
			}
			set
			{
				if ((this._DeliveryMail != value))
				{
					this._DeliveryMail = value;
				}
			}
		}
		
		/// <summary>
		/// NChar(500) is fixed length, so a value read from this column can carry trailing spaces.
		/// Ordinal != then treats a trimmed copy as different, and assigning it replaces the padded
		/// text.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=62)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryFax", DbType="NChar(500)")]
		public string DeliveryFax
		{
			get
			{
				return this._DeliveryFax;
			}
			set
			{
				if ((this._DeliveryFax != value))
				{
					this._DeliveryFax = value;
				}
			}
		}
		
		/// <summary>
		/// A null here is neither true nor false. Under lifted operators, IsDeleted == false and
		/// IsDeleted == true are both false for null, so code testing this flag has to decide how
		/// null counts.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=63)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDeleted", DbType="Bit")]
		public System.Nullable<bool> IsDeleted
		{
			get
			{
				return this._IsDeleted;
			}
			set
			{
				// With false stored and null assigned, the values differ, so null replaces false.
				// Assigning null again when null is already stored is skipped.
				if ((this._IsDeleted != value))
				{
					this._IsDeleted = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=64)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BirthdayIP", DbType="DateTime")]
		public System.Nullable<System.DateTime> BirthdayIP
		{
			get
			{
				return this._BirthdayIP;
			}
			set
			{
				if ((this._BirthdayIP != value))
				{
					this._BirthdayIP = value;
				}
			}
		}
		
		/// <summary>
		/// Mapped as NVarChar(100), one of only three strings here with that length, along with
		/// PostIndex and PostIndexJur.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=65)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArchieveFileNumber", DbType="NVarChar(100)")]
		public string ArchieveFileNumber
		{
			get
			{
				return this._ArchieveFileNumber;
			}
			set
			{
				if ((this._ArchieveFileNumber != value))
				{
					this._ArchieveFileNumber = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(4000) is the widest bounded string mapping in this class. As elsewhere, the
		/// bound is not checked on assignment.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=66)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastCertificateNumber", DbType="NVarChar(4000)")]
		public string LastCertificateNumber
		{
			get
			{
				return this._LastCertificateNumber;
			}
			set
			{
				if ((this._LastCertificateNumber != value))
				{
					this._LastCertificateNumber = value;
				}
			}
		}
		
		/// <summary>
		/// Another three-state flag. Null, true and false all serialize as distinct values.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=67)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNotResident", DbType="Bit")]
		public System.Nullable<bool> IsNotResident
		{
			get
			{
				return this._IsNotResident;
			}
			set
			{
				if ((this._IsNotResident != value))
				{
					this._IsNotResident = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable int with the same lifted equality rule as Id. A value of 0 is stored and kept
		/// distinct from null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=68)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalculateFeeTypeId", DbType="Int")]
		public System.Nullable<int> CalculateFeeTypeId
		{
			get
			{
				return this._CalculateFeeTypeId;
			}
			set
			{
				if ((this._CalculateFeeTypeId != value))
				{
					this._CalculateFeeTypeId = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=69)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidentOGRNName", DbType="NVarChar(500)")]
		public string ResidentOGRNName
		{
			get
			{
				return this._ResidentOGRNName;
			}
			set
			{
				if ((this._ResidentOGRNName != value))
				{
					this._ResidentOGRNName = value;
				}
			}
		}
		
		/// <summary>
		/// UniqueIdentifier maps to Nullable&lt;Guid&gt;, whose equality compares all 16 bytes. A
		/// null Gid is unequal to every Guid value.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=70)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> Gid
		{
			get
			{
				return this._Gid;
			}
			set
			{
				if ((this._Gid != value))
				{
					this._Gid = value;
				}
			}
		}
		
		/// <summary>
		/// DZO holds the highest Order, 71. A member appended after it with Order 72 leaves the
		/// existing element sequence unchanged for data already in that shape.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Order=71)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DZO", DbType="Bit")]
		public System.Nullable<bool> DZO
		{
			get
			{
				return this._DZO;
			}
			set
			{
				if ((this._DZO != value))
				{
					this._DZO = value;
				}
			}
		}
	}
}
