/*
 * Maps dbo.T_SROMFLinkInspectionActivityAndStage, a link row that ties one inspection activity to
 * one inspection stage through two foreign keys. Each foreign key is kept twice: as a plain int
 * column and as an EntityRef to the parent entity. The association setters are the way to change a
 * parent: they detach this row from the old parent's collection, attach it to the new one and copy
 * the parent's Id into the int field. The int setters refuse a change once the matching reference
 * has been loaded or assigned, so the two forms cannot drift apart.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Связь вида деятельности проверки с периодом проверки.
	/// </summary>
	[Table(Name="dbo.T_SROMFLinkInspectionActivityAndStage")]
	[DataContract]
	public class T_SROMFLinkInspectionActivityAndStage : StateEntity
	{
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string SROMFInspectionActivityIdField = "SROMFInspectionActivityId";
		public const string SROMemberFormInspectionStageIdField = "SROMemberFormInspectionStageId";
		public const string GidField = "Gid";
		public const string T_SROMFInspectionActivityField = "T_SROMFInspectionActivity";
		public const string T_SROMemberFormInspectionStageField = "T_SROMemberFormInspectionStage";

		private int _Id;
		private Binary _Timestamp;
		private int _SROMFInspectionActivityId;
		private int _SROMemberFormInspectionStageId;
		private Guid _Gid;
		/// <summary>
		/// EntityRef holders for the two parents; they load lazily or hold an assigned entity, and
		/// only these, not the parent Ids, are touched by the association setters.
		/// </summary>
		private EntityRef<T_SROMFInspectionActivity> _T_SROMFInspectionActivity;
		private EntityRef<T_SROMemberFormInspectionStage> _T_SROMemberFormInspectionStage;

		public T_SROMFLinkInspectionActivityAndStage()
		{
			this.Initialize();
		}

		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=1)]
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

		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=2)]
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
		/// Once _T_SROMFInspectionActivity has a loaded or assigned value, changing the id here
		/// throws ForeignKeyReferenceAlreadyHasValueException; set T_SROMFInspectionActivity
		/// instead.
		/// </summary>
		[Column(Storage="_SROMFInspectionActivityId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=3)]
		public int SROMFInspectionActivityId
		{
			get
			{
				return this._SROMFInspectionActivityId;
			}
			set
			{
				if ((this._SROMFInspectionActivityId != value))
				{
					if (this._T_SROMFInspectionActivity.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMFInspectionActivityId = value;
					this.SendPropertyChanged(SROMFInspectionActivityIdField);
				}
			}
		}

		/// <summary>
		/// Same guard as the activity id: after the stage reference is loaded or assigned, only the
		/// T_SROMemberFormInspectionStage property may change it.
		/// </summary>
		[Column(Storage="_SROMemberFormInspectionStageId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=4)]
		public int SROMemberFormInspectionStageId
		{
			get
			{
				return this._SROMemberFormInspectionStageId;
			}
			set
			{
				if ((this._SROMemberFormInspectionStageId != value))
				{
					if (this._T_SROMemberFormInspectionStage.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormInspectionStageId = value;
					this.SendPropertyChanged(SROMemberFormInspectionStageIdField);
				}
			}
		}

		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
		public Guid Gid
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
		/// The setter also runs when the value is unchanged but the reference has never been loaded
		/// or assigned, so a first assignment is always recorded.
		/// </summary>
		[Association(Name="FK_T_SROMFLinkInspectionActivityAndStage_T_SROMFInspectionActivity", Storage="_T_SROMFInspectionActivity", ThisKey="SROMFInspectionActivityId", IsForeignKey=true)]
		public T_SROMFInspectionActivity T_SROMFInspectionActivity
		{
			get
			{
				return this._T_SROMFInspectionActivity.Entity;
			}
			set
			{
				T_SROMFInspectionActivity previousValue = this._T_SROMFInspectionActivity.Entity;
				if (((previousValue != value)
							|| (this._T_SROMFInspectionActivity.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that, if the old parent's
						// collection calls back into this setter, it finds no previous value and
						// does not repeat the removal.
						this._T_SROMFInspectionActivity.Entity = null;
						previousValue.T_SROMFLinkInspectionActivityAndStage.Remove(this);
					}
					this._T_SROMFInspectionActivity.Entity = value;
					if ((value != null))
					{
						value.T_SROMFLinkInspectionActivityAndStage.Add(this);
						// The field is written directly rather than through
						// SROMFInspectionActivityId, whose guard would throw now that the
						// reference is assigned. Example: assigning an activity whose Id is 7 sets
						// the key to 7; assigning null sets it to 0.
						this._SROMFInspectionActivityId = value.Id;
					}
					else
					{
						this._SROMFInspectionActivityId = default(int);
					}
					this.SendPropertyChanged(T_SROMFInspectionActivityField);
				}
			}
		}

		[Association(Name="FK_T_SROMFLinkInspectionActivityAndStage_T_SROMemberFormInspectionStage", Storage="_T_SROMemberFormInspectionStage", ThisKey="SROMemberFormInspectionStageId", IsForeignKey=true)]
		public T_SROMemberFormInspectionStage T_SROMemberFormInspectionStage
		{
			get
			{
				return this._T_SROMemberFormInspectionStage.Entity;
			}
			set
			{
				// Mirrors the activity setter: unlink from the old stage, link to the new one and
				// copy its Id, or 0 for null, into the key field.
				T_SROMemberFormInspectionStage previousValue = this._T_SROMemberFormInspectionStage.Entity;
				if (((previousValue != value)
							|| (this._T_SROMemberFormInspectionStage.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMemberFormInspectionStage.Entity = null;
						previousValue.T_SROMFLinkInspectionActivityAndStage.Remove(this);
					}
					this._T_SROMemberFormInspectionStage.Entity = value;
					if ((value != null))
					{
						value.T_SROMFLinkInspectionActivityAndStage.Add(this);
						this._SROMemberFormInspectionStageId = value.Id;
					}
					else
					{
						this._SROMemberFormInspectionStageId = default(int);
					}
					this.SendPropertyChanged(T_SROMemberFormInspectionStageField);
				}
			}
		}

		/// <summary>
		/// Resets both references to empty EntityRefs, which report no loaded or assigned value;
		/// this also runs before deserialization, where field initialisers and constructors are
		/// skipped.
		/// </summary>
		private void Initialize()
		{
			this._T_SROMFInspectionActivity = default(EntityRef<T_SROMFInspectionActivity>);
			this._T_SROMemberFormInspectionStage = default(EntityRef<T_SROMemberFormInspectionStage>);
		}

		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
}
