/*
 * Maps one row of dbo.T_MailText for LINQ to SQL and serves it as a WCF data contract: a subject,
 * a body, a flag for an HTML body and a link to a mail stereotype. Column setters skip equal
 * values and notify around each change. The stereotype reference keeps MailStereotypeId in step
 * and updates the stereotype's T_MailText collection. Only scalar columns are data members, so the
 * stereotype itself is never sent to clients.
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

	
	[global::System.Runtime.Serialization.DataContractAttribute]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_MailText")]
	public class T_MailText : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Property names as strings, matching those passed to SendPropertyChanged.
		/// </summary>
		public const String IdField = "Id";

		public const String TimestampField = "Timestamp";

		public const String MailStereotypeIdField = "MailStereotypeId";

		public const String SubjectField = "Subject";

		public const String BodyField = "Body";

		public const String IsHtmlBodyField = "IsHtmlBody";

		public const String GidField = "Gid";

		public const String T_SYS_MailStereotypeField = "T_SYS_MailStereotype";
		
		/// <summary>
		/// Backing fields named by each column's Storage, so loaded rows are written straight into
		/// them without the setters.
		/// </summary>
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _MailStereotypeId;
		
		private string _Subject;
		
		private string _Body;
		
		private bool _IsHtmlBody;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// Empty until loaded or assigned; its state decides whether MailStereotypeId may still be
		/// set directly.
		/// </summary>
		private EntityRef<T_SYS_MailStereotype> _T_SYS_MailStereotype;

        /// <summary>
        /// Initialize only resets the stereotype reference, so both construction and
        /// deserialization start with it empty.
        /// </summary>
        public T_MailText()
        {
            this.Initialize();
        }
		
		/// <summary>
		/// Database-generated key, read back into _Id after insert; a new, unsaved text holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
                // Equal values return early, here and in the other column setters, so no
                // notifications are raised for them.
                if ((this._Id != value))
				{
                    this.SendPropertyChanging();
					this._Id = value;
                    this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Version column: LINQ to SQL compares it on update and delete, so the other columns skip
		/// their own checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailStereotypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
		public int MailStereotypeId
		{
			get
			{
				return this._MailStereotypeId;
			}
			set
			{
                if ((this._MailStereotypeId != value))
				{
					// After the stereotype is loaded or assigned, the key may change only through
					// T_SYS_MailStereotype; setting the int here throws.
					if (this._T_SYS_MailStereotype.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
					this._MailStereotypeId = value;
                    this.SendPropertyChanged("MailStereotypeId");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) without NOT NULL, so Subject and Body may be stored as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
		public string Subject
		{
			get
			{
				return this._Subject;
			}
			set
			{
                if ((this._Subject != value))
				{
                    this.SendPropertyChanging();
					this._Subject = value;
                    this.SendPropertyChanged("Subject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Body", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
		public string Body
		{
			get
			{
				return this._Body;
			}
			set
			{
                if ((this._Body != value))
				{
                    this.SendPropertyChanging();
					this._Body = value;
                    this.SendPropertyChanged("Body");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL; a new text is false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHtmlBody", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
		public bool IsHtmlBody
		{
			get
			{
				return this._IsHtmlBody;
			}
			set
			{
                if ((this._IsHtmlBody != value))
				{
                    this.SendPropertyChanging();
					this._IsHtmlBody = value;
                    this.SendPropertyChanged("IsHtmlBody");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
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
		/// Not a data member: clients get MailStereotypeId only.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_MailText_T_SYS_MailStereotype", Storage="_T_SYS_MailStereotype", ThisKey="MailStereotypeId", IsForeignKey=true)]
		public T_SYS_MailStereotype T_SYS_MailStereotype
		{
			get
			{
				return this._T_SYS_MailStereotype.Entity;
			}
			set
			{
				T_SYS_MailStereotype previousValue = this._T_SYS_MailStereotype.Entity;
				// Runs when the stereotype differs or the reference is untouched, so a first null
				// assignment still marks it as assigned and locks MailStereotypeId.
				if (((previousValue != value) 
							|| (this._T_SYS_MailStereotype.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove so the old stereotype's collection update already
						// sees this text detached.
						this._T_SYS_MailStereotype.Entity = null;
						previousValue.T_MailText.Remove(this);
					}
					this._T_SYS_MailStereotype.Entity = value;
					// E.g. assigning stereotype 3 sets MailStereotypeId to 3; assigning null sets
					// it to 0, since the key is a non-nullable int.
					if ((value != null))
					{
						value.T_MailText.Add(this);
						this._MailStereotypeId = value.Id;
					}
					else
					{
						this._MailStereotypeId = default(int);
					}
					this.SendPropertyChanged("T_SYS_MailStereotype");
				}
			}
		}

        private void Initialize()
        {
            this._T_SYS_MailStereotype = default(EntityRef<T_SYS_MailStereotype>);
        }

        /// <summary>
        /// Runs before members are filled, because the serializer skips the constructor and the
        /// reference would otherwise not be reset.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }
	}
}
#pragma warning restore 1591
