/*
 * Maps one row of the link table, which pairs two arbitration cases: CaseId names the case that
 * owns the link and CaseLinkId names the case it points to. Each side is a foreign key int plus an
 * EntityRef. Setting either reference moves this row between the matching collections on
 * T_ArbitrationCase and copies the case Id into the key. Neither reference is a data member, so
 * only the keys and the display fields travel over WCF.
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

	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_ArbitrationCaseLink")]
	public class T_ArbitrationCaseLink : StateEntity
	{
		
		/// <summary>
		/// Names passed to SendPropertyChanged by the setters below.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string CaseIdField = "CaseId";
		public const string CaseLinkIdField = "CaseLinkId";
		public const string GidField = "Gid";
		public const string T_ArbitrationCaseField = "T_ArbitrationCase";
		public const string CaseLinkField = "CaseLink";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;
		
		private Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _CaseId;
		
		private int _CaseLinkId;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// The reference behind CaseId; the matching collection on the case is
		/// T_ArbitrationCaseLink.
		/// </summary>
		private EntityRef<T_ArbitrationCase> _T_ArbitrationCase;

		/// <summary>
		/// The reference behind CaseLinkId; the matching collection on the case is
		/// T_ArbitrationCaseLink_T_ArbitrationCase1.
		/// </summary>
		private EntityRef<T_ArbitrationCase> _CaseLink;

		public T_ArbitrationCaseLink()
		{
			this.Initialize();
		}

		/// <summary>
		/// Identity key, filled back by AutoSync.OnInsert once the row is inserted.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck = UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((_Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged(IdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
		public Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if ((_Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(TimestampField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
		public int ChangeUserId
		{
			get
			{
				return this._ChangeUserId;
			}
			set
			{
				if ((_ChangeUserId != value))
				{
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
		public System.DateTime ChangeDate
		{
			get
			{
				return this._ChangeDate;
			}
			set
			{
				if ((_ChangeDate != value))
				{
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged(ChangeDateField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CaseId", DbType="Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
		public int CaseId
		{
			get
			{
				return this._CaseId;
			}
			set
			{
				if ((_CaseId != value))
				{
					// Key changes are refused once T_ArbitrationCase is loaded or assigned. Set
					// the reference instead, so the key, the reference and the case's collection
					// stay consistent.
					if (this._T_ArbitrationCase.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CaseId = value;
					this.SendPropertyChanged(CaseIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CaseLinkId", DbType="Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
		public int CaseLinkId
		{
			get
			{
				return this._CaseLinkId;
			}
			set
			{
				if ((_CaseLinkId != value))
				{
					// Same rule for CaseLinkId, against the CaseLink reference.
					if (this._CaseLink.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CaseLinkId = value;
					this.SendPropertyChanged(CaseLinkIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
		public System.Guid Gid
		{
			get
			{
				return this._Gid;
			}
			set
			{
				if ((_Gid != value))
				{
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged(GidField);
				}
			}
		}
		
		/// <summary>
		/// Trace for link.T_ArbitrationCase = c. The old case, if any, loses this row after the
		/// reference is cleared. The reference then becomes c, and c.T_ArbitrationCaseLink.Add runs
		/// c's attach callback, which sets this property to c and finds no change. Finally CaseId
		/// takes c.Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_ArbitrationCaseLink_T_ArbitrationCase", Storage="_T_ArbitrationCase", ThisKey="CaseId", IsForeignKey=true)]
		public T_ArbitrationCase T_ArbitrationCase
		{
			get
			{
				return this._T_ArbitrationCase.Entity;
			}
			set
			{
				T_ArbitrationCase previousValue = this._T_ArbitrationCase.Entity;
				// The first assignment passes even when it matches. Setting null on a new link
				// still marks the reference as assigned and sets CaseId to 0.
				if (((previousValue != value) 
							|| (this._T_ArbitrationCase.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Entity is cleared before Remove because Remove runs the case's detach
					// callback, which sets this property to null. That inner call sees null equal
					// to null on an assigned reference and returns without recursing.
					if ((previousValue != null))
					{
						this._T_ArbitrationCase.Entity = null;
						previousValue.T_ArbitrationCaseLink.Remove(this);
					}
					this._T_ArbitrationCase.Entity = value;
					if ((value != null))
					{
						value.T_ArbitrationCaseLink.Add(this);
						this._CaseId = value.Id;
					}
					else
					{
						this._CaseId = default(int);
					}
					this.SendPropertyChanged(T_ArbitrationCaseField);
				}
			}
		}

		/// <summary>
		/// The linked-to side, following the same steps through CaseLinkId and the case's
		/// T_ArbitrationCaseLink_T_ArbitrationCase1 set. A link whose two references name the same
		/// case sits in both of that case's sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_ArbitrationCaseLink_T_ArbitrationCase1", Storage="_CaseLink", ThisKey="CaseLinkId", IsForeignKey=true)]
		public T_ArbitrationCase CaseLink
		{
			get
			{
				return this._CaseLink.Entity;
			}
			set
			{
				T_ArbitrationCase previousValue = this._CaseLink.Entity;
				if (((previousValue != value) 
							|| (this._CaseLink.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CaseLink.Entity = null;
						previousValue.T_ArbitrationCaseLink_T_ArbitrationCase1.Remove(this);
					}
					this._CaseLink.Entity = value;
					if ((value != null))
					{
						value.T_ArbitrationCaseLink_T_ArbitrationCase1.Add(this);
						this._CaseLinkId = value.Id;
					}
					else
					{
						this._CaseLinkId = default(int);
					}
					this.SendPropertyChanged(CaseLinkField);
				}
			}
		}

		/// <summary>
		/// Resets both references to empty, so neither counts as loaded or assigned and the key
		/// setters accept values. It runs from the constructor and, because the serializer skips
		/// constructors, from OnDeserializing.
		/// </summary>
		void Initialize()
		{
			this._T_ArbitrationCase = default(EntityRef<T_ArbitrationCase>);
			this._CaseLink = default(EntityRef<T_ArbitrationCase>);
		}

		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		/// <summary>
		/// Display copies of case values with no column mapping, so LINQ to SQL neither loads nor
		/// saves them. Without an Order they serialize ahead of the ordered members, sorted by
		/// name.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int Number { get; set; }
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string MemberPlaintiffName { get; set; }
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string MemberDefendantName { get; set; }
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string DescribeShort { get; set; }
	}
}
#pragma warning restore 1591
