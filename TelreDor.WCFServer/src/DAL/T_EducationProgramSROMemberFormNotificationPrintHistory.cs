/*
 * Maps one row of the dbo.T_EducationProgramSROMemberFormNotificationPrintHistory table as a LINQ
 * to SQL entity that can also be sent over WCF as a data contract. It holds keys to an education
 * program and an SRO member form, along with two dates, a print number and a Guid. Every property
 * setter does nothing when the value is unchanged; otherwise it calls SendPropertyChanging before
 * writing the field and SendPropertyChanged after, so change tracking sees both the old and the
 * new value. The two association properties keep the foreign-key integers and the parents' child
 * collections in step. Initialize resets the association references both on construction and
 * before deserialization.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TelreDor.Common.Consts;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;

namespace TelreDor.WCFServer.DAL {
	/// <summary>
	/// Column, version and association mappings come from the attributes. The DataMember Order
	/// values fix the serialized order of the mapped columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_EducationProgramSROMemberFormNotificationPrintHistory")]
    [System.Runtime.Serialization.DataContractAttribute]
    public class T_EducationProgramSROMemberFormNotificationPrintHistory : StateEntity {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _Id;
        
        private Binary _Timestamp;
        
        private int _EducationProgramId;
        
        private int _SROMemberFormId;
        
        private System.DateTime _Date;
        
        private System.DateTime _PrintDocumentDate;
        
        private int _PrintNumber;
        
        private System.Guid _Gid;
        
        /// <summary>
        /// Holds the parent education program reference. HasLoadedOrAssignedValue on it decides
        /// whether EducationProgramId may still be written directly.
        /// </summary>
        private EntityRef<T_EducationProgram> _T_EducationProgram;
        
        private EntityRef<T_SROMemberForm> _T_SROMemberForm;

        /// <summary>
        /// These names are passed to SendPropertyChanged and must stay equal to the property names.
        /// Id and Gid pass literal strings of the same text instead.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string EducationProgramIdField = "EducationProgramId";
        public const string SROMemberFormIdField = "SROMemberFormId";
        public const string DateField = "Date";
        public const string PrintDocumentDateField = "PrintDocumentDate";
        public const string PrintNumberField = "PrintNumber";
        public const string GidField = "Gid";
        public const string T_EducationProgramField = "T_EducationProgram";
        public const string T_SROMemberFormField = "T_SROMemberForm";

        /// <summary>
        /// Runs Initialize so that both association references start with no loaded or assigned
        /// value.
        /// </summary>
        public T_EducationProgramSROMemberFormNotificationPrintHistory() {
			Initialize();
		}

        
		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert copies it back into the
		/// object after the insert, so code should not pick the value before inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int Id {
			get {
				return this._Id;
			}
			set {
				if ((this._Id != value)) {
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
        
        /// <summary>
        /// This rowversion column is marked IsVersion. Because every other column uses
        /// UpdateCheck.Never, it is the only value compared when detecting conflicting updates, and
        /// the database refreshes it on insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, CanBeNull=false, DbType="rowversion NOT NULL", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public Binary Timestamp {
			get {
				return this._Timestamp;
			}
			set {
				if ((this._Timestamp != value)) {
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(T_EducationProgramSROMemberFormNotificationPrintHistory.TimestampField);
				}
			}
		}
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EducationProgramId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int EducationProgramId {
			get {
				return this._EducationProgramId;
			}
			set {
				if ((this._EducationProgramId != value)) {
					// Once the T_EducationProgram reference is loaded or assigned, changing the
					// raw key would leave it out of step with the reference, so the setter throws;
					// set the T_EducationProgram property instead.
					if (this._T_EducationProgram.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EducationProgramId = value;
					this.SendPropertyChanged(T_EducationProgramSROMemberFormNotificationPrintHistory.EducationProgramIdField);
				}
			}
		}
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int SROMemberFormId {
			get {
				return this._SROMemberFormId;
			}
			set {
				if ((this._SROMemberFormId != value)) {
					// Same guard as EducationProgramId, except that it is skipped when
					// ClientSettings.IsQuicklyClient is true. In that case the key can be changed
					// while a T_SROMemberForm is already loaded, and the two can then disagree.
					if (this._T_SROMemberForm.HasLoadedOrAssignedValue && !ClientSettings.IsQuicklyClient) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormId = value;
					this.SendPropertyChanged(T_EducationProgramSROMemberFormNotificationPrintHistory.SROMemberFormIdField);
				}
			}
		}
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.DateTime Date {
			get {
				return this._Date;
			}
			set {
				if ((this._Date != value)) {
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged(T_EducationProgramSROMemberFormNotificationPrintHistory.DateField);
				}
			}
		}
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintDocumentDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.DateTime PrintDocumentDate {
			get {
				return this._PrintDocumentDate;
			}
			set {
				if ((this._PrintDocumentDate != value)) {
					this.SendPropertyChanging();
					this._PrintDocumentDate = value;
					this.SendPropertyChanged(T_EducationProgramSROMemberFormNotificationPrintHistory.PrintDocumentDateField);
				}
			}
		}
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintNumber", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public int PrintNumber {
			get {
				return this._PrintNumber;
			}
			set {
				if ((this._PrintNumber != value)) {
					this.SendPropertyChanging();
					this._PrintNumber = value;
					this.SendPropertyChanged(T_EducationProgramSROMemberFormNotificationPrintHistory.PrintNumberField);
				}
			}
		}
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.Guid Gid {
			get {
				return this._Gid;
			}
			set {
				if ((this._Gid != value)) {
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgramSROMemberFormNotificationPrintHistory_T_EducationProgram", Storage="_T_EducationProgram", ThisKey="EducationProgramId", IsForeignKey=true)]
        public T_EducationProgram T_EducationProgram {
			get {
				return this._T_EducationProgram.Entity;
			}
			set {
				T_EducationProgram previousValue = this._T_EducationProgram.Entity;
				// The setter also runs when the same value is assigned to a reference that was
				// never loaded or assigned. For example, assigning null the first time still marks
				// the reference as assigned and sets the key to 0.
				if (((previousValue != value) 
							|| (this._T_EducationProgram.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before the old parent's collection is told to
						// remove this row. If that removal sets this property back to null, the
						// setter finds nothing left to detach.
						this._T_EducationProgram.Entity = null;
						previousValue.T_EducationProgramSROMemberFormNotificationPrintHistory.Remove(this);
					}
					this._T_EducationProgram.Entity = value;
					if ((value != null)) {
						value.T_EducationProgramSROMemberFormNotificationPrintHistory.Add(this);
						// The key field is written directly rather than through
						// EducationProgramId, because that setter would throw now that the
						// reference has a value. Assigning null sets the key to 0.
						this._EducationProgramId = value.Id;
					}
					else {
						this._EducationProgramId = default(int);
					}
					this.SendPropertyChanged(T_EducationProgramSROMemberFormNotificationPrintHistory.T_EducationProgramField);
				}
			}
		}


        /// <summary>
        /// Mirrors T_EducationProgram: it detaches from the previous form's collection, attaches to
        /// the new one and copies its Id into _SROMemberFormId, or 0 for null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgramSROMemberFormNotificationPrintHistory_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
        public T_SROMemberForm T_SROMemberForm {
			get {
				return this._T_SROMemberForm.Entity;
			}
			set {
				T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMemberForm.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._T_SROMemberForm.Entity = null;
						previousValue.T_EducationProgramSROMemberFormNotificationPrintHistory.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null)) {
						value.T_EducationProgramSROMemberFormNotificationPrintHistory.Add(this);
						this._SROMemberFormId = value.Id;
					}
					else {
						this._SROMemberFormId = default(int);
					}
					this.SendPropertyChanged(T_EducationProgramSROMemberFormNotificationPrintHistory.T_SROMemberFormField);
				}
			}
		}
		
		/// <summary>
		/// Resets both EntityRef fields to empty. It must run before any association is used,
		/// including on objects built by deserialization.
		/// </summary>
		private void Initialize() {
			this._T_EducationProgram = default(EntityRef<T_EducationProgram>);
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
		}

        /// <summary>
        /// Data contract deserialization does not run the constructor, so this hook calls
        /// Initialize before the member values are read in.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context) {
            Initialize();
        } 

        /// <summary>
        /// This is a DataMember with no Column attribute, so it travels over WCF but is never read
        /// from or written to the table.
        /// </summary>
        [DataMember]
        public string SROMemberFormShortName { get; set; }
    }
}
