/*
 * Maps dbo.T_SYS_EducationDirected, a lookup row with an Id, a Value and a Gid, to an entity that
 * LINQ to SQL tracks and WCF sends. Its one child collection, T_EducationMember, keeps each
 * member's back-reference in step through attach and detach callbacks. Initialize wires those
 * callbacks, and both the constructor and the deserializing hook call it. While the object is
 * being serialized, an unloaded member collection reads as null, so it is omitted rather than
 * loaded from the database.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL {
	/// <summary>
	/// Учебное  направление
	/// </summary>
	[DataContract()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SYS_EducationDirected")]
	public class T_SYS_EducationDirected : StateEntity
	{
		
		public const string IdField = "Id";

		public const string TimestampField = "Timestamp";

		public const string ValueField = "Value";

		public const string GidField = "Gid";

		public const string T_EducationMemberField = "T_EducationMember";

		private int _Id;

		private System.Data.Linq.Binary _Timestamp;

		private string _Value;

		private System.Guid _Gid;

		private EntitySet<T_EducationMember> _T_EducationMember;

		/// <summary>
		/// Set only between OnSerializing and OnSerialized; it is not a data member, so it is never
		/// sent.
		/// </summary>
		private bool serializing;

		public T_SYS_EducationDirected()
		{
			this.Initialize();
		}

		/// <summary>
		/// Identity column: the database assigns it on insert and AutoSync copies it back, so it
		/// reads 0 before submit.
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
				// Notifications are raised only on a real change, changing before the write and
				// changed after.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		/// <summary>
		/// The rowversion is the concurrency check on update, which is why the other columns use
		/// UpdateCheck.Never.
		/// </summary>
		[DataMember(Order=2)]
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
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(T_SYS_EducationDirected.TimestampField);
				}
			}
		}

		/// <summary>
		/// Required; at most 50 characters and never null in the column.
		/// </summary>
		[DataMember(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged(T_SYS_EducationDirected.ValueField);
				}
			}
		}

		[DataMember(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		/// Matched to T_EducationMember rows through their EducationDirectedId; the member is
		/// omitted from the message when the getter returns null.
		/// </summary>
		[DataMember(Order=5, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationMember_T_SYS_EducationDirected", Storage="_T_EducationMember", OtherKey="EducationDirectedId", DeleteRule="NO ACTION")]
		public EntitySet<T_EducationMember> T_EducationMember
		{
			get
			{
				// A set never loaded or assigned reads as null during serialization, which avoids
				// a deferred load of every member row.
				if (serializing && !this._T_EducationMember.HasLoadedOrAssignedValues) 
					return null;
				return this._T_EducationMember;
			}
			set
			{
				// Assign swaps the contents and fires the callbacks below for each member added or
				// removed.
				this._T_EducationMember.Assign(value);
			}
		}
		
		/// <summary>
		/// Runs when a member is added to the collection and points that member at this direction.
		/// </summary>
		private void attach_T_EducationMember(T_EducationMember entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EducationDirected = this;
		}
		
		/// <summary>
		/// Runs when a member is removed and clears that member's link.
		/// </summary>
		private void detach_T_EducationMember(T_EducationMember entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EducationDirected = null;
		}

		private void Initialize()
		{
			// The collection is created with its callbacks; it must exist before the getter or
			// setter is used.
			this._T_EducationMember = new EntitySet<T_EducationMember>(new Action<T_EducationMember>(this.attach_T_EducationMember), new Action<T_EducationMember>(this.detach_T_EducationMember));
		}

		/// <summary>
		/// Выполняется, когда объект десериализуется
		/// </summary>
		/// <param name="context">Контекст, описывающий источник и назначение потока сериализации</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			// The serializer skips constructors, so the collection is rebuilt here before the
			// members are read in.
			this.Initialize();
		}

		/// <summary>
		/// Выполняется перед сериализацией объекта
		/// </summary>
		/// <param name="context">Контекст, описывающий источник и назначение потока сериализации</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			this.serializing = true;
		}

		/// <summary>
		/// Выполняется после того как объект был полностью сериализован
		/// </summary>
		/// <param name="context">Контекст, описывающий источник и назначение потока сериализации</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerialized]
		public void OnSerialized(StreamingContext context)
		{
			// After serialization the getter returns the set itself again.
			this.serializing = false;
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
