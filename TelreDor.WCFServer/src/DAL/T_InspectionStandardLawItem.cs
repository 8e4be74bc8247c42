/*
 * Maps one row of dbo.T_InspectionStandardLawItem to an object that LINQ to SQL can track and WCF
 * can serialize. It holds a law item's name, text and comment for one inspection standard, plus
 * who changed it and when. Scalar setters call the base-class change helpers only when the value
 * really differs. StandardId and ChangeUserId each pair with an entity reference; once that
 * reference is loaded or assigned, the id can change only through the reference setter, which also
 * moves this item between the parents' child collections. Initialize runs both on construction and
 * before deserialization, so both references start empty.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace TelreDor.WCFServer.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_InspectionStandardLawItem")]
	[DataContractAttribute]
	public class T_InspectionStandardLawItem : DataContracts.Base.StateEntity
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Property names passed to SendPropertyChanged; the Id and Gid setters pass matching
		/// string literals instead.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string LawItemNameField = "LawItemName";
        public const string LawItemTextField = "LawItemText";
        public const string CommentField = "Comment";
		public const string StandardIdField = "StandardId";
		public const string GidField = "Gid";
		public const string T_InspectionStandardField = "T_InspectionStandard";
		public const string T_UserField = "T_User";
		
		private int _Id;
		
		private global::System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;

        private string _LawItemName;

        private string _LawItemText;

        private string _Comment;
		
		private int _StandardId;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// EntityRef is a struct whose default holds no entity and reports HasLoadedOrAssignedValue
		/// as false; the foreign-key setters depend on that starting state.
		/// </summary>
		private global::System.Data.Linq.EntityRef<T_InspectionStandard> _T_InspectionStandard;
		
		private global::System.Data.Linq.EntityRef<T_User> _T_User;
		
		public T_InspectionStandardLawItem()
		{
			this.Initialize();
		}

        /// <summary>
        /// Identity key: the database assigns it and AutoSync.OnInsert copies it back after insert,
        /// so a new item holds 0 until it is submitted. DataMember Order fixes the member order on
        /// the WCF wire.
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
				// An equal value returns early, so no change notices are raised for an assignment
				// that changes nothing.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

        /// <summary>
        /// The rowversion column is the concurrency token: IsVersion makes LINQ to SQL compare it
        /// on update and delete, and every other column opts out with UpdateCheck.Never.
        /// </summary>
        [DataMemberAttribute(Order = 2), global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
		public global::System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				// Binary compares by content, so assigning an equal byte sequence raises nothing.
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(TimestampField);
				}
			}
		}

        [DataMemberAttribute(Order = 3), global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
					// Once T_User has been loaded or assigned, the raw id may not move away from
					// it. Example: after T_User is set to a user with Id 7, setting ChangeUserId
					// to 8 throws, while setting it to 7 returns early.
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

        [DataMemberAttribute(Order = 4), global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
        /// The setter does no null check of its own; the column is declared NOT NULL and
        /// CanBeNull=false.
        /// </summary>
        [DataMemberAttribute(Order = 5), global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LawItemName", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string LawItemName
        {
            get
            {
                return this._LawItemName;
            }
            set
            {
                if ((this._LawItemName != value))
                {
                    this.SendPropertyChanging();
                    this._LawItemName = value;
                    this.SendPropertyChanged(LawItemNameField);
                }
            }
        }

        /// <summary>
        /// LawItemText and Comment map to nullable columns, so null is a valid stored value here.
        /// </summary>
        [DataMemberAttribute(Order = 6), global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LawItemText", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        public string LawItemText
        {
            get
            {
                return this._LawItemText;
            }
            set
            {
                if ((this._LawItemText != value))
                {
                    this.SendPropertyChanging();
                    this._LawItemText = value;
                    this.SendPropertyChanged(LawItemTextField);
                }
            }
        }

        [DataMemberAttribute(Order = 7), global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((this._Comment != value))
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged(CommentField);
                }
            }
        }

        [DataMemberAttribute(Order = 8), global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StandardId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
					// Same guard as ChangeUserId, tied to the T_InspectionStandard reference.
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

        [DataMemberAttribute(Order = 9), global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
		/// Not a DataMember, so the parent standard is not sent over WCF; clients see only
		/// StandardId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionStandardLawAct_T_InspectionStandard", Storage="_T_InspectionStandard", ThisKey="StandardId", IsForeignKey=true)]
		public T_InspectionStandard T_InspectionStandard
		{
			get
			{
				return this._T_InspectionStandard.Entity;
			}
			set
			{
				T_InspectionStandard previousValue = this._T_InspectionStandard.Entity;
				// The second test lets null be assigned to a never-loaded reference. That marks
				// the reference as assigned and sets StandardId to 0, and from then on any new
				// value for StandardId throws.
				if (((previousValue != value) 
							|| (this._T_InspectionStandard.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the item leaves the old parent's
						// collection. If that removal calls back into this setter with null, the
						// test above finds nothing to change and the call stops there.
						this._T_InspectionStandard.Entity = null;
						previousValue.T_InspectionStandardLawItem.Remove(this);
					}
					this._T_InspectionStandard.Entity = value;
					if ((value != null))
					{
						// The item joins the new parent's collection only after the reference is
						// stored, so a callback with the same value is also a no-op. The backing
						// field is written directly, which skips the StandardId guard and raises
						// only the T_InspectionStandard notice.
						value.T_InspectionStandardLawItem.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionStandardLawAct_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				// Same pattern as T_InspectionStandard, keeping ChangeUserId and the user's
				// T_InspectionStandardLawItem collection in step; clearing the user leaves
				// ChangeUserId at 0.
				T_User previousValue = this._T_User.Entity;
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_InspectionStandardLawItem.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_InspectionStandardLawItem.Add(this);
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
			this._T_InspectionStandard = default(EntityRef<T_InspectionStandard>);
			this._T_User = default(EntityRef<T_User>);
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Runtime.Serialization.StreamingContext.#ctor(System.Runtime.Serialization.StreamingContextStates)")]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[OnDeserializing()]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
}
