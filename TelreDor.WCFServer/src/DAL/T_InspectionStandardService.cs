/*
 * Maps one row of dbo.T_InspectionStandardService, which ties an inspection standard to a required
 * service category and an optional service, and records the user who made the change and when. It
 * uses the same LINQ to SQL pattern as T_InspectionStandardLawItem: scalar setters notify only on
 * a real change. Four entity references (standard, service, category and user) each own a
 * foreign-key field, and that field can be set directly only while its reference is untouched.
 * Reference setters move this row between the parents' T_InspectionStandardService collections and
 * copy the parent's Id into the key. IsDeleted travels over WCF but has no column.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DAL.Interfaces;

namespace TelreDor.WCFServer.DAL
{
	[DataContractAttribute]
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.T_InspectionStandardService")]
    public class T_InspectionStandardService : DataContracts.Base.StateEntity, IConnectedService
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Names passed to SendPropertyChanged. The four reference names are reported when a parent
		/// changes, and the key names are reported only when a key is set directly.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string CategoryIdField = "CategoryId";
		public const string ServiceIdField = "ServiceId";
		public const string StandardIdField = "StandardId";
		public const string GidField = "Gid";
		public const string T_InspectionStandardField = "T_InspectionStandard";
		public const string T_ServiceField = "T_Service";
	    public const string T_ServiceCategoryField = "T_ServiceCategory";
		public const string T_UserField = "T_User";

		private int _Id;

        private global::System.Data.Linq.Binary _Timestamp;

        private int _ChangeUserId;

        private System.DateTime _ChangeDate;
		
		private int _CategoryId;
		
		/// <summary>
		/// Nullable to match the nullable Int column, so a row may name no service.
		/// </summary>
		private System.Nullable<int> _ServiceId;
		
		private int _StandardId;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// Each reference starts empty through Initialize. Its HasLoadedOrAssignedValue decides
		/// whether the matching id setter throws.
		/// </summary>
		private EntityRef<T_InspectionStandard> _T_InspectionStandard;
		
		private EntityRef<T_Service> _T_Service;

        private EntityRef<T_ServiceCategory> _T_ServiceCategory;
		
		private EntityRef<T_User> _T_User;
		
		public T_InspectionStandardService()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Database identity: the value stays 0 on a new row until insert, after which AutoSync
		/// copies the generated key back.
		/// </summary>
		[DataMemberAttribute(Order = 1), global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		/// The only column checked for concurrency. The server generates it, and AutoSync reads it
		/// back after insert.
		/// </summary>
		[DataMemberAttribute(Order = 2), global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public global::System.Data.Linq.Binary Timestamp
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
		
		[DataMemberAttribute(Order = 3), global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// After T_User is loaded or assigned, a different raw id is rejected. Example:
					// with a user of Id 3 attached, setting ChangeUserId to 3 returns early and
					// setting it to 4 throws.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}
		
		[DataMemberAttribute(Order = 4), global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// The column requires a category, unlike ServiceId.
		/// </summary>
		[DataMemberAttribute(Order = 5), global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int CategoryId
		{
			get
			{
				return this._CategoryId;
			}
			set
			{
				if ((this._CategoryId != value))
				{
					// Same guard, tied to T_ServiceCategory rather than to a reference named after
					// the key.
					if (this._T_ServiceCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CategoryId = value;
					this.SendPropertyChanged(CategoryIdField);
				}
			}
		}
		
		[DataMemberAttribute(Order = 6), global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ServiceId
		{
			get
			{
				return this._ServiceId;
			}
			set
			{
				// The comparison is lifted over Nullable: null against null counts as equal and
				// exits early, while null against 5 counts as a change.
				if ((this._ServiceId != value))
				{
					// Even clearing the id to null throws once T_Service is loaded or assigned;
					// the service must be cleared through the T_Service property.
					if (this._T_Service.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ServiceId = value;
					this.SendPropertyChanged(ServiceIdField);
				}
			}
		}
		
		[DataMemberAttribute(Order = 7), global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StandardId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int StandardId
		{
			get
			{
				return this._StandardId;
			}
			set
			{
				if ((this._StandardId != value))
				{
					if (this._T_InspectionStandard.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StandardId = value;
					this.SendPropertyChanged(StandardIdField);
				}
			}
		}
		
		[DataMemberAttribute(Order = 8), global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		/// Association properties carry no DataMember, so WCF clients receive only the key values,
		/// not the parent objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionStandardService_T_InspectionStandard", Storage="_T_InspectionStandard", ThisKey="StandardId", IsForeignKey=true)]
		public T_InspectionStandard T_InspectionStandard
		{
			get
			{
				return this._T_InspectionStandard.Entity;
			}
			set
			{
				T_InspectionStandard previousValue = this._T_InspectionStandard.Entity;
				// The second test still runs the body when null is assigned to a never-loaded
				// reference. That marks the reference as assigned, so StandardId can no longer be
				// changed directly.
				if (((previousValue != value) 
							|| (this._T_InspectionStandard.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row leaves the old parent's list. If
						// that removal calls back into this setter with null, the test above
						// treats it as no change.
						this._T_InspectionStandard.Entity = null;
						previousValue.T_InspectionStandardService.Remove(this);
					}
					this._T_InspectionStandard.Entity = value;
					if ((value != null))
					{
						// The backing field is written directly, so the StandardId guard is
						// skipped and only the T_InspectionStandard notice is raised.
						value.T_InspectionStandardService.Add(this);
						this._StandardId = value.Id;
					}
					else
					{
						this._StandardId = default(int);
					}
					this.SendPropertyChanged(T_InspectionStandardField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionStandardService_T_Service", Storage="_T_Service", ThisKey="ServiceId", IsForeignKey=true)]
		public T_Service T_Service
		{
			get
			{
				return this._T_Service.Entity;
			}
			set
			{
				T_Service previousValue = this._T_Service.Entity;
				if (((previousValue != value) 
							|| (this._T_Service.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_Service.Entity = null;
						previousValue.T_InspectionStandardService.Remove(this);
					}
					this._T_Service.Entity = value;
					if ((value != null))
					{
						value.T_InspectionStandardService.Add(this);
						// value.Id converts implicitly to int?, so a service with Id 12 stores 12.
						// Clearing the service stores null rather than 0, unlike the required
						// keys.
						this._ServiceId = value.Id;
					}
					else
					{
						this._ServiceId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_ServiceField);
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_InspectionStandardService_T_ServiceCategory", Storage = "_T_ServiceCategory", ThisKey = "CategoryId", IsForeignKey = true)]
        public T_ServiceCategory T_ServiceCategory
        {
            get
            {
                return this._T_ServiceCategory.Entity;
            }
            set
            {
                T_ServiceCategory previousValue = this._T_ServiceCategory.Entity;
                // Follows the same order as the other reference setters. CategoryId becomes 0 when
                // the category is cleared.
                if (((previousValue != value)
                            || (this._T_ServiceCategory.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_ServiceCategory.Entity = null;
                        previousValue.T_InspectionStandardService.Remove(this);
                    }
                    this._T_ServiceCategory.Entity = value;
                    if ((value != null))
                    {
                        value.T_InspectionStandardService.Add(this);
                        this._CategoryId = value.Id;
                    }
                    else
                    {
                        this._CategoryId = default(int);
                    }
                    this.SendPropertyChanged(T_ServiceCategoryField);
                }
            }
        }

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionStandardService_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				// Keeps ChangeUserId and the user's T_InspectionStandardService collection in
				// step; a null user leaves ChangeUserId at 0.
				T_User previousValue = this._T_User.Entity;
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_InspectionStandardService.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_InspectionStandardService.Add(this);
						this._ChangeUserId = value.Id;
					}
					else
					{
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged(T_UserField);
				}
			}
		}
		
		private void Initialize()
		{
			// All four references start empty, so each foreign-key setter accepts direct changes
			// until its reference is loaded or assigned.
			this._T_InspectionStandard = default(EntityRef<T_InspectionStandard>);
			this._T_Service = default(EntityRef<T_Service>);
            this._T_ServiceCategory = default(EntityRef<T_ServiceCategory>);
			this._T_User = default(EntityRef<T_User>);
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Runtime.Serialization.StreamingContext.#ctor(System.Runtime.Serialization.StreamingContextStates)")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[OnDeserializing()]
		public void OnDeserializing(StreamingContext context)
		{
			// The serializer skips constructors, so the references are reset here before
			// deserialized values arrive.
			this.Initialize();
		}

	    /// <summary>
	    /// Has a DataMember but no Column attribute: WCF carries the flag, but LINQ to SQL neither
	    /// loads nor saves it, so objects read from the database start with false.
	    /// </summary>
	    [DataMember]
	    public bool IsDeleted { get; set; }
	}
}
