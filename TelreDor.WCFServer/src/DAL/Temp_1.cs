/*
 * Maps one row of a small import table (number, name, INN, address, list, amount, Gid) to an
 * object that LINQ to SQL tracks and WCF serializes, with no associations. Setters notify through
 * SendPropertyChanging and SendPropertyChanged only when the value differs. Without a version
 * column, only List, Amount2009, Gid and the key are compared on update; the NVarChar(MAX) text
 * columns are UpdateCheck.Never and overwrite whatever the row holds.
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
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using TelreDor.WCFServer.DataContracts.Base;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Temp_1")]
	[DataContract]
	public class Temp_1 : StateEntity
	{
		/// <summary>
		/// Each constant holds exactly the name of the mapped property it is named after.
		/// </summary>
		public const string IdField = "Id";
		public const string NumberField = "Number";
		public const string NameField = "Name";
		public const string INNField = "INN";
		public const string AddressField = "Address";
		public const string ListField = "List";
		public const string Amount2009Field = "Amount2009";
		public const string GidField = "Gid";
		private int _Id;
		
		private string _Number;
		
		private string _Name;
		
		private string _INN;
		
		private string _Address;
		
		private string _List;
		
		private System.Nullable<decimal> _Amount2009;

		private System.Guid _Gid;
		
		public Temp_1()
		{
			this.Initialize();
		}
		
        /// <summary>
        /// Database identity; it stays 0 on a new record until an insert is submitted and
        /// AutoSync.OnInsert reads the value back.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
        /// Unlimited text outside the conflict check, as with Name, INN and Address.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 2)]
		public string Number
		{
			get
			{
				return this._Number;
			}
			set
            {
                if ((this._Number != value))
                {
                    this.SendPropertyChanging();
                    this._Number = value;
                    this.SendPropertyChanged("Number");
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
                    this.SendPropertyChanged("Name");
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INN", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 4)]
		public string INN
		{
			get
			{
				return this._INN;
			}
			set
            {
                if ((this._INN != value))
                {
                    this.SendPropertyChanging();
                    this._INN = value;
                    this.SendPropertyChanged("INN");
                }
            }
        }
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
            {
                if ((this._Address != value))
                {
                    this.SendPropertyChanging();
                    this._Address = value;
                    this.SendPropertyChanged("Address");
                }
            }
        }
		
        /// <summary>
        /// Capped at 50 characters and, unlike Temp's List, kept in the conflict check, so a
        /// concurrent change raises ChangeConflictException on submit and longer text fails there
        /// too.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_List", DbType="NVarChar(50)")]
        [DataMember(Order = 6)]
		public string List
		{
			get
			{
				return this._List;
			}
			set
            {
                if ((this._List != value))
                {
                    this.SendPropertyChanging();
                    this._List = value;
                    this.SendPropertyChanged("List");
                }
            }
        }
		
        /// <summary>
        /// Nullable money with four decimal places; assigning null to a null value sends no
        /// notification.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount2009", DbType="Money")]
        [DataMember(Order = 7)]
		public System.Nullable<decimal> Amount2009
		{
			get
			{
				return this._Amount2009;
			}
			set
            {
                if ((this._Amount2009 != value))
                {
                    this.SendPropertyChanging();
                    this._Amount2009 = value;
                    this.SendPropertyChanged("Amount2009");
                }
            }
        }
		
        /// <summary>
        /// Not database-generated: the field's value is inserted as it stands, so the caller sets
        /// it first.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL")]
        [DataMember(Order = 8)]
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
		/// Empty because there are no associations to build.
		/// </summary>
		private void Initialize()
        {
        }
		
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            // Kept so deserialization runs the same setup as the constructor.
            this.Initialize();
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
