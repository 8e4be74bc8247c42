/*
 * Places a Q-prefixed group of columns beside a P-prefixed group in one row. Each group has a
 * login, a password string and a blocked flag, and the Q group also has an id, an organization
 * name and an organization flag. Each Column attribute's Name binds a lower-camel result column
 * such as qLogin to its Pascal-case property. LINQ to SQL fills the private fields named in
 * Storage, and WCF serializes all nine values in Order 1 to 9.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;


	/// <summary>
	/// Дополнительные поля:
	/// QId - id записи в таблице Q
	/// QLogin - login юзера из таблицы Q
	/// QOrgName - поле организации из Q
	/// QPassword - pwd из Q
	/// QIsBlocked - заблокирован ли юзе
	/// QIsOrg - является ли юзер организацие (member or sro)
	/// PLogin - login юзера из таблицы Portal_Logins
	/// PPassword - pwd из Portal_Logins
	/// PIsBlocked - заблокирован ли юзер
	/// </summary>
    [DataContract]
	public class Sp_selectUsersPortalAndQResult
	{
		
		/// <summary>
		/// Q-side fields come first and P-side fields follow. Every field is nullable, so either
		/// group, or any single value, may be null in a given row.
		/// </summary>
		private System.Nullable<int> _QId;
		
		private string _QLogin;
		
		private string _QOrgName;
		
		private string _QPassword;
		
		private System.Nullable<bool> _QIsBlocked;
		
		private System.Nullable<bool> _QIsOrg;
		
		private string _PLogin;
		
		private string _PPassword;
		
		private System.Nullable<bool> _PIsBlocked;
		
		public Sp_selectUsersPortalAndQResult()
		{
		}
		
		/// <summary>
		/// Name="qId" binds the result column qId to this property. Without Name, the mapping would
		/// use the member name QId as the column name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QId", DbType="Int", Name="qId")]
        [DataMember(Order = 1)]
        public System.Nullable<int> QId
		{
			get
			{
				return this._QId;
			}
			set
			{
				if ((this._QId != value))
				{
					this._QId = value;
				}
			}
		}

        [DataMember(Order = 2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QLogin", DbType="NVarChar(25)", Name="qLogin")]
		public string QLogin
		{
			get
			{
				return this._QLogin;
			}
			set
			{
				if ((this._QLogin != value))
				{
					this._QLogin = value;
				}
			}
		}

        [DataMember(Order = 3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QOrgName", DbType="NVarChar(255)", Name="qOrgName")]
		public string QOrgName
		{
			get
			{
				return this._QOrgName;
			}
			set
			{
				if ((this._QOrgName != value))
				{
					this._QOrgName = value;
				}
			}
		}

        /// <summary>
        /// By DbType, QPassword is declared up to 255 characters and PPassword up to 128. The class
        /// passes both through to the data contract unchanged.
        /// </summary>
        [DataMember(Order = 4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QPassword", DbType="NVarChar(255)", Name="qPassword")]
		public string QPassword
		{
			get
			{
				return this._QPassword;
			}
			set
			{
				if ((this._QPassword != value))
				{
					this._QPassword = value;
				}
			}
		}

        [DataMember(Order = 5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QIsBlocked", DbType="Bit", Name="qIsBlocked")]
		public System.Nullable<bool> QIsBlocked
		{
			get
			{
				return this._QIsBlocked;
			}
			set
			{
				if ((this._QIsBlocked != value))
				{
					this._QIsBlocked = value;
				}
			}
		}

        [DataMember(Order = 6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QIsOrg", DbType="Bit", Name="qIsOrg")]
		public System.Nullable<bool> QIsOrg
		{
			get
			{
				return this._QIsOrg;
			}
			set
			{
				if ((this._QIsOrg != value))
				{
					this._QIsOrg = value;
				}
			}
		}

        /// <summary>
        /// By DbType, PLogin allows 256 characters against 25 for QLogin. Nothing in this class
        /// compares or links the two logins.
        /// </summary>
        [DataMember(Order = 7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PLogin", DbType="NVarChar(256)", Name="pLogin")]
		public string PLogin
		{
			get
			{
				return this._PLogin;
			}
			set
			{
				if ((this._PLogin != value))
				{
					this._PLogin = value;
				}
			}
		}

        [DataMember(Order = 8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPassword", DbType="NVarChar(128)", Name="pPassword")]
		public string PPassword
		{
			get
			{
				return this._PPassword;
			}
			set
			{
				if ((this._PPassword != value))
				{
					this._PPassword = value;
				}
			}
		}

        /// <summary>
        /// This flag is three-state like QIsBlocked, with null, false and true all distinct. A
        /// caller checking PIsBlocked == true therefore treats null as not blocked.
        /// </summary>
        [DataMember(Order = 9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PIsBlocked", DbType="Bit", Name="pIsBlocked")]
		public System.Nullable<bool> PIsBlocked
		{
			get
			{
				return this._PIsBlocked;
			}
			set
			{
				if ((this._PIsBlocked != value))
				{
					this._PIsBlocked = value;
				}
			}
		}
	}
}
