/*
 * LINQ to SQL entity for the dbo.T_EducationProgramTypeDetail table, also serialized as a WCF data
 * contract. Each mapped property setter acts only on a real change, calling SendPropertyChanging
 * before the write and SendPropertyChanged after it. The two foreign-key ids are tied to EntityRef
 * associations: once an association is loaded or assigned, its key can only change by setting the
 * association. The association setters keep the parent collections and the key fields in step.
 * Initialize resets both references on construction and before deserialization.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	[Table(Name="dbo.T_EducationProgramTypeDetail")]
	[DataContract]
	public class T_EducationProgramTypeDetail : StateEntity
	{
		/// <summary>
		/// Names passed to SendPropertyChanged. ServiceRange, ServiceCode and ServiceName belong to
		/// unmapped properties. Some setters pass the same text as a literal instead of the
		/// constant.
		/// </summary>
		public const string ServiceRangeField = "ServiceRange";
		public const string ServiceCodeField = "ServiceCode";
		public const string ServiceNameField = "ServiceName";
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string EducationProgramTypeIdField = "EducationProgramTypeId";
		public const string CategoryIdField = "CategoryId";
		public const string ServiceIdField = "ServiceId";
		public const string ApplicatedField = "Applicated";
		public const string GidField = "Gid";
		public const string T_EducationProgramTypeField = "T_EducationProgramType";
		public const string T_ServiceField = "T_Service";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;
		/// <summary>
		/// Database identity key. AutoSync.OnInsert reads the generated value back after an insert,
		/// and UpdateCheck.Never keeps it out of the WHERE clause of updates.
		/// </summary>
		[DataMember(Order = 1)]
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// The equality guard means assigning the same value raises no change
				// notifications.
				if ((this._Id != value))
				{
                    this.SendPropertyChanging();
					this._Id = value;
                    this.SendPropertyChanged("Id");
				}
			}
		}
		
		private Binary _Timestamp;
		/// <summary>
		/// rowversion column marked IsVersion, so LINQ to SQL uses it for optimistic concurrency
		/// instead of comparing the other columns, which all use UpdateCheck.Never.
		/// </summary>
		[DataMember(Order = 2)]
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public Binary Timestamp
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
		
		private int _ChangeUserId;
		[DataMember(Order = 3)]
		[Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		private System.DateTime _ChangeDate;
		[DataMember(Order = 4)]
		[Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		private int _EducationProgramTypeId;
		
		[DataMember(Order = 5)]
		[Column(Storage="_EducationProgramTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int EducationProgramTypeId
		{
			get
			{
				return this._EducationProgramTypeId;
			}
			set
			{
				if ((this._EducationProgramTypeId != value))
				{
					// Once the related T_EducationProgramType is loaded or assigned, writing the
					// raw id would leave key and entity disagreeing, so it throws. Change the
					// association instead.
					if (this._T_EducationProgramType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
					this._EducationProgramTypeId = value;
                    this.SendPropertyChanged(EducationProgramTypeIdField);
				}
			}
		}
		
		/// <summary>
		/// Plain nullable column with no association, so no foreign-key guard is needed here.
		/// </summary>
		private System.Nullable<int> _CategoryId;
		
		[DataMember(Order = 6)]
		[Column(Storage="_CategoryId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CategoryId
		{
			get
			{
				return this._CategoryId;
			}
			set
			{
				if ((this._CategoryId != value))
				{
                    this.SendPropertyChanging();
					this._CategoryId = value;
                    this.SendPropertyChanged(CategoryIdField);
				}
			}
		}
		
		private System.Nullable<int> _ServiceId;
		
		[DataMember(Order = 7)]
		[Column(Storage="_ServiceId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ServiceId
		{
			get
			{
				return this._ServiceId;
			}
			set
			{
				if ((this._ServiceId != value))
				{
					// Same guard as EducationProgramTypeId: after T_Service is loaded or assigned,
					// set ServiceId only through the T_Service property.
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
		
		private bool _Applicated;

		[DataMember(Order = 8)]
		[Column(Storage="_Applicated", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool Applicated
		{
			get
			{
				return this._Applicated;
			}
			set
			{
				if ((this._Applicated != value))
				{
                    this.SendPropertyChanging();
					this._Applicated = value;
                    this.SendPropertyChanged(ApplicatedField);
				}
			}
		}
		
		private System.Guid _Gid;
		[DataMember(Order = 9)]
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		private EntityRef<T_EducationProgramType> _T_EducationProgramType;
		
		
		/// <summary>
		/// Write side of this association. Assigning an entity updates both the parent's
		/// T_EducationProgramTypeDetail collection and the EducationProgramTypeId key.
		/// </summary>
		[Association(Name="FK_T_EducationProgramTypeDetail_T_EducationProgramType", Storage="_T_EducationProgramType", ThisKey="EducationProgramTypeId", IsForeignKey=true)]
		public T_EducationProgramType T_EducationProgramType
		{
			get
			{
				return this._T_EducationProgramType.Entity;
			}
			set
			{
				T_EducationProgramType previousValue = this._T_EducationProgramType.Entity;
				// Runs when the entity differs, or when nothing has been loaded or assigned yet,
				// so even a first assignment of null is recorded as assigned.
				if (((previousValue != value) 
							|| (this._T_EducationProgramType.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();
					// Detach from the old parent first: clear the reference, then remove this row
					// from that parent's collection.
					if ((previousValue != null))
					{
						this._T_EducationProgramType.Entity = null;
						previousValue.T_EducationProgramTypeDetail.Remove(this);
					}
					this._T_EducationProgramType.Entity = value;
					if ((value != null))
					{
						value.T_EducationProgramTypeDetail.Add(this);
						// Writes the field directly, because the reference is now assigned and the
						// public EducationProgramTypeId setter would throw.
						this._EducationProgramTypeId = value.Id;
					}
					else
					{
						// The column is NOT NULL, so clearing the association leaves the key at 0
						// rather than null.
						this._EducationProgramTypeId = default(int);
					}
                    this.SendPropertyChanged(T_EducationProgramTypeField);
				}
			}
		}
		
		private EntityRef<T_Service> _T_Service;
		
		[Association(Name="FK_T_EducationProgramTypeDetail_T_Service", Storage="_T_Service", ThisKey="ServiceId", IsForeignKey=true)]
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
						previousValue.T_EducationProgramTypeDetail.Remove(this);
					}
					this._T_Service.Entity = value;
					if ((value != null))
					{
						value.T_EducationProgramTypeDetail.Add(this);
						this._ServiceId = value.Id;
					}
					else
					{
						// ServiceId is nullable, so clearing T_Service sets the key to null,
						// unlike the EducationProgramTypeId case.
						this._ServiceId = default(Nullable<int>);
					}
                    this.SendPropertyChanged(T_ServiceField);
				}
			}
		}

		/// <summary>
		/// These properties have no Column attribute, so LINQ to SQL neither reads nor writes them.
		/// They travel only through WCF serialization and must be filled by other code.
		/// </summary>
		[DataMember]
		public int? ServiceRange { get; set; }

		[DataMember]
		public string ServiceCode { get; set; }

		[DataMember]
		public string ServiceName { get; set; }

		[DataMember]
		public int ServiceCategoryId { get; set; }
		
		[DataMember]
		public int ServiceCategoryCompanyId { get; set; }

		public T_EducationProgramTypeDetail()
		{
			this.Initialize();
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Sets both associations to empty EntityRefs, so HasLoadedOrAssignedValue starts false and
		/// the key setters accept values.
		/// </summary>
		private void Initialize()
		{
			this._T_EducationProgramType = default(EntityRef<T_EducationProgramType>);
			this._T_Service = default(EntityRef<T_Service>);
		}
		
        public override bool IsModified
        {
            get
            {
                // A new row whose Applicated flag is false reports itself as unmodified whatever
                // the base tracking says. Any other row defers to base.IsModified.
                if (this.IsNew() && !this.Applicated)
                {
                    return false;
                }
                return base.IsModified;
            }
        }
	}
}
