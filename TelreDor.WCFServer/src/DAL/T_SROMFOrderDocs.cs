/*
 * Maps dbo.T_SROMFOrderDocs, a record of order documents that belongs to one member form
 * inspection through SROMemberFormInspectionId. Column setters raise change notifications only on
 * real changes. The inspection can be set either as the int key, allowed only while the reference
 * is still empty, or as the entity, which also moves this record between the parents'
 * T_SROMFOrderDocs collections and copies the parent Id into the key. DocumentCount travels with
 * the data contract but is not stored in the table.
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
	/// Документы предписаний проверки.
	/// </summary>
	[Table(Name="dbo.T_SROMFOrderDocs")]
	[DataContract]
	public class T_SROMFOrderDocs : StateEntity
	{
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string SROMemberFormInspectionIdField = "SROMemberFormInspectionId";
		public const string GidField = "Gid";
		public const string T_SROMemberFormInspectionField = "T_SROMemberFormInspection";

		private int _Id;
		private Binary _Timestamp;
		private int _SROMemberFormInspectionId;
		private Guid _Gid;
		/// <summary>
		/// Holds the parent inspection, loaded lazily or assigned through the association property.
		/// </summary>
		private EntityRef<T_SROMemberFormInspection> _T_SROMemberFormInspection;

		public T_SROMFOrderDocs()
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
		/// Throws ForeignKeyReferenceAlreadyHasValueException when the inspection reference is
		/// already loaded or assigned, because the key would then disagree with that entity.
		/// </summary>
		[Column(Storage="_SROMemberFormInspectionId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=3)]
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
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormInspectionId = value;
					this.SendPropertyChanged(SROMemberFormInspectionIdField);
				}
			}
		}

		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=4)]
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
		/// The setter runs if the inspection differs or the reference has never been set, so the
		/// first assignment is always recorded even for the same value.
		/// </summary>
		[Association(Name="FK_T_SROMFOrderDocs_T_SROMemberFormInspection", Storage="_T_SROMemberFormInspection", ThisKey="SROMemberFormInspectionId", IsForeignKey=true)]
		public T_SROMemberFormInspection T_SROMemberFormInspection
		{
			get
			{
				return this._T_SROMemberFormInspection.Entity;
			}
			set
			{
				T_SROMemberFormInspection previousValue = this._T_SROMemberFormInspection.Entity;
				if (((previousValue != value)
							|| (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means a callback from the parent's
						// collection into this setter sees no previous value.
						this._T_SROMemberFormInspection.Entity = null;
						previousValue.T_SROMFOrderDocs.Remove(this);
					}
					this._T_SROMemberFormInspection.Entity = value;
					if ((value != null))
					{
						value.T_SROMFOrderDocs.Add(this);
						// Direct field write avoids the guarded key setter. Example: an inspection
						// with Id 12 gives SROMemberFormInspectionId 12; null resets it to 0.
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
		/// Количество прикреплённых файлов.
		/// </summary>
		[DataMember]
		public int DocumentCount
		{
			// Not mapped: without a Column attribute LINQ to SQL neither reads nor saves it, it
			// raises no change notifications, and its value must be supplied by whoever builds the
			// object.
			get;
			set;
		}

		/// <summary>
		/// Gives the reference a fresh empty EntityRef; called again before deserialization since
		/// the serializer skips the constructor.
		/// </summary>
		private void Initialize()
		{
			this._T_SROMemberFormInspection = default(EntityRef<T_SROMemberFormInspection>);
		}

		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
}
