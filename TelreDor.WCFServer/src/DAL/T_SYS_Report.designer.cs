#pragma warning disable 1591

namespace TelreDor.WCFServer.DAL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System;
    using TelreDor.WCFServer.DataContracts.Base;

    #region 扩展属性

    [global::System.Runtime.Serialization.DataContractAttribute]
    [Table(Name = "dbo.T_SYS_Report")]
    public class T_SYS_Report : StateEntity
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _Id;

        private string _Name;

        private string _ReportPath;

        private string _FilePath;

        private int _ObjectId;

        private System.Data.Linq.Binary _Timestamp;

        private System.Guid _Gid;

        private EntityRef<T_SYS_Objects> _T_SYS_Objects;

        private EntitySet<T_SYS_ReportForm> _T_SYS_ReportForm;

        private EntitySet<T_SYS_ReportProfile> _T_SYS_ReportProfile;

        #region 扩展方法

        public T_SYS_Report()
        {
            this.Initialize();
        }

        [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 1)]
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

        [Column(Storage = "_Name", DbType = "NVarChar(100) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 2)]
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

        [Column(Storage = "_ReportPath", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 3)]
        public string ReportPath
        {
            get
            {
                return this._ReportPath;
            }
            set
            {
                if ((this._ReportPath != value))
                {
                    this.SendPropertyChanging();
                    this._ReportPath = value;
                    this.SendPropertyChanged("ReportPath");
                }
            }
        }

        [Column(Storage = "_FilePath", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 4)]
        public string FilePath
        {
            get
            {
                return this._FilePath;
            }
            set
            {
                if ((this._FilePath != value))
                {
                    this.SendPropertyChanging();
                    this._FilePath = value;
                    this.SendPropertyChanged("FilePath");
                }
            }
        }

        [Column(Storage = "_ObjectId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 5)]
        public int ObjectId
        {
            get
            {
                return this._ObjectId;
            }
            set
            {
                if ((this._ObjectId != value))
                {
                    if (this._T_SYS_Objects.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ObjectId = value;
                    this.SendPropertyChanged("ObjectId");
                }
            }
        }

        [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 6)]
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

        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 7)]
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

        [Association(Name = "FK_T_SYS_Report_T_SYS_Objects", Storage = "_T_SYS_Objects", ThisKey = "ObjectId", IsForeignKey = true)]
        public T_SYS_Objects T_SYS_Objects
        {
            get
            {
                return this._T_SYS_Objects.Entity;
            }
            set
            {
                T_SYS_Objects previousValue = this._T_SYS_Objects.Entity;
                if (((previousValue != value)
                            || (this._T_SYS_Objects.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SYS_Objects.Entity = null;
                        previousValue.T_SYS_Report.Remove(this);
                    }
                    this._T_SYS_Objects.Entity = value;
                    if ((value != null))
                    {
                        value.T_SYS_Report.Add(this);
                        this._ObjectId = value.Id;
                    }
                    else
                    {
                        this._ObjectId = default(int);
                    }
                    this.SendPropertyChanged("T_SYS_Objects");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMember(Order = 8, EmitDefaultValue = false)]
        [Association(Name = "FK_T_SYS_ReportForm_T_SYS_Report", Storage = "_T_SYS_ReportForm", OtherKey = "ReportId", DeleteRule = "NO ACTION")]
        public EntitySet<T_SYS_ReportForm> T_SYS_ReportForm
        {
            get
            {
                if (this.serializing && !this._T_SYS_ReportForm.HasLoadedOrAssignedValues)
                    return null;

                return this._T_SYS_ReportForm;
            }
            set
            {
                this._T_SYS_ReportForm.Assign(value);
            }
        }

        [global::System.Runtime.Serialization.DataMember(Order = 9, EmitDefaultValue = false)]
        [Association(Name = "FK_T_SYS_ReportParam_T_SYS_Report", Storage = "_T_SYS_ReportProfile", OtherKey = "ReportId", DeleteRule = "CASCADE")]
        public EntitySet<T_SYS_ReportProfile> T_SYS_ReportProfile
        {
            get
            {
                if (this.serializing && !this._T_SYS_ReportProfile.HasLoadedOrAssignedValues)
                    return null;

                return this._T_SYS_ReportProfile;
            }
            set
            {
                this._T_SYS_ReportProfile.Assign(value);
            }
        }

        private void attach_T_SYS_ReportForm(T_SYS_ReportForm entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_Report = this;
        }

        private void detach_T_SYS_ReportForm(T_SYS_ReportForm entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_Report = null;
        }

        private void attach_T_SYS_ReportProfile(T_SYS_ReportProfile entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_Report = this;
        }

        private void detach_T_SYS_ReportProfile(T_SYS_ReportProfile entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_Report = null;
        }

        private void Initialize()
        {
            this._T_SYS_Objects = default(EntityRef<T_SYS_Objects>);
            this._T_SYS_ReportForm = new EntitySet<T_SYS_ReportForm>(new Action<T_SYS_ReportForm>(this.attach_T_SYS_ReportForm), new Action<T_SYS_ReportForm>(this.detach_T_SYS_ReportForm));
            this._T_SYS_ReportProfile = new EntitySet<T_SYS_ReportProfile>(new Action<T_SYS_ReportProfile>(this.attach_T_SYS_ReportProfile), new Action<T_SYS_ReportProfile>(this.detach_T_SYS_ReportProfile));

        }

        private bool serializing = false;
        [OnDeserializing]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }

        [OnSerializing]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = true;
        }

        [OnSerialized]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = false;
        }

        public const string IdField = "Id";
        public const string NameField = "Name";
        public const string ReportPathField = "ReportPath";
        public const string FilePathField = "FilePath";
        public const string ObjectIdField = "ObjectId";
        public const string TimestampField = "Timestamp";
        public const string GidField = "Gid";
        public const string T_SYS_ObjectsField = "T_SYS_Objects";
        public const string T_SYS_ReportFormField = "T_SYS_ReportForm";
        public const string T_SYS_ReportProfileField = "T_SYS_ReportProfile";
        #endregion
    }
    #endregion
}
#pragma warning restore 1591
