/*
 * Maps one row of dbo.T_TypeBuildingObjectsToProjects, which links a building object (ObjectId) to
 * a project (ProjectId) and records who made the last change (ChangeUserId) and when, for LINQ to
 * SQL and as a WCF data contract. Each column is a private field behind a setter. The setter does
 * nothing on an unchanged value; otherwise it runs the changing hook and notification, writes the
 * field, then runs the changed notification and hook. Each foreign-key int shares state with an
 * EntityRef. Setting the reference rewrites the int and keeps the other side's collection in step.
 * Setting the int directly throws once its reference is loaded or assigned.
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
	using System.Runtime.Serialization;
	using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DataContracts;


	[Table(Name="dbo.T_TypeBuildingObjectsToProjects")]
	[DataContract]
    public partial class T_TypeBuildingObjectsToProjects : StateEntity
	{
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnChangeDateChanging(System.DateTime value);
		partial void OnChangeDateChanged();
		partial void OnChangeUserIdChanging(int value);
		partial void OnChangeUserIdChanged();
		partial void OnGidChanging(System.Guid value);
		partial void OnGidChanged();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnObjectIdChanging(int value);
		partial void OnObjectIdChanged();
		partial void OnProjectIdChanging(int value);
		partial void OnProjectIdChanged();
		partial void OnTimestampChanging(System.Data.Linq.Binary value);
		partial void OnTimestampChanged();
		#endregion

		
		/// <summary>
		/// Each constant equals the name of a property or association on this class, so a member
		/// can be named without a bare string; some setters, such as ChangeUserId, pass these to
		/// the change notification.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string ObjectIdField = "ObjectId";
		public const string ProjectIdField = "ProjectId";
		public const string GidField = "Gid";
		public const string T_TypeBuildingObjectsField = "T_TypeBuildingObjects";
		public const string T_TypeBuildingProjectsField = "T_TypeBuildingProjects";
		public const string T_UserField = "T_User";
		
		private int _Id;

        private System.Data.Linq.Binary _Timestamp;

        private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _ObjectId;
		
		private int _ProjectId;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// One reference per foreign key, resolved against ObjectId, ProjectId or ChangeUserId;
		/// whether it holds a loaded or assigned value decides if the matching int may still be set
		/// directly.
		/// </summary>
		private EntityRef<T_TypeBuildingObjects> _T_TypeBuildingObjects;

        private EntityRef<T_TypeBuildingProjects> _T_TypeBuildingProjects;

        private EntityRef<T_User> _T_User;

		
		public T_TypeBuildingObjectsToProjects()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// The database assigns this identity, and AutoSync.OnInsert copies it back after the
		/// insert, so a new link reads 0 until changes are submitted; UpdateCheck.Never keeps it
		/// out of the concurrency check, which is left to Timestamp.
		/// </summary>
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
					// Order matters: the changing hook and notification run while the old value is
					// still in the field, and the changed ones only after it is written.
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}

        /// <summary>
        /// A rowversion the database writes itself; IsVersion makes LINQ to SQL compare it on
        /// update and delete, so a row changed elsewhere since it was read fails with a conflict
        /// instead of being overwritten.
        /// </summary>
        [DataMember(Order = 2)]
        [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanged(TimestampField);
                    this.OnTimestampChanged();
                }
            }
        }

        /// <summary>
        /// Nothing in this class fills ChangeUserId or ChangeDate, so whoever saves the link must
        /// set both.
        /// </summary>
        [Column(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 3)]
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
                    // Once the T_User reference is loaded or assigned, the int must follow it, so
                    // changing the int alone throws; set T_User instead.
                    if (this._T_User.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnChangeUserIdChanging(value);
                    this.SendPropertyChanging();
                    this._ChangeUserId = value;
                    this.SendPropertyChanged(ChangeUserIdField);
                    this.OnChangeUserIdChanged();
                }
            }
        }

        [Column(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 4)]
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
                    this.SendPropertyChanged(ChangeDateField);
                    this.OnChangeDateChanged();
                }
            }
        }
		
		[Column(Storage="_ObjectId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
		public int ObjectId
		{
			get
			{
				return this._ObjectId;
			}
			set
			{
				if ((this._ObjectId != value))
				{
					// Same rule for the building object: with the reference held, change
					// T_TypeBuildingObjects rather than ObjectId.
					if (this._T_TypeBuildingObjects.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnObjectIdChanging(value);
					this.SendPropertyChanging();
					this._ObjectId = value;
					this.SendPropertyChanged(ObjectIdField);
					this.OnObjectIdChanged();
				}
			}
		}
		
		[Column(Storage="_ProjectId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
		public int ProjectId
		{
			get
			{
				return this._ProjectId;
			}
			set
			{
				if ((this._ProjectId != value))
				{
					if (this._T_TypeBuildingProjects.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProjectIdChanging(value);
					this.SendPropertyChanging();
					this._ProjectId = value;
					this.SendPropertyChanged(ProjectIdField);
					this.OnProjectIdChanged();
				}
			}
		}

		/// <summary>
		/// Neither the database nor this class generates Gid; the caller supplies it.
		/// </summary>
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=7)]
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
		/// ThisKey marks ObjectId as the foreign key on this row, so the setter below keeps
		/// _ObjectId equal to the referenced object's Id.
		/// </summary>
		[Association(Name="FK_T_TypeBuildingObjectsToProjects_T_TypeBuildingObjects", Storage="_T_TypeBuildingObjects", ThisKey="ObjectId", IsForeignKey=true)]
        public T_TypeBuildingObjects T_TypeBuildingObjects
		{
			get
			{
				return this._T_TypeBuildingObjects.Entity;
			}
			set
			{
				T_TypeBuildingObjects previousValue = this._T_TypeBuildingObjects.Entity;
				// Also runs when the reference was never loaded or assigned, so assigning null to
				// an untouched reference still marks it assigned and zeroes the key.
				if (((previousValue != value) 
							|| (this._T_TypeBuildingObjects.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
                        // The reference is cleared before Remove. If removal calls back into this
                        // setter with null, old and new values are then both null on an assigned
                        // reference, and the call does nothing instead of recursing.
                        this._T_TypeBuildingObjects.Entity = null;
                        previousValue.T_TypeBuildingObjectsToProjects.Remove(this);
					}
					// The new entity is stored before Add, so a callback that sets this reference
					// to the same entity finds nothing to change.
					this._T_TypeBuildingObjects.Entity = value;
					if ((value != null))
					{
                        value.T_TypeBuildingObjectsToProjects.Add(this);
						// The field is written directly because the ObjectId setter would now
						// throw; a building object with Id 12 leaves _ObjectId at 12.
						this._ObjectId = value.Id;
					}
					else
					{
						this._ObjectId = default(int);
					}
					this.SendPropertyChanged("T_TypeBuildingObjects");
				}
			}
		}

        [Association(Name = "FK_T_TypeBuildingObjectsToProjects_T_TypeBuildingObjectsProjects", Storage = "_T_TypeBuildingProjects", ThisKey = "ProjectId", IsForeignKey = true)]
        public T_TypeBuildingProjects T_TypeBuildingProjects
        {
            get
            {
                return this._T_TypeBuildingProjects.Entity;
            }
            set
            {
                T_TypeBuildingProjects previousValue = this._T_TypeBuildingProjects.Entity;
                if (((previousValue != value)
                            || (this._T_TypeBuildingProjects.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_TypeBuildingProjects.Entity = null;
                        previousValue.T_TypeBuildingObjectsToProjects.Remove(this);
                    }
                    this._T_TypeBuildingProjects.Entity = value;
                    if ((value != null))
                    {
                        value.T_TypeBuildingObjectsToProjects.Add(this);
                        this._ProjectId = value.Id;
                    }
                    else
                    {
                        this._ProjectId = default(int);
                    }
                    this.SendPropertyChanged("T_TypeBuildingProjects");
                }
            }
        }

        /// <summary>
        /// Assigning a user moves this link from the old user's link collection to the new one's
        /// and copies its Id; for example, user 5 makes ChangeUserId 5, and null makes it 0.
        /// </summary>
        [Association(Name = "FK_T_TypeBuildingObjectsToProjects_T_User", Storage = "_T_User", ThisKey = "ChangeUserId", IsForeignKey = true)]
        public T_User T_User
        {
            get
            {
                return this._T_User.Entity;
            }
            set
            {
                T_User previousValue = this._T_User.Entity;
                if (((previousValue != value)
                            || (this._T_User.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_User.Entity = null;
                        previousValue.T_TypeBuildingObjectsToProjects.Remove(this);
                    }
                    this._T_User.Entity = value;
                    if ((value != null))
                    {
                        value.T_TypeBuildingObjectsToProjects.Add(this);
                        this._ChangeUserId = value.Id;
                    }
                    else
                    {
                        this._ChangeUserId = default(int);
                    }
                    this.SendPropertyChanged("T_User");
                }
            }
        }
		
		/// <summary>
		/// Shared by the constructor and OnDeserializing, so both start from empty references and
		/// both call OnCreated.
		/// </summary>
		private void Initialize()
		{
			this._T_TypeBuildingObjects = default(EntityRef<T_TypeBuildingObjects>);
            this._T_TypeBuildingProjects = default(EntityRef<T_TypeBuildingProjects>);
            this._T_User = default(EntityRef<T_User>);
			OnCreated();
		}

        /// <summary>
        /// DataContractSerializer does not run the constructor, so this runs Initialize before the
        /// members are read, giving a received link the same starting state as one built with new.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
