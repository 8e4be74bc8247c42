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
    [Table(Name = "dbo.T_SYS_ReportForm")]
    public class T_SYS_ReportForm : StateEntity
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _Id;

        private int _ReportId;

        private int _ObjectId;

        private System.Guid _Gid;

        private EntityRef<T_SYS_Objects> _T_SYS_Objects;

        private EntityRef<T_SYS_Report> _T_SYS_Report;

        #region 扩展方法

        public T_SYS_ReportForm()
        {
            this.Initialize();
        }

        [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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

        [Column(Storage = "_ReportId", DbType = "Int NOT NULL")]
        [global::System.Runtime.Serialization.DataMember(Order = 2)]
        public int ReportId
        {
            get
            {
                return this._ReportId;
            }
            set
            {
                if ((this._ReportId != value))
                {
                    if (this._T_SYS_Report.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ReportId = value;
                    this.SendPropertyChanged("ReportId");
                }
            }
        }

        [Column(Storage = "_ObjectId", DbType = "Int NOT NULL")]
        [global::System.Runtime.Serialization.DataMember(Order = 3)]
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

        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL")]
        [global::System.Runtime.Serialization.DataMember(Order = 4)]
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

        [Association(Name = "FK_T_SYS_ReportForm_T_SYS_Objects", Storage = "_T_SYS_Objects", ThisKey = "ObjectId", IsForeignKey = true)]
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
                        previousValue.T_SYS_ReportForm.Remove(this);
                    }
                    this._T_SYS_Objects.Entity = value;
                    if ((value != null))
                    {
                        value.T_SYS_ReportForm.Add(this);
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

        [Association(Name = "FK_T_SYS_ReportForm_T_SYS_Report", Storage = "_T_SYS_Report", ThisKey = "ReportId", IsForeignKey = true)]
        public T_SYS_Report T_SYS_Report
        {
            get
            {
                return this._T_SYS_Report.Entity;
            }
            set
            {
                T_SYS_Report previousValue = this._T_SYS_Report.Entity;
                if (((previousValue != value)
                            || (this._T_SYS_Report.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SYS_Report.Entity = null;
                        previousValue.T_SYS_ReportForm.Remove(this);
                    }
                    this._T_SYS_Report.Entity = value;
                    if ((value != null))
                    {
                        value.T_SYS_ReportForm.Add(this);
                        this._ReportId = value.Id;
                    }
                    else
                    {
                        this._ReportId = default(int);
                    }
                    this.SendPropertyChanged("T_SYS_Report");
                }
            }
        }

        private void Initialize()
        {
            this._T_SYS_Objects = default(EntityRef<T_SYS_Objects>);
            this._T_SYS_Report = default(EntityRef<T_SYS_Report>);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }

        public const string IdField = "Id";
        public const string ReportIdField = "ReportId";
        public const string ObjectIdField = "ObjectId";
        public const string GidField = "Gid";
        public const string T_SYS_ObjectsField = "T_SYS_Objects";
        public const string T_SYS_ReportField = "T_SYS_Report";
        #endregion
    }
    #endregion
}
#pragma warning restore 1591
