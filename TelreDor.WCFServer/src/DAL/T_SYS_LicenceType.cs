/*
 * Maps one licence kind row to a WCF data contract and holds the licences that reference it by
 * TypeId in an EntitySet. Setters notify through the base class only on a real change, and the
 * set's callbacks maintain each licence's back-reference. The serialization callbacks toggle a
 * flag that keeps unloaded licences from being loaded while the object is written.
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
	[Table(Name="dbo.T_SYS_LicenceType")]
    [DataContract]
    public class T_SYS_LicenceType : StateEntity {
        public const string IdField = "Id";
        public const string NameField = "Name";
        public const string GidField = "Gid";
        public const string T_SROMemberLicenceField = "T_SROMemberLicence";

		private int _Id;
		
		private string _Name;
		
		private Guid _Gid;

        private EntitySet<T_SROMemberLicence> _T_SROMemberLicence;
        
        static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public T_SYS_LicenceType()
		{
			this.Initialize();
		}

		/// <summary>
		/// The caller supplies the key rather than the database, so two new rows with the same Id
		/// collide on insert.
		/// </summary>
		[Column(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[DataMember(Order=1)]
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
		/// The column holds at most 50 characters and may not be null.
		/// </summary>
		[Column(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        [DataMember(Order=2)]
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
					this.SendPropertyChanged(NameField);
				}
			}
		}
		
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL")]
        [DataMember(Order = 3)]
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

        [Association(Name="FK_T_SROMemberLicence_T_SYS_LicenceType", Storage="_T_SROMemberLicence", OtherKey="TypeId", DeleteRule="NO ACTION")]
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public EntitySet<T_SROMemberLicence> T_SROMemberLicence
        {
            get
            {
                // EmitDefaultValue false only skips null, so this branch is what keeps an unloaded
                // set out of the serialized output and avoids a deferred load in the middle of
                // serialization.
                if (this.serializing && !this._T_SROMemberLicence.HasLoadedOrAssignedValues)
                    return null;
                return this._T_SROMemberLicence;
            }
            set
            {
                // Assign replaces the set's contents with the given licences.
                this._T_SROMemberLicence.Assign(value);
            }
        }

		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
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

        /// <summary>
        /// The EntitySet calls this when a licence is added: the change call comes first, then the
        /// licence's back-reference is pointed at this object.
        /// </summary>
        private void attach_T_SROMemberLicence(T_SROMemberLicence entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_LicenceType = this;
        }
        
        /// <summary>
        /// Called when a licence is removed from the set; it clears the licence's back-reference to
        /// null.
        /// </summary>
        private void detach_T_SROMemberLicence(T_SROMemberLicence entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_LicenceType = null;
        }

        private bool serializing;

        private void Initialize()
        {
            this._T_SROMemberLicence = new EntitySet<T_SROMemberLicence>(new Action<T_SROMemberLicence>(this.attach_T_SROMemberLicence), new Action<T_SROMemberLicence>(this.detach_T_SROMemberLicence));
        }
    } 
}
