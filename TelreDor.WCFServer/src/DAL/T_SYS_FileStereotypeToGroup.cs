/*
 * Maps the dbo.T_SYS_FileStereotypeToGroup link table, which puts a file category into a group.
 * Each row holds both foreign keys plus an EntityRef to each side. The navigation setters keep the
 * key, the reference and the other side's EntitySet consistent, and the key setters refuse a
 * change once the matching reference is in use. The references are not data members, so clients
 * receive only the keys. For the same reason, this class needs no serializing flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    [Table(Name = "dbo.T_SYS_FileStereotypeToGroup")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class T_SYS_FileStereotypeToGroup : StateEntity
	{
		
		/// <summary>
		/// Property names as constants, so callers can name a member without repeating a string
		/// literal.
		/// </summary>
		public const string IdField = "Id";
		
		public const string GroupIdField = "GroupId";
		
		public const string StereotypeIdField = "StereotypeId";
		
		public const string GidField = "Gid";
		
		public const string T_SYS_FileStereotypeField = "T_SYS_FileStereotype";
		
		public const string T_SYS_FileStereotypeGroupField = "T_SYS_FileStereotypeGroup";

		private int _Id;
		
		private int _GroupId;
		
		private int _StereotypeId;
		
		private System.Guid _Gid;
		
		private EntityRef<T_SYS_FileStereotype> _T_SYS_FileStereotype;
		
		private EntityRef<T_SYS_FileStereotypeGroup> _T_SYS_FileStereotypeGroup;
		#region 构造函数
        public T_SYS_FileStereotypeToGroup()
		{
			this.Initialize();;
		}
        #endregion
		
		/// <summary>
		/// An identity column. IsDbGenerated means the caller does not set it on insert, and
		/// AutoSync OnInsert copies the server's value back afterwards.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
		/// A raw key change would leave the loaded group reference pointing at a different row, so
		/// it throws ForeignKeyReferenceAlreadyHasValueException. Once the reference is in use,
		/// change it through T_SYS_FileStereotypeGroup.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[Column(Storage="_GroupId", DbType="Int NOT NULL")]
		public int GroupId
		{
			get
			{
				return this._GroupId;
			}
			set
			{
				if ((this._GroupId != value))
				{
					if (this._T_SYS_FileStereotypeGroup.HasLoadedOrAssignedValue)
					{
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GroupId = value;
					this.SendPropertyChanged("GroupId");
				}
			}
		}
		
		/// <summary>
		/// Same rule as GroupId, guarded by the category reference and changed through
		/// T_SYS_FileStereotype.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[Column(Storage="_StereotypeId", DbType="Int NOT NULL")]
		public int StereotypeId
		{
			get
			{
				return this._StereotypeId;
			}
			set
			{
				if ((this._StereotypeId != value))
				{
					if (this._T_SYS_FileStereotype.HasLoadedOrAssignedValue)
					{
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StereotypeId = value;
					this.SendPropertyChanged("StereotypeId");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL")]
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
		/// Not serialized. Setting it also moves this link between the categories'
		/// T_SYS_FileStereotypeToGroup sets.
		/// </summary>
		[Association(Name="FK_T_SYS_FileStereotypeToGroup_T_SYS_FileStereotype", Storage="_T_SYS_FileStereotype", ThisKey="StereotypeId", IsForeignKey=true)]
		public T_SYS_FileStereotype T_SYS_FileStereotype
		{
			get
			{
				return this._T_SYS_FileStereotype.Entity;
			}
			set
			{
				T_SYS_FileStereotype previousValue = this._T_SYS_FileStereotype.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_FileStereotype.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. The set's detach callback sets
						// this property to null again, and it then finds nothing to change, so the
						// calls stop.
						this._T_SYS_FileStereotype.Entity = null;
						previousValue.T_SYS_FileStereotypeToGroup.Remove(this);
					}
					this._T_SYS_FileStereotype.Entity = value;
					if ((value != null))
					{
						// The reference is set before Add, so the attach callback assigns the same
						// category and does nothing. The key then follows it: a category with Id 4
						// gives StereotypeId 4, and null gives 0.
						value.T_SYS_FileStereotypeToGroup.Add(this);
						this._StereotypeId = value.Id;
					}
					else
					{
						this._StereotypeId = default(int);
					}
					this.SendPropertyChanged("T_SYS_FileStereotype");
				}
			}
		}
		
		[Association(Name="FK_T_SYS_FileStereotypeToGroup_T_SYS_FileStereotypeGroup", Storage="_T_SYS_FileStereotypeGroup", ThisKey="GroupId", IsForeignKey=true)]
		public T_SYS_FileStereotypeGroup T_SYS_FileStereotypeGroup
		{
			get
			{
				return this._T_SYS_FileStereotypeGroup.Entity;
			}
			set
			{
				T_SYS_FileStereotypeGroup previousValue = this._T_SYS_FileStereotypeGroup.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_FileStereotypeGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Same ordering as the category setter, so the group's detach and attach
						// callbacks return at once.
						this._T_SYS_FileStereotypeGroup.Entity = null;
						previousValue.T_SYS_FileStereotypeToGroup.Remove(this);
					}
					this._T_SYS_FileStereotypeGroup.Entity = value;
					if ((value != null))
					{
						value.T_SYS_FileStereotypeToGroup.Add(this);
						// The key follows the group: a group with Id 9 gives GroupId 9, and null
						// resets it to 0.
						this._GroupId = value.Id;
					}
					else
					{
						this._GroupId = default(int);
					}
					this.SendPropertyChanged("T_SYS_FileStereotypeGroup");
				}
			}
		}

        /// <summary>
        /// DataContractSerializer does not run the constructor, so this resets both references
        /// before the keys are read back.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}        

        /// <summary>
        /// Resets both references to empty EntityRefs that are not loaded, so the key setters can
        /// change the keys freely.
        /// </summary>
        private void Initialize()
		{
			this._T_SYS_FileStereotype = default(EntityRef<T_SYS_FileStereotype>);
			this._T_SYS_FileStereotypeGroup = default(EntityRef<T_SYS_FileStereotypeGroup>);
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
