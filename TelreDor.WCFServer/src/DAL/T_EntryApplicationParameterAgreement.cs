/*
 * Maps a row of dbo.T_EntryApplicationParameterAgreement, which links an entry application to a
 * parameter agreement type, for LINQ to SQL tracking and WCF transport. Column setters skip
 * unchanged values and otherwise call the base class's SendPropertyChanging and
 * SendPropertyChanged around the store. Each parent link pairs an integer key with an EntityRef.
 * The navigation setters keep the key, the reference and the parent's
 * T_EntryApplicationParameterAgreement collection in step, while the key setters refuse changes
 * once the reference holds a value. After a row is loaded, OnLoaded copies the agreement type's
 * name and responsible user into non-column properties, so a client gets them without the
 * navigation objects.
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
    using TelreDor.WCFServer.DataContracts.Base;
    using System.Runtime.Serialization;

	/// <summary>
	/// Unlike the notes entity, this class has no [Serializable]. Only the nine column properties
	/// and the four extra members at the end are data members; the navigation properties are not.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_EntryApplicationParameterAgreement")]
	public class T_EntryApplicationParameterAgreement : StateEntity
	{

		/// <summary>
		/// These constants hold property names as strings. Besides the columns and navigation
		/// properties, they cover ParameterAgreementName, ResponsibleUserName and
		/// ResponsibleUserId, but not DocumentCount.
		/// </summary>
		public const string IdField = "Id";

		public const string TimestampField = "Timestamp";

		public const string ChangeUserIdField = "ChangeUserId";

		public const string ChangeDateField = "ChangeDate";

		public const string ApprovedField = "Approved";

		public const string ParameterAggreementIdField = "ParameterAggreementId";

		public const string EntryApplicationIdField = "EntryApplicationId";

		public const string DescriptionField = "Description";

		public const string GidField = "Gid";

		public const string T_EntryApplicationField = "T_EntryApplication";

		public const string T_ParameterAgreementTypeField = "T_ParameterAgreementType";

		public const string ParameterAgreementNameField = "ParameterAgreementName";

		public const string ResponsibleUserNameField = "ResponsibleUserName";

		public const string ResponsibleUserIdField = "ResponsibleUserId";
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;

		private bool _Approved;
		
		private int _ParameterAggreementId;
		
		private int _EntryApplicationId;
		
		private string _Description;
		
		private System.Guid _Gid;

		/// <summary>
		/// These references start unloaded. Once either one is loaded or assigned, its
		/// HasLoadedOrAssignedValue flag freezes the matching key property.
		/// </summary>
		private EntityRef<T_EntryApplication> _T_EntryApplication;
		
		private EntityRef<T_ParameterAgreementType> _T_ParameterAgreementType;
		
		public T_EntryApplicationParameterAgreement()
		{
			this.Initialize();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// As in the notes entity, this rowversion is the only value compared to detect concurrent
		/// changes on update or delete, since every other column has UpdateCheck.Never.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=2)]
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
        [DataMember(Order=3)]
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
					this.SendPropertyChanged("ChangeUserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=4)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Approved", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=5)]
        public bool Approved
		{
			get
			{
				return this._Approved;
			}
			set
			{
				if ((this._Approved != value))
				{
					this.SendPropertyChanging();
					this._Approved = value;
					this.SendPropertyChanged("Approved");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterAggreementId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=6)]
        public int ParameterAggreementId
		{
			get
			{
				return this._ParameterAggreementId;
			}
			set
			{
				if ((this._ParameterAggreementId != value))
				{
					// The key is frozen once T_ParameterAgreementType has been loaded or assigned.
					// To change the link, reassign that property, which also writes this key.
					if (this._T_ParameterAgreementType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ParameterAggreementId = value;
					this.SendPropertyChanged("ParameterAggreementId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryApplicationId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=7)]
        public int EntryApplicationId
		{
			get
			{
				return this._EntryApplicationId;
			}
			set
			{
				if ((this._EntryApplicationId != value))
				{
					// The same rule holds for EntryApplicationId, which is driven by
					// T_EntryApplication once that reference holds a value.
					if (this._T_EntryApplication.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EntryApplicationId = value;
					this.SendPropertyChanged("EntryApplicationId");
				}
			}
		}
		
		/// <summary>
		/// This column allows null and is capped at 4000 characters by its type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=8)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=9)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EntryApplicationParameterAgreement_T_EntryApplication", Storage="_T_EntryApplication", ThisKey="EntryApplicationId", IsForeignKey=true)]
		public T_EntryApplication T_EntryApplication
		{
			get
			{
				return this._T_EntryApplication.Entity;
			}
			set
			{
				T_EntryApplication previousValue = this._T_EntryApplication.Entity;
				// The second test passes on the first assignment even when it equals the current
				// value, so that assignment still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._T_EntryApplication.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this agreement is removed from the old
						// application's collection, so it no longer points at previousValue during
						// the Remove.
						this._T_EntryApplication.Entity = null;
						previousValue.T_EntryApplicationParameterAgreement.Remove(this);
					}
					this._T_EntryApplication.Entity = value;
					if ((value != null))
					{
						value.T_EntryApplicationParameterAgreement.Add(this);
						// The key is written through the field to avoid the key setter's throw.
						// For example, an application with Id 7 sets EntryApplicationId to 7, and
						// assigning null resets it to 0.
						this._EntryApplicationId = value.Id;
					}
					else
					{
						this._EntryApplicationId = default(int);
					}
					this.SendPropertyChanged("T_EntryApplication");
				}
			}
		}
		
		/// <summary>
		/// This association uses ParameterAggreementId, spelled as the column is, with the same
		/// detach, attach and key-sync steps as T_EntryApplication.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EntryApplicationParameterAgreement_T_ParameterAgreementType", Storage="_T_ParameterAgreementType", ThisKey="ParameterAggreementId", IsForeignKey=true)]
		public T_ParameterAgreementType T_ParameterAgreementType
		{
			get
			{
				return this._T_ParameterAgreementType.Entity;
			}
			set
			{
				T_ParameterAgreementType previousValue = this._T_ParameterAgreementType.Entity;
				if (((previousValue != value) 
							|| (this._T_ParameterAgreementType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_ParameterAgreementType.Entity = null;
						previousValue.T_EntryApplicationParameterAgreement.Remove(this);
					}
					this._T_ParameterAgreementType.Entity = value;
					if ((value != null))
					{
						value.T_EntryApplicationParameterAgreement.Add(this);
						// The key is copied from the type's Id, or set to 0 when the type is null.
						this._ParameterAggreementId = value.Id;
					}
					else
					{
						this._ParameterAggreementId = default(int);
					}
					this.SendPropertyChanged("T_ParameterAgreementType");
				}
			}
		}
		
		/// <summary>
		/// Resets both EntityRefs to empty; the constructor and OnDeserializing both call it.
		/// </summary>
		private void Initialize()
		{
			this._T_EntryApplication = default(EntityRef<T_EntryApplication>);
			this._T_ParameterAgreementType = default(EntityRef<T_ParameterAgreementType>);
		}

        /// <summary>
        /// The data contract serializer skips the constructor, so this hook reruns Initialize
        /// before members are filled.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        /// <summary>
        /// This is not a column. OnLoaded fills it for rows read from the database; otherwise it
        /// stays null unless a caller sets it.
        /// </summary>
        [DataMember]
        public string ParameterAgreementName { get; set; }

        [DataMember]
        public string ResponsibleUserName { get; set; }

        [DataMember]
        public int ResponsibleUserId { get; set; }

        /// <summary>
        /// Nothing in this class assigns DocumentCount, so it stays 0 unless it is set elsewhere.
        /// </summary>
        [DataMember]
        public int DocumentCount { get; set; }

        /// <summary>
        /// LINQ to SQL looks for a parameterless method named OnLoaded on a mapped type and calls
        /// it after materializing an entity from a query. It is not called for objects created with
        /// new.
        /// </summary>
        private void OnLoaded()
        {
            // Reading T_ParameterAgreementType can trigger a deferred load of the type row. When
            // there is no type, all three copied fields keep their defaults.
            if (this.T_ParameterAgreementType != null)
            {
                this.ParameterAgreementName = this.T_ParameterAgreementType.Name;
                // This step goes one hop further, through the type's T_User, to read FIO.
                // ResponsibleUserId, by contrast, comes from the type's own UserId rather than
                // from that user object.
                this.ResponsibleUserName = this.T_ParameterAgreementType.T_User.FIO;
                this.ResponsibleUserId = this.T_ParameterAgreementType.UserId;
            }
        }
	}
}
#pragma warning restore 1591
