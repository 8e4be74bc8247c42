/*
 * Maps one row of dbo.T_TypeActivity to an object that LINQ to SQL can track and that WCF's
 * DataContractSerializer can send to clients. Each scalar property setter follows the same steps:
 * it skips writes of an equal value, runs the partial Changing hook, calls SendPropertyChanging,
 * stores the field, calls SendPropertyChanged with the property name, and then runs the Changed
 * hook. Each foreign-key id is kept in step with its EntityRef reference: setting the reference
 * writes the id, and setting the id throws once the reference is loaded or assigned. Child
 * collections are EntitySets whose attach and detach callbacks set the child's back-reference, so
 * adding to a set and setting the child's reference give the same result. A serializing flag,
 * raised between OnSerializing and OnSerialized, makes untouched collections read as null so the
 * serializer leaves them out. Warning 1591, missing XML documentation on public members, is turned
 * off for this file.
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
	using System.Data.Common;
	using System.Runtime.Serialization;
	using TelreDor.WCFServer.DataContracts.Base;
	using TelreDor.Common;

	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_TypeActivity")]
	public partial class T_TypeActivity : StateEntity
	{
		
		/// <summary>
		/// These constants hold the exact property names, for code that refers to members by
		/// string. ParentField names the single parent reference, and
		/// T_TypeActivity_T_TypeActivityField names the collection of children that point back
		/// through ParentId.
		/// </summary>
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ChangeUserIdField = "ChangeUserId";
		
		public const string ChangeDateField = "ChangeDate";
		
		public const string TypeActivityGroupIdField = "TypeActivityGroupId";
		
		public const string DescriptionField = "Description";
		
		public const string CodeField = "Code";
		
		public const string CategoryIdField = "CategoryId";
		
		public const string ServiceIdField = "ServiceId";
		
		public const string IsServiceRequiredField = "IsServiceRequired";
		
		public const string SROIdField = "SROId";
		
		public const string LevelIdField = "LevelId";
		
		public const string ParentIdField = "ParentId";
		
		public const string IsSODField = "IsSOD";
		
		public const string IsPersonelCalcField = "IsPersonelCalc";
		
		public const string TextField = "Text";
		
		public const string RtfField = "Rtf";
		
		public const string BeforegridtextField = "Beforegridtext";
		
		public const string BeforegridrtfField = "Beforegridrtf";
		
		public const string GridField = "Grid";
		
		public const string AftergridtextField = "Aftergridtext";
		
		public const string AftergridrtfField = "Aftergridrtf";
		
		public const string IsGridField = "IsGrid";
		
		public const string GidField = "Gid";
		
		public const string T_SROMFInspectionActivityField = "T_SROMFInspectionActivity";
		
		public const string T_ServiceField = "T_Service";
		
		public const string T_ServiceCategoryField = "T_ServiceCategory";
		
		public const string T_CompanyField = "T_Company";
		
		public const string ParentField = "Parent";
		
		public const string T_TypeActivity_T_TypeActivityField = "T_TypeActivity_T_TypeActivity";
		
		public const string T_TypeActivityGroupField = "T_TypeActivityGroup";
		
		public const string T_TypeViolationField = "T_TypeViolation";
		
		/// <summary>
		/// The mapping attributes name these backing fields through Storage, so LINQ to SQL fills
		/// them directly when it reads a row. No setter, guard or notification runs during that
		/// load.
		/// </summary>
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _TypeActivityGroupId;
		
		private string _Description;
		
		private string _Code;
		
		private System.Nullable<int> _CategoryId;
		
		private System.Nullable<int> _ServiceId;
		
		private bool _IsServiceRequired;
		
		private System.Nullable<int> _SROId;
		
		private int _LevelId;
		
		private System.Nullable<int> _ParentId;
		
		private System.Nullable<bool> _IsSOD;
		
		private System.Nullable<bool> _IsPersonelCalc;
		
		private string _Text;
		
		private string _Rtf;
		
		private string _Beforegridtext;
		
		private string _Beforegridrtf;
		
		private string _Grid;
		
		private string _Aftergridtext;
		
		private string _Aftergridrtf;
		
		private bool _IsGrid;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// The EntitySet fields are created in Initialize and wired to this class's attach and
		/// detach callbacks. The EntityRef fields start at their default, meaning nothing is loaded
		/// or assigned yet, which is the state the foreign-key id setters check.
		/// </summary>
		private System.Data.Linq.EntitySet<T_SROMFInspectionActivity> _T_SROMFInspectionActivity;
		
		private System.Data.Linq.EntityRef<T_Service> _T_Service;
		
		private System.Data.Linq.EntityRef<T_ServiceCategory> _T_ServiceCategory;
		
		private System.Data.Linq.EntityRef<T_Company> _T_Company;
		
		private System.Data.Linq.EntityRef<T_TypeActivity> _Parent;
		
		private System.Data.Linq.EntitySet<T_TypeActivity> _T_TypeActivity_T_TypeActivity;
		
		private System.Data.Linq.EntityRef<T_TypeActivityGroup> _T_TypeActivityGroup;
		
		private System.Data.Linq.EntitySet<T_TypeViolation> _T_TypeViolation;

		/// <summary>
		/// This flag is true only between OnSerializing and OnSerialized. The three collection
		/// getters read it. It is not a data member, so it never crosses the wire.
		/// </summary>
		bool serializing;
		#region Extensibility Method Definitions
		/// <summary>
		/// These are partial hooks that another part of this class may implement. A call to a hook
		/// that has no body anywhere in the class is dropped by the language, so it costs nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnTimestampChanging(System.Data.Linq.Binary value);
		partial void OnTimestampChanged();
		partial void OnChangeUserIdChanging(int value);
		partial void OnChangeUserIdChanged();
		partial void OnChangeDateChanging(System.DateTime value);
		partial void OnChangeDateChanged();
		partial void OnTypeActivityGroupIdChanging(int value);
		partial void OnTypeActivityGroupIdChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnCodeChanging(string value);
		partial void OnCodeChanged();
		partial void OnCategoryIdChanging(System.Nullable<int> value);
		partial void OnCategoryIdChanged();
		partial void OnServiceIdChanging(System.Nullable<int> value);
		partial void OnServiceIdChanged();
		partial void OnIsServiceRequiredChanging(bool value);
		partial void OnIsServiceRequiredChanged();
		partial void OnSROIdChanging(System.Nullable<int> value);
		partial void OnSROIdChanged();
		partial void OnLevelIdChanging(int value);
		partial void OnLevelIdChanged();
		partial void OnParentIdChanging(System.Nullable<int> value);
		partial void OnParentIdChanged();
		partial void OnIsSODChanging(System.Nullable<bool> value);
		partial void OnIsSODChanged();
		partial void OnIsPersonelCalcChanging(System.Nullable<bool> value);
		partial void OnIsPersonelCalcChanged();
		partial void OnTextChanging(string value);
		partial void OnTextChanged();
		partial void OnRtfChanging(string value);
		partial void OnRtfChanged();
		partial void OnBeforegridtextChanging(string value);
		partial void OnBeforegridtextChanged();
		partial void OnBeforegridrtfChanging(string value);
		partial void OnBeforegridrtfChanged();
		partial void OnGridChanging(string value);
		partial void OnGridChanged();
		partial void OnAftergridtextChanging(string value);
		partial void OnAftergridtextChanged();
		partial void OnAftergridrtfChanging(string value);
		partial void OnAftergridrtfChanged();
		partial void OnIsGridChanging(bool value);
		partial void OnIsGridChanged();
		partial void OnGidChanging(System.Guid value);
		partial void OnGidChanged();
		#endregion

		/// <summary>
		/// Runs the same Initialize that OnDeserializing uses, so instances built with new and
		/// instances rebuilt by the serializer start with identical association state.
		/// </summary>
		public T_TypeActivity()
		{
			Initialize();
		}
		
		/// <summary>
		/// The database assigns this identity key. AutoSync.OnInsert reads the value back after
		/// insert, so a new instance holds 0 until it is submitted. Every column here has
		/// UpdateCheck.Never, which leaves the Timestamp version column as the only concurrency
		/// check.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Writing a value equal to the current one returns here, so no hooks run, no
				// notifications are sent and no change is recorded.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes LINQ to SQL compare this rowversion when it updates or deletes the row.
		/// If the row changed in the database after it was read, the submit fails with a change
		/// conflict instead of overwriting the newer data.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
					this.OnTimestampChanging(value);
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
					this.OnTimestampChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.OnChangeUserIdChanging(value);
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged("ChangeUserId");
					this.OnChangeUserIdChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.OnChangeDateChanging(value);
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged("ChangeDate");
					this.OnChangeDateChanged();
				}
			}
		}
		
		/// <summary>
		/// This column is non-nullable, so every row belongs to a group. The id can also be set
		/// through T_TypeActivityGroup, which writes this field directly.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeActivityGroupId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int TypeActivityGroupId
		{
			get
			{
				return this._TypeActivityGroupId;
			}
			set
			{
				if ((this._TypeActivityGroupId != value))
				{
					// The id and the loaded object must never disagree. Once T_TypeActivityGroup
					// has been read or assigned, change the group through that reference instead.
					// For example, if the entity loaded group 3 and the caller then sets this
					// property to 5, this line throws.
					if (this._T_TypeActivityGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTypeActivityGroupIdChanging(value);
					this.SendPropertyChanging();
					this._TypeActivityGroupId = value;
					this.SendPropertyChanged("TypeActivityGroupId");
					this.OnTypeActivityGroupIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL and CanBeNull is false, so a null Description cannot be saved,
		/// even though this setter accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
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
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 20 characters. The setter does not check length, so a longer
		/// value only fails when it reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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
					this.OnCodeChanging(value);
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
					this.OnCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Null means no category. The same guard as the other foreign keys applies: once
		/// T_ServiceCategory is loaded or assigned, this setter throws.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CategoryId
		{
			get
			{
				return this._CategoryId;
			}
			set
			{
				// The comparison is on Nullable<int>, so changing null to a number, or a number to
				// null, counts as a change and passes through the guard below.
				if ((this._CategoryId != value))
				{
					if (this._T_ServiceCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCategoryIdChanging(value);
					this.SendPropertyChanging();
					this._CategoryId = value;
					this.SendPropertyChanged("CategoryId");
					this.OnCategoryIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Null means no service. The value is tied to the T_Service reference and guarded the same
		/// way as CategoryId.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ServiceId
		{
			get
			{
				return this._ServiceId;
			}
			set
			{
				if ((this._ServiceId != value))
				{
					if (this._T_Service.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnServiceIdChanging(value);
					this.SendPropertyChanging();
					this._ServiceId = value;
					this.SendPropertyChanged("ServiceId");
					this.OnServiceIdChanged();
				}
			}
		}
		
		/// <summary>
		/// This flag is stored on its own. Nothing in this class ties it to whether ServiceId is
		/// set.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsServiceRequired", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsServiceRequired
		{
			get
			{
				return this._IsServiceRequired;
			}
			set
			{
				if ((this._IsServiceRequired != value))
				{
					this.OnIsServiceRequiredChanging(value);
					this.SendPropertyChanging();
					this._IsServiceRequired = value;
					this.SendPropertyChanged("IsServiceRequired");
					this.OnIsServiceRequiredChanged();
				}
			}
		}
		
		/// <summary>
		/// SROId is the key behind the T_Company reference, not a separate type. Setting it throws
		/// once T_Company has been loaded or assigned.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._T_Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSROIdChanging(value);
					this.SendPropertyChanging();
					this._SROId = value;
					this.SendPropertyChanged("SROId");
					this.OnSROIdChanged();
				}
			}
		}
		
		/// <summary>
		/// A plain column. Nothing in this class keeps it consistent with Parent or with how deep
		/// the activity sits in the tree.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.OnLevelIdChanging(value);
					this.SendPropertyChanging();
					this._LevelId = value;
					this.SendPropertyChanged("LevelId");
					this.OnLevelIdChanged();
				}
			}
		}
		
		/// <summary>
		/// This is the self-referencing key behind Parent. Null means the activity has no parent.
		/// The _Parent guard below blocks edits once the parent object is present.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.OnParentIdChanging(value);
					this.SendPropertyChanging();
					this._ParentId = value;
					this.SendPropertyChanged("ParentId");
					this.OnParentIdChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable bit, so there are three states: true, false and null for not set. A caller
		/// reading it has to handle HasValue.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSOD", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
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
					this.OnIsSODChanging(value);
					this.SendPropertyChanging();
					this._IsSOD = value;
					this.SendPropertyChanged("IsSOD");
					this.OnIsSODChanged();
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPersonelCalc", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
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
					this.OnIsPersonelCalcChanging(value);
					this.SendPropertyChanging();
					this._IsPersonelCalc = value;
					this.SendPropertyChanged("IsPersonelCalc");
					this.OnIsPersonelCalcChanged();
				}
			}
		}
		
		/// <summary>
		/// Name="text" maps the property to a lowercase column. The same holds for rtf and the
		/// before-grid, grid and after-grid columns below. Each plain-text and rich-text pair is
		/// stored separately, and nothing here keeps a pair in sync.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="text", Storage="_Text", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnTextChanging(value);
					this.SendPropertyChanging();
					this._Text = value;
					this.SendPropertyChanged("Text");
					this.OnTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="rtf", Storage="_Rtf", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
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
					this.OnRtfChanging(value);
					this.SendPropertyChanging();
					this._Rtf = value;
					this.SendPropertyChanged("Rtf");
					this.OnRtfChanged();
				}
			}
		}
		
		/// <summary>
		/// This column and Beforegridrtf hold the content placed before the grid column's content.
		/// The setter only stores the value and sends the change notifications.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="beforegridtext", Storage="_Beforegridtext", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnBeforegridtextChanging(value);
					this.SendPropertyChanging();
					this._Beforegridtext = value;
					this.SendPropertyChanged("Beforegridtext");
					this.OnBeforegridtextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="beforegridrtf", Storage="_Beforegridrtf", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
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
					this.OnBeforegridrtfChanging(value);
					this.SendPropertyChanging();
					this._Beforegridrtf = value;
					this.SendPropertyChanged("Beforegridrtf");
					this.OnBeforegridrtfChanged();
				}
			}
		}
		
		/// <summary>
		/// The grid content is an unconstrained NVarChar(MAX). This class does not check its
		/// format, and does not check it against IsGrid.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="grid", Storage="_Grid", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnGridChanging(value);
					this.SendPropertyChanging();
					this._Grid = value;
					this.SendPropertyChanged("Grid");
					this.OnGridChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="aftergridtext", Storage="_Aftergridtext", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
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
					this.OnAftergridtextChanging(value);
					this.SendPropertyChanging();
					this._Aftergridtext = value;
					this.SendPropertyChanged("Aftergridtext");
					this.OnAftergridtextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="aftergridrtf", Storage="_Aftergridrtf", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=22)]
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
					this.OnAftergridrtfChanging(value);
					this.SendPropertyChanging();
					this._Aftergridrtf = value;
					this.SendPropertyChanged("Aftergridrtf");
					this.OnAftergridrtfChanged();
				}
			}
		}
		
		/// <summary>
		/// A non-nullable bit, stored with no rule linking it to whether Grid holds content.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=23)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsGrid", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.OnIsGridChanging(value);
					this.SendPropertyChanging();
					this._IsGrid = value;
					this.SendPropertyChanged("IsGrid");
					this.OnIsGridChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike Id, this column is not marked as database-generated. Whatever the caller has set
		/// is what gets inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=24)]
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
					this.OnGidChanging(value);
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
					this.OnGidChanged();
				}
			}
		}
		/// <summary>
		/// Holds the rows whose TypeActivityId equals this Id. With EmitDefaultValue=false, a null
		/// from the getter leaves the member out of the message.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 25, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionActivity_T_TypeActivity", Storage="_T_SROMFInspectionActivity", OtherKey="TypeActivityId", DeleteRule="NO ACTION")]
		public EntitySet<T_SROMFInspectionActivity> T_SROMFInspectionActivity
		{
			get
			{
				// During serialization, a set that was never loaded or assigned returns null, so
				// the serializer does not enumerate it. Enumerating would start a deferred load,
				// or fail if the DataContext is gone. Outside serialization the set itself is
				// always returned.
				if (serializing && !_T_SROMFInspectionActivity.HasLoadedOrAssignedValues) return null;
				return this._T_SROMFInspectionActivity;
			}
			set
			{
				// Assign replaces the set's contents. Each item added or removed goes through
				// attach_T_SROMFInspectionActivity or detach_T_SROMFInspectionActivity, which
				// update the child's back-reference.
				this._T_SROMFInspectionActivity.Assign(value);
			}
		}
		
		/// <summary>
		/// This reference has no DataMember attribute, so only ServiceId reaches clients. On the
		/// receiving side the reference stays empty until it is loaded or assigned again.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_Service_T_TypeActivity", Storage="_T_Service", ThisKey="ServiceId", IsForeignKey=true)]
		public T_Service T_Service
		{
			get
			{
				return this._T_Service.Entity;
			}
			set
			{
				T_Service previousValue = this._T_Service.Entity;
				// The setter runs when the value differs, or when the reference was never loaded
				// or assigned. So assigning null to a new entity still records the assignment and
				// clears ServiceId, even though the old and new values are both null.
				if (((previousValue != value) 
							|| (this._T_Service.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Entity is cleared before the Remove call. If the removal comes back into
					// this setter with null, it then finds previousValue already null and makes no
					// change, which avoids a loop.
					if ((previousValue != null))
					{
						this._T_Service.Entity = null;
						previousValue.T_TypeActivity.Remove(this);
					}
					this._T_Service.Entity = value;
					if ((value != null))
					{
						// Registers this activity in the new service's collection. It then copies
						// the service's Id straight into the field, skipping the ServiceId
						// setter's guard, which would throw now that the reference is assigned.
						// For a service not yet inserted, the copied Id is 0.
						value.T_TypeActivity.Add(this);
						this._ServiceId = value.Id;
					}
					else
					{
						// Clearing the reference also clears the key, so ServiceId becomes null
						// rather than keeping the old service's id.
						this._ServiceId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_Service");
				}
			}
		}
		
		/// <summary>
		/// Works like T_Service, but against CategoryId. It is not serialized, so clients see only
		/// the id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_ServiceCategory_T_TypeActivity", Storage="_T_ServiceCategory", ThisKey="CategoryId", IsForeignKey=true)]
		public T_ServiceCategory T_ServiceCategory
		{
			get
			{
				return this._T_ServiceCategory.Entity;
			}
			set
			{
				T_ServiceCategory previousValue = this._T_ServiceCategory.Entity;
				if (((previousValue != value) 
							|| (this._T_ServiceCategory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_ServiceCategory.Entity = null;
						previousValue.T_TypeActivity.Remove(this);
					}
					this._T_ServiceCategory.Entity = value;
					if ((value != null))
					{
						value.T_TypeActivity.Add(this);
						// Copies the category's key into the field directly, because the
						// CategoryId setter would throw now that the reference is set.
						this._CategoryId = value.Id;
					}
					else
					{
						this._CategoryId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_ServiceCategory");
				}
			}
		}
		
		/// <summary>
		/// The company reference is stored in SROId. It uses the same detach, attach and key-copy
		/// order as the other references.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_TypeActivity_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_Company.Entity = null;
						previousValue.T_TypeActivity.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_TypeActivity.Add(this);
						this._SROId = value.Id;
					}
					else
					{
						this._SROId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_Company");
				}
			}
		}
		
		/// <summary>
		/// The parent in the activity tree, held in ParentId. Setting it removes this activity from
		/// the old parent's T_TypeActivity_T_TypeActivity and adds it to the new parent's.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_TypeActivity_T_TypeActivity", Storage="_Parent", ThisKey="ParentId", IsForeignKey=true)]
		public T_TypeActivity Parent
		{
			get
			{
				return this._Parent.Entity;
			}
			set
			{
				T_TypeActivity previousValue = this._Parent.Entity;
				if (((previousValue != value) 
							|| (this._Parent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Parent.Entity = null;
						// The old parent's child set is updated, not a T_TypeActivity collection,
						// because the inverse end of this self-reference is
						// T_TypeActivity_T_TypeActivity.
						previousValue.T_TypeActivity_T_TypeActivity.Remove(this);
					}
					this._Parent.Entity = value;
					if ((value != null))
					{
						value.T_TypeActivity_T_TypeActivity.Add(this);
						// Example: assigning a parent whose Id is 12 sets ParentId to 12 here and
						// adds this activity to that parent's children. Assigning null instead
						// sets ParentId to null.
						this._ParentId = value.Id;
					}
					else
					{
						this._ParentId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Parent");
				}
			}
		}
		/// <summary>
		/// Holds the children, meaning rows whose ParentId equals this Id. It shares its
		/// association name with Parent because both are ends of the same relation, and the two
		/// stay in step through the callbacks.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 26, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_TypeActivity_T_TypeActivity", Storage="_T_TypeActivity_T_TypeActivity", OtherKey="ParentId", DeleteRule="NO ACTION")]
		public EntitySet<T_TypeActivity> T_TypeActivity_T_TypeActivity
		{
			get
			{
				if (serializing && !_T_TypeActivity_T_TypeActivity.HasLoadedOrAssignedValues) return null;
				return this._T_TypeActivity_T_TypeActivity;
			}
			set
			{
				this._T_TypeActivity_T_TypeActivity.Assign(value);
			}
		}
		
		/// <summary>
		/// The group reference, held in the non-nullable TypeActivityGroupId. Setting it follows
		/// the same detach, attach and key-copy order.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_TypeActivity_T_TypeActivityGroup", Storage="_T_TypeActivityGroup", ThisKey="TypeActivityGroupId", IsForeignKey=true)]
		public T_TypeActivityGroup T_TypeActivityGroup
		{
			get
			{
				return this._T_TypeActivityGroup.Entity;
			}
			set
			{
				T_TypeActivityGroup previousValue = this._T_TypeActivityGroup.Entity;
				if (((previousValue != value) 
							|| (this._T_TypeActivityGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_TypeActivityGroup.Entity = null;
						previousValue.T_TypeActivity.Remove(this);
					}
					this._T_TypeActivityGroup.Entity = value;
					if ((value != null))
					{
						value.T_TypeActivity.Add(this);
						this._TypeActivityGroupId = value.Id;
					}
					else
					{
						// Because the key is not nullable, clearing the group writes 0 instead of
						// null. The row then refers to no group until another one is assigned.
						this._TypeActivityGroupId = default(int);
					}
					this.SendPropertyChanged("T_TypeActivityGroup");
				}
			}
		}
		/// <summary>
		/// Holds the violation types whose TypeActivityId equals this Id. It returns null during
		/// serialization when untouched, just like the other collections.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 27, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_TypeViolation_T_TypeActivity", Storage="_T_TypeViolation", OtherKey="TypeActivityId", DeleteRule="NO ACTION")]
		public EntitySet<T_TypeViolation> T_TypeViolation
		{
			get
			{
				if (serializing && !_T_TypeViolation.HasLoadedOrAssignedValues) return null;
				return this._T_TypeViolation;
			}
			set
			{
				this._T_TypeViolation.Assign(value);
			}
		}
		
		/// <summary>
		/// The EntitySet calls this when an item is added. Setting the child's reference runs that
		/// child's setter, which writes its foreign key. SendPropertyChanging on this object comes
		/// first, so the parent is marked as changing too.
		/// </summary>
		private void attach_T_SROMFInspectionActivity(T_SROMFInspectionActivity entity)
		{
			this.SendPropertyChanging();
			entity.T_TypeActivity = this;
		}
		
		/// <summary>
		/// The EntitySet calls this when an item is removed. Setting the child's reference to null
		/// runs its setter, which clears its foreign key.
		/// </summary>
		private void detach_T_SROMFInspectionActivity(T_SROMFInspectionActivity entity)
		{
			this.SendPropertyChanging();
			entity.T_TypeActivity = null;
		}
		
		/// <summary>
		/// Adding a child to T_TypeActivity_T_TypeActivity goes through Parent. The child's
		/// ParentId then becomes this activity's Id, the value the Parent setter copies.
		/// </summary>
		private void attach_T_TypeActivity_T_TypeActivity(T_TypeActivity entity)
		{
			this.SendPropertyChanging();
			entity.Parent = this;
		}
		
		/// <summary>
		/// Removing a child sets its Parent to null, so its ParentId becomes null and it turns into
		/// a top-level activity.
		/// </summary>
		private void detach_T_TypeActivity_T_TypeActivity(T_TypeActivity entity)
		{
			this.SendPropertyChanging();
			entity.Parent = null;
		}
		
		private void attach_T_TypeViolation(T_TypeViolation entity)
		{
			this.SendPropertyChanging();
			entity.T_TypeActivity = this;
		}
		
		private void detach_T_TypeViolation(T_TypeViolation entity)
		{
			this.SendPropertyChanging();
			entity.T_TypeActivity = null;
		}

		/// <summary>
		/// Shared by the constructor and OnDeserializing. It creates the three EntitySets with
		/// their callbacks and resets every reference to the not-loaded state. OnCreated runs last,
		/// so the hook always sees the associations in place.
		/// </summary>
		private void Initialize() 
		{
			this._T_SROMFInspectionActivity = new EntitySet<T_SROMFInspectionActivity>(new Action<T_SROMFInspectionActivity>(this.attach_T_SROMFInspectionActivity), new Action<T_SROMFInspectionActivity>(this.detach_T_SROMFInspectionActivity));
			this._T_Service = default(EntityRef<T_Service>);
			this._T_ServiceCategory = default(EntityRef<T_ServiceCategory>);
			this._T_Company = default(EntityRef<T_Company>);
			this._Parent = default(EntityRef<T_TypeActivity>);
			this._T_TypeActivity_T_TypeActivity = new EntitySet<T_TypeActivity>(new Action<T_TypeActivity>(this.attach_T_TypeActivity_T_TypeActivity), new Action<T_TypeActivity>(this.detach_T_TypeActivity_T_TypeActivity));
			this._T_TypeActivityGroup = default(EntityRef<T_TypeActivityGroup>);
			this._T_TypeViolation = new EntitySet<T_TypeViolation>(new Action<T_TypeViolation>(this.attach_T_TypeViolation), new Action<T_TypeViolation>(this.detach_T_TypeViolation));
			OnCreated();
		}
		
		/// <summary>
		/// DataContractSerializer builds objects without calling a constructor. Without this
		/// callback the EntitySet fields would stay null and the collection getters and setters
		/// would fail on received entities.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}
		
		/// <summary>
		/// Raises the flag before any member is read, so the collection getters can return null for
		/// untouched sets.
		/// </summary>
		[global::System.Runtime.Serialization.OnSerializing()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
			serializing = true;
		}
		
		/// <summary>
		/// Lowers the flag after serialization, so later reads get the live sets again, including
		/// deferred loading.
		/// </summary>
		[global::System.Runtime.Serialization.OnSerialized()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			serializing = false;
		}

		#region Private
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		#endregion
	}
}
#pragma warning restore 1591
