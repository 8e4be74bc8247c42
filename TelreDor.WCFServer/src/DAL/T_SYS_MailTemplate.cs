/*
 * Maps one row of the mail-template table to an object that LINQ to SQL can track and WCF can send
 * as a data contract. Each setter stores a new value only when it differs from the old one,
 * calling SendPropertyChanging before the store and SendPropertyChanged after it. The database
 * fills in Id and Timestamp. Initialize runs from the constructor and again from OnDeserializing,
 * because a deserialized instance skips the constructor.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;

	[Table(Name="dbo.T_SYS_MailTemplate")]
	[DataContract]
	public class T_SYS_MailTemplate : global::TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string NameField = "Name";
		
		public const string TagField = "Tag";
		
		public const string GidField = "Gid";
		
		private int _Id;
		
		private Binary _Timestamp;
		
		private string _Name;
		
		private string _Tag;
		
		private System.Guid _Gid;
		public T_SYS_MailTemplate()
		{
			Initialize();
		}

		/// <summary>
		/// The database assigns Id on insert, and AutoSync.OnInsert copies it back, so a new
		/// template holds 0 here until SubmitChanges has run.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never), DataMember(Order = 1)]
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
		/// Rowversion used as the version column. Every other column is set to UpdateCheck.Never,
		/// so updates and deletes compare only this value, and a row changed elsewhere since it was
		/// read fails the concurrency check. Binary compares by content, so assigning an equal copy
		/// raises no notification.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never), DataMember(Order = 2)]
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
		
		/// <summary>
		/// The column is NOT NULL and a new instance holds null, so Name must be set before insert;
		/// the same holds for Tag.
		/// </summary>
		[Column(Storage="_Name", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never), DataMember(Order = 3)]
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
		
		[Column(Storage="_Tag", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never), DataMember(Order = 4)]
		public string Tag
		{
			get
			{
				return this._Tag;
			}
			set
			{
				if ((this._Tag != value))
				{
					this.SendPropertyChanging();
					this._Tag = value;
					this.SendPropertyChanged(TagField);
				}
			}
		}
		
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never), DataMember(Order = 5)]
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

		private void Initialize() {
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
	}
}
