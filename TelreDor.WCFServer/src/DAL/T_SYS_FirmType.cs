/*
 * Maps the firm-type lookup table to a LINQ to SQL entity that is also a WCF data contract. It
 * holds an Id, a row version, a text value, a Guid and the set of participant agreements that
 * point at it. Each setter calls the inherited SendPropertyChanging and SendPropertyChanged around
 * the assignment, and only when the value actually differs. Initialize builds the agreement set
 * and runs both from the constructor and before deserialization. The serializing flag, raised and
 * lowered by the serialization callbacks, lets the agreement getter hide a set that was never
 * loaded.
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


	[Table(Name="dbo.T_SYS_FirmType")]
    [DataContract]
    public class T_SYS_FirmType : StateEntity
	{
        /// <summary>
        /// Each constant spells a property name. Renaming a property means updating its constant
        /// and any literal passed to SendPropertyChanged.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ValueField = "Value";
        public const string GidField = "Gid";
        public const string T_ParticipantAgreementField = "T_ParticipantAgreement";

        private int _Id;

		private System.Data.Linq.Binary _Timestamp;

		private string _Value;

		private System.Guid _Gid;

		private EntitySet<T_ParticipantAgreement> _T_ParticipantAgreement;

        private bool serializing;

		public T_SYS_FirmType()
		{
			this.Initialize();
		}

		/// <summary>
		/// Id is not marked database-generated, so a new row needs a unique Id assigned before
		/// insert.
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
				// Assigning an equal value skips both notification calls.
				if ((this._Id != value))
				{
                    this.SendPropertyChanging();
					this._Id = value;
                    this.SendPropertyChanged("Id");
				}
			}
		}

		/// <summary>
		/// The database produces the rowversion, and AutoSync.OnInsert reads it back after an
		/// insert. As the version member, it is what LINQ to SQL compares when updating or
		/// deleting, which is why the other columns say UpdateCheck.Never.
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

		/// <summary>
		/// The column holds at most 255 characters and does not accept null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 3)]
        public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
                    this.SendPropertyChanging();
					this._Value = value;
                    this.SendPropertyChanged("Value");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 4)]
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
		/// Links the agreements whose FirmTypeId equals this Id. EmitDefaultValue=false lets the
		/// serializer drop the member when the getter returns null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_ParticipantAgreement_T_SYS_FirmType", Storage="_T_ParticipantAgreement", OtherKey="FirmTypeId", DeleteRule="NO ACTION")]
        [DataMember(Order = 5, EmitDefaultValue = false)]
        public EntitySet<T_ParticipantAgreement> T_ParticipantAgreement
		{
			get
			{
                // During serialization, a set that was neither loaded nor assigned is reported as
                // null instead of being enumerated. Sending a firm type therefore never starts a
                // deferred load of its agreements.
                if (this.serializing && !this._T_ParticipantAgreement.HasLoadedOrAssignedValues)
                {
                    return null;
                }
                return this._T_ParticipantAgreement;
			}
            set
            {
                this._T_ParticipantAgreement.Assign(value);
            }
		}

		/// <summary>
		/// The EntitySet calls this when an agreement is added, so the agreement's back reference
		/// matches the set.
		/// </summary>
		private void attach_T_ParticipantAgreement(T_ParticipantAgreement entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_FirmType = this;
		}

		private void detach_T_ParticipantAgreement(T_ParticipantAgreement entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_FirmType = null;
		}

        /// <summary>
        /// Must run before T_ParticipantAgreement is touched, because its getter and setter use the
        /// field without a null check.
        /// </summary>
        private void Initialize()
        {
            this._T_ParticipantAgreement = new EntitySet<T_ParticipantAgreement>(new Action<T_ParticipantAgreement>(this.attach_T_ParticipantAgreement), new Action<T_ParticipantAgreement>(this.detach_T_ParticipantAgreement));
        }
        #region Serialization Callbacks

        /// <summary>
        /// The data contract serializer does not run constructors. The set is built here so that
        /// the setter's Assign does not meet a null field.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType",
            Justification = "This method exist for serialization purposies")]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }

        [OnSerializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType",
            Justification = "This method exist for serialization purposies")]
        public void OnSerializing(StreamingContext context)
        {
            // True only between OnSerializing and OnSerialized of this instance.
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
