/*
 * Maps one row of dbo.T_SYS_FeeType for LINQ to SQL and sends it over WCF, with two child sets:
 * fee periods and SRO member form operations, both joined through their FeeTypeId. Scalar setters
 * notify the inherited change tracking only on a real change. Initialize builds both sets, at
 * construction and before deserialization. While the serializing flag is raised by the
 * serialization callbacks, either set that was never loaded is returned as null and left out of
 * the message, so serializing a fee type does not pull its children from the database.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
    using System.Runtime.Serialization;
    using TelreDor.WCFServer.DataContracts.Base;
    
    
    [Table(Name="dbo.T_SYS_FeeType")]
    [DataContract]
    public class T_SYS_FeeType : StateEntity
	{
		
		/// <summary>
		/// Member names as text; rename them together with their properties.
		/// </summary>
		public const string IdField = "Id";

		public const string NameField = "Name";

		public const string ShortNameField = "ShortName";

		public const string GidField = "Gid";

		public const string T_FeePeriodField = "T_FeePeriod";

		public const string T_SROMemberFormOperationField = "T_SROMemberFormOperation";

		private int _Id;
		
		private string _Name;
		
		private string _ShortName;
		
		private System.Guid _Gid;
		
		private EntitySet<T_FeePeriod> _T_FeePeriod;
		
		private EntitySet<T_SROMemberFormOperation> _T_SROMemberFormOperation;

        /// <summary>
        /// True only between OnSerializing and OnSerialized for this instance; read by both set
        /// getters.
        /// </summary>
        private bool serializing;
		
		public T_SYS_FeeType()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Supplied by the caller, not the database, so it must be set before insert.
		/// </summary>
		[Column(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		/// At most 50 characters, not null. With no version column, the default update check
		/// compares original values of these columns on update.
		/// </summary>
		[Column(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        [DataMember(Order = 2)]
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
		
		/// <summary>
		/// Same limits as Name: 50 characters and never null in the database.
		/// </summary>
		[Column(Storage="_ShortName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        [DataMember(Order = 3)]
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
					this.SendPropertyChanging();
					this._ShortName = value;
					this.SendPropertyChanged("ShortName");
				}
			}
		}
		
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL")]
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
		/// Fee periods referencing this fee type through FeeTypeId; Order 5 puts them before the
		/// operations set in the contract.
		/// </summary>
		[Association(Name="FK_T_FeePeriod_T_SYS_FeeType", Storage="_T_FeePeriod", OtherKey="FeeTypeId", DeleteRule="NO ACTION")]
        [DataMember(Order = 5, EmitDefaultValue = false)]
		public EntitySet<T_FeePeriod> T_FeePeriod
		{
			get
			{
                // Returns null during serialization when nothing was loaded or assigned, so
                // EmitDefaultValue false drops it instead of enumerating the set, which would run
                // a deferred load.
                if (serializing && !this._T_FeePeriod.HasLoadedOrAssignedValues)
                {
                    return null;
                }
                return this._T_FeePeriod;
			}
			set
			{
				this._T_FeePeriod.Assign(value);
			}
		}
		
		/// <summary>
		/// A second link on the same column name, FeeTypeId, but in T_SROMemberFormOperation, so
		/// the two sets hold rows from different tables.
		/// </summary>
		[Association(Name="FK_T_SROMemberFormOperation_T_SYS_FeeType1", Storage="_T_SROMemberFormOperation", OtherKey="FeeTypeId", DeleteRule="NO ACTION")]
        [DataMember(Order = 6, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberFormOperation> T_SROMemberFormOperation
		{
			get
			{
                // Same rule as the fee period set: an unloaded set is omitted rather than loaded
                // during serialization.
                if (serializing && !this._T_SROMemberFormOperation.HasLoadedOrAssignedValues)
                {
                    return null;
                }
                
                return this._T_SROMemberFormOperation;
			}
			set
			{
				// Replaces the contents, running detach for each removed operation and attach for
				// each added one.
				this._T_SROMemberFormOperation.Assign(value);
			}
		}
		
		private void attach_T_FeePeriod(T_FeePeriod entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_FeeType = this;
		}
		
		private void detach_T_FeePeriod(T_FeePeriod entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_FeeType = null;
		}
		
		/// <summary>
		/// Points the operation's T_SYS_FeeType at this row when it joins the set; detach clears it
		/// when it leaves.
		/// </summary>
		private void attach_T_SROMemberFormOperation(T_SROMemberFormOperation entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_FeeType = this;
		}
		
		private void detach_T_SROMemberFormOperation(T_SROMemberFormOperation entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_FeeType = null;
		}
		private void Initialize()
		{
			// Each set gets its own pair of callbacks, so a row added to either set has its
			// T_SYS_FeeType pointed at this instance.
			this._T_FeePeriod = new EntitySet<T_FeePeriod>(new Action<T_FeePeriod>(this.attach_T_FeePeriod), new Action<T_FeePeriod>(this.detach_T_FeePeriod));
			this._T_SROMemberFormOperation = new EntitySet<T_SROMemberFormOperation>(new Action<T_SROMemberFormOperation>(this.attach_T_SROMemberFormOperation), new Action<T_SROMemberFormOperation>(this.detach_T_SROMemberFormOperation));
		}
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            // The constructor is not run on deserialization, so both sets are built here;
            // otherwise either setter's Assign would throw.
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
