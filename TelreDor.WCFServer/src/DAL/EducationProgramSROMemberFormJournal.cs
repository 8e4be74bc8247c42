/*
 * Holds the row shapes for five separate result sets. In each class, LINQ to SQL fills the private
 * fields directly through the Storage named in each ColumnAttribute. The DataContractSerializer
 * reads and writes the public properties, in the order given by DataMemberAttribute.Order, when
 * rows are sent over WCF. The classes never call one another and share no state; they only repeat
 * one pattern. Every column is nullable, as Nullable<int>, Nullable<DateTime> or string, so a
 * database NULL arrives as null and the consumer must check it. Setters assign only when the new
 * value differs, and they raise no change notification.
 */
using System;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Holds one row of an eleven-column result set: four ids, four text columns, a date range and
    /// a count. DataContractAttribute has no arguments, so the contract takes the class name and a
    /// namespace derived from the CLR namespace TelreDor.WCFServer.DAL. Renaming or moving the
    /// class therefore changes the wire contract that clients expect.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class Sp_EducationProgramFormNumberTwoTotalJournalResult
    {
        /// <summary>
        /// This is the backing store named by the Storage string of the EducationProgramId column.
        /// LINQ to SQL writes here directly when it materializes a row, so renaming this field
        /// without changing that string breaks the mapping.
        /// </summary>
        private System.Nullable<int> _EducationProgramId;

        private System.Nullable<int> _EducationalProgramTypeId;

        private System.Nullable<int> _EducationalOrganizationId;

        /// <summary>
        /// Nullable, so a NULL in the result set is kept as null rather than turned into zero. A
        /// caller can tell a missing id from an id of 0 only through HasValue.
        /// </summary>
        private System.Nullable<int> _SROId;

        /// <summary>
        /// String fields take null for a NULL column and an empty string for an empty one. The
        /// class never converts one into the other.
        /// </summary>
        private string _ProgramTypeCode;

        private string _ProgramTypeName;

        private string _OrganizationName;

        private string _OrganizationCity;

        /// <summary>
        /// No rule ties _DateBegin to _DateEnd. A row whose begin falls after its end is stored
        /// exactly as read, and either date may be null on its own.
        /// </summary>
        private System.Nullable<System.DateTime> _DateBegin;

        private System.Nullable<System.DateTime> _DateEnd;

        /// <summary>
        /// Holds the count as returned for this single row. The class does no summing, so any total
        /// across rows must be computed by the caller, who must also skip or treat null values.
        /// </summary>
        private System.Nullable<int> _StudentCount;

        /// <summary>
        /// Empty parameterless constructor, which LINQ to SQL uses to create the instance before
        /// filling the fields. The DataContractSerializer does not run constructors, so any
        /// initialization added here would not apply to deserialized copies.
        /// </summary>
        public Sp_EducationProgramFormNumberTwoTotalJournalResult()
        {
        }

        /// <summary>
        /// ColumnAttribute sets no Name, so the result column must be named EducationProgramId, the
        /// member name. DbType Int matches the Nullable&lt;int&gt; field. Order 1 makes this the
        /// first element in the serialized row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EducationProgramId", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public System.Nullable<int> EducationProgramId
        {
            get
            {
                return this._EducationProgramId;
            }
            // This setter runs when the DataContractSerializer deserializes a row or when a caller
            // assigns the property. LINQ to SQL bypasses it by writing the Storage field instead.
            set
            {
                // This is the lifted comparison on Nullable<int>. Null against null counts as
                // equal and skips the write, while null against 0 differs. For example, a field of
                // 5 given 5 is left alone; a field of 5 given null becomes null; a null field
                // given 0 becomes 0.
                if ((this._EducationProgramId != value))
                {
                    this._EducationProgramId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EducationalProgramTypeId", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public System.Nullable<int> EducationalProgramTypeId
        {
            get
            {
                return this._EducationalProgramTypeId;
            }
            set
            {
                if ((this._EducationalProgramTypeId != value))
                {
                    this._EducationalProgramTypeId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EducationalOrganizationId", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public System.Nullable<int> EducationalOrganizationId
        {
            get
            {
                return this._EducationalOrganizationId;
            }
            set
            {
                if ((this._EducationalOrganizationId != value))
                {
                    this._EducationalOrganizationId = value;
                }
            }
        }

        /// <summary>
        /// Order 4 puts SROId fourth. Elements deserialize in ascending Order, so renumbering
        /// members changes the expected element sequence for every client of this contract.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROId", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public System.Nullable<int> SROId
        {
            get
            {
                return this._SROId;
            }
            set
            {
                if ((this._SROId != value))
                {
                    this._SROId = value;
                }
            }
        }

        /// <summary>
        /// ProgramTypeCode is declared NVarChar(255), but the class neither checks nor trims
        /// length, so a longer string set from code is kept whole.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProgramTypeCode", DbType = "NVarChar(255)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public string ProgramTypeCode
        {
            get
            {
                return this._ProgramTypeCode;
            }
            set
            {
                // The string != operator compares by value, ordinally and case-sensitively. A
                // stored "ab" given "AB" is overwritten, and a stored null given "" is also
                // overwritten because null and the empty string differ.
                if ((this._ProgramTypeCode != value))
                {
                    this._ProgramTypeCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProgramTypeName", DbType = "NVarChar(500)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public string ProgramTypeName
        {
            get
            {
                return this._ProgramTypeName;
            }
            set
            {
                if ((this._ProgramTypeName != value))
                {
                    this._ProgramTypeName = value;
                }
            }
        }

        /// <summary>
        /// OrganizationName here declares NVarChar(255), while the member of the same name in the
        /// detail row declares NVarChar(500). The two contracts are independent, so changing one
        /// leaves the other as it is.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrganizationName", DbType = "NVarChar(255)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public string OrganizationName
        {
            get
            {
                return this._OrganizationName;
            }
            set
            {
                if ((this._OrganizationName != value))
                {
                    this._OrganizationName = value;
                }
            }
        }

        /// <summary>
        /// OrganizationCity declares NVarChar(50), the narrowest text column in this row. The
        /// declaration records the column type and does not limit what the property accepts.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrganizationCity", DbType = "NVarChar(50)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public string OrganizationCity
        {
            get
            {
                return this._OrganizationCity;
            }
            set
            {
                if ((this._OrganizationCity != value))
                {
                    this._OrganizationCity = value;
                }
            }
        }

        /// <summary>
        /// DateBegin maps a DateTime column into Nullable&lt;DateTime&gt;, so a NULL date stays
        /// null instead of becoming DateTime.MinValue.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateBegin", DbType = "DateTime")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public System.Nullable<System.DateTime> DateBegin
        {
            get
            {
                return this._DateBegin;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A value equal in ticks
                // but with a different Kind counts as unchanged, so the stored value, Kind
                // included, is kept.
                if ((this._DateBegin != value))
                {
                    this._DateBegin = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateEnd", DbType = "DateTime")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public System.Nullable<System.DateTime> DateEnd
        {
            get
            {
                return this._DateEnd;
            }
            set
            {
                if ((this._DateEnd != value))
                {
                    this._DateEnd = value;
                }
            }
        }

        /// <summary>
        /// StudentCount carries Order 11, the highest in this class. A new member given Order 12
        /// would serialize after it without shifting existing elements.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StudentCount", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public System.Nullable<int> StudentCount
        {
            get
            {
                return this._StudentCount;
            }
            set
            {
                if ((this._StudentCount != value))
                {
                    this._StudentCount = value;
                }
            }
        }
    }

    /// <summary>
    /// Holds one row of a five-column result set: Id, SROMemberFormId, organization name and INN,
    /// and a count. The row has no EducationProgramId member, so it carries no program key.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class Sp_EducationProgramFormNumberTwoTotalJournalDetailResult
    {
        /// <summary>
        /// Even the Id column is nullable here. Code that uses it as a dictionary key or lookup
        /// must check HasValue first, or it will get an InvalidOperationException from Value on
        /// null.
        /// </summary>
        private System.Nullable<int> _Id;

        private System.Nullable<int> _SROMemberFormId;

        private string _OrganizationName;

        /// <summary>
        /// Kept as a string declared NVarChar(20), so any leading zeros in the stored value
        /// survive, which they would not as an integer.
        /// </summary>
        private string _OrganizationINN;

        private System.Nullable<int> _StudentCount;

        /// <summary>
        /// Parameterless constructor needed by LINQ to SQL to create each row object. It sets
        /// nothing, so every member starts as null until a column value or a setter supplies one.
        /// </summary>
        public Sp_EducationProgramFormNumberTwoTotalJournalDetailResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public System.Nullable<int> Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROMemberFormId", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public System.Nullable<int> SROMemberFormId
        {
            get
            {
                return this._SROMemberFormId;
            }
            set
            {
                if ((this._SROMemberFormId != value))
                {
                    this._SROMemberFormId = value;
                }
            }
        }

        /// <summary>
        /// This OrganizationName allows NVarChar(500). Consumers merging it with the first class's
        /// OrganizationName should expect strings up to that length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrganizationName", DbType = "NVarChar(500)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public string OrganizationName
        {
            get
            {
                return this._OrganizationName;
            }
            set
            {
                if ((this._OrganizationName != value))
                {
                    this._OrganizationName = value;
                }
            }
        }

        /// <summary>
        /// OrganizationINN is element 4 of this contract, and it has no counterpart in the first
        /// row class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrganizationINN", DbType = "NVarChar(20)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public string OrganizationINN
        {
            get
            {
                return this._OrganizationINN;
            }
            set
            {
                if ((this._OrganizationINN != value))
                {
                    this._OrganizationINN = value;
                }
            }
        }

        /// <summary>
        /// StudentCount here is a per-row figure, like its namesake in the first class. Nothing in
        /// this class relates the two values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StudentCount", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public System.Nullable<int> StudentCount
        {
            get
            {
                return this._StudentCount;
            }
            set
            {
                // When the new value equals the stored one, for example 12 and 12 or null and
                // null, the assignment is skipped. A different value, including null over a
                // number, is written.
                if ((this._StudentCount != value))
                {
                    this._StudentCount = value;
                }
            }
        }
    }

    /// <summary>
    /// Holds one row of a sixteen-column result set. It pairs a member form's ShortName and INN
    /// with an education program's code, organization, city and dates, and adds six integer
    /// columns: Quote, QuoteUsedTotal, QuoteUsedByEducationProgram, Total, Local and Fact.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class Sp_EducationProgramSROMemberFormJournalResult
    {
        /// <summary>
        /// Id, SROMemberFormId and EducationProgramId are all nullable. A row can arrive with any
        /// of them missing, and the class does not reject it.
        /// </summary>
        private System.Nullable<int> _Id;

        private System.Nullable<int> _SROMemberFormId;

        private System.Nullable<int> _EducationProgramId;

        /// <summary>
        /// ShortName is declared NVarChar(2048), the widest text length used in this file.
        /// </summary>
        private string _ShortName;

        private string _INN;

        private string _EducationProgramCode;

        private string _EducationProgramOrganizationShortName;

        private string _EducationProgramOrganizationCity;

        private System.Nullable<System.DateTime> _EducationProgramDateBegin;

        private System.Nullable<System.DateTime> _EducationProgramDateEnd;

        /// <summary>
        /// _Quote and the two used counts are stored independently, and nothing here compares them.
        /// A used count above Quote, or a negative one, is held as read. A remaining value must be
        /// computed by the caller: Quote 10 and QuoteUsedTotal 4 give 6 with lifted arithmetic,
        /// while a null in either operand yields null.
        /// </summary>
        private System.Nullable<int> _Quote;

        private System.Nullable<int> _QuoteUsedTotal;

        private System.Nullable<int> _QuoteUsedByEducationProgram;

        /// <summary>
        /// _Total, _Local and _Fact are separate integers, and the class does not enforce any sum
        /// between them. For example, Local 3 and Fact 2 with Total 7 is stored unchanged.
        /// </summary>
        private System.Nullable<int> _Total;

        private System.Nullable<int> _Local;

        private System.Nullable<int> _Fact;

        public Sp_EducationProgramSROMemberFormJournalResult()
        {
        }

        /// <summary>
        /// Id is element 1 here, as in the other row classes. Each class keeps its own ordering, so
        /// equal Order numbers do not make the contracts interchangeable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public System.Nullable<int> Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROMemberFormId", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public System.Nullable<int> SROMemberFormId
        {
            get
            {
                return this._SROMemberFormId;
            }
            set
            {
                if ((this._SROMemberFormId != value))
                {
                    this._SROMemberFormId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EducationProgramId", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public System.Nullable<int> EducationProgramId
        {
            get
            {
                return this._EducationProgramId;
            }
            set
            {
                if ((this._EducationProgramId != value))
                {
                    this._EducationProgramId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShortName", DbType = "NVarChar(2048)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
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
                    this._ShortName = value;
                }
            }
        }

        /// <summary>
        /// INN declares NVarChar(20), matching the OrganizationINN and SROMemberFormINN members in
        /// the other rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_INN", DbType = "NVarChar(20)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public string INN
        {
            get
            {
                return this._INN;
            }
            set
            {
                if ((this._INN != value))
                {
                    this._INN = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EducationProgramCode", DbType = "NVarChar(50)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public string EducationProgramCode
        {
            get
            {
                return this._EducationProgramCode;
            }
            set
            {
                if ((this._EducationProgramCode != value))
                {
                    this._EducationProgramCode = value;
                }
            }
        }

        /// <summary>
        /// Declared NVarChar(2048), unlike OrganizationName in the first class, which declares 255.
        /// Values from this row may be longer.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EducationProgramOrganizationShortName", DbType = "NVarChar(2048)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public string EducationProgramOrganizationShortName
        {
            get
            {
                return this._EducationProgramOrganizationShortName;
            }
            set
            {
                if ((this._EducationProgramOrganizationShortName != value))
                {
                    this._EducationProgramOrganizationShortName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EducationProgramOrganizationCity", DbType = "NVarChar(2048)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public string EducationProgramOrganizationCity
        {
            get
            {
                return this._EducationProgramOrganizationCity;
            }
            set
            {
                if ((this._EducationProgramOrganizationCity != value))
                {
                    this._EducationProgramOrganizationCity = value;
                }
            }
        }

        /// <summary>
        /// EducationProgramDateBegin and EducationProgramDateEnd follow the same nullable pattern
        /// as DateBegin and DateEnd in the first class, under different member names and Order
        /// values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EducationProgramDateBegin", DbType = "DateTime")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public System.Nullable<System.DateTime> EducationProgramDateBegin
        {
            get
            {
                return this._EducationProgramDateBegin;
            }
            set
            {
                if ((this._EducationProgramDateBegin != value))
                {
                    this._EducationProgramDateBegin = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EducationProgramDateEnd", DbType = "DateTime")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public System.Nullable<System.DateTime> EducationProgramDateEnd
        {
            get
            {
                return this._EducationProgramDateEnd;
            }
            set
            {
                if ((this._EducationProgramDateEnd != value))
                {
                    this._EducationProgramDateEnd = value;
                }
            }
        }

        /// <summary>
        /// Quote is element 11. The three quote-related members are serialized consecutively as
        /// elements 11, 12 and 13.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Quote", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public System.Nullable<int> Quote
        {
            get
            {
                return this._Quote;
            }
            set
            {
                // A null Quote given 0 counts as a change and stores 0. A 0 given 0 is skipped.
                if ((this._Quote != value))
                {
                    this._Quote = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_QuoteUsedTotal", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public System.Nullable<int> QuoteUsedTotal
        {
            get
            {
                return this._QuoteUsedTotal;
            }
            set
            {
                if ((this._QuoteUsedTotal != value))
                {
                    this._QuoteUsedTotal = value;
                }
            }
        }

        /// <summary>
        /// QuoteUsedByEducationProgram is a separate column from QuoteUsedTotal. The class does not
        /// require it to be less than or equal to the total.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_QuoteUsedByEducationProgram", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public System.Nullable<int> QuoteUsedByEducationProgram
        {
            get
            {
                return this._QuoteUsedByEducationProgram;
            }
            set
            {
                if ((this._QuoteUsedByEducationProgram != value))
                {
                    this._QuoteUsedByEducationProgram = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Total", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        public System.Nullable<int> Total
        {
            get
            {
                return this._Total;
            }
            set
            {
                if ((this._Total != value))
                {
                    this._Total = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Local", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
        public System.Nullable<int> Local
        {
            get
            {
                return this._Local;
            }
            set
            {
                if ((this._Local != value))
                {
                    this._Local = value;
                }
            }
        }

        /// <summary>
        /// Fact is the last element, Order 16. Its ColumnAttribute expects a result column named
        /// Fact.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Fact", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
        public System.Nullable<int> Fact
        {
            get
            {
                return this._Fact;
            }
            set
            {
                if ((this._Fact != value))
                {
                    this._Fact = value;
                }
            }
        }
    }

    /// <summary>
    /// Holds one row of a fifteen-column result set. It has five ids, the member form and program
    /// descriptors with the same names and types as the previous class, StudentFIO and
    /// StudentPosition text, and an EducationStatusId.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class Sp_EducationProgramSROMemberFormStudentJournalResult
    {
        private System.Nullable<int> _Id;

        /// <summary>
        /// EducationProgramLocalId and EducationProgramFactId are independent nullable ints.
        /// Either, both or neither may be null on a row, and the class keeps no rule between them.
        /// </summary>
        private System.Nullable<int> _EducationProgramLocalId;

        private System.Nullable<int> _EducationProgramFactId;

        private System.Nullable<int> _EducationProgramId;

        private System.Nullable<int> _SROMemberFormId;

        private string _ShortName;

        private string _INN;

        private string _EducationProgramCode;

        private string _EducationProgramOrganizationShortName;

        private string _EducationProgramOrganizationCity;

        private System.Nullable<System.DateTime> _EducationProgramDateBegin;

        private System.Nullable<System.DateTime> _EducationProgramDateEnd;

        private string _StudentFIO;

        private string _StudentPosition;

        /// <summary>
        /// EducationStatusId is a raw int with no enum mapping here, so callers interpret and
        /// compare it numerically.
        /// </summary>
        private System.Nullable<int> _EducationStatusId;

        /// <summary>
        /// Parameterless constructor used by LINQ to SQL. It does no work, so a new row object has
        /// all fifteen members null.
        /// </summary>
        public Sp_EducationProgramSROMemberFormStudentJournalResult()
        {
        }

        /// <summary>
        /// Members shared in name with the previous class take different Order values here; for
        /// example, ShortName is 6 here rather than 4. Serialized rows of the two types are
        /// therefore not interchangeable even where names match.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public System.Nullable<int> Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EducationProgramLocalId", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public System.Nullable<int> EducationProgramLocalId
        {
            get
            {
                return this._EducationProgramLocalId;
            }
            set
            {
                if ((this._EducationProgramLocalId != value))
                {
                    this._EducationProgramLocalId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EducationProgramFactId", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public System.Nullable<int> EducationProgramFactId
        {
            get
            {
                return this._EducationProgramFactId;
            }
            set
            {
                if ((this._EducationProgramFactId != value))
                {
                    this._EducationProgramFactId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EducationProgramId", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public System.Nullable<int> EducationProgramId
        {
            get
            {
                return this._EducationProgramId;
            }
            set
            {
                if ((this._EducationProgramId != value))
                {
                    this._EducationProgramId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROMemberFormId", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public System.Nullable<int> SROMemberFormId
        {
            get
            {
                return this._SROMemberFormId;
            }
            set
            {
                if ((this._SROMemberFormId != value))
                {
                    this._SROMemberFormId = value;
                }
            }
        }

        /// <summary>
        /// ShortName declares NVarChar(2048), the same length as in the member form journal row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShortName", DbType = "NVarChar(2048)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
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
                    this._ShortName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_INN", DbType = "NVarChar(20)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public string INN
        {
            get
            {
                return this._INN;
            }
            set
            {
                if ((this._INN != value))
                {
                    this._INN = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EducationProgramCode", DbType = "NVarChar(50)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public string EducationProgramCode
        {
            get
            {
                return this._EducationProgramCode;
            }
            set
            {
                if ((this._EducationProgramCode != value))
                {
                    this._EducationProgramCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EducationProgramOrganizationShortName", DbType = "NVarChar(2048)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public string EducationProgramOrganizationShortName
        {
            get
            {
                return this._EducationProgramOrganizationShortName;
            }
            set
            {
                if ((this._EducationProgramOrganizationShortName != value))
                {
                    this._EducationProgramOrganizationShortName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EducationProgramOrganizationCity", DbType = "NVarChar(2048)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public string EducationProgramOrganizationCity
        {
            get
            {
                return this._EducationProgramOrganizationCity;
            }
            set
            {
                if ((this._EducationProgramOrganizationCity != value))
                {
                    this._EducationProgramOrganizationCity = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EducationProgramDateBegin", DbType = "DateTime")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public System.Nullable<System.DateTime> EducationProgramDateBegin
        {
            get
            {
                return this._EducationProgramDateBegin;
            }
            set
            {
                if ((this._EducationProgramDateBegin != value))
                {
                    this._EducationProgramDateBegin = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EducationProgramDateEnd", DbType = "DateTime")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public System.Nullable<System.DateTime> EducationProgramDateEnd
        {
            get
            {
                return this._EducationProgramDateEnd;
            }
            set
            {
                if ((this._EducationProgramDateEnd != value))
                {
                    this._EducationProgramDateEnd = value;
                }
            }
        }

        /// <summary>
        /// StudentFIO arrives as a single NVarChar(2048) string. The class does not split or
        /// validate it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StudentFIO", DbType = "NVarChar(2048)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
        public string StudentFIO
        {
            get
            {
                return this._StudentFIO;
            }
            set
            {
                if ((this._StudentFIO != value))
                {
                    this._StudentFIO = value;
                }
            }
        }

        /// <summary>
        /// StudentPosition is free text of up to NVarChar(2048) per its declaration, and may be
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StudentPosition", DbType = "NVarChar(2048)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
        public string StudentPosition
        {
            get
            {
                return this._StudentPosition;
            }
            set
            {
                if ((this._StudentPosition != value))
                {
                    this._StudentPosition = value;
                }
            }
        }

        /// <summary>
        /// EducationStatusId is element 15, the last in this contract. Its Int DbType matches the
        /// nullable field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EducationStatusId", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
        public System.Nullable<int> EducationStatusId
        {
            get
            {
                return this._EducationStatusId;
            }
            set
            {
                // An unchanged status, for example 2 given 2, skips the write. Null given 2 writes
                // 2.
                if ((this._EducationStatusId != value))
                {
                    this._EducationStatusId = value;
                }
            }
        }
    }

    /// <summary>
    /// Holds one row of a nine-column result set. The member form's ShortName, INN, Quote and
    /// QuoteUsed sit flat beside one StudentFIO and StudentPosition, with no nested structure.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class Sp_EducationProgramStudentsForEducationGroupResult
    {
        private System.Nullable<int> _Id;

        private System.Nullable<int> _EducationProgramId;

        private System.Nullable<int> _SROMemberFormId;

        /// <summary>
        /// This field is named _SROMemberFormShortName rather than _ShortName. Its Storage string
        /// and column name differ from the other classes accordingly.
        /// </summary>
        private string _SROMemberFormShortName;

        private string _SROMemberFormINN;

        /// <summary>
        /// _SROMemberFormQuote and _SROMemberFormQuoteUsed are stored as read. A caller wanting the
        /// remainder computes it: Quote 10 and QuoteUsed 7 give 3, while a null in either gives
        /// null.
        /// </summary>
        private System.Nullable<int> _SROMemberFormQuote;

        private System.Nullable<int> _SROMemberFormQuoteUsed;

        private string _StudentFIO;

        private string _StudentPosition;

        /// <summary>
        /// Parameterless constructor required by LINQ to SQL to build each row. Deserialized
        /// instances skip it.
        /// </summary>
        public Sp_EducationProgramStudentsForEducationGroupResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public System.Nullable<int> Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EducationProgramId", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public System.Nullable<int> EducationProgramId
        {
            get
            {
                return this._EducationProgramId;
            }
            set
            {
                if ((this._EducationProgramId != value))
                {
                    this._EducationProgramId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROMemberFormId", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public System.Nullable<int> SROMemberFormId
        {
            get
            {
                return this._SROMemberFormId;
            }
            set
            {
                if ((this._SROMemberFormId != value))
                {
                    this._SROMemberFormId = value;
                }
            }
        }

        /// <summary>
        /// Declared NVarChar(1024), half the 2048 used for ShortName in the journal rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROMemberFormShortName", DbType = "NVarChar(1024)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public string SROMemberFormShortName
        {
            get
            {
                return this._SROMemberFormShortName;
            }
            set
            {
                if ((this._SROMemberFormShortName != value))
                {
                    this._SROMemberFormShortName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROMemberFormINN", DbType = "NVarChar(20)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public string SROMemberFormINN
        {
            get
            {
                return this._SROMemberFormINN;
            }
            set
            {
                if ((this._SROMemberFormINN != value))
                {
                    this._SROMemberFormINN = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROMemberFormQuote", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public System.Nullable<int> SROMemberFormQuote
        {
            get
            {
                return this._SROMemberFormQuote;
            }
            set
            {
                if ((this._SROMemberFormQuote != value))
                {
                    this._SROMemberFormQuote = value;
                }
            }
        }

        /// <summary>
        /// QuoteUsed is element 7 and directly follows Quote, Order 6, on the wire.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROMemberFormQuoteUsed", DbType = "Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public System.Nullable<int> SROMemberFormQuoteUsed
        {
            get
            {
                return this._SROMemberFormQuoteUsed;
            }
            set
            {
                if ((this._SROMemberFormQuoteUsed != value))
                {
                    this._SROMemberFormQuoteUsed = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StudentFIO", DbType = "NVarChar(2048)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public string StudentFIO
        {
            get
            {
                return this._StudentFIO;
            }
            set
            {
                if ((this._StudentFIO != value))
                {
                    this._StudentFIO = value;
                }
            }
        }

        /// <summary>
        /// StudentPosition is the last element, Order 9, in this contract.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StudentPosition", DbType = "NVarChar(2048)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public string StudentPosition
        {
            get
            {
                return this._StudentPosition;
            }
            set
            {
                // An equal string, for example "x" given "x", skips the assignment. Null given "x"
                // writes "x", and "x" given null writes null.
                if ((this._StudentPosition != value))
                {
                    this._StudentPosition = value;
                }
            }
        }
    }
}
