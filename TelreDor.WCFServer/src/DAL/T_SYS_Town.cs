/*
 * Maps a row of dbo.T_SYS_Town for LINQ to SQL and as a WCF data contract, together with the
 * educational organizations whose TownId points at it. The child collection is an EntitySet built
 * in Initialize with attach and detach callbacks. Those callbacks set or clear each child's
 * T_SYS_Town when an item is added to or removed from the set. The serializing flag, raised by
 * OnSerializing and lowered by OnSerialized, makes the collection getter return null while an
 * unloaded set is being written out. With EmitDefaultValue=false, that null is then left out of
 * the message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL {
	/// <summary>
	/// Поселок/аул
	/// </summary>
	[Table(Name="dbo.T_SYS_Town")]
	[DataContract]
	public class T_SYS_Town : StateEntity {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string NameField = "Name";
		
		public const string GidField = "Gid";

		public const string T_EducationalOrganizationField = "T_EducationalOrganization";

		private int _Id;
		
		private Binary _Timestamp;
		
		private string _Name;
		
		private System.Guid _Gid;
		
		private EntitySet<T_EducationalOrganization> _T_EducationalOrganization;

		/// <summary>
		/// True only between OnSerializing and OnSerialized; the collection getter reads it.
		/// </summary>
		private bool serializing = false;

		#region Конструкторы

		public T_SYS_Town()
		{
			this.Initialize();
		}
		#endregion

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
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Optional name of at most 50 characters; null is allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 3)]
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
					this.SendPropertyChanged(NameField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 4)]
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
		/// One-to-many link: rows of T_EducationalOrganization whose TownId equals this Id. Unlike
		/// parent references, it is serialized, as member 5.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationalOrganization_T_SYS_Town", Storage="_T_EducationalOrganization", OtherKey="TownId", DeleteRule="NO ACTION")]
		[DataMember(Order = 5, EmitDefaultValue = false)]
		public EntitySet<T_EducationalOrganization> T_EducationalOrganization
		{
			get
			{
				// During serialization, a set that has neither been loaded nor assigned is
				// reported as null. Writing it out would otherwise enumerate it, and an EntitySet
				// loads deferred rows when enumerated. Outside serialization the set itself is
				// always returned.
				if (serializing && !_T_EducationalOrganization.HasLoadedOrAssignedValues) {
					return null;
				}
				return this._T_EducationalOrganization;
			}
			set
			{
				// Assign replaces the set's contents with the given items instead of replacing the
				// EntitySet. This keeps the attach and detach callbacks bound to this town.
				this._T_EducationalOrganization.Assign(value);
			}
		}
		
		/// <summary>
		/// Called by the EntitySet for each added item, so the child's own reference, and through
		/// it its key, point at this town.
		/// </summary>
		private void attach_T_EducationalOrganization(T_EducationalOrganization entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_Town = this;
		}
		
		/// <summary>
		/// Called for each removed item; it clears the child's reference to this town.
		/// </summary>
		private void detach_T_EducationalOrganization(T_EducationalOrganization entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_Town = null;
		}
		
		/// <summary>
		/// Builds a fresh EntitySet wired to the two callbacks. Without them, adding or removing
		/// items would not update the children's T_SYS_Town.
		/// </summary>
		private void Initialize()
		{
			this._T_EducationalOrganization = new EntitySet<T_EducationalOrganization>(new Action<T_EducationalOrganization>(this.attach_T_EducationalOrganization), new Action<T_EducationalOrganization>(this.detach_T_EducationalOrganization));
		}

		/// <summary>
		/// Deserialization skips the constructor, so the EntitySet and its callbacks must be
		/// created here before the collection member is read into it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			this.serializing = true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerialized]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
	}
}
