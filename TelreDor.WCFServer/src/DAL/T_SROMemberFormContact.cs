/*
 * Maps one row of dbo.T_SROMemberFormContact, a contact person attached to a member form, as a
 * LINQ to SQL entity that is also a WCF data contract. Each property setter does nothing if the
 * value is unchanged; otherwise it calls SendPropertyChanging, stores the value, then calls
 * SendPropertyChanged with the matching name constant. The key SROMemberFormId and the
 * T_SROMemberForm reference are kept in step: assigning the reference rewrites the key and the
 * parent's contact collection. Once a parent is loaded or assigned, the key cannot be set directly
 * unless ClientSettings.IsQuicklyClient is true. Initialize resets the reference both on
 * construction and before deserialization.
 */
namespace TelreDor.WCFServer.DAL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    using TelreDor.Common.Consts;
    using TelreDor.WCFServer.DataContracts.Base;

    /// <summary>
    /// DataMember Order values 1 to 13 fix the order of the serialized members. The T_SROMemberForm
    /// association has no DataMember attribute, so the parent form is never sent with a contact.
    /// </summary>
    [Table(Name="dbo.T_SROMemberFormContact")]
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class T_SROMemberFormContact : StateEntity
    {
        #region fields name constants
        /// <summary>
        /// These strings equal the property names and are what SendPropertyChanged receives, so
        /// renaming a property means renaming its constant too.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string SROMemberFormIdField = "SROMemberFormId";
        public const string FIOField = "FIO";
        public const string PhoneField = "Phone";
        public const string PhoneOfficialField = "PhoneOfficial";
        public const string EmailField = "Email";
        public const string SkypeField = "Skype";
        public const string OtherField = "Other";
        public const string IsDefaultField = "IsDefault";
        public const string GidField = "Gid";

        /// <summary>
        /// Reported when the parent reference is reassigned, instead of SROMemberFormIdField, even
        /// though the key changes as well.
        /// </summary>
        public const string T_SROMemberFormField = "T_SROMemberForm";

        #endregion
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _Id;
        private System.Data.Linq.Binary _Timestamp;
        private int _ChangeUserId;
        private System.DateTime _ChangeDate;
        private int _SROMemberFormId;
        private string _FIO;
        private string _Phone;
        private string _PhoneOfficial;
        private string _Email;
        private string _Skype;
        private string _Other;
        private bool _IsDefault;
        private System.Guid _Gid;

        /// <summary>
        /// Holds the parent form. A default EntityRef has no loaded or assigned value, which the
        /// SROMemberFormId setter checks before allowing a direct key change.
        /// </summary>
        private EntityRef<T_SROMemberForm> _T_SROMemberForm;

        public T_SROMemberFormContact()
        {
            this.Initialize();
        }

        /// <summary>
        /// Identity column: the database assigns the value, and AutoSync.OnInsert makes LINQ to SQL
        /// read it back into this property after the row is inserted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        [Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
                    this.SendPropertyChanged(IdField);
                }
            }
        }
        
        /// <summary>
        /// The rowversion column is the version member, so LINQ to SQL compares it on update and
        /// delete. It is the only column compared, because every other column is marked
        /// UpdateCheck.Never.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        [Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
                    this.SendPropertyChanged(TimestampField);
                }
            }
        }
        
        /// <summary>
        /// Plain audit columns that nothing in this class fills in, so the caller must set them.
        /// </summary>
        [Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
                    this.SendPropertyChanged(ChangeUserIdField);
                }
            }
        }
        
        /// <summary>
        /// A new instance holds DateTime.MinValue, which SQL Server DateTime cannot store, so this
        /// must be assigned before insert.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        [Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
                    this.SendPropertyChanged(ChangeDateField);
                }
            }
        }
        
        // ссылка на анкету 
        [Column(Storage="_SROMemberFormId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int SROMemberFormId
        {
            get
            {
                return this._SROMemberFormId;
            }
            set
            {
                if ((this._SROMemberFormId != value))
                {
                    // Changing the key while a parent object is attached would make the two
                    // disagree, so LINQ to SQL's standard exception is thrown. When
                    // IsQuicklyClient is true the check is skipped, and the key changes while the
                    // reference is left as it was.
                    if (this._T_SROMemberForm.HasLoadedOrAssignedValue && !ClientSettings.IsQuicklyClient)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SROMemberFormId = value;
                    this.SendPropertyChanged(SROMemberFormIdField);
                }
            }
        }
        
        /// <summary>
        /// ФИО контактного лица
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        [Column(Storage="_FIO", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string FIO
        {
            // Required NVarChar(500). The class itself does not check length or null; the database
            // constraint applies on submit.
            get
            {
                return this._FIO;
            }
            set
            {
                if ((this._FIO != value))
                {
                    this.SendPropertyChanging();
                    this._FIO = value;
                    this.SendPropertyChanged(FIOField);
                }
            }
        }
        
        /// <summary>
        /// телефон
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        [Column(Storage="_Phone", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string Phone
        {
            get
            {
                return this._Phone;
            }
            set
            {
                if ((this._Phone != value))
                {
                    this.SendPropertyChanging();
                    this._Phone = value;
                    this.SendPropertyChanged(PhoneField);
                }
            }
        }
        
        /// <summary>
        /// PhoneOfficial, Email, Skype and Other are nullable NVarChar(50), while FIO and Phone are
        /// NOT NULL. No length checks are done here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        [Column(Storage="_PhoneOfficial", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string PhoneOfficial
        {
            get
            {
                return this._PhoneOfficial;
            }
            set
            {
                if ((this._PhoneOfficial != value))
                {
                    this.SendPropertyChanging();
                    this._PhoneOfficial = value;
                    this.SendPropertyChanged(PhoneOfficialField);
                }
            }
        }
        
        /// <summary>
        /// электронная почта
        /// </summary>
        [Column(Storage="_Email", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged(EmailField);
                }
            }
        }
        
        /// <summary>
        /// скайп
        /// </summary>
        [Column(Storage="_Skype", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string Skype
        {
            get
            {
                return this._Skype;
            }
            set
            {
                if ((this._Skype != value))
                {
                    this.SendPropertyChanging();
                    this._Skype = value;
                    this.SendPropertyChanged(SkypeField);
                }
            }
        }
        
        /// <summary>
        /// другое
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        [Column(Storage="_Other", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        public string Other
        {
            get
            {
                return this._Other;
            }
            set
            {
                if ((this._Other != value))
                {
                    this.SendPropertyChanging();
                    this._Other = value;
                    this.SendPropertyChanged(OtherField);
                }
            }
        }
        
        /// <summary>
        /// Stored as a plain flag. Nothing in this class ensures that only one contact per form has
        /// it set.
        /// </summary>
        [Column(Storage="_IsDefault", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public bool IsDefault
        {
            get
            {
                return this._IsDefault;
            }
            set
            {
                if ((this._IsDefault != value))
                {
                    this.SendPropertyChanging();
                    this._IsDefault = value;
                    this.SendPropertyChanged(IsDefaultField);
                }
            }
        }
        
        /// <summary>
        /// глобальный идентификатор
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        [Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
                    this.SendPropertyChanged(GidField);
                }
            }
        }
        
        [Association(Name="FK_T_SROMemberFormContact_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
        public T_SROMemberForm T_SROMemberForm
        {
            get
            {
                return this._T_SROMemberForm.Entity;
            }
            set
            {
                // The old parent is captured first so that it can be detached after the reference
                // is cleared.
                T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
                // The second condition lets the very first assignment run even when it repeats the
                // current value. For example, setting null on a fresh object still marks the
                // reference as assigned and raises the notifications.
                if (((previousValue != value) 
                            || (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove is called. If removal on the
                        // parent sets this property back to null, that call then finds null
                        // already stored, with a value assigned, and does nothing.
                        this._T_SROMemberForm.Entity = null;
                        previousValue.T_SROMemberFormContact.Remove(this);
                    }
                    this._T_SROMemberForm.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new parent's collection keeps both sides of the
                        // relationship consistent in memory without a database round trip.
                        value.T_SROMemberFormContact.Add(this);
                        // The key field is written directly because the SROMemberFormId setter
                        // would now throw, since a value is assigned. For example, a parent with
                        // Id 7 gives a key of 7. An unsaved parent still has Id 0 at this point.
                        this._SROMemberFormId = value.Id;
                    }
                    else
                    {
                        // Clearing the parent resets the key to 0, which no row in the form table
                        // can have if that table's Id is an identity column too.
                        this._SROMemberFormId = default(int);
                    }
                    this.SendPropertyChanged(T_SROMemberFormField);
                }
            }
        }

        /// <summary>
        /// Only the reference needs resetting; the other fields take their language defaults.
        /// </summary>
        private void Initialize()
        {
            this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
        }

        /// <summary>
        /// DataContractSerializer does not run constructors, so this hook repeats the constructor's
        /// initialization before any members are read.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }
    }
}
