/*
 * Maps dbo.T_SYS_PartyType rows and their one-to-many link to T_SROMemberFormPromoter rows, whose
 * PartyTypeId points back here. Scalar setters send change notifications only when the value
 * really differs. The child collection is an EntitySet created in Initialize with attach and
 * detach callbacks that set or clear each promoter's back-reference. OnSerializing and
 * OnSerialized toggle a flag so that, while WCF writes the object, an unloaded collection is
 * reported as null and omitted.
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
	using TelreDor.WCFServer.DataContracts.Base;

	[global::System.Runtime.Serialization.DataContractAttribute()]
	[Table(Name="dbo.T_SYS_PartyType")]
	public class T_SYS_PartyType : StateEntity
	{
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ValueField = "Value";
		
		public const string GidField = "Gid";
		
		public const string T_SROMemberFormPromoterField = "T_SROMemberFormPromoter";
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private string _Value;
		
		private System.Guid _Gid;
		
		private EntitySet<T_SROMemberFormPromoter> _T_SROMemberFormPromoter;
		
		private bool serializing;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public T_SYS_PartyType()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Id is an identity column. The database assigns it on insert and AutoSync.OnInsert copies
		/// it back, so it reads 0 until then.
		/// </summary>
		[DataMember(Order = 1)]
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		/// Value holds at most 20 characters, and the database rejects null.
		/// </summary>
		[DataMember(Order = 3)]
		[Column(Storage="_Value", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		[DataMember(Order = 4)]
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		/// While serializing, a set that was never loaded or assigned returns null. With
		/// EmitDefaultValue false the member is then skipped, so no query for promoters runs just
		/// to send a party type. At all other times the live set is returned.
		/// </summary>
		[Association(Name="FK_T_SROMemberFormPromoter_T_SYS_PartyType", Storage="_T_SROMemberFormPromoter", OtherKey="PartyTypeId", DeleteRule="NO ACTION")]
		[DataMember(Order = 5, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberFormPromoter> T_SROMemberFormPromoter
		{
			get
			{
				if (this.serializing && !this._T_SROMemberFormPromoter.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberFormPromoter;
			}
			set
			{
				// Assign swaps the set's contents, and the attach and detach callbacks run for
				// each item that enters or leaves.
				this._T_SROMemberFormPromoter.Assign(value);
			}
		}
		
		/// <summary>
		/// Runs when a promoter is added to this set and points its T_SYS_PartyType reference here,
		/// after signalling the change with SendPropertyChanging.
		/// </summary>
		private void attach_T_SROMemberFormPromoter(T_SROMemberFormPromoter entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_PartyType = this;
		}
		
		/// <summary>
		/// Runs when a promoter is removed and sets its T_SYS_PartyType reference to null.
		/// </summary>
		private void detach_T_SROMemberFormPromoter(T_SROMemberFormPromoter entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_PartyType = null;
		}
		
		private void Initialize()
		{
			// The set must exist before use. The constructor and OnDeserializing both call this,
			// because the serializer does not run constructors.
			this._T_SROMemberFormPromoter = new EntitySet<T_SROMemberFormPromoter>(new Action<T_SROMemberFormPromoter>(this.attach_T_SROMemberFormPromoter), new Action<T_SROMemberFormPromoter>(this.detach_T_SROMemberFormPromoter));
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		public void OnDeserializing(StreamingContext context)
		{
			// The set is rebuilt here because deserialized objects never pass through the
			// constructor.
			this.Initialize();
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		public void OnSerializing(StreamingContext context)
		{
			// The flag is true only from this hook until OnSerialized, which limits the getter's
			// null shortcut to serialization.
			this.serializing = true;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
	}
}
