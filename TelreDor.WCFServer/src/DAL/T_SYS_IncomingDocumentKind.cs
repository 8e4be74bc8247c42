/*
 * Maps the incoming-document-kind lookup table to a LINQ to SQL entity that is also a WCF data
 * contract. It holds an Id, a rowversion, a name, a short code, a Gid and the set of
 * entry-application incoming documents of this kind. Setters call the inherited
 * SendPropertyChanging and SendPropertyChanged only on a real change. Initialize creates the
 * document set with attach and detach callbacks and is rerun before deserialization, because the
 * serializer skips constructors. The serializing flag, set and cleared by the serialization
 * callbacks, makes the set getter return null for an unloaded set.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
    using TelreDor.WCFServer.DataContracts.Base;
    using System.Runtime.Serialization;
    using System.Diagnostics.CodeAnalysis;


	[Table(Name="dbo.T_SYS_IncomingDocumentKind")]
    [DataContract]
    public class T_SYS_IncomingDocumentKind : StateEntity
	{
        
        /// <summary>
        /// Each constant spells its property's name. A rename must update the constant and any
        /// literal handed to SendPropertyChanged.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string NameField = "Name";
        public const string CodeField = "Code";
        public const string GidField = "Gid";
        public const string T_EntryApplicationIncomingDocumentField = "T_EntryApplicationIncomingDocument";

        private int _Id;

		private System.Data.Linq.Binary _Timestamp;

		private string _Name;

		private string _Code;

		private System.Guid _Gid;

		private EntitySet<T_EntryApplicationIncomingDocument> _T_EntryApplicationIncomingDocument;

        private bool serializing;

		public T_SYS_IncomingDocumentKind()
		{
			this.Initialize();
		}

		/// <summary>
		/// Id is a caller-assigned key, not database-generated, so each new kind needs a unique Id
		/// before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		/// The database generates the rowversion, and AutoSync.OnInsert fetches it after insert. As
		/// the version member, it alone is compared on update and delete, since the other columns
		/// use UpdateCheck.Never.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 3)]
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
                    this.SendPropertyChanged(NameField);
				}
			}
		}

		/// <summary>
		/// Code is required and limited to 16 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(16) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 4)]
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
                    this.SendPropertyChanged(CodeField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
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
		/// Covers documents whose IncomingDocumentKindId equals this Id. EmitDefaultValue=false
		/// lets a null getter result drop the member from the serialized output.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EntryApplicationIncomingDocument_T_SYS_IncomingDocumentKind", Storage="_T_EntryApplicationIncomingDocument", OtherKey="IncomingDocumentKindId", DeleteRule="NO ACTION")]
        [DataMember(Order = 6, EmitDefaultValue = false)]
        public EntitySet<T_EntryApplicationIncomingDocument> T_EntryApplicationIncomingDocument
		{
			get
			{
                // While serializing, a set that was neither loaded nor assigned is reported as
                // null, so it is left out. Sending a kind fetched on its own never enumerates the
                // set and never starts a deferred load of its documents.
                if (this.serializing && !this._T_EntryApplicationIncomingDocument.HasLoadedOrAssignedValues)
                {
                    return null;
                }
                return this._T_EntryApplicationIncomingDocument;
			}
            set
            {
                // Assign replaces the set's contents. The attach and detach callbacks then update
                // each document's back reference.
                this._T_EntryApplicationIncomingDocument.Assign(value);
            }
		}

		/// <summary>
		/// The EntitySet calls this for each document added, pointing the document back at this
		/// kind.
		/// </summary>
		private void attach_T_EntryApplicationIncomingDocument(T_EntryApplicationIncomingDocument entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_IncomingDocumentKind = this;
		}

		/// <summary>
		/// The EntitySet calls this for each document removed, clearing the document's reference to
		/// this kind.
		/// </summary>
		private void detach_T_EntryApplicationIncomingDocument(T_EntryApplicationIncomingDocument entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_IncomingDocumentKind = null;
		}

        /// <summary>
        /// Must run before the association property is used, because its getter and setter
        /// dereference the field directly.
        /// </summary>
        private void Initialize()
        {
            this._T_EntryApplicationIncomingDocument = new EntitySet<T_EntryApplicationIncomingDocument>(new Action<T_EntryApplicationIncomingDocument>(this.attach_T_EntryApplicationIncomingDocument), new Action<T_EntryApplicationIncomingDocument>(this.detach_T_EntryApplicationIncomingDocument));
        }
        #region Serialization Callbacks

        /// <summary>
        /// The data contract serializer bypasses the constructor. Rebuilding the set here keeps the
        /// setter's Assign from meeting a null field.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType",
            Justification = "This method exist for serialization purposies")]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        [OnSerializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType",
            Justification = "This method exist for serialization purposies")]
        public void OnSerializing(StreamingContext context)
        {
            // Stays true only while this instance is being serialized.
            serializing = true;
        }

        [OnSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType",
            Justification = "This method exist for serialization purposies")]
        public void OnSerialized(StreamingContext context)
        {
            serializing = false;
        }
        #endregion

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
#pragma warning restore 1591
