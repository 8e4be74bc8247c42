/*
 * Maps one row of dbo.T_SROMemberFormInformationDocument for LINQ to SQL and also serializes it as
 * a data contract. Each scalar setter raises changing and changed notifications only when the
 * value actually differs. Two foreign-key associations, the member form and the changing user, are
 * kept in step with their integer ids, and each also updates the related entity's
 * T_SROMemberFormInformationDocument collection. Deserialization resets the association holders,
 * and CreatePropertyDescription shows only From and Subj in the UI metadata.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;

namespace TelreDor.WCFServer.DAL 
{
	/// <summary>
	/// T_SROMemberFormInformationDocument
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SROMemberFormInformationDocument")]
	[DataContract]
	public class T_SROMemberFormInformationDocument : StateEntity
	{
		/// <summary>
		/// Property-name constants passed to SendPropertyChanged and matched in
		/// CreatePropertyDescription; they must stay equal to the property names, since the switch
		/// compares against them.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string SROMemberFormIdField = "SROMemberFormId";
		public const string FromField = "From";
		public const string SubjField = "Subj";
		public const string GidField = "Gid";
		public const string T_SROMemberFormField = "T_SROMemberForm";
		public const string T_UserField = "T_User";
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		

		private global::System.Data.Linq.Binary _Timestamp;

		private int _ChangeUserId;

		private global::System.DateTime _ChangeDate;

		private int _SROMemberFormId;

		private string _From;

		private string _Subj;

		private global::System.Guid _Gid;

		/// <summary>
		/// Holds the related entity, loaded or assigned; its HasLoadedOrAssignedValue flag decides
		/// whether the matching id setter may run.
		/// </summary>
		private global::System.Data.Linq.EntityRef<T_SROMemberForm> _T_SROMemberForm;

		private global::System.Data.Linq.EntityRef<T_User> _T_User;

		public T_SROMemberFormInformationDocument()
		{
			Initialize();
		}
		
		[DataMember(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		/// Row version used by LINQ to SQL for optimistic concurrency; the database generates it,
		/// and it is read back after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=2)]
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
					// Once a user entity is loaded or assigned, a direct id change would disagree
					// with it, so it throws; change the user through the T_User property instead.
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
		
		[DataMember(Order=4)]		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public global::System.DateTime ChangeDate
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
		
		[DataMember(Order=5)]		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SROMemberFormId
		{
			get
			{
				return this._SROMemberFormId;
			}
			set
			{
				if ((this._SROMemberFormId != value))
				{
					// Same guard as ChangeUserId, but it is bypassed when IsQuicklyClient is set,
					// and then the id can differ from the loaded form's Id.
					if (this._T_SROMemberForm.HasLoadedOrAssignedValue && !TelreDor.Common.Consts.ClientSettings.IsQuicklyClient)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormId = value;
					this.SendPropertyChanged(SROMemberFormIdField);
				}
			}
		}
		
		[DataMember(Order=6)]		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_From", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string From
		{
			get
			{
				return this._From;
			}
			set
			{
				if ((this._From != value))
				{
					this.SendPropertyChanging();
					this._From = value;
					this.SendPropertyChanged(FromField);
				}
			}
		}
		
		[DataMember(Order=7)]		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subj", DbType="NVarChar(4000) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Subj
		{
			get
			{
				return this._Subj;
			}
			set
			{
				if ((this._Subj != value))
				{
					this.SendPropertyChanging();
					this._Subj = value;
					this.SendPropertyChanged(SubjField);
				}
			}
		}
		
		[DataMember(Order=8)]		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public global::System.Guid Gid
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormInformationDocument_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
		public T_SROMemberForm T_SROMemberForm
		{
			get
			{
				return this._T_SROMemberForm.Entity;
			}
			set
			{
				T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
				// Also runs when the reference was never loaded or assigned, so assigning null the
				// first time still marks it as assigned and notifies.
				if (((previousValue != value) 
							|| (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Detaches the old link on both sides: this reference is cleared, then
						// this document is removed from the previous form's collection.
						this._T_SROMemberForm.Entity = null;
						previousValue.T_SROMemberFormInformationDocument.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormInformationDocument.Add(this);
						// Writes the backing field directly; going through the SROMemberFormId
						// setter would throw here, because the reference now has an assigned
						// value.
						this._SROMemberFormId = value.Id;
					} else {
						// Removing the form resets the id to 0.
						this._SROMemberFormId = default(int);
					}
					this.SendPropertyChanged(T_SROMemberFormField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormInformationDocument_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				T_User previousValue = this._T_User.Entity;
				// Same pattern as the form association, keeping ChangeUserId equal to the assigned
				// user's Id, or 0 when the user is null.
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_SROMemberFormInformationDocument.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormInformationDocument.Add(this);
						// Backing field set directly for the same reason as _SROMemberFormId: the
						// ChangeUserId setter throws once the user reference has a value.
						this._ChangeUserId = value.Id;
					} else {
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged(T_UserField);
				}
			}
		}

		private void Initialize()
		{
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
			this._T_User = default(EntityRef<T_User>);
		}

        /// <summary>
        /// DataContractSerializer does not run constructors, so the association holders are reset
        /// here before the data members are filled.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing]
        [global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        /// <summary>
        /// Has DataMember but no ColumnAttribute, so it travels in serialized data but is never
        /// read from or written to the table.
        /// </summary>
        [DataMember]
        public int DocumentCount { get; set; }

        /// <summary>
        /// Starts from the base description, then only From and Subj get captions and length
        /// limits; for example "Gid" or "DocumentCount" falls to the default branch and becomes
        /// hidden and read-only.
        /// </summary>
        public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
        {
            var result = base.CreatePropertyDescription(propertyName);
            switch (propertyName)
            {
                case FromField:
                    result.Caption = "От кого";
                    // Matches the NVarChar(500) column size declared on From.
                    result.MaxLength = 500;
                    break;
                case SubjField:
                    result.Caption = "Заголовок";
                    // Matches the NVarChar(4000) column size declared on Subj.
                    result.MaxLength = 4000;
                    break;
                default:
                    result.IsHidden = true;
                    result.IsOnlyRead = true;
                    break;;
            }
            return result;
        }

        public override string GetDescription()
        {
            // Display text built from the sender field; a null From is formatted as an empty
            // string.
            return string.Format("Рекомендация от {0}", From);
        }
	}
}
