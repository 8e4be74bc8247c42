/*
 * Maps the dbo.T_SYS_InspectionStatus lookup table for LINQ to SQL and as a WCF data contract. It
 * holds Id, Value and Gid plus the T_SROMemberFormInspection rows whose StatusId refers to this
 * row. Initialize builds that set from both the constructor and OnDeserializing. The serializing
 * flag, set only during serialization, makes an unloaded set serialize as absent.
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
	/// Статус проверки.
	/// </summary>
	[Table(Name="dbo.T_SYS_InspectionStatus")]
	[DataContract]
	public class T_SYS_InspectionStatus : StateEntity
	{
		public const string IdField = "Id";
		public const string ValueField = "Value";
		public const string GidField = "Gid";
		public const string T_SROMemberFormInspectionField = "T_SROMemberFormInspection";

		private int _Id;
		private string _Value;
		private Guid _Gid;
		private EntitySet<T_SROMemberFormInspection> _T_SROMemberFormInspection;
		/// <summary>
		/// Between OnSerializing and OnSerialized this is true; the inspection set getter checks
		/// it.
		/// </summary>
		private bool serializing;

		public T_SYS_InspectionStatus()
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
				// No notification is sent when the value is unchanged.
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

		[Association(Name="FK_T_SROMemberFormInspection_T_SYS_InspectionStatus", Storage="_T_SROMemberFormInspection", OtherKey="StatusId", DeleteRule="NO ACTION")]
		[DataMember(Order=4, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberFormInspection> T_SROMemberFormInspection
		{
			get
			{
				// A never-loaded set during serialization is reported as null so
				// EmitDefaultValue=false leaves it out and no load query runs.
				if (this.serializing && !this._T_SROMemberFormInspection.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberFormInspection;
			}
			set
			{
				// Assign refills the existing set, keeping the membership callbacks.
				this._T_SROMemberFormInspection.Assign(value);
			}
		}

		private void attach_T_SROMemberFormInspection(T_SROMemberFormInspection entity)
		{
			this.SendPropertyChanging();
			// Runs when an inspection joins the set, so its status reference points at this row.
			entity.T_SYS_InspectionStatus = this;
		}

		private void detach_T_SROMemberFormInspection(T_SROMemberFormInspection entity)
		{
			this.SendPropertyChanging();
			// Runs when an inspection leaves the set, so its status reference is cleared.
			entity.T_SYS_InspectionStatus = null;
		}

		private void Initialize()
		{
			this._T_SROMemberFormInspection = new EntitySet<T_SROMemberFormInspection>(new Action<T_SROMemberFormInspection>(this.attach_T_SROMemberFormInspection), new Action<T_SROMemberFormInspection>(this.detach_T_SROMemberFormInspection));
		}

		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			// Deserialization skips the constructor, so the set is recreated here first.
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
