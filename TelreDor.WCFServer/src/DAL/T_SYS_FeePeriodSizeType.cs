/*
 * Maps one row of dbo.T_SYS_FeePeriodSizeType for LINQ to SQL and sends it over WCF, together with
 * the fee period sizes whose FeePeriodSizeTypeId points at it. Scalar setters notify the inherited
 * change tracking only on a real change. The child set is created in Initialize, at construction
 * and before deserialization, and the serializing flag set by the serialization callbacks lets an
 * unloaded set be left out of the message.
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
    
    
    [Table(Name="dbo.T_SYS_FeePeriodSizeType")]
    [DataContract]
    public class T_SYS_FeePeriodSizeType : StateEntity
	{
		
		/// <summary>
		/// Member names as text; each must change together with the property it names.
		/// </summary>
		public const string IdField = "Id";

		public const string NameField = "Name";

		public const string GidField = "Gid";

		public const string T_FeePeriodSizeField = "T_FeePeriodSize";

		private int _Id;
		
		private string _Name;
		
		private System.Guid _Gid;
		
		private EntitySet<T_FeePeriodSize> _T_FeePeriodSize;

        private bool serializing;
		
		public T_SYS_FeePeriodSizeType()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// The key is supplied by the caller rather than generated, and must be set before insert.
		/// </summary>
		[DataMember(Order = 1)]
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
		
		/// <summary>
		/// At most 50 characters, not null. With no version column, the columns keep the default
		/// update check, so updates compare their original values with the stored row.
		/// </summary>
		[DataMember(Order = 2)]
        [Column(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[DataMember(Order = 3)]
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
		
		[DataMember(Order = 4, EmitDefaultValue = false)]
        [Association(Name="FK_T_FeePeriodSize_T_SYS_FeePeriodSizeType", Storage="_T_FeePeriodSize", OtherKey="FeePeriodSizeTypeId", DeleteRule="NO ACTION")]
		public EntitySet<T_FeePeriodSize> T_FeePeriodSize
		{
			get
			{
                // During serialization an unloaded, unassigned set comes back as null and is
                // omitted, since enumerating it would start a deferred load from the database.
                if (serializing && !this._T_FeePeriodSize.HasLoadedOrAssignedValues)
                {
                    return null;
                }
                return this._T_FeePeriodSize;
			}
			set
			{
				// Replaces the contents; detach and attach run for each row removed or added.
				this._T_FeePeriodSize.Assign(value);
			}
		}
		
		private void attach_T_FeePeriodSize(T_FeePeriodSize entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_FeePeriodSizeType = this;
		}
		
		private void detach_T_FeePeriodSize(T_FeePeriodSize entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_FeePeriodSizeType = null;
		}
		private void Initialize()
		{
			// The callbacks keep each child's T_SYS_FeePeriodSizeType pointing at this row while
			// it is in the set.
			this._T_FeePeriodSize = new EntitySet<T_FeePeriodSize>(new Action<T_FeePeriodSize>(this.attach_T_FeePeriodSize), new Action<T_FeePeriodSize>(this.detach_T_FeePeriodSize));
		}
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            // The constructor is not run on deserialization, so the set is created here; otherwise
            // it would be null.
            Initialize();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerializing]
        public void OnSerializing(System.Runtime.Serialization.StreamingContext context)
        {
            serializing = true;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerialized]
        public void OnSerialized(System.Runtime.Serialization.StreamingContext context)
        {
            serializing = false;
        }



        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
