/*
 * Maps one warehouse row to an object that LINQ to SQL tracks and WCF serializes as a data
 * contract. Each column setter acts only when the new value differs: it calls the inherited
 * SendPropertyChanging, stores the value, then calls SendPropertyChanged with the property name. A
 * warehouse owns a set of stock rows and points to one user through ChangeUserId. The association
 * setters and the set's attach/detach callbacks keep both ends of each link in step. Serialization
 * callbacks rebuild the set after deserialization and raise a flag that stops an unloaded stock
 * set from being read while the object is written out.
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
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using TelreDor.WCFServer.DataContracts.Base;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_Warehouse")]
	[DataContract]
	public class T_Warehouse : StateEntity
	{
		/// <summary>
		/// Each constant holds exactly the name of the mapped property or association it is named
		/// after, so members can be referred to by string.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string CodeField = "Code";
		public const string NameField = "Name";
		public const string DescriptionField = "Description";
		public const string AddressField = "Address";
		public const string GidField = "Gid";
		public const string T_StockOnWarehouseField = "T_StockOnWarehouse";
		public const string T_UserField = "T_User";
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private string _Code;
		
		private string _Name;
		
		private string _Description;
		
		private string _Address;
		
		private System.Guid _Gid;
		
		private EntitySet<T_StockOnWarehouse> _T_StockOnWarehouse;

		private EntityRef<T_User> _T_User;

		/// <summary>
		/// True only between OnSerializing and OnSerialized; the T_StockOnWarehouse getter is the
		/// only reader.
		/// </summary>
		private bool serializing;
	
		public T_Warehouse()
		{
			this.Initialize();
		}

        /// <summary>
        /// The database identity fills this on insert, and AutoSync.OnInsert reads it back, so a
        /// new warehouse reports 0 until SubmitChanges succeeds.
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
        /// As the version member this rowversion is what LINQ to SQL compares on update and delete
        /// to detect a concurrent change, and AutoSync.OnInsert reads it back after insert; every
        /// other column here is UpdateCheck.Never.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 2)]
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
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Once the user reference is loaded or assigned, the key may change only
					// through T_User, so this throws rather than let key and reference disagree.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._ChangeUserId = value;
                    this.SendPropertyChanged("ChangeUserId");
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._ChangeDate = value;
                    this.SendPropertyChanged("ChangeDate");
                }
            }
        }
		
        /// <summary>
        /// The setter takes any string; a null or a value longer than 10 characters is refused only
        /// when changes are submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(10) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
            {
                if ((this._Code != value))
                {
                    this.SendPropertyChanging();
                    this._Code = value;
                    this.SendPropertyChanged("Code");
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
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
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 7)]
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
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 8)]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
            {
                if ((this._Address != value))
                {
                    this.SendPropertyChanging();
                    this._Address = value;
                    this.SendPropertyChanged("Address");
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 9)]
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
		/// OtherKey names the column on the stock row that holds this warehouse's Id; DeleteRule NO
		/// ACTION leaves stock rows to block deleting a warehouse that still has them.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_STOCKO_53_T_WAREHO", Storage="_T_StockOnWarehouse", OtherKey="WarehouseId", DeleteRule="NO ACTION")]
        [DataMember(Order = 10, EmitDefaultValue = false)]
		public EntitySet<T_StockOnWarehouse> T_StockOnWarehouse
		{
            // While serializing, an unloaded set yields null, which EmitDefaultValue=false drops
            // from the message; enumerating it instead would start a deferred database load.
            // Outside serialization the set itself is returned.
            get => serializing && !this._T_StockOnWarehouse.HasLoadedOrAssignedValues ? null : this._T_StockOnWarehouse; 
            // Assign replaces the set's contents with the given entities and marks the set as
            // assigned.
            set => this._T_StockOnWarehouse.Assign(value);
        }
		
		/// <summary>
		/// Has no DataMember, so the user object never travels over the service; only ChangeUserId
		/// does.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_WAREHO_52_T_USER", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				T_User previousValue = this._T_User.Entity;
				// Also runs when the same value meets an unassigned reference, for example null on
				// a fresh entity, so the reference ends up marked as assigned.
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old user's list, so if that
						// removal sets this property to null again, the setter finds nothing to
						// change and does not re-enter.
						this._T_User.Entity = null;
						previousValue.T_Warehouse.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_Warehouse.Add(this);
						// Writes the field directly, because the ChangeUserId setter would now
						// throw with the reference assigned.
						this._ChangeUserId = value.Id;
					}
					else
					{
						// Clearing the user resets the key to 0.
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged("T_User");
				}
			}
		}

        /// <summary>
        /// The EntitySet calls this when a stock row is added to the set; setting the row's
        /// back-reference keeps both ends linked.
        /// </summary>
        private void attach_T_StockOnWarehouse(T_StockOnWarehouse entity)
        {
            this.SendPropertyChanging();
            entity.T_Warehouse = this;
        }

        /// <summary>
        /// The counterpart on removal: the row's back-reference is cleared.
        /// </summary>
        private void detach_T_StockOnWarehouse(T_StockOnWarehouse entity)
        {
            this.SendPropertyChanging();
            entity.T_Warehouse = null;
        }

        private void Initialize()
        {
			// The set is built with the attach/detach callbacks, and the user reference starts
			// empty, so nothing is treated as loaded yet.
			this._T_StockOnWarehouse = new EntitySet<T_StockOnWarehouse>(new Action<T_StockOnWarehouse>(this.attach_T_StockOnWarehouse), new Action<T_StockOnWarehouse>(this.detach_T_StockOnWarehouse));
			this._T_User = default(EntityRef<T_User>);
        }

        
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            // DataContractSerializer does not run constructors, so without this call the set would
            // be null and the T_StockOnWarehouse getter would throw.
            this.Initialize();
        }

        [OnSerializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            // Set before members are read, so the stock getter can hide an unloaded set.
            this.serializing = true;
        }

        [OnSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            // Cleared afterwards so normal code sees the set again, loading it on demand.
            this.serializing = false;
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
#pragma warning restore 1591
