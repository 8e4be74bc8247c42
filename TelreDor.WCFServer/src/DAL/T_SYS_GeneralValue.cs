/*
 * Maps the general-value lookup table to a LINQ to SQL entity that is also a WCF data contract.
 * Each row carries a name, an SROId, an optional Factor, a description, a Level and a Gid. Each
 * setter compares the new value with the stored field and calls the inherited SendPropertyChanging
 * and SendPropertyChanged only on a real change. There is no version column, so concurrency relies
 * on comparing original column values.
 */
namespace TelreDor.WCFServer.DAL
{
    using System.Data.Linq.Mapping;
    using System;
    using TelreDor.WCFServer.DataContracts.Base;
    using System.Runtime.Serialization;
    using System.Data.Linq;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;


    /// <summary>
    /// DataMember orders 1 to 7 fix the element order on the wire. Reordering them changes the
    /// contract that clients read.
    /// </summary>
    [DataContract]
    [Table(Name = "dbo.T_SYS_GeneralValue")]
    public class T_SYS_GeneralValue : StateEntity
    {
        /// <summary>
        /// The constants match the property names. Some setters pass these constants and Id and Gid
        /// pass literals, so a rename must touch both.
        /// </summary>
        public const string IdField = "Id";
        public const string NameField = "Name";
        public const string SROIdField = "SROId";
        public const string FactorField = "Factor";
        public const string DescriptionField = "Description";
        public const string LevelField = "Level";
        public const string GidField = "Gid";

        private int _Id;

        private string _Name;

        /// <summary>
        /// An SROId must always be present, because the column is NOT NULL and the field is a
        /// non-nullable int.
        /// </summary>
        private int _SROId;

        /// <summary>
        /// Factor is the only optional number here and maps a nullable Int column.
        /// </summary>
        private int? _Factor;

        private string _Description;

        private int _Level;

        private Guid _Gid;

        public T_SYS_GeneralValue()
        {
            Initialize();
        }

        [DataMember(Order = 1)]
        [Column(Storage = "_Id", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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

        [DataMember(Order = 2)]
        [Column(Storage = "_Name", DbType = "NVarChar(500) NOT NULL", CanBeNull = false)]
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

        [Column(Storage = "_SROId", DbType = "Int NOT NULL")]
        [DataMember(Order = 3)]
        public int SROId
        {
            get
            {
                return this._SROId;
            }
            set
            {
                if ((this._SROId != value))
                {
                    this.SendPropertyChanging();
                    this._SROId = value;
                    this.SendPropertyChanged(SROIdField);
                }
            }
        }

        [DataMember(Order = 4)]
        [Column(Storage = "_Factor", DbType = "Int")]
        public int? Factor
        {
            get
            {
                return this._Factor;
            }
            set
            {
                // Lifted comparison: null to 5 counts as a change and notifies, while null to null
                // or 5 to 5 does not.
                if ((this._Factor != value))
                {
                    this.SendPropertyChanging();
                    this._Factor = value;
                    this.SendPropertyChanged(FactorField);
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never leaves Description out of the optimistic check. An update therefore
        /// compares Id, Name, SROId, Factor, Level and Gid but not this unlimited-length text.
        /// </summary>
        [Column(Storage = "_Description", DbType = "NVarChar(MAX)", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
        [DataMember(Order = 5)]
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

        /// <summary>
        /// Level is required by the column and defaults to 0 on a new instance.
        /// </summary>
        [DataMember(Order = 6)]
        [Column(Storage = "_Level", DbType = "Int NOT NULL")]
        public int Level
        {
            get
            {
                return this._Level;
            }
            set
            {
                if ((this._Level != value))
                {
                    this.SendPropertyChanging();
                    this._Level = value;
                    this.SendPropertyChanged(LevelField);
                }
            }
        }

        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL")]
        [DataMember(Order = 7)]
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

        /// <summary>
        /// Empty, so construction and deserialization leave every field at its default.
        /// </summary>
        private void Initialize()
        {
        }

        #region Serialization Callbacks

        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType",
            Justification = "This method exist for serialization purposies")]
        public void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }

        #endregion

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
#pragma warning restore 1591
