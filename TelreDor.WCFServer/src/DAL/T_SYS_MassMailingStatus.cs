/*
 * Maps a mass-mailing status row together with the set of T_MassMailing rows that point at it
 * through their StatusId. Initialize creates the EntitySet of those mailings with attach and
 * detach callbacks. Both the constructor and OnDeserializing must call it, or a deserialized
 * instance would hold a null set. OnSerializing and OnSerialized bracket each write with the
 * serializing flag, which the T_MassMailing getter reads.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;

	[Table(Name="dbo.T_SYS_MassMailingStatus")]
	[DataContract]
	public class T_SYS_MassMailingStatus : global::TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ValueField = "Value";
		
		public const string GidField = "Gid";
		
		public const string T_MassMailingField = "T_MassMailing";
		
		private int _Id;
		
		private Binary _Timestamp;
		
		private string _Value;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// Holds the children whose StatusId equals this Id; every add and remove passes through
		/// attach_T_MassMailing or detach_T_MassMailing.
		/// </summary>
		private EntitySet<T_MassMailing> _T_MassMailing;
		
		/// <summary>
		/// True only between OnSerializing and OnSerialized.
		/// </summary>
		private bool serializing;
		public T_SYS_MassMailingStatus()
		{
			Initialize();
		}

		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never), DataMember(Order = 1)]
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
		/// Version column. Since all other columns use UpdateCheck.Never, only this value is
		/// compared when the row is updated or deleted.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never), DataMember(Order = 2)]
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
		
		[Column(Storage="_Value", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never), DataMember(Order = 3)]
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
		
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never), DataMember(Order = 4)]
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

		[Association(Name="FK_T_MassMailing_T_SYS_MassMailingStatus", Storage="_T_MassMailing", OtherKey="StatusId", DeleteRule="NO ACTION"), DataMember(Order = 5, EmitDefaultValue=false)]
		public EntitySet<T_MassMailing> T_MassMailing
		{
			get
			{
				// While serializing, a set that was never loaded or assigned reads as null. With
				// EmitDefaultValue=false the member is then left out instead of being enumerated,
				// which would otherwise start a deferred load of every mailing with this status.
				if (serializing && !this._T_MassMailing.HasLoadedOrAssignedValues)
					return null;
				return this._T_MassMailing;
			}
			set
			{
				// Assign replaces the set's contents, so each new entity runs attach_T_MassMailing
				// and each dropped one runs detach_T_MassMailing.
				this._T_MassMailing.Assign(value);
			}
		}

		private void attach_T_MassMailing(T_MassMailing entity)
		{
			this.SendPropertyChanging();
			// Points the child back at this status so both ends of the link agree; detach does the
			// reverse by clearing the reference.
			entity.T_SYS_MassMailingStatus = this;
		}
		
		private void detach_T_MassMailing(T_MassMailing entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_MassMailingStatus = null;
		}

		private void Initialize()
		{
			this._T_MassMailing = new EntitySet<T_MassMailing>(new Action<T_MassMailing>(this.attach_T_MassMailing), new Action<T_MassMailing>(this.detach_T_MassMailing));
		}
		
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		[OnSerializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
			serializing = true;
		}
		
		[OnSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			serializing = false;
		}
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
	}
}
