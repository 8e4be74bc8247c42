/*
 * Maps rows of the dbo.T_TypeActivityGroup table to objects that LINQ to SQL can track and WCF can
 * send to clients. Each column setter does nothing when the value is unchanged; otherwise it calls
 * SendPropertyChanging, stores the value, then calls SendPropertyChanged with the property name.
 * The child collection of T_TypeActivity rows is an EntitySet, built in Initialize, whose attach
 * and detach callbacks keep each child's back reference pointing at this group. The serialization
 * callbacks switch the serializing flag on and off around a WCF serialization pass, so the
 * collection getter can hide children that were never loaded.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using System.ServiceModel;
namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// The class is both a LINQ to SQL row of dbo.T_TypeActivityGroup and a WCF data contract, and
	/// only members marked DataMember travel to clients.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_TypeActivityGroup")]
    [DataContract]
	public class T_TypeActivityGroup : StateEntity
	{

        /// <summary>
        /// These constants hold the property names passed to SendPropertyChanged; the Id and Gid
        /// setters pass the same text as literals, so renaming a property means changing both
        /// places.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string NameField = "Name";
        public const string GidField = "Gid";
        public const string T_TypeActivityField = "T_TypeActivity";
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private string _Name;
		
		private System.Guid _Gid;
		
		private EntitySet<T_TypeActivity> _T_TypeActivity;
		
		/// <summary>
		/// True only between OnSerializing and OnSerialized; the T_TypeActivity getter reads it to
		/// decide whether to hide an unloaded collection.
		/// </summary>
		private bool serializing;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public T_TypeActivityGroup()
		{
			this.Initialize();
		}

		/// <summary>
		/// Identity primary key: the database assigns it on insert, and AutoSync.OnInsert reads it
		/// back into _Id once the insert succeeds.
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
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

        /// <summary>
        /// SQL Server rowversion, written by the database and refreshed after insert; as the
        /// version column it is what LINQ to SQL checks for concurrent edits, which is why every
        /// other column uses UpdateCheck.Never.
        /// </summary>
        [DataMember(Order = 2)]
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
					this.SendPropertyChanged(TimestampField);
				}
			}
		}

        [DataMember(Order = 3)]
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
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}
        [DataMember(Order = 4)]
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
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged(ChangeDateField);
				}
			}
		}

        [DataMember(Order = 5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
        [DataMember(Order = 6)]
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
        /// Children are the T_TypeActivity rows whose TypeActivityGroupId equals this Id; the
        /// foreign key has NO ACTION on delete.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_TypeActivity_T_TypeActivityGroup", Storage="_T_TypeActivity", OtherKey="TypeActivityGroupId", DeleteRule="NO ACTION")]
        [DataMember(Order = 7, EmitDefaultValue = false)]
		public EntitySet<T_TypeActivity> T_TypeActivity
		{
			get
			{
                // While serializing, a collection that was never loaded or assigned returns null,
                // so the serializer does not start a lazy load; with EmitDefaultValue false, the
                // null member is then left out of the message.
                if ((serializing && !this._T_TypeActivity.HasLoadedOrAssignedValues))
                {
                    return null;
                }
                return this._T_TypeActivity;
			}
			set
			{
				// Assign replaces the current contents with the given items, which runs detach for
				// the removed children and attach for the added ones.
				this._T_TypeActivity.Assign(value);
			}
		}

		/// <summary>
		/// The EntitySet calls this when a child is added, so the child's T_TypeActivityGroup
		/// points back at this group.
		/// </summary>
		private void attach_T_TypeActivity(T_TypeActivity entity)
		{
			this.SendPropertyChanging();
			entity.T_TypeActivityGroup = this;
		}
		
		private void detach_T_TypeActivity(T_TypeActivity entity)
		{
			this.SendPropertyChanging();
			entity.T_TypeActivityGroup = null;
		}

		private void Initialize()
		{
			// Wires the attach and detach callbacks; both the constructor and OnDeserializing must
			// call this, because the T_TypeActivity getter and setter use _T_TypeActivity without
			// a null check.
			this._T_TypeActivity = new EntitySet<T_TypeActivity>(new Action<T_TypeActivity>(this.attach_T_TypeActivity), new Action<T_TypeActivity>(this.detach_T_TypeActivity));
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			// Data contract deserialization does not run the constructor, so the EntitySet would
			// stay null without this call.
			this.Initialize();
		}
		
		[OnSerializing]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnSerializing(System.Runtime.Serialization.StreamingContext context)
		{
			// Set before the members are read, so the association getter sees it during the whole
			// pass; OnSerialized clears it afterwards.
			this.serializing = true;
		}
		
		[OnSerialized]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnSerialized(System.Runtime.Serialization.StreamingContext context)
		{
			this.serializing = false;
		}
	}
}
