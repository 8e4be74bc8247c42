/*
 * Maps the dbo.T_SYS_FellowDocumentType table to an entity that LINQ to SQL tracks and WCF sends
 * as a data contract. Each scalar setter acts only when the new value differs, and it wraps the
 * write in SendPropertyChanging and SendPropertyChanged, so assigning an equal value raises
 * nothing. The history collection is an EntitySet whose attach and detach callbacks keep each
 * history row's back reference pointing at this type. Initialize builds that set from the
 * constructor and again before deserialization. The serializing flag, set around serialization,
 * lets the collection getter hide a set that was never loaded.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	[global::System.Runtime.Serialization.DataContractAttribute()]
    [Table(Name = "dbo.T_SYS_FellowDocumentType")]
	public class T_SYS_FellowDocumentType : StateEntity
	{
		
		/// <summary>
		/// Property names as constants, so callers can name a member without repeating a string
		/// literal.
		/// </summary>
		public const string IdField = "Id";
		
		public const string NameField = "Name";
		
		public const string GidField = "Gid";
		
		public const string T_MemberFellowDocumentHistoryField = "T_MemberFellowDocumentHistory";

		private int _Id;
		
		private string _Name;
		
		private System.Guid _Gid;
		
		private EntitySet<T_MemberFellowDocumentHistory> _T_MemberFellowDocumentHistory;
		#region 构造函数
        public T_SYS_FellowDocumentType()
		{
			this.Initialize(); ;
		}
        #endregion
		
		/// <summary>
		/// Primary key without IsDbGenerated, so the caller must set it before insert; no
		/// UpdateCheck is given here, so the LINQ to SQL default applies to this table's columns on
		/// update.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[Column(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        [Column(Storage = "_Name", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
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
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL")]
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
					this.SendPropertyChanged("Gid");
				}
			}
		}
		
        /// <summary>
        /// History rows point here through their TypeId. While serializing, a set that was never
        /// loaded or assigned is returned as null, so with EmitDefaultValue false the member is
        /// left out and the set is not enumerated.
        /// </summary>
        [Association(Name = "FK_T_MemberFellowDocumentHistory_T_SYS_FellowDocumentType", Storage = "_T_MemberFellowDocumentHistory", OtherKey = "TypeId", DeleteRule = "NO ACTION")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 4, EmitDefaultValue = false)]
		public EntitySet<T_MemberFellowDocumentHistory> T_MemberFellowDocumentHistory
		{
			get
			{
                if (this.serializing && (!this._T_MemberFellowDocumentHistory.HasLoadedOrAssignedValues))
                {
                    return null;
                }
				return this._T_MemberFellowDocumentHistory;
			}
			set
			{
				// Assign replaces the set's contents, so detach runs for rows that leave and
				// attach runs for rows that join.
				this._T_MemberFellowDocumentHistory.Assign(value);
			}
		}

        /// <summary>
        /// The EntitySet runs this when a row is added or removed, so the row's own reference
        /// always matches the set it sits in.
        /// </summary>
        private void attach_T_MemberFellowDocumentHistory(T_MemberFellowDocumentHistory entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_FellowDocumentType = this;
		}

        private void detach_T_MemberFellowDocumentHistory(T_MemberFellowDocumentHistory entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_FellowDocumentType = null;
		}
		
		#region 系列化相关

        /// <summary>
        /// DataContractSerializer does not run the constructor, so without this the EntitySet field
        /// would still be null when the history getter reads it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializing(StreamingContext context) 
		{
			this.Initialize();
		}		

		/// <summary>
		/// True only between OnSerializing and OnSerialized on this instance, and read by the
		/// history getter.
		/// </summary>
		private bool serializing;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnSerializing()]
        public void OnSerializing(StreamingContext context)
        {
            this.serializing = true;
        }        

        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnSerialized()]
        public void OnSerialized(StreamingContext context)
        {
            this.serializing = false;
        }

		#endregion    

        /// <summary>
        /// Each call replaces the set with a new, empty one that has the callbacks wired in.
        /// </summary>
        private void Initialize()
		{
			this._T_MemberFellowDocumentHistory = new EntitySet<T_MemberFellowDocumentHistory>(new Action<T_MemberFellowDocumentHistory>(this.attach_T_MemberFellowDocumentHistory), new Action<T_MemberFellowDocumentHistory>(this.detach_T_MemberFellowDocumentHistory));
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
