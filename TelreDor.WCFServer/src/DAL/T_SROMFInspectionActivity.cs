/*
 * Maps one inspection-activity row to a LINQ to SQL entity that WCF can also send as a data
 * contract. Column values sit in private fields behind setters that skip unchanged values and call
 * SendPropertyChanging before a store and SendPropertyChanged after it. Each single-record link
 * keeps a foreign-key id and an EntityRef in step. Each child collection is an EntitySet whose
 * attach and detach callbacks point the child back at this record. Initialize wires those sets on
 * construction and again before deserialization, and a flag raised during serialization keeps
 * unloaded sets out of the message.
 */
#pragma warning disable 1591

namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;
	using TelreDor.WCFServer.DAL.Interfaces;
	using TelreDor.WCFServer.DataContracts.Base;
	using TelreDor.WCFServer.DataContracts.Base.Interfaces;
	using TelreDor.WCFServer.DataContracts.Interfaces;

	/// <summary>
	/// Only DataMember properties travel over WCF: the column values and the four child
	/// collections. The single-record references carry no DataMember, so a client receives the
	/// inspection, type, status and parent ids rather than those objects.
	/// </summary>
	[DataContract()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SROMFInspectionActivity")]
	public class T_SROMFInspectionActivity : StateEntity, IReportBlockData , ICodeComparsion<T_SROMFInspectionActivity>
	{
		/// <summary>
		/// These names are passed to SendPropertyChanged and returned by GetCodeFieldName. The Id
		/// and Gid setters pass string literals with the same text, so renaming a property means
		/// changing both the constant and those literals.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ParentIdField = "ParentId";
		public const string LevelIdField = "LevelId";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string SROMemberFormInspectionIdField = "SROMemberFormInspectionId";
		public const string TypeActivityIdField = "TypeActivityId";
		public const string InspectionActivityStatusIdField = "InspectionActivityStatusId";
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
		public const string IsSODField = "IsSOD";
		public const string IsPersonelCalcField = "IsPersonelCalc";
		public const string GidField = "Gid";
		public const string T_SROMemberFormInspectionField = "T_SROMemberFormInspection";
		public const string T_TypeActivityField = "T_TypeActivity";
		public const string T_SROMemberFormOrderField = "T_SROMemberFormOrder";
		public const string ParentField = "Parent";
		public const string T_SROMFInspectionActivity_T_SROMFInspectionActivityField = "T_SROMFInspectionActivity_T_SROMFInspectionActivity";
		public const string T_SYS_InspectionActivityStatusField = "T_SYS_InspectionActivityStatus";
		public const string T_SROMFLinkInspectionActivityAndStageField = "T_SROMFLinkInspectionActivityAndStage";
		public const string T_SROMFIAViolationRuleField = "T_SROMFIAViolationRule";

		/// <summary>
		/// Each field is named as Storage in its ColumnAttribute, so LINQ to SQL writes it directly
		/// when it loads a row, without running the setter or its notifications.
		/// </summary>
		private int _Id;
		
		private Binary _Timestamp;
		
		private System.Nullable<int> _ParentId;
		
		private int _LevelId;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _SROMemberFormInspectionId;
		
		private System.Nullable<int> _TypeActivityId;
		
		private int _InspectionActivityStatusId;
		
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

		private System.Nullable<bool> _IsSOD;

		private System.Nullable<bool> _IsPersonelCalc;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// Default EntityRefs count as neither loaded nor assigned. That state decides whether the
		/// matching foreign-key id setter may still be used.
		/// </summary>
		private EntityRef<T_SROMemberFormInspection> _T_SROMemberFormInspection;
		
		private EntityRef<T_TypeActivity> _T_TypeActivity;
		
		/// <summary>
		/// The EntitySets are built in Initialize rather than here, because the same callback
		/// wiring must be rebuilt when the serializer creates an instance without running the
		/// constructor.
		/// </summary>
		private EntitySet<T_SROMemberFormOrder> _T_SROMemberFormOrder;
		
		private EntityRef<T_SROMFInspectionActivity> _Parent;
		
		private EntitySet<T_SROMFInspectionActivity> _T_SROMFInspectionActivity_T_SROMFInspectionActivity;
		
		private EntityRef<T_SYS_InspectionActivityStatus> _T_SYS_InspectionActivityStatus;
		
		private EntitySet<T_SROMFLinkInspectionActivityAndStage> _T_SROMFLinkInspectionActivityAndStage;
		
		private EntitySet<T_SROMFIAViolationRule> _T_SROMFIAViolationRule;

        /// <summary>
        /// True only between OnSerializing and OnSerialized. While it is true, the collection
        /// getters return null for any set that was never loaded or assigned.
        /// </summary>
        private bool serializing;

		/// <summary>
		/// The sets must exist before anything else runs, because the collection setters call
		/// Assign on them and would throw on a null field.
		/// </summary>
		public T_SROMFInspectionActivity()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert reads the new value back
		/// after insert. Until a new record is submitted it keeps whatever was set, 0 by default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 1)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// The equality test keeps an assignment of the same value from raising either
				// notification.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
        /// <summary>
        /// This rowversion column is marked IsVersion, and every other column has
        /// UpdateCheck.Never. Conflict detection on update therefore rests on this value alone, and
        /// it is read back after insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 2)]
		public global::System.Data.Linq.Binary Timestamp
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
		/// Null means this row has no parent row. A non-null value names the activity one level up
		/// through the self-referencing association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 3)]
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
					// Once Parent has been loaded or assigned, this id may change only through the
					// Parent property. Writing the id directly could leave it disagreeing with the
					// loaded object, so LINQ to SQL's ForeignKeyReferenceAlreadyHasValueException
					// is thrown instead.
					if (this._Parent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ParentId = value;
					this.SendPropertyChanged(ParentIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 4)]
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
					this.SendPropertyChanged(LevelIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 5)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 6)]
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
		/// This link to the owning inspection is required. Once T_SROMemberFormInspection is loaded
		/// or assigned, this id is locked the same way as ParentId, and the owner must change
		/// through that property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormInspectionId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 7)]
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
					if (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormInspectionId = value;
					this.SendPropertyChanged(SROMemberFormInspectionIdField);
				}
			}
		}
		
		/// <summary>
		/// This link is optional, and null leaves the activity with no type. The id is locked once
		/// T_TypeActivity is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeActivityId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 8)]
		public System.Nullable<int> TypeActivityId
		{
			get
			{
				return this._TypeActivityId;
			}
			set
			{
				if ((this._TypeActivityId != value))
				{
					if (this._T_TypeActivity.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TypeActivityId = value;
					this.SendPropertyChanged(TypeActivityIdField);
				}
			}
		}
		
		/// <summary>
		/// A status is required. Once the status reference is loaded or assigned, change it through
		/// T_SYS_InspectionActivityStatus.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InspectionActivityStatusId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 9)]
		public int InspectionActivityStatusId
		{
			get
			{
				return this._InspectionActivityStatusId;
			}
			set
			{
				if ((this._InspectionActivityStatusId != value))
				{
					if (this._T_SYS_InspectionActivityStatus.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InspectionActivityStatusId = value;
					this.SendPropertyChanged(InspectionActivityStatusIdField);
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 20 characters. GetCodeFieldName reports this property's name to
		/// callers that look it up by name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 10)]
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
					this.SendPropertyChanged(CodeField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 11)]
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
		/// Name ties the property to the lowercase column text. The Name values on these report
		/// columns, not the property names, decide which column is read, so they must stay if a
		/// property is renamed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Text", Name="text", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 12)]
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
					this.SendPropertyChanged(TextField);
				}
			}
		}
		
		/// <summary>
		/// This column is stored separately from Text, and nothing in this class keeps the two in
		/// agreement.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rtf", Name="rtf", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 13)]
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
					this.SendPropertyChanged(RtfField);
				}
			}
		}
		
		/// <summary>
		/// The same field is also reached as BeforeGridText through the report-block members below.
		/// Both paths share one value and one change check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Beforegridtext", Name="beforegridtext", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 14)]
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
					this.SendPropertyChanged(BeforegridtextField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Beforegridrtf", Name="beforegridrtf", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 15)]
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
					this.SendPropertyChanged(BeforegridrtfField);
				}
			}
		}
		
		/// <summary>
		/// The grid is held as one string and exposed to report code as GridSerialize. This class
		/// stores and returns it without parsing it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grid", Name="grid", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 16)]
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
					this.SendPropertyChanged(GridField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aftergridtext", Name="aftergridtext", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 17)]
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
					this.SendPropertyChanged(AftergridtextField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aftergridrtf", Name="aftergridrtf", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 18)]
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
					this.SendPropertyChanged(AftergridrtfField);
				}
			}
		}
		
		/// <summary>
		/// Unlike the two nullable flags below, this one cannot be null, so a new record starts as
		/// false. For IsSOD and IsPersonelCalc, null stays distinct from false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsGrid", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 19)]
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
					this.SendPropertyChanged(IsGridField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSOD", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 20)]
		public System.Nullable<bool> IsSOD
		{
			get
			{
				return this._IsSOD;
			}
			set
			{
				if ((this._IsSOD != value))
				{
					this.SendPropertyChanging();
					this._IsSOD = value;
					this.SendPropertyChanged(IsSODField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPersonelCalc", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 21)]
		public System.Nullable<bool> IsPersonelCalc
		{
			get
			{
				return this._IsPersonelCalc;
			}
			set
			{
				if ((this._IsPersonelCalc != value))
				{
					this.SendPropertyChanging();
					this._IsPersonelCalc = value;
					this.SendPropertyChanged(IsPersonelCalcField);
				}
			}
		}
		
		/// <summary>
		/// This Guid is separate from the database identity Id. Nothing in this class assigns it,
		/// so its value comes from the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 22)]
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
		/// Setting this moves the record between inspections. It leaves the old inspection's
		/// activity set, joins the new one's and copies the new owner's Id into
		/// SROMemberFormInspectionId, or 0 when the owner is cleared.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionActivity_T_SROMemberFormInspection", Storage="_T_SROMemberFormInspection", ThisKey="SROMemberFormInspectionId", IsForeignKey=true)]
		public T_SROMemberFormInspection T_SROMemberFormInspection
		{
			get
			{
				return this._T_SROMemberFormInspection.Entity;
			}
			set
			{
				T_SROMemberFormInspection previousValue = this._T_SROMemberFormInspection.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment run even when the old
				// and new values are both null. The reference is then recorded as assigned, and
				// the id setter is locked from then on.
				if (((previousValue != value) 
							|| (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If the other side's detach logic
						// sets this property back to null, the setter finds nothing to change and
						// stops instead of recursing.
						this._T_SROMemberFormInspection.Entity = null;
						previousValue.T_SROMFInspectionActivity.Remove(this);
					}
					// The new entity is stored before Add for the same reason. A callback that
					// assigns this record back to it sees an equal value and returns.
					this._T_SROMemberFormInspection.Entity = value;
					if ((value != null))
					{
						value.T_SROMFInspectionActivity.Add(this);
						// The field is written directly rather than through the id setter, so the
						// locked reference raises no exception. For an owner with Id 12,
						// SROMemberFormInspectionId becomes 12 with no separate id notification.
						this._SROMemberFormInspectionId = value.Id;
					}
					else
					{
						this._SROMemberFormInspectionId = default(int);
					}
					this.SendPropertyChanged(T_SROMemberFormInspectionField);
				}
			}
		}
		
		/// <summary>
		/// This works like the inspection link, except that clearing it sets TypeActivityId to null
		/// rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionActivity_T_TypeActivity", Storage="_T_TypeActivity", ThisKey="TypeActivityId", IsForeignKey=true)]
		public T_TypeActivity T_TypeActivity
		{
			get
			{
				return this._T_TypeActivity.Entity;
			}
			set
			{
				T_TypeActivity previousValue = this._T_TypeActivity.Entity;
				if (((previousValue != value) 
							|| (this._T_TypeActivity.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_TypeActivity.Entity = null;
						previousValue.T_SROMFInspectionActivity.Remove(this);
					}
					this._T_TypeActivity.Entity = value;
					if ((value != null))
					{
						value.T_SROMFInspectionActivity.Add(this);
						this._TypeActivityId = value.Id;
					}
					else
					{
						this._TypeActivityId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_TypeActivityField);
				}
			}
		}
		
		/// <summary>
		/// These are orders whose SROMFInspectionActivityId points here. Under DeleteRule NO
		/// ACTION, the database refuses to delete this row while such orders still reference it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormOrder_T_SROMFInspectionActivity", Storage="_T_SROMemberFormOrder", OtherKey="SROMFInspectionActivityId", DeleteRule="NO ACTION")]
        [DataMember(Order = 23, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberFormOrder> T_SROMemberFormOrder
		{
			get
			{
                // While serializing, an unloaded set is returned as null, and
                // EmitDefaultValue=false leaves null out of the message. Returning the set would
                // make the serializer enumerate it, which can trigger a deferred load from the
                // database.
                if (serializing && !_T_SROMemberFormOrder.HasLoadedOrAssignedValues)
                    return null;
                return this._T_SROMemberFormOrder;
			}
			set
			{
                // Assign replaces the contents of the set. It calls detach for each entry removed
                // and attach for each one added, so every order's back-reference follows.
                this._T_SROMemberFormOrder.Assign(value);
			}
		}
		
		/// <summary>
		/// This is the activity one level up. The same association, seen from the other end, is the
		/// child set T_SROMFInspectionActivity_T_SROMFInspectionActivity.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMFInspectionActivity_T_SROMFInspectionActivity", Storage="_Parent", ThisKey="ParentId", IsForeignKey=true)]
		public T_SROMFInspectionActivity Parent
		{
			get
			{
				return this._Parent.Entity;
			}
			set
			{
				// Assigning parent P unfolds in three steps. First the old parent's
				// children.Remove(this) calls detach, which sets this.Parent = null; the field is
				// already null, so that call stops. Next P's children.Add(this) calls attach,
				// which sets this.Parent = P; the field already holds P, so that call stops too.
				// Finally ParentId takes P.Id.
				T_SROMFInspectionActivity previousValue = this._Parent.Entity;
				if (((previousValue != value) 
							|| (this._Parent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Parent.Entity = null;
						previousValue.T_SROMFInspectionActivity_T_SROMFInspectionActivity.Remove(this);
					}
					this._Parent.Entity = value;
					if ((value != null))
					{
						value.T_SROMFInspectionActivity_T_SROMFInspectionActivity.Add(this);
						this._ParentId = value.Id;
					}
					else
					{
						this._ParentId = default(Nullable<int>);
					}
					this.SendPropertyChanged(ParentField);
				}
			}
		}
		
		/// <summary>
		/// These are the activities whose ParentId equals this Id, one level of the tree that
		/// SelfReference hands to report code. Under NO ACTION, a record that still has children
		/// cannot be deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMFInspectionActivity_T_SROMFInspectionActivity", Storage="_T_SROMFInspectionActivity_T_SROMFInspectionActivity", OtherKey="ParentId", DeleteRule="NO ACTION")]
		[DataMember(Order = 24, EmitDefaultValue = false)]
		public EntitySet<T_SROMFInspectionActivity> T_SROMFInspectionActivity_T_SROMFInspectionActivity
		{
			get
			{
                // The same null-while-serializing rule applies. Without it, serializing one
                // activity could load its whole subtree of unloaded children.
                if (serializing && !_T_SROMFInspectionActivity_T_SROMFInspectionActivity.HasLoadedOrAssignedValues)
                    return null;
                return this._T_SROMFInspectionActivity_T_SROMFInspectionActivity;
			}
			set
			{
                this._T_SROMFInspectionActivity_T_SROMFInspectionActivity.Assign(value);
			}
		}
		
		/// <summary>
		/// Clearing the status writes 0 rather than null into InspectionActivityStatusId, because
		/// that column is not nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMFInspectionActivity_T_SYS_InspectionActivityStatus", Storage="_T_SYS_InspectionActivityStatus", ThisKey="InspectionActivityStatusId", IsForeignKey=true)]
		public T_SYS_InspectionActivityStatus T_SYS_InspectionActivityStatus
		{
			get
			{
				return this._T_SYS_InspectionActivityStatus.Entity;
			}
			set
			{
				T_SYS_InspectionActivityStatus previousValue = this._T_SYS_InspectionActivityStatus.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_InspectionActivityStatus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_InspectionActivityStatus.Entity = null;
						previousValue.T_SROMFInspectionActivity.Remove(this);
					}
					this._T_SYS_InspectionActivityStatus.Entity = value;
					if ((value != null))
					{
						value.T_SROMFInspectionActivity.Add(this);
						this._InspectionActivityStatusId = value.Id;
					}
					else
					{
						this._InspectionActivityStatusId = default(int);
					}
					this.SendPropertyChanged(T_SYS_InspectionActivityStatusField);
				}
			}
		}
		
		/// <summary>
		/// These link rows connect this activity to stages through their SROMFInspectionActivityId.
		/// They follow the same serialization and Assign rules as the other sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMFLinkInspectionActivityAndStage_T_SROMFInspectionActivity", Storage="_T_SROMFLinkInspectionActivityAndStage", OtherKey="SROMFInspectionActivityId", DeleteRule="NO ACTION")]
		[DataMember(Order = 25, EmitDefaultValue = false)]
		public EntitySet<T_SROMFLinkInspectionActivityAndStage> T_SROMFLinkInspectionActivityAndStage
		{
			get
			{
                if (serializing && !_T_SROMFLinkInspectionActivityAndStage.HasLoadedOrAssignedValues)
                    return null;
                return this._T_SROMFLinkInspectionActivityAndStage;
			}
			set
			{
                this._T_SROMFLinkInspectionActivityAndStage.Assign(value);
			}
		}
		
		/// <summary>
		/// These are the violation records keyed by InspectionActivityId. IsModified reads this
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_ViolationRule_T_InspectionActivity", Storage="_T_SROMFIAViolationRule", OtherKey="InspectionActivityId", DeleteRule="NO ACTION")]
		[DataMember(Order = 26, EmitDefaultValue = false)]
		public EntitySet<T_SROMFIAViolationRule> T_SROMFIAViolationRule
		{
			// A null return while serializing also reaches IsModified if it is read during
			// serialization.
			get
			{
                if (serializing && !_T_SROMFIAViolationRule.HasLoadedOrAssignedValues)
                    return null;
                return this._T_SROMFIAViolationRule;
			}
			set
			{
                this._T_SROMFIAViolationRule.Assign(value);
			}
		}
		
		/// <summary>
		/// The EntitySet calls this when an order is added. It announces a change on this record
		/// and points the order at this activity, so the order's own reference agrees with the set
		/// it joined.
		/// </summary>
		private void attach_T_SROMemberFormOrder(T_SROMemberFormOrder entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMFInspectionActivity = this;
		}
		
		/// <summary>
		/// The EntitySet calls this on removal. It clears the order's reference to this activity.
		/// </summary>
		private void detach_T_SROMemberFormOrder(T_SROMemberFormOrder entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMFInspectionActivity = null;
		}
		
		/// <summary>
		/// For a child C added to this set, C.Parent = this runs the Parent setter. That removes C
		/// from any former parent's set and copies this Id into C.ParentId.
		/// </summary>
		private void attach_T_SROMFInspectionActivity_T_SROMFInspectionActivity(T_SROMFInspectionActivity entity)
		{
			this.SendPropertyChanging();
			entity.Parent = this;
		}
		
		/// <summary>
		/// Removing child C sets C.Parent to null, and the Parent setter then sets C.ParentId to
		/// null.
		/// </summary>
		private void detach_T_SROMFInspectionActivity_T_SROMFInspectionActivity(T_SROMFInspectionActivity entity)
		{
			this.SendPropertyChanging();
			entity.Parent = null;
		}
		
		/// <summary>
		/// This keeps each stage link's reference in step with membership of this set.
		/// </summary>
		private void attach_T_SROMFLinkInspectionActivityAndStage(T_SROMFLinkInspectionActivityAndStage entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMFInspectionActivity = this;
		}
		
		private void detach_T_SROMFLinkInspectionActivityAndStage(T_SROMFLinkInspectionActivityAndStage entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMFInspectionActivity = null;
		}
		
		/// <summary>
		/// This keeps each violation's reference in step with membership of this set.
		/// </summary>
		private void attach_T_SROMFIAViolationRule(T_SROMFIAViolationRule entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMFInspectionActivity = this;
		}
		
		private void detach_T_SROMFIAViolationRule(T_SROMFIAViolationRule entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMFInspectionActivity = null;
		}

        /// <summary>
        /// The EntityRefs are reset to their unloaded defaults, and each EntitySet is created with
        /// its attach and detach callbacks. Deserialization needs the same wiring, so it lives here
        /// and not only in the constructor.
        /// </summary>
        private void Initialize()
        {
            _T_SROMemberFormInspection = default(EntityRef<T_SROMemberFormInspection>);
            _T_TypeActivity = default(EntityRef<T_TypeActivity>);
            _T_SROMemberFormOrder = new EntitySet<T_SROMemberFormOrder>(new Action<T_SROMemberFormOrder>(this.attach_T_SROMemberFormOrder), new Action<T_SROMemberFormOrder>(this.detach_T_SROMemberFormOrder));
            _Parent = default(EntityRef<T_SROMFInspectionActivity>);
            _T_SROMFInspectionActivity_T_SROMFInspectionActivity = new EntitySet<T_SROMFInspectionActivity>(new Action<T_SROMFInspectionActivity>(this.attach_T_SROMFInspectionActivity_T_SROMFInspectionActivity), new Action<T_SROMFInspectionActivity>(this.detach_T_SROMFInspectionActivity_T_SROMFInspectionActivity));
            _T_SYS_InspectionActivityStatus = default(EntityRef<T_SYS_InspectionActivityStatus>);
            _T_SROMFLinkInspectionActivityAndStage = new EntitySet<T_SROMFLinkInspectionActivityAndStage>(new Action<T_SROMFLinkInspectionActivityAndStage>(this.attach_T_SROMFLinkInspectionActivityAndStage), new Action<T_SROMFLinkInspectionActivityAndStage>(this.detach_T_SROMFLinkInspectionActivityAndStage));
            _T_SROMFIAViolationRule = new EntitySet<T_SROMFIAViolationRule>(new Action<T_SROMFIAViolationRule>(this.attach_T_SROMFIAViolationRule), new Action<T_SROMFIAViolationRule>(this.detach_T_SROMFIAViolationRule));
        }

        /// <summary>
        /// DataContractSerializer creates instances without calling the constructor. Without this
        /// step the sets would still be null when the serializer assigns the collection members,
        /// and their setters would fail in Assign.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }

        /// <summary>
        /// This runs before the object is written and switches the collection getters to their
        /// null-when-unloaded behaviour.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerializing]
        public void OnSerializing(StreamingContext context)
        {
            serializing = true;
        }

        /// <summary>
        /// Clearing the flag afterward makes later code get the real sets again, with deferred
        /// loading.
        /// </summary>
        [OnSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            serializing = false;
        }

        /// <summary>
        /// This extends the base change flag to the attached violation records.
        /// </summary>
        public override bool IsModified
        {
            get
            {
                var result = base.IsModified;
                // A null set, which the getter returns while serializing an unloaded set, or an
                // empty one leaves the base result unchanged.
                if (this.T_SROMFIAViolationRule == null || this.T_SROMFIAViolationRule.Count == 0)
                    return result;
                // Otherwise the activity's own flag or any violation that reports IsModified.
                return result || this.T_SROMFIAViolationRule.Any(p => p.IsModified);
            }
        }

        #region IReportBlockData members

        /// <summary>
        /// These members give interface-facing names for the report columns. Each forwards to the
        /// mapped property, so reads and writes still pass through its change check and
        /// notifications.
        /// </summary>
        public string BeforeGridText
        {
            get { return Beforegridtext; }
            set { Beforegridtext = value; }
        }

        public string BeforeGridRtf
        {
            get { return Beforegridrtf; }
            set { Beforegridrtf = value; }
        }

        /// <summary>
        /// The grid string passes through unchanged in both directions.
        /// </summary>
        public string GridSerialize
        {
            get { return Grid; }
            set { Grid = value; }
        }

        public string AfterGridText
        {
            get { return Aftergridtext; }
            set { Aftergridtext = value; }
        }

        public string AfterGridRtf
        {
            get { return Aftergridrtf; }
            set { Aftergridrtf = value; }
        }

        /// <summary>
        /// This returns the child-activity set, which can therefore be null during serialization
        /// when that set was never loaded.
        /// </summary>
        public EntitySet<T_SROMFInspectionActivity> SelfReference
        {
            get
            {
                return T_SROMFInspectionActivity_T_SROMFInspectionActivity;
            }
        }

        /// <summary>
        /// This returns the constant "Code" for callers that find the code property by name.
        /// </summary>
        public string GetCodeFieldName
        {
            get { return CodeField; }
        }
        #endregion

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
#pragma warning restore 1591
