/*
 * Carries one row returned by a stored procedure: a nullable integer Id, three name strings, an
 * INN, three address strings and a delivery mail string. LINQ to SQL fills each row by writing the
 * private fields named in each Storage setting. WCF serializes the object as a data contract whose
 * element order follows Order 1 to 9. No member validates or derives anything; each property only
 * reads or writes its own field.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;

    [DataContract]
	public class Sp_SROMemberFormTBToPassportResult
	{
		/// <summary>
		/// LINQ to SQL writes these fields directly during materialization, because each Column
		/// attribute names its field in Storage. The property setters therefore run only when other
		/// code assigns values or WCF deserializes.
		/// </summary>
		private System.Nullable<int> _Id;
		
		private string _FullName;
		
		private string _ShortName;
		
		private string _Name;
		
		private string _INN;
		
		private string _FactAddress;
		
		private string _JurAddress;
		
		private string _PostAddress;
		
		private string _DeliveryMail;
		
		public Sp_SROMemberFormTBToPassportResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int")]
        [DataMember(Order = 1)]
        public System.Nullable<int> Id
		{
			get
			{
				return this._Id;
			}
			// This is a lifted comparison on int?. Assigning 5 over null compares true and stores
			// 5, while assigning null over null compares false and leaves the field untouched.
			// Either way, the field ends equal to the argument.
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}

        [DataMember(Order = 2)]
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

        [DataMember(Order = 3)]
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

        [DataMember(Order = 4)]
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

        /// <summary>
        /// The length of 20 in DbType describes the column only. Neither the setter nor the
        /// serializer shortens a longer string.
        /// </summary>
        [DataMember(Order = 5)]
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

        [DataMember(Order = 6)]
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

        [DataMember(Order = 7)]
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

        [DataMember(Order = 8)]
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

        [DataMember(Order = 9)]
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
	}
}
