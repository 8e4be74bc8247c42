/*
 * Maps the dbo.T_SYS_FileStereotype table, a file category, to an entity that LINQ to SQL tracks
 * and WCF sends as a data contract. It holds two collections, file headers and group links, whose
 * attach and detach callbacks set each child's back reference. It also holds a pair of self
 * references on Id, one on the foreign key side and one on the unique reverse side. Their setters
 * update each other, so both ends of the pair stay in step. Timestamp is the rowversion used for
 * concurrency, and every other column is excluded from the update check. As in the sibling
 * entities, Initialize and the serializing flag keep collections valid after deserialization and
 * leave unloaded ones out of serialized output.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	[global::System.Runtime.Serialization.DataContractAttribute()]
    [Table(Name = "dbo.T_SYS_FileStereotype")]
	public class T_SYS_FileStereotype : StateEntity
	{
		
		/// <summary>
		/// Property names as constants, so callers can name a member without repeating a string
		/// literal.
		/// </summary>
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string NameField = "Name";
		
		public const string DescriptionField = "Description";
		
		public const string GidField = "Gid";
		
		public const string T_Main_FileHeaderField = "T_Main_FileHeader";
		
		public const string T_SYS_FileStereotype_T_SYS_FileStereotypeField = "T_SYS_FileStereotype_T_SYS_FileStereotype";
		
		public const string T_SYS_FileStereotype_T_SYS_FileStereotype1Field = "T_SYS_FileStereotype_T_SYS_FileStereotype1";
		
		public const string T_SYS_FileStereotypeToGroupField = "T_SYS_FileStereotypeToGroup";

		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private string _Name;
		
		private string _Description;
		
		private System.Guid _Gid;
		
		private EntitySet<T_Main_FileHeader> _T_Main_FileHeader;
		
		private EntityRef<T_SYS_FileStereotype> _T_SYS_FileStereotype_T_SYS_FileStereotype;
		
		private EntityRef<T_SYS_FileStereotype> _T_SYS_FileStereotype_T_SYS_FileStereotype1;
		
		private EntitySet<T_SYS_FileStereotypeToGroup> _T_SYS_FileStereotypeToGroup;
        #region 构造函数
        public T_SYS_FileStereotype()
		{
			this.Initialize();;
		}
        #endregion
		
		/// <summary>
		/// Because the self reference fills _Id, Id cannot be changed once that reference is loaded
		/// or assigned. Doing so throws ForeignKeyReferenceAlreadyHasValueException, so change it
		/// through T_SYS_FileStereotype_T_SYS_FileStereotype instead.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        [Column(Storage = "_Id", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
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
					if (this._T_SYS_FileStereotype_T_SYS_FileStereotype.HasLoadedOrAssignedValue)
					{
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

        /// <summary>
        /// The server generates this rowversion. AutoSync OnInsert reads it back after an insert,
        /// and IsVersion makes LINQ to SQL compare it on update and delete, which is why the other
        /// columns use UpdateCheck.Never.
        /// </summary>
        [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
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

        /// <summary>
        /// Required text up to 2048 characters, and CanBeNull false tells LINQ to SQL that null is
        /// not allowed.
        /// </summary>
        [Column(Storage = "_Name", DbType = "NVarChar(2048) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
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
					this.SendPropertyChanged("Name");
				}
			}
		}

        /// <summary>
        /// The only optional column, unbounded in length.
        /// </summary>
        [Column(Storage = "_Description", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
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
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
        /// File headers point here through their StereoTypeId, and the getter returns null while
        /// serializing if the set was never loaded or assigned.
        /// </summary>
        [Association(Name = "FK_T_Main_FileHeader_T_SYS_FileStereotype", Storage = "_T_Main_FileHeader", OtherKey = "StereoTypeId", DeleteRule = "NO ACTION")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 6, EmitDefaultValue = false)]
		public EntitySet<T_Main_FileHeader> T_Main_FileHeader
		{
			get
			{
                if (this.serializing && (!this._T_Main_FileHeader.HasLoadedOrAssignedValues))
                {
                    return null;
                }
				return this._T_Main_FileHeader;
			}
			set
			{
				this._T_Main_FileHeader.Assign(value);
			}
		}
		
        /// <summary>
        /// The foreign key side of the self pair, keyed on Id. It has no DataMember attribute, so
        /// it is never sent to clients, and only its partner property is.
        /// </summary>
        [Association(Name = "FK_T_SYS_FileStereotype_T_SYS_FileStereotype", Storage = "_T_SYS_FileStereotype_T_SYS_FileStereotype", ThisKey = "Id", IsForeignKey = true)]
		public T_SYS_FileStereotype T_SYS_FileStereotype_T_SYS_FileStereotype
		{
			get
			{
				return this._T_SYS_FileStereotype_T_SYS_FileStereotype.Entity;
			}
			set
			{
				// The old value is captured before the reference is cleared. Clearing it first
				// means the partner's setter, run on the old entity, sees nothing left to undo, so
				// the two setters do not call each other forever.
				T_SYS_FileStereotype previousValue = this._T_SYS_FileStereotype_T_SYS_FileStereotype.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_FileStereotype_T_SYS_FileStereotype.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_FileStereotype_T_SYS_FileStereotype.Entity = null;
						previousValue.T_SYS_FileStereotype_T_SYS_FileStereotype1 = null;
					}
					this._T_SYS_FileStereotype_T_SYS_FileStereotype.Entity = value;
					if ((value != null))
					{
						value.T_SYS_FileStereotype_T_SYS_FileStereotype1 = this;
						// The key follows the referenced entity: assigning a category with Id 7
						// sets _Id to 7, and assigning null resets it to 0.
						this._Id = value.Id;
					}
					else
					{
						this._Id = default(int);
					}
					this.SendPropertyChanged("T_SYS_FileStereotype_T_SYS_FileStereotype");
                }
            }
        }
		
        /// <summary>
        /// The unique reverse side of the same self pair, and the only side that is serialized;
        /// like the collections, it returns null during serialization if it was never loaded or
        /// assigned.
        /// </summary>
        [Association(Name = "FK_T_SYS_FileStereotype_T_SYS_FileStereotype", Storage = "_T_SYS_FileStereotype_T_SYS_FileStereotype1", ThisKey = "Id", IsUnique = true, IsForeignKey = false, DeleteRule = "NO ACTION")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 7, EmitDefaultValue = false)]
		public T_SYS_FileStereotype T_SYS_FileStereotype_T_SYS_FileStereotype1
		{
			get
			{
                if (this.serializing && (!this._T_SYS_FileStereotype_T_SYS_FileStereotype1.HasLoadedOrAssignedValue))
                {
                    return null;
                }
				return this._T_SYS_FileStereotype_T_SYS_FileStereotype1.Entity;
			}
			set
			{
				// This setter mirrors the foreign key setter but leaves _Id alone, because the
				// partner's setter copies the key when it receives this entity.
				T_SYS_FileStereotype previousValue = this._T_SYS_FileStereotype_T_SYS_FileStereotype1.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_FileStereotype_T_SYS_FileStereotype1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_FileStereotype_T_SYS_FileStereotype1.Entity = null;
						previousValue.T_SYS_FileStereotype_T_SYS_FileStereotype = null;
					}
					this._T_SYS_FileStereotype_T_SYS_FileStereotype1.Entity = value;
					if ((value != null))
					{
						value.T_SYS_FileStereotype_T_SYS_FileStereotype = this;
					}
					this.SendPropertyChanged("T_SYS_FileStereotype_T_SYS_FileStereotype1");
				}
			}
		}
		
        /// <summary>
        /// Group links point here through their StereotypeId, and the getter hides an unloaded set
        /// during serialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 8, EmitDefaultValue = false)]
        [Association(Name = "FK_T_SYS_FileStereotypeToGroup_T_SYS_FileStereotype", Storage = "_T_SYS_FileStereotypeToGroup", OtherKey = "StereotypeId", DeleteRule = "NO ACTION")]
		public EntitySet<T_SYS_FileStereotypeToGroup> T_SYS_FileStereotypeToGroup
		{
			get
			{
                if (this.serializing && (!this._T_SYS_FileStereotypeToGroup.HasLoadedOrAssignedValues))
                {
                    return null;
                }
				return this._T_SYS_FileStereotypeToGroup;
			}
			set
			{
				this._T_SYS_FileStereotypeToGroup.Assign(value);
			}
		}

        /// <summary>
        /// The set runs this on add, and setting the header's reference also updates that header's
        /// key from this entity.
        /// </summary>
        private void attach_T_Main_FileHeader(T_Main_FileHeader entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_FileStereotype = this;
		}

        private void detach_T_Main_FileHeader(T_Main_FileHeader entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_FileStereotype = null;
		}

        /// <summary>
        /// The set runs this when a link is added or removed. The link's own setter makes its
        /// reference match this category, or clears it.
        /// </summary>
        private void attach_T_SYS_FileStereotypeToGroup(T_SYS_FileStereotypeToGroup entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_FileStereotype = this;
		}

        private void detach_T_SYS_FileStereotypeToGroup(T_SYS_FileStereotypeToGroup entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_FileStereotype = null;
		}

		#region 系列化相关

        /// <summary>
        /// DataContractSerializer skips the constructor, so this rebuilds the sets before members
        /// are read back.
        /// </summary>
        [OnDeserializing()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context) 
		{
			this.Initialize();
		}        

		/// <summary>
		/// True only between OnSerializing and OnSerialized on this instance, and read by the
		/// collection and reverse reference getters.
		/// </summary>
		private bool serializing;

        [OnSerializing()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            this.serializing = true;
        }        

        [OnSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            this.serializing = false;
        }

		#endregion    

        /// <summary>
        /// Creates new, empty sets with their callbacks and resets both self references to empty,
        /// not loaded, EntityRefs.
        /// </summary>
        private void Initialize()
		{
			this._T_Main_FileHeader = new EntitySet<T_Main_FileHeader>(new Action<T_Main_FileHeader>(this.attach_T_Main_FileHeader), new Action<T_Main_FileHeader>(this.detach_T_Main_FileHeader));
			this._T_SYS_FileStereotype_T_SYS_FileStereotype = default(EntityRef<T_SYS_FileStereotype>);
			this._T_SYS_FileStereotype_T_SYS_FileStereotype1 = default(EntityRef<T_SYS_FileStereotype>);
			this._T_SYS_FileStereotypeToGroup = new EntitySet<T_SYS_FileStereotypeToGroup>(new Action<T_SYS_FileStereotypeToGroup>(this.attach_T_SYS_FileStereotypeToGroup), new Action<T_SYS_FileStereotypeToGroup>(this.detach_T_SYS_FileStereotypeToGroup));
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
