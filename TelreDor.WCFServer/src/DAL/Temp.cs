/*
 * Maps one row of a wide import table to an object that LINQ to SQL tracks and WCF serializes,
 * with no associations to other entities. Most values are kept as text; only Year, IsMax and three
 * money columns are typed, all nullable. Every setter follows the same pattern: compare, call
 * SendPropertyChanging, store, call SendPropertyChanged with the property name, skipping all three
 * when the value is equal. The NVarChar(MAX) columns are UpdateCheck.Never, while the others keep
 * the default check. With no version column, those others are compared against their loaded values
 * whenever the row is updated or deleted.
 */
#pragma warning disable 1591

namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using TelreDor.WCFServer.DataContracts.Base;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Temp")]
	[DataContract]
	public class Temp : StateEntity
	{
		/// <summary>
		/// Each constant holds exactly the name of the mapped property it is named after.
		/// </summary>
		public const string IdField = "Id";
		public const string ListField = "List";
		public const string NumberField = "Number";
		public const string NameField = "Name";
		public const string INNField = "INN";
		public const string AddressField = "Address";
		public const string ContactsField = "Contacts";
		public const string ContractsFinField = "ContractsFin";
		public const string AssignDateField = "AssignDate";
		public const string VVField = "VV";
		public const string KFField = "KF";
		public const string DimensionAllField = "DimensionAll";
		public const string YearField = "Year";
		public const string DimensionYearField = "DimensionYear";
		public const string InclusiveCountField = "InclusiveCount";
		public const string NotSimpleServicesField = "NotSimpleServices";
		public const string AdvancedDimensionField = "AdvancedDimension";
		public const string GeneralDimensionField = "GeneralDimension";
		public const string GeneralDateField = "GeneralDate";
		public const string DateCertificateChangeField = "DateCertificateChange";
		public const string FeeAmountField = "FeeAmount";
		public const string IsMaxField = "IsMax";
		public const string Year2009CHVField = "Year2009CHV";
		public const string GidField = "Gid";
		/// <summary>
		/// Backing fields start null or 0; a row read from the table fills them through the Storage
		/// names on the column attributes.
		/// </summary>
		private int _Id;
		
		private string _List;
		
		private string _Number;
		
		private string _Name;
		
		private string _INN;
		
		private string _Address;
		
		private string _Contacts;
		
		private string _ContractsFin;
		
		private string _AssignDate;
		
		private string _VV;

        private string _KF;
		
		private string _DimensionAll;
		
		private System.Nullable<int> _Year;
		
		private string _DimensionYear;
		
		private string _InclusiveCount;
		
		private string _NotSimpleServices;
		
		private System.Nullable<decimal> _AdvancedDimension;
		
		private System.Nullable<decimal> _GeneralDimension;
		
		private string _GeneralDate;
		
		private string _DateCertificateChange;
		
		private string _FeeAmount;
		
		private System.Nullable<bool> _IsMax;
		
		private System.Nullable<decimal> _Year2009CHV;

		private System.Guid _Gid;
		
		public Temp()
		{
			this.Initialize();
		}
		
        /// <summary>
        /// Identity key set by the database and read back after insert; a new record reports 0
        /// until SubmitChanges succeeds.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
        /// <summary>
        /// UpdateCheck.Never keeps this text column out of the conflict check, so an update
        /// overwrites it even if someone else changed it meanwhile.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_List", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 2)]
		public string List
		{
			get
			{
				return this._List;
			}
			set
            {
                // String comparison is by value, so assigning equal text raises no notifications
                // and leaves the column out of the next update.
                if ((this._List != value))
                {
                    this.SendPropertyChanging();
                    this._List = value;
                    this.SendPropertyChanged("List");
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 3)]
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
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 4)]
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
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INN", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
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
                    this.SendPropertyChanging();
                    this._INN = value;
                    this.SendPropertyChanged("INN");
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
            {
                if ((this._Address != value))
                {
                    this.SendPropertyChanging();
                    this._Address = value;
                    this.SendPropertyChanged("Address");
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contacts", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 7)]
		public string Contacts
		{
			get
			{
				return this._Contacts;
			}
			set
            {
                if ((this._Contacts != value))
                {
                    this.SendPropertyChanging();
                    this._Contacts = value;
                    this.SendPropertyChanged("Contacts");
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractsFin", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 8)]
		public string ContractsFin
		{
			get
			{
				return this._ContractsFin;
			}
			set
            {
                if ((this._ContractsFin != value))
                {
                    this.SendPropertyChanging();
                    this._ContractsFin = value;
                    this.SendPropertyChanged("ContractsFin");
                }
            }
        }
		
        /// <summary>
        /// Held as free text; nothing here parses or checks it as a date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssignDate", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 9)]
		public string AssignDate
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
                    this.SendPropertyChanged("AssignDate");
                }
            }
        }
		
        /// <summary>
        /// Lacking UpdateCheck.Never, this column joins the update's WHERE clause: loaded as "a"
        /// and changed elsewhere to "b", this object's update matches no row and SubmitChanges
        /// raises ChangeConflictException.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VV", DbType="NVarChar(500)")]
        [DataMember(Order = 10)]
		public string VV
		{
			get
			{
				return this._VV;
			}
			set
            {
                // Limited to 500 characters by the column; longer text fails only when changes are
                // submitted.
                if ((this._VV != value))
                {
                    this.SendPropertyChanging();
                    this._VV = value;
                    this.SendPropertyChanged("VV");
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KF", DbType="NVarChar(500)")]
        [DataMember(Order = 11)]
		public string KF
		{
			get
			{
				return this._KF;
			}
			set
            {
                if ((this._KF != value))
                {
                    this.SendPropertyChanging();
                    this._KF = value;
                    this.SendPropertyChanged("KF");
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionAll", DbType="NVarChar(500)")]
        [DataMember(Order = 12)]
		public string DimensionAll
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
                    this.SendPropertyChanged("DimensionAll");
                }
            }
        }
		
        /// <summary>
        /// Nullable int; like the other checked columns it is compared against its loaded value on
        /// update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Year", DbType="Int")]
        [DataMember(Order = 13)]
		public System.Nullable<int> Year
		{
			get
			{
				return this._Year;
			}
			set
            {
                // Lifted comparison: null to null is equal and sends nothing, while null to 2010
                // or 2010 to null notifies.
                if ((this._Year != value))
                {
                    this.SendPropertyChanging();
                    this._Year = value;
                    this.SendPropertyChanged("Year");
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionYear", DbType="NVarChar(500)")]
        [DataMember(Order = 14)]
		public string DimensionYear
		{
			get
			{
				return this._DimensionYear;
			}
			set
            {
                if ((this._DimensionYear != value))
                {
                    this.SendPropertyChanging();
                    this._DimensionYear = value;
                    this.SendPropertyChanged("DimensionYear");
                }
            }
        }
		
        /// <summary>
        /// Text up to 500 characters even though the name suggests a count; no parsing happens
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InclusiveCount", DbType="NVarChar(500)")]
        [DataMember(Order = 15)]
		public string InclusiveCount
		{
			get
			{
				return this._InclusiveCount;
			}
			set
            {
                if ((this._InclusiveCount != value))
                {
                    this.SendPropertyChanging();
                    this._InclusiveCount = value;
                    this.SendPropertyChanged("InclusiveCount");
                }
            }
        }

        /// <summary>
        /// Back to NVarChar(MAX) and UpdateCheck.Never, so this column is overwritten without a
        /// conflict check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotSimpleServices", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 16)]
		public string NotSimpleServices
		{
			get
			{
				return this._NotSimpleServices;
			}
			set
            {
                if ((this._NotSimpleServices != value))
                {
                    this.SendPropertyChanging();
                    this._NotSimpleServices = value;
                    this.SendPropertyChanged("NotSimpleServices");
                }
            }
        }
		
        /// <summary>
        /// Money column holding four decimal places; null stays null rather than becoming 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdvancedDimension", DbType="Money")]
        [DataMember(Order = 17)]
		public System.Nullable<decimal> AdvancedDimension
		{
			get
			{
				return this._AdvancedDimension;
			}
			set
            {
                if ((this._AdvancedDimension != value))
                {
                    this.SendPropertyChanging();
                    this._AdvancedDimension = value;
                    this.SendPropertyChanged("AdvancedDimension");
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralDimension", DbType="Money")]
        [DataMember(Order = 18)]
		public System.Nullable<decimal> GeneralDimension
		{
			get
			{
				return this._GeneralDimension;
			}
			set
            {
                if ((this._GeneralDimension != value))
                {
                    this.SendPropertyChanging();
                    this._GeneralDimension = value;
                    this.SendPropertyChanged("GeneralDimension");
                }
            }
        }
		
        /// <summary>
        /// Another date kept as text, limited to 500 characters and included in the conflict check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralDate", DbType="NVarChar(500)")]
        [DataMember(Order = 19)]
		public string GeneralDate
		{
			get
			{
				return this._GeneralDate;
			}
			set
            {
                if ((this._GeneralDate != value))
                {
                    this.SendPropertyChanging();
                    this._GeneralDate = value;
                    this.SendPropertyChanged("GeneralDate");
                }
            }
        }
		
        /// <summary>
        /// Unlimited text outside the conflict check, like the other NVarChar(MAX) columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateCertificateChange", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 20)]
		public string DateCertificateChange
		{
			get
			{
				return this._DateCertificateChange;
			}
			set
            {
                if ((this._DateCertificateChange != value))
                {
                    this.SendPropertyChanging();
                    this._DateCertificateChange = value;
                    this.SendPropertyChanged("DateCertificateChange");
                }
            }
        }
		
        /// <summary>
        /// An amount stored as text, unlike the money columns, so sums or comparisons need parsing
        /// by the caller.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeAmount", DbType="NVarChar(500)")]
        [DataMember(Order = 21)]
		public string FeeAmount
		{
			get
			{
				return this._FeeAmount;
			}
			set
            {
                if ((this._FeeAmount != value))
                {
                    this.SendPropertyChanging();
                    this._FeeAmount = value;
                    this.SendPropertyChanged("FeeAmount");
                }
            }
        }
		
        /// <summary>
        /// Nullable bit with three states: true, false and null, where null means the column was
        /// left empty.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMax", DbType="Bit")]
        [DataMember(Order = 22)]
		public System.Nullable<bool> IsMax
		{
			get
			{
				return this._IsMax;
			}
			set
            {
                if ((this._IsMax != value))
                {
                    this.SendPropertyChanging();
                    this._IsMax = value;
                    this.SendPropertyChanged("IsMax");
                }
            }
        }
		
        /// <summary>
        /// Nullable money value compared on update like the other typed columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Year2009CHV", DbType="Money")]
        [DataMember(Order = 23)]
		public System.Nullable<decimal> Year2009CHV
		{
			get
			{
				return this._Year2009CHV;
			}
			set
            {
                if ((this._Year2009CHV != value))
                {
                    this.SendPropertyChanging();
                    this._Year2009CHV = value;
                    this.SendPropertyChanged("Year2009CHV");
                }
            }
        }
		
        /// <summary>
        /// Not generated by the database, so the value held in the field is what gets inserted; the
        /// caller has to set it before SubmitChanges.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL")]
        [DataMember(Order = 24)]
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
		/// Empty because the entity has no associations to build.
		/// </summary>
		private void Initialize()
        {
        }
		
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            // Runs before members are read during deserialization, keeping the same hook as
            // entities that must rebuild their sets.
            this.Initialize();
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
