/*
 * Maps one row of dbo.T_SYS_EntryApplicationType for LINQ to SQL and sends it over WCF, together
 * with the entry applications whose TypeId points at it. Each scalar setter raises the inherited
 * change calls only on a real change. Initialize builds the child set, and it runs both from the
 * constructor and before deserialization. A per-instance serializing flag, set and cleared by the
 * serialization callbacks, lets a never-loaded child set be reported as null and omitted from the
 * message.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
    using TelreDor.WCFServer.DataContracts.Base;
    using System.Runtime.Serialization;
    
    
    [Table(Name="dbo.T_SYS_EntryApplicationType")]
    [DataContract]
    public class T_SYS_EntryApplicationType : StateEntity
	{
		
		/// <summary>
		/// Property names as strings, for code that refers to members by name; they must follow any
		/// rename of their property.
		/// </summary>
		public const string IdField = "Id";

		public const string ValueField = "Value";

		public const string TimestampField = "Timestamp";

		public const string GidField = "Gid";

		public const string T_EntryApplicationField = "T_EntryApplication";
		
		private int _Id;
		
		private string _Value;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private System.Guid _Gid;
		
		private EntitySet<T_EntryApplication> _T_EntryApplication;

        /// <summary>
        /// Raised by OnSerializing and cleared by OnSerialized, so it holds only during one
        /// serialization pass of this instance.
        /// </summary>
        private bool serializing;
		
		public T_SYS_EntryApplicationType()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Identity key: the database fills it on insert and AutoSync writes it back, so new
		/// objects carry the default until submitted.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		/// Up to 255 characters and never null in the database; the setter does not check length,
		/// so a violation only appears when changes are submitted.
		/// </summary>
		[Column(Storage="_Value", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 2)]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
				}
			}
		}
		
		/// <summary>
		/// Version column used for optimistic concurrency: since the other columns never take part
		/// in the update check, a stale Timestamp alone makes an update or delete fail.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 3)]
		public System.Data.Linq.Binary Timestamp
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
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 4)]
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
		/// DataMember Order places the set after the four scalar members in the contract.
		/// </summary>
		[Association(Name="FK_T_EntryApplication_T_SYS_EntryApplicationType", Storage="_T_EntryApplication", OtherKey="TypeId", DeleteRule="NO ACTION")]
        [DataMember(Order = 5, EmitDefaultValue = false)]
		public EntitySet<T_EntryApplication> T_EntryApplication
		{
			get
			{
                // Returning null here when nothing was loaded or assigned keeps serialization from
                // enumerating the set, which would trigger a deferred database load;
                // EmitDefaultValue false then drops the member.
                if (serializing && !this._T_EntryApplication.HasLoadedOrAssignedValues)
                {
                    return null;
                }
                return this._T_EntryApplication;
			}
			set
			{
				// Assign swaps the whole contents, and the set's callbacks fire for every row
				// removed or added.
				this._T_EntryApplication.Assign(value);
			}
		}
		
		private void attach_T_EntryApplication(T_EntryApplication entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EntryApplicationType = this;
		}
		
		private void detach_T_EntryApplication(T_EntryApplication entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EntryApplicationType = null;
		}
		private void Initialize()
		{
			// The attach and detach callbacks keep each child's T_SYS_EntryApplicationType in step
			// with membership in this set.
			this._T_EntryApplication = new EntitySet<T_EntryApplication>(new Action<T_EntryApplication>(this.attach_T_EntryApplication), new Action<T_EntryApplication>(this.detach_T_EntryApplication));
		}
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            // Deserialization skips the constructor, so the set is built here before members are
            // filled; otherwise it would stay null.
            Initialize();
        }
        [OnSerializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerializing(System.Runtime.Serialization.StreamingContext context)
        {
            serializing = true;
        }
        
        [OnSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerialized(System.Runtime.Serialization.StreamingContext context)
        {
            serializing = false;
        }
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
