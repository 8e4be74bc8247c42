/*
 * Maps one leader kind row to a WCF data contract whose identity and row version are assigned by
 * the database. Scalar setters bracket each real change with the base class's SendPropertyChanging
 * and SendPropertyChanged calls and skip equal values. The leader records linked by TypeId live in
 * an EntitySet whose callbacks set or clear each child's back-reference. A serializing flag,
 * driven by the serialization callbacks, keeps unloaded children out of the output.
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
	[Table(Name="dbo.T_SYS_LeaderType")]
    [DataContract]

    public class T_SYS_LeaderType : StateEntity
    {
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ValueField = "Value";
        public const string GidField = "Gid";
        public const string T_SROMemberLawJurLeaderField = "T_SROMemberLawJurLeader";

		private int _Id;
		
		private Binary _Timestamp;
		
		private string _Value;
		
		private Guid _Gid;

        private EntitySet<T_SROMemberLawJurLeader> _T_SROMemberLawJurLeader;
		
        static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public T_SYS_LeaderType()
		{
			this.Initialize();
		}

		/// <summary>
		/// This is an identity column: LINQ to SQL leaves it out of the INSERT and, through
		/// AutoSync.OnInsert, reads the new value back into Id after submit, so a value set
		/// beforehand is not inserted.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true,
            IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		/// As the version member, this rowversion is what LINQ to SQL compares on update and delete
		/// for optimistic concurrency, which is why the other columns use UpdateCheck.Never. A
		/// stale Timestamp makes the submit fail with a change conflict.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, 
            IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 2)]
		public Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				// Binary compares by content, so assigning a new Binary that holds the same bytes
				// sends no notification.
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(TimestampField);
				}
			}
		}
		
		/// <summary>
		/// The column holds up to 255 characters, and the mapping does not allow null.
		/// </summary>
		[Column(Storage="_Value", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged(ValueField);
				}
			}
		}
		
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 4)]
        public Guid Gid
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

        [Association(Name="FK_T_SROMemberLawJurLeader_T_SYS_LeaderType", Storage="_T_SROMemberLawJurLeader", OtherKey="TypeId", DeleteRule="NO ACTION")]
        [DataMember(Order = 5, EmitDefaultValue = false)]
        public EntitySet<T_SROMemberLawJurLeader> T_SROMemberLawJurLeader
        {
            get
            {
                // Returning null for an unloaded set during serialization lets EmitDefaultValue
                // false drop the member, so serializing a leader kind never queries its leaders. A
                // set that was loaded or assigned is written out.
                if (this.serializing && !this._T_SROMemberLawJurLeader.HasLoadedOrAssignedValues)
                    return null;
                return this._T_SROMemberLawJurLeader;
            }
            set
            {
                this._T_SROMemberLawJurLeader.Assign(value);
            }
        }

		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			// Deserialization skips the constructor, so the EntitySet and its callbacks are
			// rebuilt here before any member is set.
			this.Initialize();
		}
		
		[global::System.Runtime.Serialization.OnSerializing()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.serializing = true;
		}
		
		[global::System.Runtime.Serialization.OnSerialized()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.serializing = false;
		}

        private void attach_T_SROMemberLawJurLeader(T_SROMemberLawJurLeader entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_LeaderType = this;
        }
        
        private void detach_T_SROMemberLawJurLeader(T_SROMemberLawJurLeader entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_LeaderType = null;
        }

        private bool serializing;

        private void Initialize()
        {
            this._T_SROMemberLawJurLeader = new EntitySet<T_SROMemberLawJurLeader>(new Action<T_SROMemberLawJurLeader>(this.attach_T_SROMemberLawJurLeader), new Action<T_SROMemberLawJurLeader>(this.detach_T_SROMemberLawJurLeader));
        }
	} 
}
