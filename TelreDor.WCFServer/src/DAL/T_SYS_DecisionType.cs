/*
 * Maps the dbo.T_SYS_DecisionType lookup table for LINQ to SQL and as a WCF data contract. It
 * exposes the Id, Name and Gid columns together with two child sets: T_EntryApplication rows keyed
 * by MemberDecisionTypeId and T_MemberFellow rows keyed by DecisionTypeId. Initialize builds both
 * sets, and it runs from the constructor and again before deserialization. While the serializing
 * flag is set, between OnSerializing and OnSerialized, a set that was never loaded is hidden from
 * the output.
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
	/// Тип решения о членстве.
	/// </summary>
	[Table(Name="dbo.T_SYS_DecisionType")]
	[DataContract]
	public class T_SYS_DecisionType : StateEntity
	{
		/// <summary>
		/// Names passed to SendPropertyChanged; each equals its property's name, so renaming a
		/// property means renaming its constant too.
		/// </summary>
		public const string IdField = "Id";
		public const string NameField = "Name";
		public const string GidField = "Gid";
		public const string T_EntryApplicationField = "T_EntryApplication";
		public const string T_MemberFellowField = "T_MemberFellow";

		private int _Id;
		private string _Name;
		private Guid _Gid;
		private EntitySet<T_EntryApplication> _T_EntryApplication;
		private EntitySet<T_MemberFellow> _T_MemberFellow;
		/// <summary>
		/// True only from OnSerializing until OnSerialized; both collection getters read it.
		/// </summary>
		private bool serializing;

		public T_SYS_DecisionType()
		{
			this.Initialize();
		}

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
				// Writing the current value again changes nothing and sends no notifications.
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

		[Association(Name="FK_T_EntryApplication_T_SYS_DecisionType", Storage="_T_EntryApplication", OtherKey="MemberDecisionTypeId", DeleteRule="NO ACTION")]
		[DataMember(Order=4, EmitDefaultValue=false)]
		public EntitySet<T_EntryApplication> T_EntryApplication
		{
			get
			{
				// During serialization a set that was never loaded or assigned comes back as null,
				// and EmitDefaultValue=false then leaves it out. Serializing therefore does not
				// trigger a deferred load, and it does not send an empty list as if there were no
				// children.
				if (this.serializing && !this._T_EntryApplication.HasLoadedOrAssignedValues)
					return null;
				return this._T_EntryApplication;
			}
			set
			{
				// Assign copies the items into the existing set instead of replacing the field, so
				// the attach and detach callbacks wired in Initialize stay in place.
				this._T_EntryApplication.Assign(value);
			}
		}

		[Association(Name="FK_T_MemberFellow_T_SYS_DecisionType", Storage="_T_MemberFellow", OtherKey="DecisionTypeId", DeleteRule="NO ACTION")]
		[DataMember(Order=5, EmitDefaultValue=false)]
		public EntitySet<T_MemberFellow> T_MemberFellow
		{
			get
			{
				if (this.serializing && !this._T_MemberFellow.HasLoadedOrAssignedValues)
					return null;
				return this._T_MemberFellow;
			}
			set
			{
				this._T_MemberFellow.Assign(value);
			}
		}

		/// <summary>
		/// The EntitySet calls this when an entity is added, pointing the child's back-reference
		/// here so both ends agree.
		/// </summary>
		private void attach_T_EntryApplication(T_EntryApplication entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_DecisionType = this;
		}

		private void detach_T_EntryApplication(T_EntryApplication entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_DecisionType = null;
		}

		private void attach_T_MemberFellow(T_MemberFellow entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_DecisionType = this;
		}

		private void detach_T_MemberFellow(T_MemberFellow entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_DecisionType = null;
		}

		private void Initialize()
		{
			this._T_EntryApplication = new EntitySet<T_EntryApplication>(new Action<T_EntryApplication>(this.attach_T_EntryApplication), new Action<T_EntryApplication>(this.detach_T_EntryApplication));
			this._T_MemberFellow = new EntitySet<T_MemberFellow>(new Action<T_MemberFellow>(this.attach_T_MemberFellow), new Action<T_MemberFellow>(this.detach_T_MemberFellow));
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so this rebuilds the sets before
		/// members are read; without it, the setters' Assign calls would hit a null field.
		/// </summary>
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
