/*
 * Maps one row of dbo.T_SYS_RecomendationType for LINQ to SQL and WCF, together with the entry
 * application recommendations of this type. Setters write a changed value only, between
 * SendPropertyChanging and SendPropertyChanged. The child collection is an EntitySet whose attach
 * and detach callbacks keep each child's T_SYS_RecomendationType reference matched to the set. The
 * serialization hooks let an unloaded collection be left out of the output, and rebuild the
 * collection before a received record is filled in.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using System.Data.Linq;
using System.Data.Linq.Mapping;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SYS_RecomendationType")]
	[System.Runtime.Serialization.DataContractAttribute]
	public class T_SYS_RecomendationType : StateEntity
	{
					
		public T_SYS_RecomendationType()
		{
			this.Initialize();
		}
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ValueField = "Value";
		
		public const string GidField = "Gid";
		
		public const string T_EntryApplicationRecomendationField = "T_EntryApplicationRecomendation";
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private string _Value;
		
		private System.Guid _Gid;

		private EntitySet<T_EntryApplicationRecomendation> _T_EntryApplicationRecomendation;

		private bool serializing;
		
		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert copies it back after an
		/// insert; until then it is 0. UpdateCheck.Never keeps it out of concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
		/// Serves as the concurrency token: LINQ to SQL checks only this rowversion when updating
		/// or deleting, and reloads it after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
					this.SendPropertyChanged(TimestampField);
				}
			}
		}
		
		/// <summary>
		/// The database column holds at most 30 characters and cannot be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(30) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
					this.SendPropertyChanged(ValueField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
		/// Holds the recommendations whose TypeId equals this Id. While serializing, a set that was
		/// never loaded or assigned returns null and EmitDefaultValue=false drops it. A type read
		/// without its recommendations is therefore sent with members 1 to 4 only, and the getter
		/// does not load them.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EntryApplicationRecomendation_T_SYS_RecomendationType", Storage="_T_EntryApplicationRecomendation", OtherKey="TypeId", DeleteRule="NO ACTION")]
		[System.Runtime.Serialization.DataMemberAttribute(Order=5, EmitDefaultValue=false)]
		public EntitySet<T_EntryApplicationRecomendation> T_EntryApplicationRecomendation
		{
			get
			{
				if ((serializing && (this._T_EntryApplicationRecomendation.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._T_EntryApplicationRecomendation;
			}
			set
			{
				// Assign replaces the contents of the set that Initialize built, so that set must
				// exist first.
				this._T_EntryApplicationRecomendation.Assign(value);
			}
		}

		/// <summary>
		/// Runs when a recommendation is added to the set. It reports this record as changing, then
		/// points the child back at it.
		/// </summary>
		private void attach_T_EntryApplicationRecomendation(T_EntryApplicationRecomendation entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_RecomendationType = this;
		}
		
		/// <summary>
		/// Runs when a recommendation is removed. It clears the child's reference so the child no
		/// longer names this type.
		/// </summary>
		private void detach_T_EntryApplicationRecomendation(T_EntryApplicationRecomendation entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_RecomendationType = null;
		}

		private void Initialize()
		{
			this._T_EntryApplicationRecomendation = new EntitySet<T_EntryApplicationRecomendation>(new Action<T_EntryApplicationRecomendation>(this.attach_T_EntryApplicationRecomendation), new Action<T_EntryApplicationRecomendation>(this.detach_T_EntryApplicationRecomendation));
		}
		
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			// Data contract deserialization bypasses the constructor, so the set is built here.
			// Otherwise the field would be null when the setter calls Assign.
			this.Initialize();
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			// The flag lets the collection getter return null for an unloaded set. It holds only
			// between this hook and OnSerialized.
			this.serializing = true;
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[OnSerialized]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
	}
}
