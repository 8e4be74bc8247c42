/*
 * Maps the industrial-type lookup table to a LINQ to SQL entity that is also a WCF data contract.
 * It holds an Id, a name, a Gid and the set of member forms that reference it. Setters call the
 * inherited SendPropertyChanging and SendPropertyChanged only on an actual change. Initialize
 * builds the member-form set with attach and detach callbacks, and it runs both from the
 * constructor and before deserialization. The serializing flag, toggled by the serialization
 * callbacks, keeps an unloaded set out of the serialized output.
 */
namespace TelreDor.WCFServer.DAL
{
    using System.Data.Linq.Mapping;
    using System;
    using TelreDor.WCFServer.DataContracts.Base;
    using System.Runtime.Serialization;
    using System.Data.Linq;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// No version column exists and no column sets UpdateCheck, so updates and deletes compare the
    /// original Id, Name and Gid.
    /// </summary>
    [DataContract]
    [Table(Name = "dbo.T_SYS_IndustrialType")]
    public class T_SYS_IndustrialType : StateEntity
    {
        public const string IdField = "Id";
        public const string NameField = "Name";
        public const string GidField = "Gid";
        public const string T_SROMemberFormField = "T_SROMemberForm";

        private int _Id;

        private string _Name;

        private Guid _Gid;

        private EntitySet<T_SROMemberForm> _T_SROMemberForm;

        private bool serializing;

        public T_SYS_IndustrialType()
        {
            Initialize();
        }

        /// <summary>
        /// Id is caller-assigned, not database-generated.
        /// </summary>
        [DataMember(Order = 1)]
        [Column(Storage = "_Id", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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
        /// The name is required and limited to 250 characters.
        /// </summary>
        [DataMember(Order = 2)]
        [Column(Storage = "_Name", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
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

        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL")]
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

        /// <summary>
        /// Links member forms whose IndustrialTypeId equals this Id. EmitDefaultValue=false lets
        /// the serializer skip the member when the getter yields null.
        /// </summary>
        [Association(Name = "FK_T_SROMemberForm_T_SYS_IndustrialType", Storage = "_T_SROMemberForm", OtherKey = "IndustrialTypeId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public EntitySet<T_SROMemberForm> T_SROMemberForm
        {
            get
            {
                // During serialization, a set that was never loaded or assigned reads as null, so
                // it is omitted. Sending an industrial type therefore never enumerates the set and
                // never starts a deferred load of its member forms.
                if (this.serializing && !this._T_SROMemberForm.HasLoadedOrAssignedValues)
                {
                    return null;
                }
                return this._T_SROMemberForm;
            }
            set
            {
                // Assign replaces the set's contents, and the attach and detach callbacks keep
                // each form's back reference in step.
                this._T_SROMemberForm.Assign(value);
            }
        }

        /// <summary>
        /// The EntitySet calls this for each added form, pointing it at this industrial type.
        /// </summary>
        private void attach_T_SROMemberForm(T_SROMemberForm entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_IndustrialType = this;
        }

        /// <summary>
        /// The EntitySet calls this for each removed form, clearing its industrial-type reference.
        /// </summary>
        private void detach_T_SROMemberForm(T_SROMemberForm entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_IndustrialType = null;
        }

        /// <summary>
        /// Must run before T_SROMemberForm is used, because its accessors do not check the field
        /// for null.
        /// </summary>
        private void Initialize()
        {
            this._T_SROMemberForm = new EntitySet<T_SROMemberForm>(new Action<T_SROMemberForm>(this.attach_T_SROMemberForm), new Action<T_SROMemberForm>(this.detach_T_SROMemberForm));
        }

        #region Serialization Callbacks
        /// <summary>
        /// The serializer creates the instance without the constructor. Rebuilding the set here
        /// keeps the setter's Assign from failing on a null field.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType",
            Justification = "This method exist for serialization purposies")]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }

        [OnSerializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType",
            Justification = "This method exist for serialization purposies")]
        public void OnSerializing(System.Runtime.Serialization.StreamingContext context)
        {
            // True only between OnSerializing and OnSerialized for this instance.
            serializing = true;
        }

        [OnSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType",
            Justification = "This method exist for serialization purposies")]
        public void OnSerialized(System.Runtime.Serialization.StreamingContext context)
        {
            serializing = false;
        }
        #endregion

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
#pragma warning restore 1591
