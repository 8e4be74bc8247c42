/*
 * Maps one row of dbo.T_AttachedWordTemplate, a document template used for mailings, to a LINQ to
 * SQL entity that is also a WCF data contract. Mapped setters skip equal values and announce each
 * change before and after storing it. The template owns a set of T_MassMailing rows, and attach
 * and detach callbacks keep each mailing's back-reference in step with that set. ChangeUserId and
 * T_User point to the user who last changed the template. OnSerializing and OnSerialized bracket
 * serialization with the serializing flag, which lets the mailings getter hide a set that was
 * never loaded.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Runtime.Serialization;

using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Шаблоны документов для рассылки
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_AttachedWordTemplate")]
	[DataContract]
	public class T_AttachedWordTemplate : StateEntity
	{
        public const string IdField = "Id";
        public const string TemplateNameField = "TemplateName";
        public const string TemplateCaptionField = "TemplateCaption";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string TimestampField = "Timestamp";
        public const string GidField = "Gid";
        public const string T_MassMailingField = "T_MassMailing";
        public const string T_UserField = "T_User";

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;
		
		private string _TemplateName;
		
		private string _TemplateCaption;
		
		private int _ChangeUserId;

		private System.DateTime _ChangeDate;

		private System.Data.Linq.Binary _Timestamp;

		private System.Guid _Gid;

		private EntitySet<T_MassMailing> _T_MassMailing;
		
		private EntityRef<T_User> _T_User;

        /// <summary>
        /// True only between OnSerializing and OnSerialized; read by the T_MassMailing getter.
        /// </summary>
        private bool serializing;

        /// <summary>
        /// Not mapped to a column, so the database never fills or stores it; it only travels in the
        /// serialized copy.
        /// </summary>
        [DataMember]
        public int DocumentCount { get; set; }
		
		public T_AttachedWordTemplate()
		{
			this.Initialize();
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateName", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 2)]
		public string TemplateName
		{
			get
			{
				return this._TemplateName;
			}
			set
			{
				if ((this._TemplateName != value))
				{
					this.SendPropertyChanging();
					this._TemplateName = value;
					this.SendPropertyChanged(TemplateNameField);
				}
			}
		}
		
		/// <summary>
		/// The caption is required (NOT NULL), while TemplateName above may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateCaption", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 3)]
		public string TemplateCaption
		{
			get
			{
				return this._TemplateCaption;
			}
			set
			{
				if ((this._TemplateCaption != value))
				{
					this.SendPropertyChanging();
					this._TemplateCaption = value;
					this.SendPropertyChanged(TemplateCaptionField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 4)]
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
					// Here ChangeUserId is the key of the T_User link, so once that reference is
					// loaded or assigned, setting the id directly throws; change the user through
					// T_User instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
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
					this.SendPropertyChanged(TimestampField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 7)]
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
		/// One template to many mailings, joined on each mailing's AttachedTemplateId; NO ACTION
		/// records that deleting a template does nothing to its mailings.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_MassMailing_T_AttachedWordTemplate", Storage="_T_MassMailing", OtherKey="AttachedTemplateId", DeleteRule="NO ACTION")]
        [DataMember(Order = 8, EmitDefaultValue = false)]
		public EntitySet<T_MassMailing> T_MassMailing
		{
            get
            {
                // While serializing, a set that was never loaded or assigned is returned as null,
                // and with EmitDefaultValue=false the member is left out of the message. The
                // serializer therefore does not enumerate the set and start loading every mailing.
                // On the receiving side the member is absent, and the set stays the empty one made
                // by Initialize.
                if (serializing && !_T_MassMailing.HasLoadedOrAssignedValues)
                    return null;
                return this._T_MassMailing;
            }
			set
			{
				// Assign replaces the contents rather than the set object, so the attach and
				// detach callbacks from Initialize stay in place.
				this._T_MassMailing.Assign(value);
			}
		}
		
		/// <summary>
		/// Link to the user through ChangeUserId; not a DataMember, so only the id is serialized.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_WordTemplates_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
                return this._T_User.Entity;
			}
			set
			{
				T_User previousValue = this._T_User.Entity;
				// The second test lets a first assignment through even when the value is
				// unchanged, which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove so that a callback into this setter with null
						// finds nothing left to change.
						this._T_User.Entity = null;
						previousValue.T_AttachedWordTemplate.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_AttachedWordTemplate.Add(this);
						// Copies the user's key; the key is 0 for a user that has not been
						// inserted, and 0 after clearing below.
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
		
		/// <summary>
		/// Called by the set when a mailing is added: it marks this template as changing and points
		/// the mailing back at this template, so the mailing's own reference follows the
		/// collection.
		/// </summary>
		private void attach_T_MassMailing(T_MassMailing entity)
		{
			this.SendPropertyChanging();
			entity.T_AttachedWordTemplate = this;
		}
		
		/// <summary>
		/// Counterpart for removal: the mailing's reference to this template is cleared.
		/// </summary>
		private void detach_T_MassMailing(T_MassMailing entity)
		{
			this.SendPropertyChanging();
			entity.T_AttachedWordTemplate = null;
		}

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }
		
		private void Initialize()
		{
			// The set is built with both callbacks so adds and removes update both sides. This
			// also runs before deserialization, where the constructor is skipped.
			this._T_MassMailing = new EntitySet<T_MassMailing>(new Action<T_MassMailing>(this.attach_T_MassMailing), new Action<T_MassMailing>(this.detach_T_MassMailing));
			this._T_User = default(EntityRef<T_User>);
		}

        [global::System.Runtime.Serialization.OnSerializing]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            // Raised before the serializer reads any member, so the T_MassMailing getter sees it.
            serializing = true;
        }

        [global::System.Runtime.Serialization.OnSerialized]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            serializing = false;
        }
	}
}
