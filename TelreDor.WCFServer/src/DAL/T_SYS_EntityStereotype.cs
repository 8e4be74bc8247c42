/*
 * Maps the dbo.T_SYS_EntityStereotype table, a list of element kinds such as yearly or every two
 * years. It exposes the T_EntityRecommendation rows that reference a kind through
 * EntityStereotypeId. Besides two required text columns, it carries the required booleans
 * IsSROMemberFormRecommendation and IsEntryApplicationRecommendation. As in the other tables, a
 * rowversion Timestamp is the concurrency check and setters report only real changes. Initialize
 * builds the child set from both the constructor and OnDeserializing, and the serializing flag
 * keeps an unloaded set out of the message.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Вид элемента (ежегодно; раз в два года; раз в три года и т.д.)
	/// </summary>
	[Table(Name="dbo.T_SYS_EntityStereotype")]
	[DataContract]
	public class T_SYS_EntityStereotype : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		public const string IdField = "Id";
		private int _Id;
		
		public const string TimestampField = "Timestamp";
		private System.Data.Linq.Binary _Timestamp;
		
		public const string ValueField = "Value";
		private string _Value;
		
		public const string VerboseNameField = "VerboseName";
		private string _VerboseName;
		
		public const string IsSROMemberFormRecommendationField = "IsSROMemberFormRecommendation";
		private bool _IsSROMemberFormRecommendation;
		
		public const string IsEntryApplicationRecommendationField = "IsEntryApplicationRecommendation";
		private bool _IsEntryApplicationRecommendation;
		
		public const string GidField = "Gid";
		private System.Guid _Gid;
		
		public const string T_EntityRecommendationField = "T_EntityRecommendation";
		private EntitySet<T_EntityRecommendation> _T_EntityRecommendation;

		private bool serializing;

		public T_SYS_EntityStereotype()
		{
			Initialize();
		}

		/// <summary>
		/// The caller supplies Id, not the database. The column is a plain Int primary key, so a
		/// new record must be given a unique Id before it is inserted.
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
		/// The database regenerates this rowversion, and IsVersion makes LINQ to SQL compare it
		/// when updating or deleting the row. A record changed elsewhere since it was read
		/// therefore raises a change conflict instead of being overwritten.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		/// Value and VerboseName are both required text of up to 255 characters. UpdateCheck.Never
		/// keeps both out of the concurrency check.
		/// </summary>
		[Column(Storage="_Value", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_VerboseName", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 4)]
		public string VerboseName
		{
			get
			{
				return this._VerboseName;
			}
			set
			{
				if ((this._VerboseName != value))
				{
					this.SendPropertyChanging();
					this._VerboseName = value;
					this.SendPropertyChanged("VerboseName");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a bool that is false on a new record until set; it is sent as
		/// DataMember order 5.
		/// </summary>
		[Column(Storage="_IsSROMemberFormRecommendation", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 5)]
		public bool IsSROMemberFormRecommendation
		{
			get
			{
				return this._IsSROMemberFormRecommendation;
			}
			set
			{
				if ((this._IsSROMemberFormRecommendation != value))
				{
					this.SendPropertyChanging();
					this._IsSROMemberFormRecommendation = value;
					this.SendPropertyChanged("IsSROMemberFormRecommendation");
				}
			}
		}
		
		[Column(Storage="_IsEntryApplicationRecommendation", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 6)]
		public bool IsEntryApplicationRecommendation
		{
			get
			{
				return this._IsEntryApplicationRecommendation;
			}
			set
			{
				if ((this._IsEntryApplicationRecommendation != value))
				{
					this.SendPropertyChanging();
					this._IsEntryApplicationRecommendation = value;
					this.SendPropertyChanged("IsEntryApplicationRecommendation");
				}
			}
		}
		
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		/// A recommendation belongs to this kind when its EntityStereotypeId equals this Id.
		/// DeleteRule is NO ACTION, so the mapping describes no cascading delete of those rows.
		/// </summary>
		[Association(Name="FK_T_EntityRecommendation_T_SYS_EntityStereotype", Storage="_T_EntityRecommendation", OtherKey="EntityStereotypeId", DeleteRule="NO ACTION")]
		[DataMember(Order = 8, EmitDefaultValue=false)]
		public EntitySet<T_EntityRecommendation> T_EntityRecommendation
		{
			get
			{
				// Returning null for a set that was never loaded or assigned keeps serialization
				// from querying the database for it, and EmitDefaultValue=false drops the member
				// from the output.
				if (this.serializing && !this._T_EntityRecommendation.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_EntityRecommendation;
			}
			set
			{
				this._T_EntityRecommendation.Assign(value);
			}
		}
		
		/// <summary>
		/// Calls SendPropertyChanging, then sets the recommendation's T_SYS_EntityStereotype to
		/// this record, so the child side of the link matches when a child is added to the set.
		/// Detach clears that reference on removal.
		/// </summary>
		private void attach_T_EntityRecommendation(T_EntityRecommendation entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EntityStereotype = this;
		}
		
		private void detach_T_EntityRecommendation(T_EntityRecommendation entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EntityStereotype = null;
		}

		[OnDeserializing()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		private void Initialize()
		{
			this._T_EntityRecommendation = new EntitySet<T_EntityRecommendation>(new Action<T_EntityRecommendation>(this.attach_T_EntityRecommendation), new Action<T_EntityRecommendation>(this.detach_T_EntityRecommendation));
		}

		/// <summary>
		/// The serializer calls this before writing, and the flag stays true until OnSerialized
		/// clears it.
		/// </summary>
		[OnSerializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
			this.serializing = true;
		}

		[OnSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
