/*
 * Maps dbo.T_SYS_CaseType for LINQ to SQL and as a WCF data contract: an Id, a Name and a Gid,
 * plus the T_SYS_WordTemplatesKeyWords rows that point at it through CaseTypeId. Each scalar
 * setter ignores equal values and otherwise wraps the store between SendPropertyChanging and
 * SendPropertyChanged with the property's name constant. Initialize builds the keyword set with
 * attach/detach callbacks; it runs in the constructor and again in OnDeserializing, since
 * deserialization does not call constructors. The serializing flag is true only while the object
 * is being serialized, which lets the keyword getter return null for an unloaded set.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Падеж.
	/// </summary>
	[Table(Name="dbo.T_SYS_CaseType")]
	[DataContract]
	public class T_SYS_CaseType : StateEntity
	{
		public const string IdField = "Id";
		public const string NameField = "Name";
		public const string GidField = "Gid";
		public const string T_SYS_WordTemplatesKeyWordsField = "T_SYS_WordTemplatesKeyWords";

		private int _Id;
		private string _Name;
		private Guid _Gid;
		private EntitySet<T_SYS_WordTemplatesKeyWords> _T_SYS_WordTemplatesKeyWords;
		private bool serializing;

		public T_SYS_CaseType()
		{
			this.Initialize();
		}

		/// <summary>
		/// Primary key supplied by the caller; the mapping does not mark it database-generated.
		/// </summary>
		[Column(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[DataMember(Order=1)]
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
					this.SendPropertyChanged(IdField);
				}
			}
		}

		[Column(Storage="_Name", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		[DataMember(Order=2)]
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

		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL")]
		[DataMember(Order=3)]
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
					this.SendPropertyChanged(GidField);
				}
			}
		}

		[Association(Name="FK_T_SYS_WordKeyWords_T_SYS_CaseType", Storage="_T_SYS_WordTemplatesKeyWords", OtherKey="CaseTypeId", DeleteRule="NO ACTION")]
		[DataMember(Order=4, EmitDefaultValue=false)]
		public EntitySet<T_SYS_WordTemplatesKeyWords> T_SYS_WordTemplatesKeyWords
		{
			get
			{
				// Returning null for an unloaded set during serialization drops the member
				// (EmitDefaultValue=false) and avoids loading keywords just to serialize them.
				if (this.serializing && !this._T_SYS_WordTemplatesKeyWords.HasLoadedOrAssignedValues)
					return null;
				return this._T_SYS_WordTemplatesKeyWords;
			}
			set
			{
				this._T_SYS_WordTemplatesKeyWords.Assign(value);
			}
		}

		/// <summary>
		/// Called as a keyword row is added, this points it back at this case type so both ends
		/// agree.
		/// </summary>
		private void attach_T_SYS_WordTemplatesKeyWords(T_SYS_WordTemplatesKeyWords entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_CaseType = this;
		}

		/// <summary>
		/// Called on removal; clears the keyword row's case-type reference.
		/// </summary>
		private void detach_T_SYS_WordTemplatesKeyWords(T_SYS_WordTemplatesKeyWords entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_CaseType = null;
		}

		private void Initialize()
		{
			this._T_SYS_WordTemplatesKeyWords = new EntitySet<T_SYS_WordTemplatesKeyWords>(new Action<T_SYS_WordTemplatesKeyWords>(this.attach_T_SYS_WordTemplatesKeyWords), new Action<T_SYS_WordTemplatesKeyWords>(this.detach_T_SYS_WordTemplatesKeyWords));
		}

		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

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
	}
}
