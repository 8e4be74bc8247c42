/*
 * Maps rows of dbo.T_PaymentsError for LINQ to SQL and exposes them as a WCF data contract, with
 * string constants naming each property. Every mapped property setter compares the new value with
 * the stored one. Only when they differ does it raise a changing notice, store the value and raise
 * a changed notice with the property name. PaymentItemList is not a column: it is built lazily
 * from the child elements of Xml and cached in a private list, which the Xml setter clears. The
 * constructor and the deserialization hook both call the same empty Initialize, so both creation
 * paths share one setup point.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using System.Xml.Linq;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// таблица T_PaymentsError
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.T_PaymentsError")]
    [DataContract]
    public class T_PaymentsError : StateEntity
    {
        /// <summary>
        /// поле PaymentItemList объекта DataContract T_PaymentsError
        /// </summary>
        public const string PaymentItemListField =
            "PaymentItemList";

        /// <summary>
        /// поле Id объекта DataContract T_PaymentsError
        /// </summary>
        public const string IdField =
            "Id";

        /// <summary>
        /// поле Timestamp объекта DataContract T_PaymentsError
        /// </summary>
        public const string TimestampField =
            "Timestamp";

        /// <summary>
        /// поле ChangeUserId объекта DataContract T_PaymentsError
        /// </summary>
        public const string ChangeUserIdField =
            "ChangeUserId";

        /// <summary>
        /// поле ChangeDate объекта DataContract T_PaymentsError
        /// </summary>
        public const string ChangeDateField =
            "ChangeDate";

        /// <summary>
        /// поле PaymentFeeTypeId объекта DataContract T_PaymentsError
        /// </summary>
        public const string PaymentFeeTypeIdField =
            "PaymentFeeTypeId";

        /// <summary>
        /// поле Number объекта DataContract T_PaymentsError
        /// </summary>
        public const string NumberField =
            "Number";

        /// <summary>
        /// поле Date объекта DataContract T_PaymentsError
        /// </summary>
        public const string DateField =
            "Date";

        /// <summary>
        /// поле RecipientINN объекта DataContract T_PaymentsError
        /// </summary>
        public const string RecipientINNField =
            "RecipientINN";

        /// <summary>
        /// поле PayerINN объекта DataContract T_PaymentsError
        /// </summary>
        public const string PayerINNField =
            "PayerINN";

        /// <summary>
        /// поле Amount объекта DataContract T_PaymentsError
        /// </summary>
        public const string AmountField =
            "Amount";

        /// <summary>
        /// поле Xml объекта DataContract T_PaymentsError
        /// </summary>
        public const string XmlField =
            "Xml";

        /// <summary>
        /// поле ErrorMessage объекта DataContract T_PaymentsError
        /// </summary>
        public const string ErrorMessageField =
            "ErrorMessage";

        /// <summary>
        /// поле IsResolved объекта DataContract T_PaymentsError
        /// </summary>
        public const string IsResolvedField =
            "IsResolved";

        /// <summary>
        /// поле Description объекта DataContract T_PaymentsError
        /// </summary>
        public const string DescriptionField =
            "Description";

        /// <summary>
        /// поле Gid объекта DataContract T_PaymentsError
        /// </summary>
        public const string GidField =
            "Gid";

        /// <summary>
        /// Cache behind PaymentItemList. Null means not built yet, so the next read parses Xml. The
        /// Xml setter resets it to null.
        /// </summary>
        private List<V_PaymentXMLItem> result;

        /// <summary>
        /// This property carries no DataMember or Column attribute, so it is neither stored nor
        /// sent by the data contract serializer; clients get the raw Xml and rebuild the list
        /// themselves.
        /// </summary>
        public List<V_PaymentXMLItem> PaymentItemList
        {
            get
            {
                // The list is built once per Xml value. Later reads return the same instance, so
                // changes callers make to that list persist until Xml is replaced.
                if (result == null)
                {
                    result = new List<V_PaymentXMLItem>();
                    // A null Xml gives an empty list rather than null. Only direct children are
                    // read; nested grandchildren end up inside their parent's Value text.
                    if (Xml != null)
                        foreach (XElement x in Xml.Elements())
                        {
                            // Each child becomes one item. For example, a child named Sum with
                            // text 100 gives Key "Sum" and Value "100". Value joins all descendant
                            // text, and Key drops any namespace.
                            result.Add(new V_PaymentXMLItem(x)
                            {
                                Key = x.Name.LocalName,
                                Value = x.Value
                            });
                        }
                }
                return result;
            }
            // Assignments are ignored, so the list can only change through Xml.
            set { }
        }

        private int _Id;

        private global::System.Data.Linq.Binary _Timestamp;

        private int _ChangeUserId;

        private System.DateTime _ChangeDate;

        private System.Nullable<int> _PaymentFeeTypeId;

        private string _Number;

        private System.Nullable<System.DateTime> _Date;

        private string _RecipientINN;

        private string _PayerINN;

        private string _Amount;

        private global::System.Xml.Linq.XElement _Xml;

        private string _ErrorMessage;

        private bool _IsResolved;

        private string _Description;

        private System.Guid _Gid;

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// таблица Id
        /// </summary>
        [DataMember(Order = 1)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int Id
        {
            // Database identity primary key. It is generated on insert and read back into this
            // field after the insert, so new objects can leave it at zero.
            get
            {
                return this._Id;
            }
            set
            {
                // An equal value raises no notices, so setting the same value again does not mark
                // the object as changed.
                if ((this._Id != value))
                {
                    // The changing notice must come before the store and the changed notice after,
                    // so listeners see the old value first and then the new one.
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// таблица Timestamp
        /// </summary>
        [DataMember(Order = 2)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        public Binary Timestamp
        {
            // Rowversion column marked as the version member. LINQ to SQL uses it for concurrency
            // checks, which is why every column sets UpdateCheck.Never. The server writes it and
            // it is refreshed after insert.
            get
            {
                return this._Timestamp;
            }
            set
            {
                // Binary compares its bytes here, not references, so an equal version copy raises
                // no notices.
                if ((this._Timestamp != value))
                {
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged("Timestamp");
                }
            }
        }

        /// <summary>
        /// таблица ChangeUserId
        /// </summary>
        [DataMember(Order = 3)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int ChangeUserId
        {
            // Required integer column. Its default of zero is written as is if the caller never
            // sets it.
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
        /// таблица ChangeDate
        /// </summary>
        [DataMember(Order = 4)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public System.DateTime ChangeDate
        {
            // Required column. An unset DateTime keeps its default value, which SQL Server's
            // DateTime type cannot store, so it must be set before insert.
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
        /// таблица PaymentFeeTypeId
        /// </summary>
        [DataMember(Order = 5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PaymentFeeTypeId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public Nullable<int> PaymentFeeTypeId
        {
            // Nullable column. Null means the row has no value here.
            get
            {
                return this._PaymentFeeTypeId;
            }
            set
            {
                // Lifted comparison: null against null counts as equal, and null against any
                // number counts as a change.
                if ((this._PaymentFeeTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._PaymentFeeTypeId = value;
                    this.SendPropertyChanged("PaymentFeeTypeId");
                }
            }
        }

        /// <summary>
        /// таблица Number
        /// </summary>
        [DataMember(Order = 6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Number", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        public string Number
        {
            // Free-text column of up to 500 characters; no length check is made here.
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
        /// таблица Date
        /// </summary>
        [DataMember(Order = 7)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Date", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        public Nullable<System.DateTime> Date
        {
            // Nullable date; the comparison treats two nulls as equal.
            get
            {
                return this._Date;
            }
            set
            {
                if ((this._Date != value))
                {
                    this.SendPropertyChanging();
                    this._Date = value;
                    this.SendPropertyChanged("Date");
                }
            }
        }

        /// <summary>
        /// таблица RecipientINN
        /// </summary>
        [DataMember(Order = 8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecipientINN", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        public string RecipientINN
        {
            // Stored as text of up to 500 characters, not as a number.
            get
            {
                return this._RecipientINN;
            }
            set
            {
                if ((this._RecipientINN != value))
                {
                    this.SendPropertyChanging();
                    this._RecipientINN = value;
                    this.SendPropertyChanged("RecipientINN");
                }
            }
        }

        /// <summary>
        /// таблица PayerINN
        /// </summary>
        [DataMember(Order = 9)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayerINN", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        public string PayerINN
        {
            // Same text column type and length as RecipientINN.
            get
            {
                return this._PayerINN;
            }
            set
            {
                if ((this._PayerINN != value))
                {
                    this.SendPropertyChanging();
                    this._PayerINN = value;
                    this.SendPropertyChanged("PayerINN");
                }
            }
        }

        /// <summary>
        /// таблица Amount
        /// </summary>
        [DataMember(Order = 10)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Amount", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        public string Amount
        {
            // Amount is kept as text, so it is not parsed or validated as a number here.
            get
            {
                return this._Amount;
            }
            set
            {
                if ((this._Amount != value))
                {
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged("Amount");
                }
            }
        }

        /// <summary>
        /// таблица Xml
        /// </summary>
        [DataMember(Order = 11)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Xml", DbType = "Xml NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public global::System.Xml.Linq.XElement Xml
        {
            // Required XML column; CanBeNull = false means the mapping rejects null on submit.
            // PaymentItemList is derived from this value.
            get
            {
                return this._Xml;
            }
            set
            {
                // XElement has no equality operator of its own, so this compares references. A new
                // element with identical content still counts as a change. Editing the same
                // element in place never reaches this setter and leaves the cached list stale.
                if ((this._Xml != value))
                {
                    this.SendPropertyChanging();
                    this._Xml = value;
                    // Dropping the cache here makes the next PaymentItemList read parse the new
                    // element.
                    this.result = null;
                    this.SendPropertyChanged("Xml");
                }
            }
        }

        /// <summary>
        /// таблица ErrorMessage
        /// </summary>
        [DataMember(Order = 12)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ErrorMessage", DbType = "NVarChar(4000)", UpdateCheck = UpdateCheck.Never)]
        public string ErrorMessage
        {
            // Text column of up to 4000 characters.
            get
            {
                return this._ErrorMessage;
            }
            set
            {
                if ((this._ErrorMessage != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorMessage = value;
                    this.SendPropertyChanged("ErrorMessage");
                }
            }
        }

        /// <summary>
        /// таблица IsResolved
        /// </summary>
        [DataMember(Order = 13)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsResolved", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool IsResolved
        {
            // Required bit column; false by default.
            get
            {
                return this._IsResolved;
            }
            set
            {
                if ((this._IsResolved != value))
                {
                    this.SendPropertyChanging();
                    this._IsResolved = value;
                    this.SendPropertyChanged("IsResolved");
                }
            }
        }

        /// <summary>
        /// таблица Description
        /// </summary>
        [DataMember(Order = 14)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Description", DbType = "NVarChar(4000)", UpdateCheck = UpdateCheck.Never)]
        public string Description
        {
            // Text column of up to 4000 characters.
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
        /// таблица Gid
        /// </summary>
        [DataMember(Order = 15)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public System.Guid Gid
        {
            // Required column with no database default in its mapping. A new object keeps an
            // all-zero Guid unless the caller assigns one.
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
        /// The DataContractSerializer creates objects without running constructors, so setup meant
        /// for both paths belongs in Initialize.
        /// </summary>
        public T_PaymentsError()
        {
            this.Initialize();
        }

        /// <summary>
        /// Shared setup for construction and deserialization; it has no body at present.
        /// </summary>
        private void Initialize()
        {
        }

        /// <summary>
        /// Обработчик десериализации
        /// </summary>
        /// <param name="context"></param>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            // Runs before member values are read from the stream, so fields set by Initialize can
            // be overwritten by the incoming data.
            this.Initialize();
        }
    }
}
