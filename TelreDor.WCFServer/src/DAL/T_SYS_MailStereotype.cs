/*
 * Maps one mail template row to a WCF data contract and holds the mail texts that reference it by
 * MailStereotypeId in an EntitySet. Every scalar setter compares the values, calls the base
 * class's SendPropertyChanging, stores the value, and calls SendPropertyChanged with the
 * property's name constant or literal. The set's callbacks keep each text's back-reference in step
 * with membership. The serializing flag, raised only between the serialization callbacks, stops
 * unloaded texts from being fetched while the template is written.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    [Table(Name="dbo.T_SYS_MailStereotype")]
    [DataContract]
    public class T_SYS_MailStereotype : StateEntity
    {

        /// <summary>
        /// These constants mirror the property names. The Timestamp, Name and Description setters
        /// pass them to SendPropertyChanged, so they must stay equal to those names.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string NameField = "Name";
        public const string DescriptionField = "Description";
        public const string GidField = "Gid";
        public const string T_MailTextField = "T_MailText";

        private int _Id;

        private Binary _Timestamp;

        private string _Name;

        private string _Description;

        private Guid _Gid;

        private EntitySet<T_MailText> _T_MailText;

        static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public T_SYS_MailStereotype()
        {
            this.Initialize();
        }

        /// <summary>
        /// Although this row has a database-managed version, Id is not database-generated, so the
        /// caller assigns it before insert.
        /// </summary>
        [Column(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
        /// The database generates this rowversion, and as the version member it is the value
        /// checked for concurrency on update and delete. AutoSync.OnInsert loads it after insert,
        /// so a new template has a null Timestamp until it is submitted.
        /// </summary>
        [Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, 
            IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 2)]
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
                    this.SendPropertyChanged(TimestampField);
                }
            }
        }

        /// <summary>
        /// Name allows up to 2048 characters and must not be null, while Description is an optional
        /// NVarChar(MAX) column.
        /// </summary>
        [Column(Storage="_Name", DbType="NVarChar(2048) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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

        [Column(Storage="_Description", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 4)]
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
                    this.SendPropertyChanged(DescriptionField);
                }
            }
        }

        [Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
        public Guid Gid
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

        [Association(Name="FK_T_MailText_T_SYS_MailStereotype", Storage="_T_MailText", OtherKey="MailStereotypeId", DeleteRule="NO ACTION")]
        [DataMember(Order = 6, EmitDefaultValue = false)]
        public EntitySet<T_MailText> T_MailText
        {
            get
            {
                // When the set is unloaded, returning null during serialization lets
                // EmitDefaultValue false leave T_MailText out, so sending a template does not load
                // all its texts.
                if (this.serializing && !this._T_MailText.HasLoadedOrAssignedValues)
                    return null;
                return this._T_MailText;
            }
            set
            {
                this._T_MailText.Assign(value);
            }
        }

        [OnDeserializing()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            // This runs before any member is read in, because the serializer skips the constructor
            // and the association setter needs the EntitySet to exist.
            this.Initialize();
        }

        [OnSerializing()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            this.serializing = true;
        }

        [OnSerialized()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            this.serializing = false;
        }

        /// <summary>
        /// The EntitySet invokes this on add: the change call comes first, then the text's
        /// T_SYS_MailStereotype is set to this template.
        /// </summary>
        private void attach_T_MailText(T_MailText entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_MailStereotype = this;
        }
        
        /// <summary>
        /// Invoked on remove; it clears the text's back-reference to null.
        /// </summary>
        private void detach_T_MailText(T_MailText entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_MailStereotype = null;
        }

        private bool serializing;

        private void Initialize()
        {
            this._T_MailText = new EntitySet<T_MailText>(new Action<T_MailText>(this.attach_T_MailText), new Action<T_MailText>(this.detach_T_MailText));
        }
    } 
}
