/*
 * Maps one row of the dbo.T_SYS_AribitrationStatus table for LINQ to SQL and carries it over WCF
 * as a data contract, together with the T_ArbitrationCase rows whose StatusId refers to it. Each
 * scalar setter ignores an unchanged value; otherwise it calls SendPropertyChanging, stores the
 * field and calls SendPropertyChanged with the matching name constant. Initialize builds the case
 * set with attach and detach callbacks. It is called from the constructor and again before
 * deserialization, because the data contract serializer does not run constructors. The serializing
 * flag is raised and lowered around serialization so that an unloaded case set serializes as
 * absent.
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
	/// Статус третейского дела.
	/// </summary>
	[Table(Name="dbo.T_SYS_AribitrationStatus")]
	[DataContract]
	public class T_SYS_AribitrationStatus : StateEntity
	{
		/// <summary>
		/// Names handed to SendPropertyChanged; each must match its property's name.
		/// </summary>
		public const string IdField = "Id";
		public const string ValueField = "Value";
		public const string GidField = "Gid";
		public const string T_ArbitrationCaseField = "T_ArbitrationCase";

		private int _Id;
		private string _Value;
		private Guid _Gid;
		private EntitySet<T_ArbitrationCase> _T_ArbitrationCase;
		private bool serializing;

		public T_SYS_AribitrationStatus()
		{
			this.Initialize();
		}

		/// <summary>
		/// The key is not marked database-generated, so callers supply Id before inserting.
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

		[Column(Storage="_Value", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		[DataMember(Order=2)]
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
					this.SendPropertyChanged(ValueField);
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

		[Association(Name="FK_T_ArbitrationCase_T_SYS_AribitrationStatus", Storage="_T_ArbitrationCase", OtherKey="StatusId", DeleteRule="NO ACTION")]
		[DataMember(Order=4, EmitDefaultValue=false)]
		public EntitySet<T_ArbitrationCase> T_ArbitrationCase
		{
			get
			{
				// During serialization an unloaded set returns null, and EmitDefaultValue=false
				// then drops the member, so serializing never enumerates the set and starts a
				// deferred load.
				if (this.serializing && !this._T_ArbitrationCase.HasLoadedOrAssignedValues)
					return null;
				return this._T_ArbitrationCase;
			}
			set
			{
				// Assign refills the existing set instead of replacing it, so the attach and
				// detach callbacks stay wired.
				this._T_ArbitrationCase.Assign(value);
			}
		}

		private void attach_T_ArbitrationCase(T_ArbitrationCase entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_AribitrationStatus = this;
		}

		private void detach_T_ArbitrationCase(T_ArbitrationCase entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_AribitrationStatus = null;
		}

		private void Initialize()
		{
			this._T_ArbitrationCase = new EntitySet<T_ArbitrationCase>(new Action<T_ArbitrationCase>(this.attach_T_ArbitrationCase), new Action<T_ArbitrationCase>(this.detach_T_ArbitrationCase));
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
