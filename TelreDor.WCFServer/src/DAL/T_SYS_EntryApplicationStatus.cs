/*
 * Maps one row of dbo.T_SYS_EntryApplicationStatus for LINQ to SQL and sends it over WCF as a data
 * contract, together with the entry applications whose StatusId points at it. Scalar setters call
 * the inherited SendPropertyChanging and SendPropertyChanged only when the new value differs, so
 * assigning the same value raises nothing. The child set is built by Initialize, both at
 * construction and before deserialization. The serializing flag is true only between the
 * OnSerializing and OnSerialized callbacks, and lets a never-loaded set be left out of the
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
    
    
    [Table(Name="dbo.T_SYS_EntryApplicationStatus")]
    [DataContract]
    public class T_SYS_EntryApplicationStatus : StateEntity
	{
		
		/// <summary>
		/// Property names as text, for code that needs a member name as a string; each must change
		/// together with the property it names.
		/// </summary>
		public const string IdField = "Id";

		public const string TimestampField = "Timestamp";

		public const string ValueField = "Value";

		public const string GidField = "Gid";

		public const string T_EntryApplicationField = "T_EntryApplication";
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private string _Value;
		
		private System.Guid _Gid;
		
		private EntitySet<T_EntryApplication> _T_EntryApplication;
		/// <summary>
		/// True only while this instance is being serialized; read by the T_EntryApplication
		/// getter.
		/// </summary>
		private bool serializing;
		
		public T_SYS_EntryApplicationStatus()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// The database assigns this identity on insert, and AutoSync copies it back after the
		/// insert, so a new instance holds the default until changes are submitted.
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
		/// Row version used as the concurrency token: every other column has UpdateCheck.Never, so
		/// an update or delete succeeds only while this value still matches the stored row.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 2)]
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
		
		/// <summary>
		/// The column takes at most 20 characters and no null; nothing here enforces that, so a
		/// longer or null value is only rejected by the database when changes are submitted.
		/// </summary>
		[Column(Storage="_Value", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 3)]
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
		
		[Association(Name="FK_T_EntryApplication_T_SYS_EntryApplicationStatus", Storage="_T_EntryApplication", OtherKey="StatusId", DeleteRule="NO ACTION")]
        [DataMember(Order = 5, EmitDefaultValue = false)]
		public EntitySet<T_EntryApplication> T_EntryApplication
		{
			get
			{
                // While serializing, a set that was neither loaded nor assigned is returned as
                // null; with EmitDefaultValue false it is then skipped, instead of being
                // enumerated, which would run a deferred load from the database.
                if (serializing && !this._T_EntryApplication.HasLoadedOrAssignedValues)
                {
                    return null;
                }
				return this._T_EntryApplication;
			}
			set
			{
				// Assign replaces the contents, calling detach for each removed row and attach for
				// each added one.
				this._T_EntryApplication.Assign(value);
			}
		}
		
		private void attach_T_EntryApplication(T_EntryApplication entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EntryApplicationStatus = this;
		}
		
		private void detach_T_EntryApplication(T_EntryApplication entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EntryApplicationStatus = null;
		}
		private void Initialize()
		{
			// Passing both callbacks means adding a row to the set or removing one also moves that
			// row's back reference.
			this._T_EntryApplication = new EntitySet<T_EntryApplication>(new Action<T_EntryApplication>(this.attach_T_EntryApplication), new Action<T_EntryApplication>(this.detach_T_EntryApplication));
		}
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            // The data contract serializer does not run the constructor, so without this the set
            // would be null and the setter's Assign would throw.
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
