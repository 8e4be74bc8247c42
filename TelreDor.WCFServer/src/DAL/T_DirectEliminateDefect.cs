/*
 * Maps one row of table dbo.T_DirectEliminateDefect to a LINQ to SQL entity that is also a WCF
 * data contract. Its setters follow the same pattern: they call SendPropertyChanging and
 * SendPropertyChanged only when the new value differs from the stored one. The class has no
 * association properties, so no setter guards a foreign key or updates another entity's
 * collection. The database produces Id and Timestamp on insert.
 */
namespace TelreDor.WCFServer.DAL{	using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.Serialization;
    using System.Data.Linq.SqlClient;
	using TelreDor.WCFServer.DataContracts.Base;
	
	/// <summary>
	/// Представляет класс сущности Немедленно устраняемое нарушение
	/// </summary>
    [DataContract()]
	[Table(Name="dbo.T_DirectEliminateDefect")]
	public class T_DirectEliminateDefect : StateEntity
	{

		/// <summary>
		/// Property names passed to SendPropertyChanged; each string equals the name of its
		/// property.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string ViolationRuleIdField = "ViolationRuleId";
		public const string OrderDescriptionField = "OrderDescription";
		public const string DateOrderField = "DateOrder";
		public const string DateExecuteField = "DateExecute";
		public const string GidField = "Gid";

		#region Private fields

		private int _Id;
		
		private Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _ViolationRuleId;
		
		private string _OrderDescription;
		
		private System.DateTime _DateOrder;
		
		private System.Nullable<System.DateTime> _DateExecute;
		
		private System.Guid _Gid;

		#endregion

		public T_DirectEliminateDefect()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Identity primary key that the database assigns on insert; AutoSync.OnInsert copies it
		/// back after the submit.
		/// </summary>
		[Column(Storage="_Id",AutoSync=AutoSync.OnInsert,DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 1)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Row version, the only value LINQ to SQL compares when it checks an update or delete for
		/// a concurrent change, since the other columns use UpdateCheck.Never.
		/// </summary>
		[Column(Storage="_Timestamp",AutoSync=AutoSync.OnInsert,DbType="rowversion NOT NULL",CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 2)]
		public Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(TimestampField);
				}
			}
		}
		
		[Column(Storage="_ChangeUserId",DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 3)]
		public int ChangeUserId
		{
			get
			{
				return this._ChangeUserId;
			}
			set
			{
				if ((this._ChangeUserId != value))
				{
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}
		
		[Column(Storage="_ChangeDate",DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 4)]
		public System.DateTime ChangeDate
		{
			get
			{
				return this._ChangeDate;
			}
			set
			{
				if ((this._ChangeDate != value))
				{
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged(ChangeDateField);
				}
			}
		}
		
		/// <summary>
		/// A plain integer column with no object reference beside it, so the setter accepts any
		/// value and nothing checks that the rule exists.
		/// </summary>
		[Column(Storage="_ViolationRuleId",DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
		public int ViolationRuleId
		{
			get
			{
				return this._ViolationRuleId;
			}
			set
			{
				if ((this._ViolationRuleId != value))
				{
					this.SendPropertyChanging();
					this._ViolationRuleId = value;
					this.SendPropertyChanged(ViolationRuleIdField);
				}
			}
		}
		
		/// <summary>
		/// The setter does no null or length check; the column's NOT NULL and 500-character limits
		/// apply only when the row is written.
		/// </summary>
		[Column(Storage="_OrderDescription",DbType="NVarChar(500) NOT NULL",CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
		public string OrderDescription
		{
			get
			{
				return this._OrderDescription;
			}
			set
			{
				if ((this._OrderDescription != value))
				{
					this.SendPropertyChanging();
					this._OrderDescription = value;
					this.SendPropertyChanged(OrderDescriptionField);
				}
			}
		}
		
		/// <summary>
		/// Required date; if it is never set it stays DateTime.MinValue, which the SQL datetime
		/// column cannot hold.
		/// </summary>
		[Column(Storage="_DateOrder",DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 7)]
		public System.DateTime DateOrder
		{
			get
			{
				return this._DateOrder;
			}
			set
			{
				if ((this._DateOrder != value))
				{
					this.SendPropertyChanging();
					this._DateOrder = value;
					this.SendPropertyChanged(DateOrderField);
				}
			}
		}
		
		/// <summary>
		/// The only column here that allows NULL; the lifted != compares null correctly, so a
		/// change from null to a date, or from a date to null, counts as a change.
		/// </summary>
		[Column(Storage="_DateExecute",DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 8)]
		public System.Nullable<System.DateTime> DateExecute
		{
			get
			{
				return this._DateExecute;
			}
			set
			{
				if ((this._DateExecute != value))
				{
					this.SendPropertyChanging();
					this._DateExecute = value;
					this.SendPropertyChanged(DateExecuteField);
				}
			}
		}
		
		[Column(Storage="_Gid",DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 9)]
		public System.Guid Gid
		{
			get
			{
				return this._Gid;
			}
			set
			{
				if ((this._Gid != value))
				{
					this.SendPropertyChanging();
					this._Gid = value;
					// Passes the literal "Gid", which equals GidField.
					this.SendPropertyChanged("Gid");
				}
			}
		}

		/// <summary>
		/// Has no work to do because the class holds no EntityRef or EntitySet; the constructor and
		/// OnDeserializing both call it.
		/// </summary>
		private void Initialize()
		{
		}

        /// <summary>
        /// The serializer skips the constructor, so this hook calls Initialize, which here has no
        /// effect.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}

        #region Private definitions

        /// <summary>
        /// A shared change-event argument whose property name is the empty string.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        #endregion
	}
}
