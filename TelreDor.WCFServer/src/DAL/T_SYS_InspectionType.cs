/*
 * Maps one inspection kind row to a WCF data contract and reports each change through the base
 * class's change calls. Every scalar setter calls SendPropertyChanging before storing and
 * SendPropertyChanged with the property name after, and only when the value actually differs. The
 * child inspection records sit in an EntitySet whose add and remove callbacks keep each child's
 * back-reference pointing here. The serializing flag is set and cleared by the serialization
 * callbacks. While it is set, the set getter hides unloaded children, so serialization never pulls
 * them from the database.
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
	[Table(Name="dbo.T_SYS_InspectionType")]
    [DataContract]
    public class T_SYS_InspectionType : StateEntity
    {
        /// <summary>
        /// Each constant holds the exact name of a property. NameField is passed to
        /// SendPropertyChanged, so renaming a property means changing its constant too.
        /// </summary>
        public const string IdField = "Id";
        public const string NameField = "Name";
        public const string GidField = "Gid";
        public const string T_SROMemberFormInspectionField = "T_SROMemberFormInspection";
        

		private int _Id;
		
		private string _Name;
		
		private Guid _Gid;
        private EntitySet<T_SROMemberFormInspection> _T_SROMemberFormInspection;
        
        static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public T_SYS_InspectionType()
		{
			this.Initialize();
		}

		/// <summary>
		/// The key is not database-generated, so the caller must set Id before insert; an untouched
		/// Id is inserted as 0.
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
				// The inequality check means that reassigning the current value sends neither
				// notification, for example setting Id to 5 when it is already 5.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
        [Column(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        [DataMember(Order=2)]
        public string Name
        {
            get
            {
                return _Name;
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
        [DataMember(Order=3)]
        public Guid Gid
        {
            get
            {
                return _Gid;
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

        [Association(Name="FK_T_SROMemberFormInspection_T_SYS_InspectionType", Storage="_T_SROMemberFormInspection", OtherKey="TypeId", DeleteRule="NO ACTION")]
        [DataMember(Order=4, EmitDefaultValue=false)]
        public EntitySet<T_SROMemberFormInspection> T_SROMemberFormInspection
        {
            get
            {
                // While serializing, an unloaded set returns null, so EmitDefaultValue false omits
                // the member instead of enumerating the set, which would trigger a deferred load.
                // Outside serialization the live set is returned.
                if (this.serializing && !this._T_SROMemberFormInspection.HasLoadedOrAssignedValues)
                    return null;
                return this._T_SROMemberFormInspection;
            }
            set
            {
                this._T_SROMemberFormInspection.Assign(value);
            }
        }
        
		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			// The DataContractSerializer does not run the constructor, so the set must be created
			// here or the association setter would hit a null field while reading.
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

        private void attach_T_SROMemberFormInspection(T_SROMemberFormInspection entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_InspectionType = this;
        }
        
        private void detach_T_SROMemberFormInspection(T_SROMemberFormInspection entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_InspectionType = null;
        }

        private bool serializing;

        private void Initialize()
        {
            this._T_SROMemberFormInspection = new EntitySet<T_SROMemberFormInspection>(new Action<T_SROMemberFormInspection>(this.attach_T_SROMemberFormInspection), new Action<T_SROMemberFormInspection>(this.detach_T_SROMemberFormInspection));
        }
    } 
}
