/*
 * Maps two related database tables to entity classes for LINQ to SQL and exposes them to WCF as
 * data contracts: promoters of a member form, and their affiliate links. Each promoter row owns a
 * set of affiliate rows, joined through the affiliate's PromoterId, and each affiliate also points
 * to another member form through AffiliateOrganizationId. Association setters keep both object
 * ends and the stored key ids in step. Key-id setters refuse changes once the matching reference
 * is loaded or assigned. Serialization hooks rebuild the reference holders before deserializing
 * and leave the affiliate set out of the payload while it is unloaded. Override methods supply
 * display captions, a text description and a record-identity test to the shared base type.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using TelreDor.Common.Consts;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Promoter row of a member form, with a name, a party type, a share and its collection of
    /// affiliate links; all column and association attributes map it for LINQ to SQL, and
    /// DataMember orders fix its WCF contract layout.
    /// </summary>
    [Table(Name = "dbo.T_SROMemberFormPromoter")]
    [DataContract]
    public class T_SROMemberFormPromoter : StateEntity
    {
        #region Public constants
        /// <summary>
        /// These names are passed to SendPropertyChanged and matched in the metadata switch below,
        /// so each value must stay equal to the property name it stands for.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string FIOField = "FIO";
        public const string PartyTypeIdField = "PartyTypeId";
        public const string ShareField = "Share";
        public const string SROMemberFormIdField = "SROMemberFormId";
        public const string DescriptionField = "Description";
        public const string GidField = "Gid";
        public const string T_SROMemberFormField = "T_SROMemberForm";
        public const string T_SYS_PartyTypeField = "T_SYS_PartyType";
        public const string T_SROMemberFormPromoterAffiliateField = "T_SROMemberFormPromoterAffiliate";
        #endregion

        #region Private fields
        private int _Id;

        private Binary _Timestamp;

        private int _ChangeUserId;

        private DateTime _ChangeDate;

        private string _FIO;

        private int _PartyTypeId;

        private decimal _Share;

        private int _SROMemberFormId;

        private string _Description;

        private System.Guid _Gid;

        /// <summary>
        /// The reference holders record whether the linked entity was loaded or assigned; the
        /// key-id setters test that state through HasLoadedOrAssignedValue.
        /// </summary>
        private EntityRef<T_SROMemberForm> _T_SROMemberForm;

        private EntityRef<T_SYS_PartyType> _T_SYS_PartyType;

        /// <summary>
        /// Created in Initialize with the attach/detach callbacks below, so adding or removing
        /// items also fixes each item's back reference.
        /// </summary>
        private EntitySet<T_SROMemberFormPromoterAffiliate> _T_SROMemberFormPromoterAffiliate;

        /// <summary>
        /// True only between OnSerializing and OnSerialized; the affiliate set getter reads it to
        /// decide whether to hand the set to the serializer.
        /// </summary>
        private bool serializing;

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        #endregion

        public T_SROMemberFormPromoter()
            : base()
        {
            // The constructor and OnDeserializing share one setup path, so new and deserialized
            // objects start with the same reference holders.
            Initialize();
        }

        #region T_T_SROMemberFormPromoter Members

        /// <summary>
        /// Identity key: LINQ to SQL reads the generated value back after insert
        /// (AutoSync.OnInsert), so a new object holds 0 until it is submitted.
        /// </summary>
        [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 1)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // A value equal to the current one raises no change notifications, so repeated
                // assignments do not mark the entity as changed.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Row version column; with every other column set to UpdateCheck.Never, LINQ to SQL uses
        /// only this value for optimistic concurrency checks on update and delete.
        /// </summary>
        [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 2)]
        public Binary Timestamp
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

        [Column(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanged(ChangeUserIdField);
                }
            }
        }

        [Column(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanged(ChangeDateField);
                }
            }
        }

        /// <summary>
        /// Required column: CanBeNull is false, and the metadata below caps its length at 500 to
        /// match NVarChar(500).
        /// </summary>
        [Column(Storage = "_FIO", DbType = "NVarChar(500) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 5)]
        public string FIO
        {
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

        [Column(Storage = "_PartyTypeId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public int PartyTypeId
        {
            get
            {
                return this._PartyTypeId;
            }
            set
            {
                if ((this._PartyTypeId != value))
                {
                    // Once the T_SYS_PartyType reference is loaded or assigned, the raw id cannot
                    // be changed on its own, which keeps id and object from pointing at different
                    // rows; change the reference property instead.
                    if (this._T_SYS_PartyType.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PartyTypeId = value;
                    this.SendPropertyChanged(PartyTypeIdField);
                }
            }
        }

        /// <summary>
        /// Decimal(5,2) holds values from -999.99 to 999.99 with two decimal places.
        /// </summary>
        [Column(Storage = "_Share", DbType = "Decimal(5,2) NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 7)]
        public decimal Share
        {
            get
            {
                return this._Share;
            }
            set
            {
                if ((this._Share != value))
                {
                    this.SendPropertyChanging();
                    this._Share = value;
                    this.SendPropertyChanged(ShareField);
                }
            }
        }

        [Column(Storage = "_SROMemberFormId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 8)]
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
                    // Same guard as PartyTypeId, except that it is skipped when
                    // ClientSettings.IsQuicklyClient is true, and the id can then be changed even
                    // while a form reference is held.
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
        /// The only nullable text column of this table; the metadata marks it nullable with a
        /// 4000-character limit to match.
        /// </summary>
        [Column(Storage = "_Description", DbType = "NVarChar(4000)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 9)]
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
                    this.SendPropertyChanged(DescriptionField);
                }
            }
        }

        /// <summary>
        /// Not generated by the database, so an insert writes whatever value the object holds at
        /// that time.
        /// </summary>
        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 10)]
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
        /// Foreign-key side of the link to the owning form; setting it moves this promoter between
        /// the forms' promoter collections and copies the form's Id into SROMemberFormId.
        /// </summary>
        [Association(Name = "FK_T_SROMemberFormPromoter_T_SROMemberForm", Storage = "_T_SROMemberForm", ThisKey = "SROMemberFormId", IsForeignKey = true)]
        public T_SROMemberForm T_SROMemberForm
        {
            get
            {
                return this._T_SROMemberForm.Entity;
            }
            set
            {
                T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
                // The second test lets the first assignment go through even when the value equals
                // the current one, null included, so the holder becomes "assigned".
                if (((previousValue != value)
                                || (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removing from the old form's collection,
                        // so a callback from that collection that sets this property back to null
                        // finds nothing left to change.
                        this._T_SROMemberForm.Entity = null;
                        previousValue.T_SROMemberFormPromoter.Remove(this);
                    }
                    this._T_SROMemberForm.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberFormPromoter.Add(this);
                        // The key is copied from value.Id at assignment time; a form not yet
                        // inserted has Id 0 here.
                        this._SROMemberFormId = value.Id;
                    }
                    else
                    {
                        // Clearing the reference resets the key to 0.
                        this._SROMemberFormId = default(int);
                    }
                    this.SendPropertyChanged("T_SROMemberForm");
                }
            }
        }

        /// <summary>
        /// Foreign-key side of the party type link; works like T_SROMemberForm above, keeping
        /// PartyTypeId equal to the assigned type's Id, or 0 when set to null.
        /// </summary>
        [Association(Name = "FK_T_SROMemberFormPromoter_T_SYS_PartyType", Storage = "_T_SYS_PartyType", ThisKey = "PartyTypeId", IsForeignKey = true)]
        public T_SYS_PartyType T_SYS_PartyType
        {
            get
            {
                return this._T_SYS_PartyType.Entity;
            }
            set
            {
                T_SYS_PartyType previousValue = this._T_SYS_PartyType.Entity;
                if (((previousValue != value)
                                || (this._T_SYS_PartyType.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SYS_PartyType.Entity = null;
                        previousValue.T_SROMemberFormPromoter.Remove(this);
                    }
                    this._T_SYS_PartyType.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberFormPromoter.Add(this);
                        this._PartyTypeId = value.Id;
                    }
                    else
                    {
                        this._PartyTypeId = default(int);
                    }
                    this.SendPropertyChanged("T_SYS_PartyType");
                }
            }
        }

        /// <summary>
        /// Child collection joined through the affiliate's PromoterId; EmitDefaultValue = false
        /// lets the serializer omit it when the getter returns null.
        /// </summary>
        [Association(Name = "FK_T_SROMemberFormPromoterAffiliate_T_SROMemberFormPromoter", Storage = "_T_SROMemberFormPromoterAffiliate", OtherKey = "PromoterId", DeleteRule = "NO ACTION")]
        [DataMember(EmitDefaultValue = false, Order = 11)]
        public EntitySet<T_SROMemberFormPromoterAffiliate> T_SROMemberFormPromoterAffiliate
        {
            get
            {
                // During serialization an unloaded set is reported as null so it is left out of
                // the message; reading it would let LINQ to SQL run a deferred load, if one is set
                // up.
                if (serializing && !_T_SROMemberFormPromoterAffiliate.HasLoadedOrAssignedValues)
                {
                    return null;
                }
                else
                {
                    return this._T_SROMemberFormPromoterAffiliate;
                }
            }
            set
            {
                // Assign replaces the set's contents with the given items, and the attach and
                // detach callbacks fix the back reference on each one.
                this._T_SROMemberFormPromoterAffiliate.Assign(value);
            }
        }
        #endregion

        #region Attach/Detach entities

        /// <summary>
        /// Called by the EntitySet when an item is added. The item's setter then adds it back to
        /// this set, but that call changes nothing because the reference is already this promoter.
        /// </summary>
        private void attach_T_SROMemberFormPromoterAffiliate(T_SROMemberFormPromoterAffiliate entity)
        {
            this.SendPropertyChanging();
            entity.T_SROMemberFormPromoter = this;
        }

        /// <summary>
        /// Called by the EntitySet when an item is removed; it clears the item's back reference and
        /// resets its PromoterId to null.
        /// </summary>
        private void detach_T_SROMemberFormPromoterAffiliate(T_SROMemberFormPromoterAffiliate entity)
        {
            this.SendPropertyChanging();
            entity.T_SROMemberFormPromoter = null;
        }
        #endregion

        #region Initialize
        private void Initialize()
        {
            _T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
            _T_SYS_PartyType = default(EntityRef<T_SYS_PartyType>);
            // The affiliate set is a class, so it must be created here; the EntityRef fields are
            // structs and only reset to empty.
            _T_SROMemberFormPromoterAffiliate = new EntitySet<T_SROMemberFormPromoterAffiliate>(new Action<T_SROMemberFormPromoterAffiliate>(this.attach_T_SROMemberFormPromoterAffiliate), new Action<T_SROMemberFormPromoterAffiliate>(this.detach_T_SROMemberFormPromoterAffiliate));
        }

        /// <summary>
        /// DataContractSerializer does not run constructors, so without this call the affiliate set
        /// would still be null when the serializer assigns to it.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerializing]
        public void OnSerializing(StreamingContext context)
        {
            // Only switches the flag the affiliate set getter checks; it is reset once
            // serialization of this object ends.
            serializing = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerialized]
        public void OnSerialized(StreamingContext context)
        {
            serializing = false;
        }
        #endregion

        #region Сущностные свойства

        /// <summary>
        /// Also counts as modified when any affiliate in the set reports a change, so edits to
        /// child rows alone still flag the promoter.
        /// </summary>
        public override bool IsModified
        {
            get
            {
                var result = base.IsModified;
                if (!result)
                    result = _T_SROMemberFormPromoterAffiliate.Any(p => p.IsModified);

                return result;
            }
        }

        public string AffiliateOrganizations
        {
            get
            {
                // Joins the affiliates' OrganizationName values, each followed by a semicolon. For
                // items named "A" and "B" the result is "A;B;"; an empty set gives an empty
                // string, and a null name adds just ";".
                var result = string.Empty;

                if (_T_SROMemberFormPromoterAffiliate.Count == 0)
                    return result;

                foreach (var item in _T_SROMemberFormPromoterAffiliate)
                {
                    result += string.Format("{0};", item.OrganizationName);
                }
                return result;
            }
        }

        #region Методы доступа к метаинформации

        /// <summary>
        /// Builds UI metadata per property: FIO, PartyTypeId, Share and Description get captions,
        /// and the text lengths follow their column sizes.
        /// </summary>
        public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
        {
            var result = base.CreatePropertyDescription(propertyName);

            switch (propertyName)
            {
                case FIOField:
                    result.Caption = "ФИО";
                    result.MaxLength = 500;
                    break;

                case PartyTypeIdField:
                    result.Caption = "Тип";
                    // PartyTypeId is marked as a foreign key here; its lookup source is added in
                    // GetPropertyDescription.
                    result.IsFK = true;
                    break;

                case ShareField:
                    result.Caption = "Доля в компании";
                    break;

                case DescriptionField:
                    result.Caption = "Описание";
                    result.MaxLength = 4000;
                    result.IsNullable = true;
                    break;

                // Every property not listed above, including keys, audit columns and associations,
                // is hidden and read-only.
                default:
                    result.IsHidden = true;
                    result.IsOnlyRead = true;
                    break;
            }
            return result;
        }

        public override string GetDescription()
        {
            // Formats the promoter name and share with two decimals; for Share 25.5 the share
            // prints as "25.50", using the current culture's separators.
            return String.Format("Учредитель {0} с долей {1}", FIO, Share.ToString("N2"));
        }

        /// <summary>
        /// Adds the party type lookup source to PartyTypeId on top of the base description.
        /// </summary>
        public override EntityPropertyInfo GetPropertyDescription(string propertyName)
        {
            var result = base.GetPropertyDescription(propertyName);

            switch (propertyName)
            {
                case PartyTypeIdField:
                    result.IsFK = true;
                    result.LookUpType = LookUpSourceType.PartyType;
                    break;
            }

            return result;
        }
        #endregion

        #region Проверка на идентичность записи БД

        public override bool DBEquals(StateEntity objEntity)
        {
            T_SROMemberFormPromoter objPromoter = objEntity as T_SROMemberFormPromoter;

            // Two promoters count as the same database record when the base test says so, or when
            // both are promoters with equal FIO (case-sensitive) and equal PartyTypeId; Share and
            // Description are not compared.
            return base.DBEquals(objEntity)
                    || ((objPromoter != null)
                               && (FIO == objPromoter.FIO) && (PartyTypeId == objPromoter.PartyTypeId));
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Link row between a promoter and an affiliated organization form, typed by T_AffiliateType.
    /// All three foreign keys are nullable, so a row can exist with any of them unset.
    /// </summary>
    [Table(Name = "dbo.T_SROMemberFormPromoterAffiliate")]
    [DataContract]
    public class T_SROMemberFormPromoterAffiliate : StateEntity
    {
        #region Public constants
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string AffiliateOrganizationIdField = "AffiliateOrganizationId";
        public const string AffiliateTypeIdField = "AffiliateTypeId";
        public const string PromoterIdField = "PromoterId";
        public const string GidField = "Gid";
        public const string T_AffiliateTypeField = "T_AffiliateType";
        public const string T_SROMemberFormField = "T_SROMemberForm";
        public const string T_SROMemberFormPromoterField = "T_SROMemberFormPromoter";
        #endregion

        #region Private fields
        private int _Id;

        private Binary _Timestamp;

        /// <summary>
        /// Key of the affiliated member form, kept in step with T_SROMemberForm below.
        /// </summary>
        private System.Nullable<int> _AffiliateOrganizationId;

        private System.Nullable<int> _AffiliateTypeId;

        private System.Nullable<int> _PromoterId;

        private System.Guid _Gid;

        /// <summary>
        /// Reference holders for the three foreign keys; their loaded or assigned state controls
        /// whether the matching id setter may run.
        /// </summary>
        private EntityRef<T_AffiliateType> _T_AffiliateType;

        private EntityRef<T_SROMemberForm> _T_SROMemberForm;

        private EntityRef<T_SROMemberFormPromoter> _T_SROMemberFormPromoter;

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        #endregion

        public T_SROMemberFormPromoterAffiliate()
            : base()
        {
            Initialize();
        }

        #region T_T_SROMemberFormPromoterAffiliate Members

        [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 1)]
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

        [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 2)]
        public Binary Timestamp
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

        [Column(Storage = "_AffiliateOrganizationId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 3)]
        public System.Nullable<int> AffiliateOrganizationId
        {
            get
            {
                return this._AffiliateOrganizationId;
            }
            set
            {
                if ((this._AffiliateOrganizationId != value))
                {
                    // The guard checks the form reference because the T_SROMemberForm association
                    // uses AffiliateOrganizationId as its key; it is skipped when
                    // ClientSettings.IsQuicklyClient is true.
                    if (this._T_SROMemberForm.HasLoadedOrAssignedValue && !ClientSettings.IsQuicklyClient)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._AffiliateOrganizationId = value;
                    this.SendPropertyChanged(AffiliateOrganizationIdField);
                }
            }
        }

        [Column(Storage = "_AffiliateTypeId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 4)]
        public System.Nullable<int> AffiliateTypeId
        {
            get
            {
                return this._AffiliateTypeId;
            }
            set
            {
                if ((this._AffiliateTypeId != value))
                {
                    // Refuses to change the raw id while a T_AffiliateType object is held, so the
                    // id and the object cannot refer to different rows.
                    if (this._T_AffiliateType.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._AffiliateTypeId = value;
                    this.SendPropertyChanged(AffiliateTypeIdField);
                }
            }
        }

        [Column(Storage = "_PromoterId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 5)]
        public System.Nullable<int> PromoterId
        {
            get
            {
                return this._PromoterId;
            }
            set
            {
                if ((this._PromoterId != value))
                {
                    // Refuses to change the raw id while a promoter object is held; detaching
                    // through the promoter's set clears the object and the id together instead.
                    if (this._T_SROMemberFormPromoter.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PromoterId = value;
                    this.SendPropertyChanged(PromoterIdField);
                }
            }
        }

        /// <summary>
        /// Not database-generated, so the insert writes the value the object holds.
        /// </summary>
        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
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
        /// Setting the type moves this row between the types' collections and copies the type's Id,
        /// or null when cleared, into AffiliateTypeId.
        /// </summary>
        [Association(Name = "FK_T_SROMemberFormPromoterAffiliate_T_AffiliateType", Storage = "_T_AffiliateType", ThisKey = "AffiliateTypeId", IsForeignKey = true)]
        public T_AffiliateType T_AffiliateType
        {
            get
            {
                return this._T_AffiliateType.Entity;
            }
            set
            {
                T_AffiliateType previousValue = this._T_AffiliateType.Entity;
                if (((previousValue != value)
                                || (this._T_AffiliateType.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_AffiliateType.Entity = null;
                        previousValue.T_SROMemberFormPromoterAffiliate.Remove(this);
                    }
                    this._T_AffiliateType.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberFormPromoterAffiliate.Add(this);
                        this._AffiliateTypeId = value.Id;
                    }
                    else
                    {
                        this._AffiliateTypeId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("T_AffiliateType");
                }
            }
        }

        /// <summary>
        /// Links to the affiliated organization form. Note that this property writes
        /// AffiliateOrganizationId, not a promoter or member-form key.
        /// </summary>
        [Association(Name = "FK_T_SROMemberFormPromoterAffiliate_T_SROMemberForm", Storage = "_T_SROMemberForm", ThisKey = "AffiliateOrganizationId", IsForeignKey = true)]
        public T_SROMemberForm T_SROMemberForm
        {
            get
            {
                return this._T_SROMemberForm.Entity;
            }
            set
            {
                T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
                if (((previousValue != value)
                                || (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Cleared before leaving the old form's collection, so a callback from
                        // that collection finds the reference already null.
                        this._T_SROMemberForm.Entity = null;
                        previousValue.T_SROMemberFormPromoterAffiliate.Remove(this);
                    }
                    this._T_SROMemberForm.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberFormPromoterAffiliate.Add(this);
                        this._AffiliateOrganizationId = value.Id;
                    }
                    else
                    {
                        // Clearing the form also clears the organization id, which then reads as
                        // null.
                        this._AffiliateOrganizationId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("T_SROMemberForm");
                }
            }
        }

        /// <summary>
        /// Back reference to the owning promoter. Setting it removes the row from the old
        /// promoter's set and adds it to the new one, whose attach callback sets this property
        /// again with no effect.
        /// </summary>
        [Association(Name = "FK_T_SROMemberFormPromoterAffiliate_T_SROMemberFormPromoter", Storage = "_T_SROMemberFormPromoter", ThisKey = "PromoterId", IsForeignKey = true)]
        public T_SROMemberFormPromoter T_SROMemberFormPromoter
        {
            get
            {
                return this._T_SROMemberFormPromoter.Entity;
            }
            set
            {
                T_SROMemberFormPromoter previousValue = this._T_SROMemberFormPromoter.Entity;
                if (((previousValue != value) || (this._T_SROMemberFormPromoter.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SROMemberFormPromoter.Entity = null;
                        previousValue.T_SROMemberFormPromoterAffiliate.Remove(this);
                    }
                    this._T_SROMemberFormPromoter.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberFormPromoterAffiliate.Add(this);
                        // The promoter's current Id is copied; a promoter not yet inserted gives 0
                        // here.
                        this._PromoterId = value.Id;
                    }
                    else
                    {
                        this._PromoterId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("T_SROMemberFormPromoter");
                }
            }
        }
        #endregion

        #region Initialize
        /// <summary>
        /// All three holders are structs, so resetting them to default is enough; this class has no
        /// collection to create.
        /// </summary>
        private void Initialize()
        {
            _T_AffiliateType = default(EntityRef<T_AffiliateType>);
            _T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
            _T_SROMemberFormPromoter = default(EntityRef<T_SROMemberFormPromoter>);
        }

        /// <summary>
        /// Runs before deserialized members are set, so the reference holders start empty rather
        /// than keeping stale state.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }
        #endregion

        #region Сущностные свойства

        /// <summary>
        /// Carried in the WCF message but not mapped to a column, so it is not stored in the table;
        /// it is filled only by OnLoaded below or by a caller.
        /// </summary>
        [DataMember]
        public string OrganizationName { get; set; }

        /// <summary>
        /// Copies the linked form's ShortName into OrganizationName when a form object is held;
        /// otherwise the name keeps its previous value, which may be null.
        /// </summary>
        private void OnLoaded()
        {
            if (_T_SROMemberForm.Entity != null)
                OrganizationName = _T_SROMemberForm.Entity.ShortName;
        }

        #endregion
    }
}
