/*
 * Maps one row of dbo.T_EntryApplicationDimesionGain as a LINQ to SQL entity that is also a WCF
 * data contract. The row carries a year, one required amount and three optional amounts stored as
 * Money, a description, a gain type, an optional SRO, an optional assign date, audit fields and a
 * link to its entry application. Setters skip unchanged values and otherwise wrap the write in
 * SendPropertyChanging and SendPropertyChanged. The T_EntryApplication association keeps
 * EntryApplicationId and the parent's T_EntryApplicationDimesionGain collection in step, and raw
 * key edits are refused once a parent reference is present. The overrides describe the properties
 * for display, build a text label, and decide when two rows count as the same record.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Collections.Generic;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;

namespace TelreDor.WCFServer.DAL
{

    /// <summary>
    /// Most members repeat the pattern of the other mapped entities here. Only the overrides at the
    /// end carry logic of their own.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.T_EntryApplicationDimesionGain")]
    [global::System.Runtime.Serialization.DataContractAttribute]
    public class T_EntryApplicationDimesionGain : StateEntity
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _Id;

        private Binary _Timestamp;

        private int _ChangeUserId;

        private System.DateTime _ChangeDate;

        private int _EntryApplicationId;

        private int _Year;

        private decimal _DimensionAll;

        private System.Nullable<decimal> _DimensionSimple;

        private System.Nullable<decimal> _DimensionGeneral;

        private System.Nullable<decimal> _DimensionAdvanced;

        private string _Description;

        private int _GainTypeId;

        private System.Nullable<int> _SROId;

        private System.Nullable<System.DateTime> _AssignDate;

        private System.Guid _Gid;

        /// <summary>
        /// Parent entry application reference. While it has a loaded or assigned value,
        /// EntryApplicationId cannot be set directly.
        /// </summary>
        private EntityRef<T_EntryApplication> _T_EntryApplication;

        /// <summary>
        /// These constants are the names sent in change notifications and the cases matched in the
        /// switch statements below. Each must equal the property name it stands for, or the
        /// notifications and descriptions will not line up.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string EntryApplicationIdField = "EntryApplicationId";
        public const string YearField = "Year";
        public const string DimensionAllField = "DimensionAll";
        public const string DimensionSimpleField = "DimensionSimple";
        public const string DimensionGeneralField = "DimensionGeneral";
        public const string DimensionAdvancedField = "DimensionAdvanced";
        public const string DescriptionField = "Description";
        public const string GainTypeIdField = "GainTypeId";
        public const string SROIdField = "SROId";
        public const string AssignDateField = "AssignDate";
        public const string GidField = "Gid";
        public const string T_EntryApplicationField = "T_EntryApplication";
        public const string DimensionGainFrom = "DimensionGainFrom";
        public const string DimensionGainTo = "DimensionGainTo";
        /// <summary>
        /// Calls Initialize so the association reference starts empty.
        /// </summary>
        public T_EntryApplicationDimesionGain()
        {
            Initialize();
        }

        /// <summary>
        /// The identity key is generated by the database on insert and copied back through
        /// AutoSync.OnInsert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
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
        /// This rowversion column is the version column and is refreshed on insert. With
        /// UpdateCheck.Never on all other columns, it alone detects conflicting updates.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, CanBeNull = false, DbType = "rowversion NOT NULL", IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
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

        /// <summary>
        /// These are audit fields. Nothing in this class fills them; callers must set them before
        /// saving, because both columns are NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EntryApplicationId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public int EntryApplicationId
        {
            get
            {
                return this._EntryApplicationId;
            }
            set
            {
                if ((this._EntryApplicationId != value))
                {
                    // Once T_EntryApplication is loaded or assigned, the key may change only
                    // through that property, so a direct change throws
                    // ForeignKeyReferenceAlreadyHasValueException.
                    if (this._T_EntryApplication.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._EntryApplicationId = value;
                    this.SendPropertyChanged(EntryApplicationIdField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Year", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public int Year
        {
            get
            {
                return this._Year;
            }
            set
            {
                if ((this._Year != value))
                {
                    this.SendPropertyChanging();
                    this._Year = value;
                    this.SendPropertyChanged(YearField);
                }
            }
        }

        /// <summary>
        /// This is the only required amount. The three split amounts below are nullable and map to
        /// nullable Money columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimensionAll", DbType = "Money NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public decimal DimensionAll
        {
            get
            {
                return this._DimensionAll;
            }
            set
            {
                if ((this._DimensionAll != value))
                {
                    this.SendPropertyChanging();
                    this._DimensionAll = value;
                    this.SendPropertyChanged(DimensionAllField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimensionSimple", DbType = "Money", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public System.Nullable<decimal> DimensionSimple
        {
            get
            {
                return this._DimensionSimple;
            }
            set
            {
                // Nullable comparison treats null and a value as different, and two nulls as
                // equal. So clearing an already-null amount raises no notifications.
                if ((this._DimensionSimple != value))
                {
                    this.SendPropertyChanging();
                    this._DimensionSimple = value;
                    this.SendPropertyChanged(DimensionSimpleField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimensionGeneral", DbType = "Money", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public System.Nullable<decimal> DimensionGeneral
        {
            get
            {
                return this._DimensionGeneral;
            }
            set
            {
                if ((this._DimensionGeneral != value))
                {
                    this.SendPropertyChanging();
                    this._DimensionGeneral = value;
                    this.SendPropertyChanged(DimensionGeneralField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimensionAdvanced", DbType = "Money", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public System.Nullable<decimal> DimensionAdvanced
        {
            get
            {
                return this._DimensionAdvanced;
            }
            set
            {
                if ((this._DimensionAdvanced != value))
                {
                    this.SendPropertyChanging();
                    this._DimensionAdvanced = value;
                    this.SendPropertyChanged(DimensionAdvancedField);
                }
            }
        }

        /// <summary>
        /// The column holds at most 4000 characters. CreatePropertyDescription reports the same
        /// limit through MaxLength.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Description", DbType = "NVarChar(4000)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GainTypeId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
        public int GainTypeId
        {
            get
            {
                return this._GainTypeId;
            }
            set
            {
                if ((this._GainTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._GainTypeId = value;
                    this.SendPropertyChanged(GainTypeIdField);
                }
            }
        }

        /// <summary>
        /// This optional SRO key has no association property in this class. GetPropertyDescription
        /// marks it as a lookup against the SRO source.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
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
                    this.SendPropertyChanging();
                    this._SROId = value;
                    this.SendPropertyChanged(SROIdField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AssignDate", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.Nullable<System.DateTime> AssignDate
        {
            get
            {
                return this._AssignDate;
            }
            set
            {
                if ((this._AssignDate != value))
                {
                    this.SendPropertyChanging();
                    this._AssignDate = value;
                    this.SendPropertyChanged(AssignDateField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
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

        /// <summary>
        /// Assigning a parent removes this row from the old parent's collection, adds it to the new
        /// one and copies the new parent's Id into _EntryApplicationId. Assigning null sets the key
        /// to 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_EntryApplicationDimesionGain_T_EntryApplication", Storage = "_T_EntryApplication", ThisKey = "EntryApplicationId", IsForeignKey = true)]
        public T_EntryApplication T_EntryApplication
        {
            get
            {
                return this._T_EntryApplication.Entity;
            }
            set
            {
                T_EntryApplication previousValue = this._T_EntryApplication.Entity;
                // This branch also runs on a first assignment of the same value while the
                // reference has never been loaded or assigned, so the key is still synced.
                if (((previousValue != value)
                            || (this._T_EntryApplication.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old collection's Remove is called,
                        // so a callback that sets this property to null finds nothing to detach.
                        this._T_EntryApplication.Entity = null;
                        previousValue.T_EntryApplicationDimesionGain.Remove(this);
                    }
                    this._T_EntryApplication.Entity = value;
                    if ((value != null))
                    {
                        value.T_EntryApplicationDimesionGain.Add(this);
                        // Writes the field directly, because the EntryApplicationId setter would
                        // throw now that the reference holds a value.
                        this._EntryApplicationId = value.Id;
                    }
                    else
                    {
                        this._EntryApplicationId = default(int);
                    }
                    this.SendPropertyChanged(T_EntryApplicationField);
                }
            }
        }

        /// <summary>
        /// Resets the EntityRef to its empty default. It is shared by the constructor and the
        /// deserialization hook.
        /// </summary>
        private void Initialize()
        {
            this._T_EntryApplication = default(EntityRef<T_EntryApplication>);
        }

        /// <summary>
        /// Needed because data contract deserialization skips the constructor, which would
        /// otherwise leave the reference uninitialized.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            Initialize();
        }

        #region DataVisualizeService

        /// <summary>
        /// Starts from the base description and adds a caption and flags for each editable
        /// property. Nullable amounts, the description, the SRO and the assign date are flagged as
        /// nullable, and the description gets a 4000-character limit.
        /// </summary>
        public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
        {
            var result = base.CreatePropertyDescription(propertyName);

            switch (propertyName)
            {
                case YearField:
                    result.Caption = "Год";
                    break;
                case DimensionAllField:
                    result.Caption = "Общая выручка";
                    break;
                case DimensionSimpleField:
                    result.Caption = "Выручка по пр. работам";
                    result.IsNullable = true;
                    break;
                case DimensionGeneralField:
                    result.Caption = "Выручка по г.п. работам";
                    result.IsNullable = true;
                    break;
                case DimensionAdvancedField:
                    result.Caption = "Выручка по работам застройщика";
                    result.IsNullable = true;
                    break;
                case DescriptionField:
                    result.Caption = "Примечание";
                    result.MaxLength = 4000;
                    result.IsNullable = true;
                    break;
                // GainTypeId is the only property given IsCheckPass, and its caption ends with an
                // asterisk.
                case GainTypeIdField:
                    result.Caption = "Тип*";
                    result.IsCheckPass = true;
                    break;
                case SROIdField:
                    result.Caption = "СРО";
                    result.IsNullable = true;
                    break;
                case AssignDateField:
                    result.Caption = "Дата подачи";
                    result.IsNullable = true;
                    break;
                // Every property without its own case is hidden and read-only. This covers Id,
                // Timestamp, the audit fields, EntryApplicationId, Gid, the association and any
                // unmatched name.
                default:
                    result.IsHidden = true;
                    result.IsOnlyRead = true;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Adds lookup information on top of the base description: GainTypeId resolves against the
        /// GainType source and SROId against the SRO source, and both are flagged as foreign keys.
        /// Any other name is returned exactly as the base produced it.
        /// </summary>
        public override EntityPropertyInfo GetPropertyDescription(string propertyName)
        {
            EntityPropertyInfo result = base.GetPropertyDescription(propertyName);
            switch (propertyName)
            {
                case GainTypeIdField:

                    result.LookUpType = LookUpSourceType.GainType;
                    result.IsFK = true;
                    break;
                case SROIdField:

                    result.LookUpType = LookUpSourceType.SRO;
                    result.IsFK = true;
                    break;

            }
            return result;
        }

        #endregion

        /// <summary>
        /// Builds the label from Year and the short date form of AssignDate. If AssignDate is null,
        /// the ?. and ?? operators put an empty string in the date position.
        /// </summary>
        public override string GetDescription()
        {
            return string.Format("Выручка организации за {0} год от {1}", Year, AssignDate?.Date.ToShortDateString() ?? "");
        }

        /// <summary>
        /// Returns true whenever the base comparison does. Otherwise, a row of this type still
        /// matches if SROId, GainTypeId, Year and the day part of AssignDate are equal. Amounts and
        /// Description are ignored, so two rows with different amounts but the same four keys
        /// compare as equal.
        /// </summary>
        public override bool DBEquals(StateEntity objEntity)
        {
            var entity = objEntity as T_EntryApplicationDimesionGain;
            if (!base.DBEquals(objEntity))
            {
                // A null AssignDate is replaced with DateTime.MinValue before taking .Date. Two
                // null dates therefore match, and a null date matches only a date on
                // DateTime.MinValue's day. A non-T_EntryApplicationDimesionGain argument makes
                // entity null, so the result is false.
                if (entity != null
                    && SROId == entity.SROId
                    && GainTypeId == entity.GainTypeId
                    && Year == entity.Year
                    && (AssignDate ?? DateTime.MinValue).Date == (entity.AssignDate ?? DateTime.MinValue).Date)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }
    }
}
