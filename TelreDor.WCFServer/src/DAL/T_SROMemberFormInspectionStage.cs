/*
 * Maps one row of dbo.T_SROMemberFormInspectionStage to an object whose column setters bracket
 * each real change with SendPropertyChanging and SendPropertyChanged, so a LINQ to SQL context can
 * track edits. Two foreign-key references, the owning form and the optional building object, keep
 * their key column and the other side's stage collection in step when reassigned. The one-to-many
 * set of activity links sets each link's back-reference through attach and detach callbacks. For
 * WCF, the scalar columns, the link set and the address travel as data members. Serialisation
 * callbacks raise a flag so an unloaded link set is sent as absent, and deserialisation rebuilds
 * the association holders because no constructor runs.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using TelreDor.WCFServer.DataContracts.Base;

	[Table(Name="dbo.T_SROMemberFormInspectionStage")]
	[DataContract]
	public class T_SROMemberFormInspectionStage : StateEntity
	{
		/// <summary>
		/// Each constant holds a property name as text for code that refers to members by string;
		/// the last three name the association properties.
		/// </summary>
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ChangeUserIdField = "ChangeUserId";
		
		public const string ChangeDateField = "ChangeDate";
		
		public const string DateFromField = "DateFrom";
		
		public const string DateToField = "DateTo";
		
		public const string SROMemberFormInspectionIdField = "SROMemberFormInspectionId";
		
		public const string InspectionObjectIdField = "InspectionObjectId";
		
		public const string GidField = "Gid";
		
		public const string T_SROMemberFormInspectionField = "T_SROMemberFormInspection";
		
		public const string T_TypeBuildingObjectsField = "T_TypeBuildingObjects";
		
		public const string T_SROMFLinkInspectionActivityAndStageField = "T_SROMFLinkInspectionActivityAndStage";
		
		/// <summary>
		/// Backing fields named by each column's Storage; LINQ to SQL reads and writes them
		/// directly, so loading rows from the database bypasses the setters and their checks.
		/// </summary>
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private System.DateTime _DateFrom;
		
		private System.DateTime _DateTo;
		
		private int _SROMemberFormInspectionId;
		
		private System.Nullable<int> _InspectionObjectId;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// The references stay empty until assigned or loaded, and the link set is built in
		/// Initialize with its callbacks.
		/// </summary>
		private EntityRef<T_SROMemberFormInspection> _T_SROMemberFormInspection;
		
		private EntityRef<T_TypeBuildingObjects> _T_TypeBuildingObjects;
		
		private EntitySet<T_SROMFLinkInspectionActivityAndStage> _T_SROMFLinkInspectionActivityAndStage;

		/// <summary>
		/// True only between OnSerializing and OnSerialized; only the link-set getter reads it.
		/// </summary>
		private bool serializing;

		public string InspectionObjectAddressField = "InspectionObjectAddress";

		/// <summary>
		/// Identity primary key assigned by the database; AutoSync.OnInsert reads the new value
		/// back after insert, so a new entity holds 0 until it is submitted.
		/// </summary>
		[DataMember(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// The equality guard means writing the same value raises no notifications; a real
				// change always raises both, around the write.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// A rowversion marked IsVersion is set by the database on every write and compared in
		/// update and delete statements; because all other columns use UpdateCheck.Never, this
		/// value alone detects a concurrent edit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=2)]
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
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=3)]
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
					this.SendPropertyChanged("ChangeUserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=4)]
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
					this.SendPropertyChanged("ChangeDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFrom", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
		public System.DateTime DateFrom
		{
			get
			{
				return this._DateFrom;
			}
			set
			{
				if ((this._DateFrom != value))
				{
					this.SendPropertyChanging();
					this._DateFrom = value;
					this.SendPropertyChanged("DateFrom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTo", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
		public System.DateTime DateTo
		{
			get
			{
				return this._DateTo;
			}
			set
			{
				if ((this._DateTo != value))
				{
					this.SendPropertyChanging();
					this._DateTo = value;
					this.SendPropertyChanged("DateTo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormInspectionId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=7)]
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
					// The key cannot change once the form reference is loaded or assigned, since
					// the two would then disagree; reassign T_SROMemberFormInspection instead,
					// which rewrites this key itself.
					if (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormInspectionId = value;
					this.SendPropertyChanged("SROMemberFormInspectionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InspectionObjectId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=8)]
		public System.Nullable<int> InspectionObjectId
		{
			get
			{
				return this._InspectionObjectId;
			}
			set
			{
				if ((this._InspectionObjectId != value))
				{
					// The same rule applies to the building-object key: once the reference is
					// loaded or assigned, change the reference, not the key.
					if (this._T_TypeBuildingObjects.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InspectionObjectId = value;
					this.SendPropertyChanged("InspectionObjectId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=9)]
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
		/// Not a DataMember, so the owning form is not sent with the stage; clients get only
		/// SROMemberFormInspectionId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormInspectionStage_T_SROMemberFormInspection", Storage="_T_SROMemberFormInspection", ThisKey="SROMemberFormInspectionId", IsForeignKey=true)]
		public T_SROMemberFormInspection T_SROMemberFormInspection
		{
			get
			{
				return this._T_SROMemberFormInspection.Entity;
			}
			set
			{
				T_SROMemberFormInspection previousValue = this._T_SROMemberFormInspection.Entity;
				// Also runs when the value is unchanged but the reference was never loaded or
				// assigned, so assigning null to a fresh entity marks the reference assigned and
				// resets the key.
				if (((previousValue != value) 
							|| (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this stage from the old form's
						// set means any callback that assigns null back into this property finds
						// previousValue null and stops at the guard.
						this._T_SROMemberFormInspection.Entity = null;
						previousValue.T_SROMemberFormInspectionStage.Remove(this);
					}
					this._T_SROMemberFormInspection.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormInspectionStage.Add(this);
						// The setter writes the field rather than the property because the key
						// setter would now throw. Assigning a form with Id 42 leaves the key at
						// 42.
						this._SROMemberFormInspectionId = value.Id;
					}
					else
					{
						// The key is not nullable, so clearing the form stores 0.
						this._SROMemberFormInspectionId = default(int);
					}
					this.SendPropertyChanged("T_SROMemberFormInspection");
				}
			}
		}
		
		/// <summary>
		/// Like the form reference, this one is not a DataMember; only InspectionObjectId travels.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormInspectionStage_T_TypeBuildingObjects", Storage="_T_TypeBuildingObjects", ThisKey="InspectionObjectId", IsForeignKey=true)]
		public T_TypeBuildingObjects T_TypeBuildingObjects
		{
			get
			{
				return this._T_TypeBuildingObjects.Entity;
			}
			set
			{
				T_TypeBuildingObjects previousValue = this._T_TypeBuildingObjects.Entity;
				if (((previousValue != value) 
							|| (this._T_TypeBuildingObjects.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_TypeBuildingObjects.Entity = null;
						previousValue.T_SROMemberFormInspectionStage.Remove(this);
					}
					this._T_TypeBuildingObjects.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormInspectionStage.Add(this);
						this._InspectionObjectId = value.Id;
					}
					else
					{
						// This key is nullable, so clearing the building object stores null.
						this._InspectionObjectId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_TypeBuildingObjects");
				}
			}
		}
		
		/// <summary>
		/// DeleteRule NO ACTION: deleting a stage does not cascade to its links.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMFLinkInspectionActivityAndStage_T_SROMemberFormInspectionStage", Storage="_T_SROMFLinkInspectionActivityAndStage", OtherKey="SROMemberFormInspectionStageId", DeleteRule="NO ACTION")]
		[DataMember(EmitDefaultValue=false, Order=10)]
		public EntitySet<T_SROMFLinkInspectionActivityAndStage> T_SROMFLinkInspectionActivityAndStage
		{
			get
			{
				// While serialising, an unloaded set returns null and EmitDefaultValue=false drops
				// the member, so the serializer does not enumerate the set and load it. At all
				// other times the real set is returned.
				if (this.serializing && !this._T_SROMFLinkInspectionActivityAndStage.HasLoadedOrAssignedValues)
					return null;
				else					
					return this._T_SROMFLinkInspectionActivityAndStage;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping the
				// instance, so the callbacks wired in Initialize stay in place.
				this._T_SROMFLinkInspectionActivityAndStage.Assign(value);
			}
		}

		public T_SROMemberFormInspectionStage()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// The EntitySet calls this when a link is added; it points the link's
		/// T_SROMemberFormInspectionStage reference at this stage.
		/// </summary>
		private void attach_T_SROMFLinkInspectionActivityAndStage(T_SROMFLinkInspectionActivityAndStage entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberFormInspectionStage = this;
		}
		
		/// <summary>
		/// The EntitySet calls this when a link is removed; it clears the link's back-reference to
		/// this stage.
		/// </summary>
		private void detach_T_SROMFLinkInspectionActivityAndStage(T_SROMFLinkInspectionActivityAndStage entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberFormInspectionStage = null;
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private void Initialize()
		{
			// Resets both references to empty and creates a new link set wired to the attach and
			// detach callbacks; runs from the constructor and before deserialisation.
			this._T_SROMemberFormInspection = default(EntityRef<T_SROMemberFormInspection>);
			this._T_TypeBuildingObjects = default(EntityRef<T_TypeBuildingObjects>);
			this._T_SROMFLinkInspectionActivityAndStage = new EntitySet<T_SROMFLinkInspectionActivityAndStage>(new Action<T_SROMFLinkInspectionActivityAndStage>(this.attach_T_SROMFLinkInspectionActivityAndStage), new Action<T_SROMFLinkInspectionActivityAndStage>(this.detach_T_SROMFLinkInspectionActivityAndStage));
		}
		
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			// DataContractSerializer creates objects without running constructors, so without this
			// call the link set would be null and its getter and setter would fail.
			Initialize();
		}
		
		[OnSerializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
			// Set before members are read, so the link getter sees the flag during the whole
			// write; OnSerialized clears it afterwards.
			serializing = true;
		}
		
		[OnSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			serializing = false;
		}

		/// <summary>
		/// Has no Column attribute, so LINQ to SQL neither loads nor saves it; it exists only in
		/// the WCF contract.
		/// </summary>
		[DataMember]
		public string InspectionObjectAddress { get; set; }
	}
}
#pragma warning restore 1591
