/*
 * Maps one row of the dbo.T_Temp_Atom table for LINQ to SQL and is also serialized as a WCF data
 * contract, so a single object serves both the database layer and the service wire format. A row
 * holds an identity key, six named text columns, thirty-eight numbered text columns whose database
 * names are the bare digits "1" to "38", and a Guid column. Every setter first compares the new
 * value with the stored one. Only when they differ does it call SendPropertyChanging, assign the
 * backing field, and then call SendPropertyChanged with a name. Construction and deserialization
 * both go through Initialize, whose body is empty.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// DataContract means the DataContractSerializer writes only members marked DataMember. Table
    /// binds the class to dbo.T_Temp_Atom, and only members with a Column attribute are read from
    /// or written to that table.
    /// </summary>
    [DataContract]
    [Table(Name = "dbo.T_Temp_Atom")]
    public class T_Temp_Atom : StateEntity
    {
        /// <summary>
        /// String names let other code refer to members without hard-coding them. For Id, the six
        /// named text properties and Gid, each constant equals the property name exactly. The named
        /// text setters pass these constants to SendPropertyChanged, so renaming one of those
        /// properties means updating its constant as well.
        /// </summary>
        public const string IdField = "Id";
        public const string BusinessFormNameField = "BusinessFormName";
        public const string OrganizationNameField = "OrganizationName";
        public const string INNField = "INN";
        public const string OGRNField = "OGRN";
        public const string AddressField = "Address";
        public const string CertificateNumberField = "CertificateNumber";
        /// <summary>
        /// The numbered constants hold backing-field names such as "__1". These differ from the
        /// property name "_1" that the setter sends in its change notification and from the column
        /// name "1", so pick the right string when looking a member up by name.
        /// </summary>
        public const string __1Field = "__1";
        public const string __2Field = "__2";
        public const string __3Field = "__3";
        public const string __4Field = "__4";
        public const string __5Field = "__5";
        public const string __6Field = "__6";
        public const string __7Field = "__7";
        public const string __8Field = "__8";
        public const string __9Field = "__9";
        public const string __10Field = "__10";
        public const string __11Field = "__11";
        public const string __12Field = "__12";
        public const string __13Field = "__13";
        public const string __14Field = "__14";
        public const string __15Field = "__15";
        public const string __16Field = "__16";
        public const string __17Field = "__17";
        public const string __18Field = "__18";
        public const string __19Field = "__19";
        public const string __20Field = "__20";
        public const string __21Field = "__21";
        public const string __22Field = "__22";
        public const string __23Field = "__23";
        public const string __24Field = "__24";
        public const string __25Field = "__25";
        public const string __26Field = "__26";
        public const string __27Field = "__27";
        public const string __28Field = "__28";
        public const string __29Field = "__29";
        public const string __30Field = "__30";
        public const string __31Field = "__31";
        public const string __32Field = "__32";
        public const string __33Field = "__33";
        public const string __34Field = "__34";
        public const string __35Field = "__35";
        public const string __36Field = "__36";
        public const string __37Field = "__37";
        public const string __38Field = "__38";
        /// <summary>
        /// Equals the property name "Gid", although the Gid setter passes a literal string rather
        /// than this constant.
        /// </summary>
        public const string GidField = "Gid";
        /// <summary>
        /// Backing field for the identity key. LINQ to SQL fills it from the database after an
        /// insert, as described on the Id mapping.
        /// </summary>
        private int _Id;
        private string _BusinessFormName;
        private string _OrganizationName;
        private string _INN;
        private string _OGRN;
        private string _Address;
        private string _CertificateNumber;
        /// <summary>
        /// The backing fields __1 to __38 are named in each Column's Storage, and LINQ to SQL
        /// resolves Storage by name. Renaming one of these fields without updating its attribute
        /// breaks the mapping. When LINQ to SQL loads a row, it assigns these fields directly
        /// rather than calling the setters.
        /// </summary>
        private string __1;
        private string __2;
        private string __3;
        private string __4;
        private string __5;
        private string __6;
        private string __7;
        private string __8;
        private string __9;
        private string __10;
        private string __11;
        private string __12;
        private string __13;
        private string __14;
        private string __15;
        private string __16;
        private string __17;
        private string __18;
        private string __19;
        private string __20;
        private string __21;
        private string __22;
        private string __23;
        private string __24;
        private string __25;
        private string __26;
        private string __27;
        private string __28;
        private string __29;
        private string __30;
        private string __31;
        private string __32;
        private string __33;
        private string __34;
        private string __35;
        private string __36;
        private string __37;
        private string __38;
        /// <summary>
        /// Backing field for the Guid column. Because it is a value type it always holds some Guid,
        /// never null, which suits the NOT NULL column it maps to.
        /// </summary>
        private System.Guid _Gid;
        /// <summary>
        /// Runs Initialize for instances created with new. Deserialized instances reach Initialize
        /// through OnDeserializing instead, because the DataContractSerializer does not call
        /// constructors.
        /// </summary>
        public T_Temp_Atom()
        {
            this.Initialize();
        }

        /// <summary>
        /// IDENTITY together with IsDbGenerated means SQL Server assigns the key and LINQ to SQL
        /// leaves it out of the INSERT. With AutoSync.OnInsert, the generated value is copied back
        /// into _Id once SubmitChanges completes, so a value set by hand before insert is not what
        /// gets stored.
        /// </summary>
        [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        [DataMember(Order = 1)]
        public int Id
        {
            get { return _Id; }
            set
            {
                // Comparing first turns a repeated assignment of the same value into a no-op, and
                // no notification calls are made for it.
                if ((_Id != value))
                {
                    // SendPropertyChanging runs while the field still holds the old value. The
                    // assignment and SendPropertyChanged follow, so keep these three steps in this
                    // order.
                    this.SendPropertyChanging();
                    this._Id = value;
                    // Id passes a literal name here rather than IdField; the two strings are
                    // equal.
                    this.SendPropertyChanged(@"Id");
                }
            }
        }

        /// <summary>
        /// BusinessFormName is the only text column in this class declared NOT NULL, with CanBeNull
        /// = false, and it holds up to 500 characters. Every other text column here accepts null.
        /// </summary>
        [Column(Storage = "_BusinessFormName", DbType = "NVarChar(500) NOT NULL", CanBeNull = false)]
        [DataMember(Order = 2)]
        public string BusinessFormName
        {
            get { return _BusinessFormName; }
            set
            {
                // string != compares contents, not references. Assigning an equal string held in a
                // different instance raises nothing, and neither does assigning null over null.
                if ((_BusinessFormName != value))
                {
                    this.SendPropertyChanging();
                    this._BusinessFormName = value;
                    // Passes BusinessFormNameField, which equals "BusinessFormName", so listeners
                    // receive the real property name.
                    this.SendPropertyChanged(BusinessFormNameField);
                }
            }
        }

        /// <summary>
        /// OrganizationName and Address allow up to 4000 characters and accept null. The setter
        /// itself checks no length; the column type is the only limit declared.
        /// </summary>
        [Column(Storage = "_OrganizationName", DbType = "NVarChar(4000)")]
        [DataMember(Order = 3)]
        public string OrganizationName
        {
            get { return _OrganizationName; }
            set
            {
                if ((_OrganizationName != value))
                {
                    this.SendPropertyChanging();
                    this._OrganizationName = value;
                    this.SendPropertyChanged(OrganizationNameField);
                }
            }
        }

        /// <summary>
        /// INN is a nullable NVarChar(50) and is serialized fourth, just after OrganizationName.
        /// </summary>
        [Column(Storage = "_INN", DbType = "NVarChar(50)")]
        [DataMember(Order = 4)]
        public string INN
        {
            get { return _INN; }
            set
            {
                if ((_INN != value))
                {
                    this.SendPropertyChanging();
                    this._INN = value;
                    this.SendPropertyChanged(INNField);
                }
            }
        }

        /// <summary>
        /// OGRN has the same column shape as INN, nullable NVarChar(50), and is serialized fifth.
        /// </summary>
        [Column(Storage = "_OGRN", DbType = "NVarChar(50)")]
        [DataMember(Order = 5)]
        public string OGRN
        {
            get { return _OGRN; }
            set
            {
                if ((_OGRN != value))
                {
                    this.SendPropertyChanging();
                    this._OGRN = value;
                    this.SendPropertyChanged(OGRNField);
                }
            }
        }

        [Column(Storage = "_Address", DbType = "NVarChar(4000)")]
        [DataMember(Order = 6)]
        public string Address
        {
            get { return _Address; }
            set
            {
                if ((_Address != value))
                {
                    this.SendPropertyChanging();
                    this._Address = value;
                    this.SendPropertyChanged(AddressField);
                }
            }
        }

        /// <summary>
        /// CertificateNumber has DataMember Order 7, the last of the named members. The numbered
        /// block starts right after it at Order 8.
        /// </summary>
        [Column(Storage = "_CertificateNumber", DbType = "NVarChar(50)")]
        [DataMember(Order = 7)]
        public string CertificateNumber
        {
            get { return _CertificateNumber; }
            set
            {
                if ((_CertificateNumber != value))
                {
                    this.SendPropertyChanging();
                    this._CertificateNumber = value;
                    this.SendPropertyChanged(CertificateNumberField);
                }
            }
        }

        /// <summary>
        /// A C# identifier cannot start with a digit, so Name = "1" maps the database column while
        /// the property is called _1 and its field __1. Each numbered property's DataMember Order
        /// is its number plus 7. For example, _1 gets 1 + 7 = 8 and _38 gets 38 + 7 = 45, so the
        /// wire order follows declaration order.
        /// </summary>
        [Column(Name = "1", Storage = "__1", DbType = "NVarChar(50)")]
        [DataMember(Order = 8)]
        public string _1
        {
            get { return __1; }
            set
            {
                if ((__1 != value))
                {
                    this.SendPropertyChanging();
                    this.__1 = value;
                    // The numbered properties pass their own property name as a literal, "_1"
                    // here, not the __1Field constant, whose value is "__1".
                    this.SendPropertyChanged(@"_1");
                }
            }
        }

        /// <summary>
        /// Every numbered column is a nullable NVarChar(50) with no UpdateCheck setting. By LINQ to
        /// SQL's default, each one therefore takes part in the optimistic concurrency check when a
        /// loaded row is updated.
        /// </summary>
        [Column(Name = "2", Storage = "__2", DbType = "NVarChar(50)")]
        [DataMember(Order = 9)]
        public string _2
        {
            get { return __2; }
            set
            {
                if ((__2 != value))
                {
                    this.SendPropertyChanging();
                    this.__2 = value;
                    this.SendPropertyChanged(@"_2");
                }
            }
        }

        [Column(Name = "3", Storage = "__3", DbType = "NVarChar(50)")]
        [DataMember(Order = 10)]
        public string _3
        {
            get { return __3; }
            set
            {
                if ((__3 != value))
                {
                    this.SendPropertyChanging();
                    this.__3 = value;
                    this.SendPropertyChanged(@"_3");
                }
            }
        }

        [Column(Name = "4", Storage = "__4", DbType = "NVarChar(50)")]
        [DataMember(Order = 11)]
        public string _4
        {
            get { return __4; }
            set
            {
                if ((__4 != value))
                {
                    this.SendPropertyChanging();
                    this.__4 = value;
                    this.SendPropertyChanged(@"_4");
                }
            }
        }

        [Column(Name = "5", Storage = "__5", DbType = "NVarChar(50)")]
        [DataMember(Order = 12)]
        public string _5
        {
            get { return __5; }
            set
            {
                if ((__5 != value))
                {
                    this.SendPropertyChanging();
                    this.__5 = value;
                    this.SendPropertyChanged(@"_5");
                }
            }
        }

        [Column(Name = "6", Storage = "__6", DbType = "NVarChar(50)")]
        [DataMember(Order = 13)]
        public string _6
        {
            get { return __6; }
            set
            {
                if ((__6 != value))
                {
                    this.SendPropertyChanging();
                    this.__6 = value;
                    this.SendPropertyChanged(@"_6");
                }
            }
        }

        [Column(Name = "7", Storage = "__7", DbType = "NVarChar(50)")]
        [DataMember(Order = 14)]
        public string _7
        {
            get { return __7; }
            set
            {
                if ((__7 != value))
                {
                    this.SendPropertyChanging();
                    this.__7 = value;
                    this.SendPropertyChanged(@"_7");
                }
            }
        }

        [Column(Name = "8", Storage = "__8", DbType = "NVarChar(50)")]
        [DataMember(Order = 15)]
        public string _8
        {
            get { return __8; }
            set
            {
                if ((__8 != value))
                {
                    this.SendPropertyChanging();
                    this.__8 = value;
                    this.SendPropertyChanged(@"_8");
                }
            }
        }

        [Column(Name = "9", Storage = "__9", DbType = "NVarChar(50)")]
        [DataMember(Order = 16)]
        public string _9
        {
            get { return __9; }
            set
            {
                if ((__9 != value))
                {
                    this.SendPropertyChanging();
                    this.__9 = value;
                    this.SendPropertyChanged(@"_9");
                }
            }
        }

        /// <summary>
        /// Order 17 here: 10 for the column number plus the 7 named members serialized before the
        /// numbered block.
        /// </summary>
        [Column(Name = "10", Storage = "__10", DbType = "NVarChar(50)")]
        [DataMember(Order = 17)]
        public string _10
        {
            get { return __10; }
            set
            {
                if ((__10 != value))
                {
                    this.SendPropertyChanging();
                    this.__10 = value;
                    this.SendPropertyChanged(@"_10");
                }
            }
        }

        [Column(Name = "11", Storage = "__11", DbType = "NVarChar(50)")]
        [DataMember(Order = 18)]
        public string _11
        {
            get { return __11; }
            set
            {
                if ((__11 != value))
                {
                    this.SendPropertyChanging();
                    this.__11 = value;
                    this.SendPropertyChanged(@"_11");
                }
            }
        }

        [Column(Name = "12", Storage = "__12", DbType = "NVarChar(50)")]
        [DataMember(Order = 19)]
        public string _12
        {
            get { return __12; }
            set
            {
                if ((__12 != value))
                {
                    this.SendPropertyChanging();
                    this.__12 = value;
                    this.SendPropertyChanged(@"_12");
                }
            }
        }

        [Column(Name = "13", Storage = "__13", DbType = "NVarChar(50)")]
        [DataMember(Order = 20)]
        public string _13
        {
            get { return __13; }
            set
            {
                if ((__13 != value))
                {
                    this.SendPropertyChanging();
                    this.__13 = value;
                    this.SendPropertyChanged(@"_13");
                }
            }
        }

        [Column(Name = "14", Storage = "__14", DbType = "NVarChar(50)")]
        [DataMember(Order = 21)]
        public string _14
        {
            get { return __14; }
            set
            {
                if ((__14 != value))
                {
                    this.SendPropertyChanging();
                    this.__14 = value;
                    this.SendPropertyChanged(@"_14");
                }
            }
        }

        [Column(Name = "15", Storage = "__15", DbType = "NVarChar(50)")]
        [DataMember(Order = 22)]
        public string _15
        {
            get { return __15; }
            set
            {
                if ((__15 != value))
                {
                    this.SendPropertyChanging();
                    this.__15 = value;
                    this.SendPropertyChanged(@"_15");
                }
            }
        }

        [Column(Name = "16", Storage = "__16", DbType = "NVarChar(50)")]
        [DataMember(Order = 23)]
        public string _16
        {
            get { return __16; }
            set
            {
                if ((__16 != value))
                {
                    this.SendPropertyChanging();
                    this.__16 = value;
                    this.SendPropertyChanged(@"_16");
                }
            }
        }

        [Column(Name = "17", Storage = "__17", DbType = "NVarChar(50)")]
        [DataMember(Order = 24)]
        public string _17
        {
            get { return __17; }
            set
            {
                if ((__17 != value))
                {
                    this.SendPropertyChanging();
                    this.__17 = value;
                    this.SendPropertyChanged(@"_17");
                }
            }
        }

        [Column(Name = "18", Storage = "__18", DbType = "NVarChar(50)")]
        [DataMember(Order = 25)]
        public string _18
        {
            get { return __18; }
            set
            {
                if ((__18 != value))
                {
                    this.SendPropertyChanging();
                    this.__18 = value;
                    this.SendPropertyChanged(@"_18");
                }
            }
        }

        [Column(Name = "19", Storage = "__19", DbType = "NVarChar(50)")]
        [DataMember(Order = 26)]
        public string _19
        {
            get { return __19; }
            set
            {
                if ((__19 != value))
                {
                    this.SendPropertyChanging();
                    this.__19 = value;
                    this.SendPropertyChanged(@"_19");
                }
            }
        }

        /// <summary>
        /// Storage "__20" names the field with two underscores while the property has one. LINQ to
        /// SQL needs the exact field name here.
        /// </summary>
        [Column(Name = "20", Storage = "__20", DbType = "NVarChar(50)")]
        [DataMember(Order = 27)]
        public string _20
        {
            get { return __20; }
            set
            {
                if ((__20 != value))
                {
                    this.SendPropertyChanging();
                    this.__20 = value;
                    this.SendPropertyChanged(@"_20");
                }
            }
        }

        [Column(Name = "21", Storage = "__21", DbType = "NVarChar(50)")]
        [DataMember(Order = 28)]
        public string _21
        {
            get { return __21; }
            set
            {
                if ((__21 != value))
                {
                    this.SendPropertyChanging();
                    this.__21 = value;
                    this.SendPropertyChanged(@"_21");
                }
            }
        }

        [Column(Name = "22", Storage = "__22", DbType = "NVarChar(50)")]
        [DataMember(Order = 29)]
        public string _22
        {
            get { return __22; }
            set
            {
                if ((__22 != value))
                {
                    this.SendPropertyChanging();
                    this.__22 = value;
                    this.SendPropertyChanged(@"_22");
                }
            }
        }

        [Column(Name = "23", Storage = "__23", DbType = "NVarChar(50)")]
        [DataMember(Order = 30)]
        public string _23
        {
            get { return __23; }
            set
            {
                if ((__23 != value))
                {
                    this.SendPropertyChanging();
                    this.__23 = value;
                    this.SendPropertyChanged(@"_23");
                }
            }
        }

        [Column(Name = "24", Storage = "__24", DbType = "NVarChar(50)")]
        [DataMember(Order = 31)]
        public string _24
        {
            get { return __24; }
            set
            {
                if ((__24 != value))
                {
                    this.SendPropertyChanging();
                    this.__24 = value;
                    this.SendPropertyChanged(@"_24");
                }
            }
        }

        [Column(Name = "25", Storage = "__25", DbType = "NVarChar(50)")]
        [DataMember(Order = 32)]
        public string _25
        {
            get { return __25; }
            set
            {
                if ((__25 != value))
                {
                    this.SendPropertyChanging();
                    this.__25 = value;
                    this.SendPropertyChanged(@"_25");
                }
            }
        }

        [Column(Name = "26", Storage = "__26", DbType = "NVarChar(50)")]
        [DataMember(Order = 33)]
        public string _26
        {
            get { return __26; }
            set
            {
                if ((__26 != value))
                {
                    this.SendPropertyChanging();
                    this.__26 = value;
                    this.SendPropertyChanged(@"_26");
                }
            }
        }

        [Column(Name = "27", Storage = "__27", DbType = "NVarChar(50)")]
        [DataMember(Order = 34)]
        public string _27
        {
            get { return __27; }
            set
            {
                if ((__27 != value))
                {
                    this.SendPropertyChanging();
                    this.__27 = value;
                    this.SendPropertyChanged(@"_27");
                }
            }
        }

        [Column(Name = "28", Storage = "__28", DbType = "NVarChar(50)")]
        [DataMember(Order = 35)]
        public string _28
        {
            get { return __28; }
            set
            {
                if ((__28 != value))
                {
                    this.SendPropertyChanging();
                    this.__28 = value;
                    this.SendPropertyChanged(@"_28");
                }
            }
        }

        [Column(Name = "29", Storage = "__29", DbType = "NVarChar(50)")]
        [DataMember(Order = 36)]
        public string _29
        {
            get { return __29; }
            set
            {
                if ((__29 != value))
                {
                    this.SendPropertyChanging();
                    this.__29 = value;
                    this.SendPropertyChanged(@"_29");
                }
            }
        }

        /// <summary>
        /// Changing an Order value moves where this element appears in the serialized data,
        /// relative to its neighbours.
        /// </summary>
        [Column(Name = "30", Storage = "__30", DbType = "NVarChar(50)")]
        [DataMember(Order = 37)]
        public string _30
        {
            get { return __30; }
            set
            {
                if ((__30 != value))
                {
                    this.SendPropertyChanging();
                    this.__30 = value;
                    this.SendPropertyChanged(@"_30");
                }
            }
        }

        [Column(Name = "31", Storage = "__31", DbType = "NVarChar(50)")]
        [DataMember(Order = 38)]
        public string _31
        {
            get { return __31; }
            set
            {
                if ((__31 != value))
                {
                    this.SendPropertyChanging();
                    this.__31 = value;
                    this.SendPropertyChanged(@"_31");
                }
            }
        }

        [Column(Name = "32", Storage = "__32", DbType = "NVarChar(50)")]
        [DataMember(Order = 39)]
        public string _32
        {
            get { return __32; }
            set
            {
                if ((__32 != value))
                {
                    this.SendPropertyChanging();
                    this.__32 = value;
                    this.SendPropertyChanged(@"_32");
                }
            }
        }

        [Column(Name = "33", Storage = "__33", DbType = "NVarChar(50)")]
        [DataMember(Order = 40)]
        public string _33
        {
            get { return __33; }
            set
            {
                if ((__33 != value))
                {
                    this.SendPropertyChanging();
                    this.__33 = value;
                    this.SendPropertyChanged(@"_33");
                }
            }
        }

        [Column(Name = "34", Storage = "__34", DbType = "NVarChar(50)")]
        [DataMember(Order = 41)]
        public string _34
        {
            get { return __34; }
            set
            {
                if ((__34 != value))
                {
                    this.SendPropertyChanging();
                    this.__34 = value;
                    this.SendPropertyChanged(@"_34");
                }
            }
        }

        [Column(Name = "35", Storage = "__35", DbType = "NVarChar(50)")]
        [DataMember(Order = 42)]
        public string _35
        {
            get { return __35; }
            set
            {
                if ((__35 != value))
                {
                    this.SendPropertyChanging();
                    this.__35 = value;
                    this.SendPropertyChanged(@"_35");
                }
            }
        }

        [Column(Name = "36", Storage = "__36", DbType = "NVarChar(50)")]
        [DataMember(Order = 43)]
        public string _36
        {
            get { return __36; }
            set
            {
                if ((__36 != value))
                {
                    this.SendPropertyChanging();
                    this.__36 = value;
                    this.SendPropertyChanged(@"_36");
                }
            }
        }

        [Column(Name = "37", Storage = "__37", DbType = "NVarChar(50)")]
        [DataMember(Order = 44)]
        public string _37
        {
            get { return __37; }
            set
            {
                if ((__37 != value))
                {
                    this.SendPropertyChanging();
                    this.__37 = value;
                    this.SendPropertyChanged(@"_37");
                }
            }
        }

        /// <summary>
        /// _38 is the last numbered column, with Order 38 + 7 = 45; Gid follows at 46.
        /// </summary>
        [Column(Name = "38", Storage = "__38", DbType = "NVarChar(50)")]
        [DataMember(Order = 45)]
        public string _38
        {
            get { return __38; }
            set
            {
                if ((__38 != value))
                {
                    this.SendPropertyChanging();
                    this.__38 = value;
                    this.SendPropertyChanged(@"_38");
                }
            }
        }

        /// <summary>
        /// Gid is not marked IsDbGenerated, so whatever the property holds at submit is inserted;
        /// nothing in this class assigns it. It is serialized last, at Order 46.
        /// </summary>
        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL")]
        [DataMember(Order = 46)]
        public System.Guid Gid
        {
            get { return _Gid; }
            set
            {
                if ((_Gid != value))
                {
                    // The Guid comparison above is by value, so setting an equal Guid raises no
                    // notifications, just as with the other properties.
                    this.SendPropertyChanging();
                    this._Gid = value;
                    this.SendPropertyChanged(@"Gid");
                }
            }
        }

        /// <summary>
        /// Empty body. Both the constructor and OnDeserializing call it, so per-instance setup
        /// placed here would run for created and deserialized objects alike.
        /// </summary>
        private void Initialize()
        {
        }

        /// <summary>
        /// The DataContractSerializer invokes this callback before populating members, without
        /// running the constructor. This is the path by which deserialized instances reach
        /// Initialize. EditorBrowsable(Never) hides the method from IntelliSense.
        /// </summary>
        [OnDeserializing()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
    }
}
