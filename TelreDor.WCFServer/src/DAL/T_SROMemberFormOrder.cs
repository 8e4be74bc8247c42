/*
 * Maps one row of the dbo.T_SROMemberFormOrder table as a LINQ to SQL entity that is also a WCF
 * data contract, so the same object is loaded, change-tracked, saved and sent over the wire.
 * Scalar columns live in private fields behind properties that raise changing and changed
 * notifications only when the value really differs. Each foreign-key id is kept in step with its
 * entity-reference property, and the reference setters also update the collection on the other
 * end. Rows form a tree through ParentId: Parent points up, and the
 * T_SROMemberFormOrder_T_SROMemberFormOrder set, also exposed as SelfReference, holds the
 * children. Initialize must run before any association is touched, and the serializing flag set
 * between OnSerializing and OnSerialized keeps unloaded children out of the serialized graph.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;
using System.Xml.Serialization;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Every persisted column is mapped with UpdateCheck.Never, so optimistic concurrency for
    /// updates and deletes rests on the Timestamp rowversion alone. The IReportBlockData region
    /// near the end holds thin aliases over the grid text columns.
    /// </summary>
    [Table(Name = "dbo.T_SROMemberFormOrder")]
    [DataContractAttribute]
    public class T_SROMemberFormOrder : StateEntity, IReportBlockData, DAL.Interfaces.ICodeComparsion<T_SROMemberFormOrder>
    {
        #region Field Names
        /// <summary>
        /// Property names as strings, one for each mapped column, association and extra data
        /// member, so other code can name a member without a literal. They hold the C# property
        /// names, which for the text, rtf and grid columns differ in case from the database column
        /// names given in the Column attributes.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string SROMemberFormInspectionIdField = "SROMemberFormInspectionId";
        public const string SROMFIAViolationRuleIdField = "SROMFIAViolationRuleId";
        public const string SROMFInspectionActivityIdField = "SROMFInspectionActivityId";
        public const string TypeRequirementIdField = "TypeRequirementId";
        public const string OrderStatusIdField = "OrderStatusId";
        public const string ParentIdField = "ParentId";
        public const string LevelIdField = "LevelId";
        public const string CreationDateField = "CreationDate";
        public const string NumberField = "Number";
        public const string CodeField = "Code";
        public const string DescriptionField = "Description";
        public const string TextField = "Text";
        public const string RtfField = "Rtf";
        public const string BeforegridtextField = "Beforegridtext";
        public const string BeforegridrtfField = "Beforegridrtf";
        public const string GridField = "Grid";
        public const string AftergridtextField = "Aftergridtext";
        public const string AftergridrtfField = "Aftergridrtf";
        public const string IsGridField = "IsGrid";
        public const string ExecutionTimeField = "ExecutionTime";
        public const string ExecutionDateField = "ExecutionDate";
        public const string IsClosedField = "IsClosed";
        public const string GidField = "Gid";
        /// <summary>
        /// Names of the association properties; T_SROMemberFormOrder_T_SROMemberFormOrderField is
        /// the child collection of the self-referencing tree, and ParentField is its other end.
        /// </summary>
        public const string T_SROMemberFormInspectionField = "T_SROMemberFormInspection";
        public const string ParentField = "Parent";
        public const string T_SROMemberFormOrder_T_SROMemberFormOrderField = "T_SROMemberFormOrder_T_SROMemberFormOrder";
        public const string T_SROMFIAViolationRuleField = "T_SROMFIAViolationRule";
        public const string T_SROMFInspectionActivityField = "T_SROMFInspectionActivity";
        public const string T_SYS_OrderStatusField = "T_SYS_OrderStatus";
        public const string T_TypeRequirementField = "T_TypeRequirement";
        /// <summary>
        /// Names of the two non-persisted descriptive strings declared near the end of the class.
        /// </summary>
        public const string ActivityDescField = "ActivityDesc";
        public const string ViolationDescField = "ViolationDesc";
        #endregion
        /// <summary>
        /// Backing fields for the mapped columns. The Column attributes point at them through
        /// Storage, so LINQ to SQL writes these directly when materializing rows and bypasses the
        /// property setters and their checks.
        /// </summary>
        private int _Id;

        /// <summary>
        /// Holds the rowversion bytes the database last reported for this row.
        /// </summary>
        private System.Data.Linq.Binary _Timestamp;

        private int _ChangeUserId;

        private System.DateTime _ChangeDate;

        private int _SROMemberFormInspectionId;

        /// <summary>
        /// Nullable ids map to nullable Int columns; null means the order has no linked row of that
        /// kind.
        /// </summary>
        private System.Nullable<int> _SROMFIAViolationRuleId;

        private System.Nullable<int> _SROMFInspectionActivityId;

        private System.Nullable<int> _TypeRequirementId;

        private int _OrderStatusId;

        private System.Nullable<int> _ParentId;

        private int _LevelId;

        private System.DateTime _CreationDate;

        private string _Number;

        private string _Code;

        private string _Description;

        private string _Text;

        private string _Rtf;

        private string _Beforegridtext;

        private string _Beforegridrtf;

        private string _Grid;

        private string _Aftergridtext;

        private string _Aftergridrtf;

        private bool _IsGrid;

        private System.DateTime _ExecutionTime;

        private System.Nullable<System.DateTime> _ExecutionDate;

        private bool _IsClosed;

        private System.Guid _Gid;

        /// <summary>
        /// Lazily loadable references to the rows this order points at through its foreign keys.
        /// Each is paired with an id field above, and its HasLoadedOrAssignedValue decides whether
        /// that id may still be set directly.
        /// </summary>
        private System.Data.Linq.EntityRef<T_SROMemberFormInspection> _T_SROMemberFormInspection;

        private System.Data.Linq.EntityRef<T_SROMemberFormOrder> _Parent;

        /// <summary>
        /// Child orders whose ParentId equals this Id; created in Initialize with attach and detach
        /// handlers that set each child's Parent.
        /// </summary>
        private System.Data.Linq.EntitySet<T_SROMemberFormOrder> _T_SROMemberFormOrder_T_SROMemberFormOrder;

        private System.Data.Linq.EntityRef<T_SROMFIAViolationRule> _T_SROMFIAViolationRule;

        private System.Data.Linq.EntityRef<T_SROMFInspectionActivity> _T_SROMFInspectionActivity;

        private System.Data.Linq.EntityRef<T_SYS_OrderStatus> _T_SYS_OrderStatus;

        private System.Data.Linq.EntityRef<T_TypeRequirement> _T_TypeRequirement;

        /// <summary>
        /// True only while the DataContractSerializer is writing this object, between OnSerializing
        /// and OnSerialized; read by the child-collection getter.
        /// </summary>
        private bool serializing;

        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Runs Initialize so the association holders exist before any property is used.
        /// </summary>
        public T_SROMemberFormOrder()
        {
            this.Initialize();
        }

        /// <summary>
        /// Identity primary key generated by the database. It is 0 on a new object, and because of
        /// AutoSync.OnInsert LINQ to SQL copies the generated value back into _Id after the insert
        /// is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 1)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // The equality guard skips notifications when the value is unchanged.
                // SendPropertyChanging is raised before the write so a listener can still see the
                // old value; every setter in this class follows the same order.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// SQL Server rowversion marked IsVersion: the database sets it on writes, and LINQ to SQL
        /// adds it to the WHERE clause of updates and deletes. A row changed elsewhere since it was
        /// read therefore makes the submit fail with a conflict instead of being overwritten.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 2)]
        public global::System.Data.Linq.Binary Timestamp
        {
            get
            {
                return this._Timestamp;
            }
            set
            {
                // Binary defines equality by content, so assigning an equal copy of the same bytes
                // raises no notification.
                if ((this._Timestamp != value))
                {
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged("Timestamp");
                }
            }
        }

        /// <summary>
        /// Plain Int column with no association mapped in this class, so nothing here checks it
        /// against another table.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 3)]
        public int ChangeUserId
        {
            get
            {
                return this._ChangeUserId;
            }
            set
            {
                if ((this._ChangeUserId != value))
                {
                    this.SendPropertyChanging();
                    this._ChangeUserId = value;
                    this.SendPropertyChanged("ChangeUserId");
                }
            }
        }

        /// <summary>
        /// A DateTime NOT NULL column: default(DateTime) is year 1, below the 1753 lower bound of
        /// SQL Server's datetime type, so this must be set before the row is inserted. The same
        /// applies to CreationDate and ExecutionTime.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 4)]
        public System.DateTime ChangeDate
        {
            get
            {
                return this._ChangeDate;
            }
            set
            {
                if ((this._ChangeDate != value))
                {
                    this.SendPropertyChanging();
                    this._ChangeDate = value;
                    this.SendPropertyChanged("ChangeDate");
                }
            }
        }

        /// <summary>
        /// Required foreign key to the inspection. The reference setter writes 0 here, from
        /// default(int), when the inspection is set to null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROMemberFormInspectionId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 5)]
        public int SROMemberFormInspectionId
        {
            get
            {
                return this._SROMemberFormInspectionId;
            }
            set
            {
                if ((this._SROMemberFormInspectionId != value))
                {
                    // Once the inspection reference has been loaded or assigned, the id can only
                    // change through the T_SROMemberFormInspection property. Writing it here would
                    // leave the id and the reference pointing at different rows, so LINQ to SQL's
                    // exception is thrown instead. The other foreign-key setters apply the same
                    // rule to their own references.
                    if (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SROMemberFormInspectionId = value;
                    this.SendPropertyChanged("SROMemberFormInspectionId");
                }
            }
        }

        /// <summary>
        /// Optional foreign key to a violation rule; null means none.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROMFIAViolationRuleId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public System.Nullable<int> SROMFIAViolationRuleId
        {
            get
            {
                return this._SROMFIAViolationRuleId;
            }
            set
            {
                // Compares two Nullable<int> values: null against null counts as equal and null
                // against any number as different. Setting null on an id that is already null
                // therefore does nothing.
                if ((this._SROMFIAViolationRuleId != value))
                {
                    if (this._T_SROMFIAViolationRule.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SROMFIAViolationRuleId = value;
                    this.SendPropertyChanged("SROMFIAViolationRuleId");
                }
            }
        }

        /// <summary>
        /// Optional link to an inspection activity, guarded like the other ids.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROMFInspectionActivityId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 7)]
        public System.Nullable<int> SROMFInspectionActivityId
        {
            get
            {
                return this._SROMFInspectionActivityId;
            }
            set
            {
                if ((this._SROMFInspectionActivityId != value))
                {
                    if (this._T_SROMFInspectionActivity.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SROMFInspectionActivityId = value;
                    this.SendPropertyChanged("SROMFInspectionActivityId");
                }
            }
        }

        /// <summary>
        /// Optional link to a type requirement; null means none is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TypeRequirementId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 8)]
        public System.Nullable<int> TypeRequirementId
        {
            get
            {
                return this._TypeRequirementId;
            }
            set
            {
                if ((this._TypeRequirementId != value))
                {
                    if (this._T_TypeRequirement.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._TypeRequirementId = value;
                    this.SendPropertyChanged("TypeRequirementId");
                }
            }
        }

        /// <summary>
        /// Required status foreign key; it is reset to 0 when T_SYS_OrderStatus is set to null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrderStatusId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 9)]
        public int OrderStatusId
        {
            get
            {
                return this._OrderStatusId;
            }
            set
            {
                if ((this._OrderStatusId != value))
                {
                    if (this._T_SYS_OrderStatus.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._OrderStatusId = value;
                    this.SendPropertyChanged("OrderStatusId");
                }
            }
        }

        /// <summary>
        /// Id of the parent order in the tree, or null for a top-level order. Once Parent has been
        /// loaded or assigned, move the order by setting Parent instead.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParentId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 10)]
        public System.Nullable<int> ParentId
        {
            get
            {
                return this._ParentId;
            }
            set
            {
                if ((this._ParentId != value))
                {
                    if (this._Parent.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ParentId = value;
                    this.SendPropertyChanged("ParentId");
                }
            }
        }

        /// <summary>
        /// Stored as given; nothing in this class derives it from the position in the ParentId tree
        /// or checks it against that position.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LevelId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 11)]
        public int LevelId
        {
            get
            {
                return this._LevelId;
            }
            set
            {
                if ((this._LevelId != value))
                {
                    this.SendPropertyChanging();
                    this._LevelId = value;
                    this.SendPropertyChanged("LevelId");
                }
            }
        }

        /// <summary>
        /// Supplied by the caller, because this mapping does not mark it as generated by the
        /// database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreationDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 12)]
        public System.DateTime CreationDate
        {
            get
            {
                return this._CreationDate;
            }
            set
            {
                if ((this._CreationDate != value))
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("CreationDate");
                }
            }
        }

        /// <summary>
        /// The column type limits this to 128 characters, but the setter does no length check
        /// against that limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Number", DbType = "NVarChar(128)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 13)]
        public string Number
        {
            get
            {
                return this._Number;
            }
            set
            {
                if ((this._Number != value))
                {
                    this.SendPropertyChanging();
                    this._Number = value;
                    this.SendPropertyChanged("Number");
                }
            }
        }

        /// <summary>
        /// At most 20 characters by its column type. GetCodeFieldName reports this property's name
        /// through CodeField.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Code", DbType = "NVarChar(20)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 14)]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                if ((this._Code != value))
                {
                    this.SendPropertyChanging();
                    this._Code = value;
                    this.SendPropertyChanged("Code");
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX), so the column type sets no practical length limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Description", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 15)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if ((this._Description != value))
                {
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// The Name argument maps this property to a column spelled differently from the property.
        /// Raw SQL must use the column name, while LINQ queries and the Field constants use the
        /// property name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "text", Storage = "_Text", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 16)]
        public string Text
        {
            get
            {
                return this._Text;
            }
            set
            {
                if ((this._Text != value))
                {
                    this.SendPropertyChanging();
                    this._Text = value;
                    this.SendPropertyChanged("Text");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "rtf", Storage = "_Rtf", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 17)]
        public string Rtf
        {
            get
            {
                return this._Rtf;
            }
            set
            {
                if ((this._Rtf != value))
                {
                    this.SendPropertyChanging();
                    this._Rtf = value;
                    this.SendPropertyChanged("Rtf");
                }
            }
        }

        /// <summary>
        /// Also reachable as BeforeGridText through the IReportBlockData region; both names share
        /// this one storage field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "beforegridtext", Storage = "_Beforegridtext", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 18)]
        public string Beforegridtext
        {
            get
            {
                return this._Beforegridtext;
            }
            set
            {
                if ((this._Beforegridtext != value))
                {
                    this.SendPropertyChanging();
                    this._Beforegridtext = value;
                    this.SendPropertyChanged("Beforegridtext");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "beforegridrtf", Storage = "_Beforegridrtf", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 19)]
        public string Beforegridrtf
        {
            get
            {
                return this._Beforegridrtf;
            }
            set
            {
                if ((this._Beforegridrtf != value))
                {
                    this.SendPropertyChanging();
                    this._Beforegridrtf = value;
                    this.SendPropertyChanged("Beforegridrtf");
                }
            }
        }

        /// <summary>
        /// Exposed as GridSerialize in the IReportBlockData region. It is stored as NVarChar(MAX)
        /// text, and this class neither parses nor checks its content.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "grid", Storage = "_Grid", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 20)]
        public string Grid
        {
            get
            {
                return this._Grid;
            }
            set
            {
                if ((this._Grid != value))
                {
                    this.SendPropertyChanging();
                    this._Grid = value;
                    this.SendPropertyChanged("Grid");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "aftergridtext", Storage = "_Aftergridtext", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 21)]
        public string Aftergridtext
        {
            get
            {
                return this._Aftergridtext;
            }
            set
            {
                if ((this._Aftergridtext != value))
                {
                    this.SendPropertyChanging();
                    this._Aftergridtext = value;
                    this.SendPropertyChanged("Aftergridtext");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "aftergridrtf", Storage = "_Aftergridrtf", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 22)]
        public string Aftergridrtf
        {
            get
            {
                return this._Aftergridrtf;
            }
            set
            {
                if ((this._Aftergridrtf != value))
                {
                    this.SendPropertyChanging();
                    this._Aftergridrtf = value;
                    this.SendPropertyChanged("Aftergridrtf");
                }
            }
        }

        /// <summary>
        /// Stored flag; nothing in this class ties it to whether Grid holds a value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsGrid", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 23)]
        public bool IsGrid
        {
            get
            {
                return this._IsGrid;
            }
            set
            {
                if ((this._IsGrid != value))
                {
                    this.SendPropertyChanging();
                    this._IsGrid = value;
                    this.SendPropertyChanged("IsGrid");
                }
            }
        }

        /// <summary>
        /// Required, unlike the nullable ExecutionDate below. The two are independent columns, and
        /// neither is computed from the other here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExecutionTime", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 24)]
        public System.DateTime ExecutionTime
        {
            get
            {
                return this._ExecutionTime;
            }
            set
            {
                if ((this._ExecutionTime != value))
                {
                    this.SendPropertyChanging();
                    this._ExecutionTime = value;
                    this.SendPropertyChanged("ExecutionTime");
                }
            }
        }

        /// <summary>
        /// Nullable, so an order may have no execution date at all.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExecutionDate", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 25)]
        public System.Nullable<System.DateTime> ExecutionDate
        {
            get
            {
                return this._ExecutionDate;
            }
            set
            {
                if ((this._ExecutionDate != value))
                {
                    this.SendPropertyChanging();
                    this._ExecutionDate = value;
                    this.SendPropertyChanged("ExecutionDate");
                }
            }
        }

        /// <summary>
        /// Stored flag with no logic attached in this class; it is not linked to OrderStatusId
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsClosed", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 26)]
        public bool IsClosed
        {
            get
            {
                return this._IsClosed;
            }
            set
            {
                if ((this._IsClosed != value))
                {
                    this.SendPropertyChanging();
                    this._IsClosed = value;
                    this.SendPropertyChanged("IsClosed");
                }
            }
        }

        /// <summary>
        /// Not marked IsDbGenerated, so LINQ to SQL sends whatever value the object holds, and the
        /// caller must assign it before insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 27)]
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
        /// Reference side of the inspection foreign key. It has no DataMember, so it is not sent
        /// over WCF, and clients see only SROMemberFormInspectionId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_SROMemberFormOrder_T_SROMemberFormInspection", Storage = "_T_SROMemberFormInspection", ThisKey = "SROMemberFormInspectionId", IsForeignKey = true)]
        public T_SROMemberFormInspection T_SROMemberFormInspection
        {
            get
            {
                return this._T_SROMemberFormInspection.Entity;
            }
            set
            {
                T_SROMemberFormInspection previousValue = this._T_SROMemberFormInspection.Entity;
                // The second condition lets a first assignment through even when the value equals
                // the current one. On a new object, setting null while nothing is loaded still
                // runs: it marks the reference as assigned and writes 0 to the id.
                if (((previousValue != value) 
                            || (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The old inspection is cleared from this reference before this order is
                    // removed from that inspection's T_SROMemberFormOrder collection. If that
                    // removal sets this property back to null, the guard above then sees no change
                    // and does not recurse.
                    if ((previousValue != null))
                    {
                        this._T_SROMemberFormInspection.Entity = null;
                        previousValue.T_SROMemberFormOrder.Remove(this);
                    }
                    // The new value is stored before it is added to the other side's collection,
                    // and only then is the id copied from value.Id. An inspection that has not
                    // been inserted yet still has Id 0 at this point.
                    this._T_SROMemberFormInspection.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberFormOrder.Add(this);
                        this._SROMemberFormInspectionId = value.Id;
                    }
                    else
                    {
                        // Because the key is not nullable, clearing the reference leaves 0 rather
                        // than null.
                        this._SROMemberFormInspectionId = default(int);
                    }
                    this.SendPropertyChanged("T_SROMemberFormInspection");
                }
            }
        }

        /// <summary>
        /// Upward link of the self-referencing tree through ParentId. It is not serialized, so
        /// clients rebuild the tree from ParentId or from the child collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_SROMemberFormOrder_T_SROMemberFormOrder", Storage = "_Parent", ThisKey = "ParentId", IsForeignKey = true)]
        public T_SROMemberFormOrder Parent
        {
            get
            {
                return this._Parent.Entity;
            }
            set
            {
                // Tracing a move from parent A to parent B: _Parent is cleared, and A's child set
                // removes this order, whose detach handler sets this.Parent to null. That nested
                // call sees null against null with the reference already assigned, so it returns
                // at once. _Parent then becomes B, and B's set adds this order; its attach handler
                // sets this.Parent to B, which also returns at once. Finally ParentId becomes
                // B.Id.
                T_SROMemberFormOrder previousValue = this._Parent.Entity;
                if (((previousValue != value) 
                            || (this._Parent.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Parent.Entity = null;
                        previousValue.T_SROMemberFormOrder_T_SROMemberFormOrder.Remove(this);
                    }
                    this._Parent.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberFormOrder_T_SROMemberFormOrder.Add(this);
                        this._ParentId = value.Id;
                    }
                    else
                    {
                        // Clearing the parent makes the order a root, so ParentId becomes null.
                        this._ParentId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Parent");
                }
            }
        }

        /// <summary>
        /// Children of this order, matched by their ParentId. This is the only association carried
        /// in the data contract, and EmitDefaultValue false leaves a null value out of the message.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_SROMemberFormOrder_T_SROMemberFormOrder", Storage = "_T_SROMemberFormOrder_T_SROMemberFormOrder", OtherKey = "ParentId", DeleteRule = "NO ACTION")]
        [DataMember(EmitDefaultValue = false, Order = 28)]
        public System.Data.Linq.EntitySet<T_SROMemberFormOrder> T_SROMemberFormOrder_T_SROMemberFormOrder
        {
            get
            {
                // While serializing, an unloaded set returns null so the serializer omits it
                // instead of enumerating it, which would trigger a deferred load of the children.
                // Outside serialization the set itself is returned, even when empty or unloaded.
                if ((this.serializing && (this._T_SROMemberFormOrder_T_SROMemberFormOrder.HasLoadedOrAssignedValues == false)))
                {
                    return null;
                }
                return this._T_SROMemberFormOrder_T_SROMemberFormOrder;
            }
            set
            {
                // Assign replaces the current contents with the given items. Removed and added
                // children pass through the detach and attach handlers, which update their Parent.
                this._T_SROMemberFormOrder_T_SROMemberFormOrder.Assign(value);
            }
        }

        /// <summary>
        /// Same pattern as the inspection reference, but clearing it sets SROMFIAViolationRuleId to
        /// null because that key is nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_SROMemberFormOrder_T_SROMFIAViolationRule", Storage = "_T_SROMFIAViolationRule", ThisKey = "SROMFIAViolationRuleId", IsForeignKey = true)]
        public T_SROMFIAViolationRule T_SROMFIAViolationRule
        {
            get
            {
                return this._T_SROMFIAViolationRule.Entity;
            }
            set
            {
                T_SROMFIAViolationRule previousValue = this._T_SROMFIAViolationRule.Entity;
                if (((previousValue != value) 
                            || (this._T_SROMFIAViolationRule.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SROMFIAViolationRule.Entity = null;
                        previousValue.T_SROMemberFormOrder.Remove(this);
                    }
                    this._T_SROMFIAViolationRule.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberFormOrder.Add(this);
                        this._SROMFIAViolationRuleId = value.Id;
                    }
                    else
                    {
                        this._SROMFIAViolationRuleId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("T_SROMFIAViolationRule");
                }
            }
        }

        /// <summary>
        /// Keeps SROMFInspectionActivityId and the activity's T_SROMemberFormOrder collection in
        /// step with the assigned activity.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_SROMemberFormOrder_T_SROMFInspectionActivity", Storage = "_T_SROMFInspectionActivity", ThisKey = "SROMFInspectionActivityId", IsForeignKey = true)]
        public T_SROMFInspectionActivity T_SROMFInspectionActivity
        {
            get
            {
                return this._T_SROMFInspectionActivity.Entity;
            }
            set
            {
                T_SROMFInspectionActivity previousValue = this._T_SROMFInspectionActivity.Entity;
                if (((previousValue != value) 
                            || (this._T_SROMFInspectionActivity.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SROMFInspectionActivity.Entity = null;
                        previousValue.T_SROMemberFormOrder.Remove(this);
                    }
                    this._T_SROMFInspectionActivity.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberFormOrder.Add(this);
                        this._SROMFInspectionActivityId = value.Id;
                    }
                    else
                    {
                        this._SROMFInspectionActivityId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("T_SROMFInspectionActivity");
                }
            }
        }

        /// <summary>
        /// Clearing the status reference writes 0 to the non-nullable OrderStatusId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_SROMemberFormOrder_T_SYS_OrderStatus", Storage = "_T_SYS_OrderStatus", ThisKey = "OrderStatusId", IsForeignKey = true)]
        public T_SYS_OrderStatus T_SYS_OrderStatus
        {
            get
            {
                return this._T_SYS_OrderStatus.Entity;
            }
            set
            {
                T_SYS_OrderStatus previousValue = this._T_SYS_OrderStatus.Entity;
                if (((previousValue != value) 
                            || (this._T_SYS_OrderStatus.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SYS_OrderStatus.Entity = null;
                        previousValue.T_SROMemberFormOrder.Remove(this);
                    }
                    this._T_SYS_OrderStatus.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberFormOrder.Add(this);
                        this._OrderStatusId = value.Id;
                    }
                    else
                    {
                        this._OrderStatusId = default(int);
                    }
                    this.SendPropertyChanged("T_SYS_OrderStatus");
                }
            }
        }

        /// <summary>
        /// Keeps TypeRequirementId, null when cleared, and the requirement's T_SROMemberFormOrder
        /// collection in step with this reference.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_SROMemberFormOrder_T_TypeRequirement", Storage = "_T_TypeRequirement", ThisKey = "TypeRequirementId", IsForeignKey = true)]
        public T_TypeRequirement T_TypeRequirement
        {
            get
            {
                return this._T_TypeRequirement.Entity;
            }
            set
            {
                T_TypeRequirement previousValue = this._T_TypeRequirement.Entity;
                if (((previousValue != value) 
                            || (this._T_TypeRequirement.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_TypeRequirement.Entity = null;
                        previousValue.T_SROMemberFormOrder.Remove(this);
                    }
                    this._T_TypeRequirement.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberFormOrder.Add(this);
                        this._TypeRequirementId = value.Id;
                    }
                    else
                    {
                        this._TypeRequirementId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("T_TypeRequirement");
                }
            }
        }

        /// <summary>
        /// Called by the child EntitySet when an order is added to it. Raising changing on this
        /// parent first lets change tracking record it; the child's Parent setter then points the
        /// child here and copies this Id into its ParentId.
        /// </summary>
        private void attach_T_SROMemberFormOrder_T_SROMemberFormOrder(T_SROMemberFormOrder entity)
        {
            this.SendPropertyChanging();
            entity.Parent = this;
        }

        /// <summary>
        /// Called when a child leaves the set. Setting its Parent to null also sets its ParentId to
        /// null, making it a root unless it is then added to another parent.
        /// </summary>
        private void detach_T_SROMemberFormOrder_T_SROMemberFormOrder(T_SROMemberFormOrder entity)
        {
            this.SendPropertyChanging();
            entity.Parent = null;
        }

        /// <summary>
        /// Creates the association holders: each EntityRef starts empty and not loaded, and the
        /// child EntitySet is wired to the attach and detach handlers. Without this the set would
        /// be null, and adding children would not update their Parent.
        /// </summary>
        private void Initialize()
        {
            this._T_SROMemberFormInspection = default(EntityRef<T_SROMemberFormInspection>);
            this._Parent = default(EntityRef<T_SROMemberFormOrder>);
            this._T_SROMemberFormOrder_T_SROMemberFormOrder = new EntitySet<T_SROMemberFormOrder>(new Action<T_SROMemberFormOrder>(this.attach_T_SROMemberFormOrder_T_SROMemberFormOrder), new Action<T_SROMemberFormOrder>(this.detach_T_SROMemberFormOrder_T_SROMemberFormOrder));
            this._T_SROMFIAViolationRule = default(EntityRef<T_SROMFIAViolationRule>);
            this._T_SROMFInspectionActivity = default(EntityRef<T_SROMFInspectionActivity>);
            this._T_SYS_OrderStatus = default(EntityRef<T_SYS_OrderStatus>);
            this._T_TypeRequirement = default(EntityRef<T_TypeRequirement>);
        }

        /// <summary>
        /// The DataContractSerializer does not run constructors, so this hook runs Initialize
        /// before members are filled in. Otherwise the child-collection setter would call Assign on
        /// a set that was never created.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }

        /// <summary>
        /// Sets the flag that makes the child-collection getter hide an unloaded set; OnSerialized
        /// clears it again.
        /// </summary>
        [global::System.Runtime.Serialization.OnSerializingAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = true;
        }

        /// <summary>
        /// Clears the flag so that normal access returns the set again, loaded or not.
        /// </summary>
        [global::System.Runtime.Serialization.OnSerializedAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = false;
        }

        /// <summary>
        /// Not mapped to a column, so it is never loaded from or saved to the table and travels
        /// only in the data contract. A DataMember without Order places it and ViolationDesc ahead
        /// of the ordered members in the serialized sequence.
        /// </summary>
        [DataMember]
        public string ActivityDesc{get;set;}

        /// <summary>
        /// Non-persisted like ActivityDesc; it exists only on the object and in WCF messages.
        /// </summary>
        [DataMember]
        public string ViolationDesc{get;set;}

        /// <summary>
        /// Resets both descriptive strings to empty strings rather than null.
        /// </summary>
        private void OnLoaded()
        {
            this.ActivityDesc = string.Empty;
            this.ViolationDesc = string.Empty;
        }

        /// <summary>
        /// Returns the name of the Code property, the string held in CodeField, not the code value
        /// of this row.
        /// </summary>
        public string GetCodeFieldName
        {
            get
            {
                return T_SROMemberFormOrder.CodeField;
            }
        }

        #region IReportBlockData
        /// <summary>
        /// Alias for Beforegridtext. Reads and writes go through that property, so change
        /// notifications are raised under the name Beforegridtext, not BeforeGridText.
        /// </summary>
        public string BeforeGridText
        {
            get
            {
                return Beforegridtext;
            }
            set
            {
                Beforegridtext = value;
            }
        }

        /// <summary>
        /// Alias for Beforegridrtf, notified under that property's name.
        /// </summary>
        public string BeforeGridRtf
        {
            get
            {
                return Beforegridrtf;
            }
            set
            {
                Beforegridrtf = value;
            }
        }

        /// <summary>
        /// Alias for Grid; changes are reported under the name Grid.
        /// </summary>
        public string GridSerialize
        {
            get
            {
                return Grid;
            }
            set
            {
                Grid = value;
            }
        }
        /// <summary>
        /// Alias for Aftergridtext, going through its change-notifying setter.
        /// </summary>
        public string AfterGridText
        {
            get
            {
                return this.Aftergridtext;
            }
            set
            {
                Aftergridtext = value;
            }
        }

        /// <summary>
        /// Alias for Aftergridrtf, going through its change-notifying setter.
        /// </summary>
        public string AfterGridRtf
        {
            get
            {
                return this.Aftergridrtf;
            }
            set
            {
                Aftergridrtf = value;
            }
        }
        #endregion
        #region SmartTree

        /// <summary>
        /// Returns the child set through its property getter, so during serialization it also
        /// yields null when the children were not loaded.
        /// </summary>
        public System.Data.Linq.EntitySet<T_SROMemberFormOrder> SelfReference
        {
            get
            {
                return T_SROMemberFormOrder_T_SROMemberFormOrder;
            }
        }
        #endregion
    }
}
