/*
 * Maps the dbo.T_SYS_EducationTrainingType table, whose rows name a kind of training, and exposes
 * the T_SROMemberWorkerEducation rows that reference a kind through EducationTrainingTypeId.
 * Setters raise change calls only for a new value. The child set is wired to attach and detach
 * callbacks that keep each child's back reference in step. Initialize must run before the set is
 * touched, which is why both the constructor and OnDeserializing call it. OnSerializing and
 * OnSerialized toggle a flag that keeps an unloaded set out of the serialized output.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Вид обучения
	/// </summary>
	[Table(Name="dbo.T_SYS_EducationTrainingType")]
	[DataContract]
	public class T_SYS_EducationTrainingType : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		public const string IdField = "Id";
		private int _Id;
		
		public const string NameField = "Name";
		private string _Name;
		
		public const string GidField = "Gid";
		private System.Guid _Gid;
		
		public const string T_SROMemberWorkerEducationField = "T_SROMemberWorkerEducation";
		private EntitySet<T_SROMemberWorkerEducation> _T_SROMemberWorkerEducation;

		private bool serializing;

		public T_SYS_EducationTrainingType()
		{
			Initialize();
		}

		/// <summary>
		/// The database fills Id from an IDENTITY column, and AutoSync.OnInsert copies the
		/// generated value back into this object once the insert is submitted. Until then a new
		/// record's Id stays 0 unless set by hand.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		/// Name is a required column limited to 50 characters, so the database rejects longer text
		/// when the row is saved.
		/// </summary>
		[Column(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		[DataMember(Order = 2)]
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
		
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL")]
		[DataMember(Order = 3)]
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
		
		[Association(Name="FK_T_SROMemberWorkerEducation_T_SYS_EducationTrainingType", Storage="_T_SROMemberWorkerEducation", OtherKey="EducationTrainingTypeId", DeleteRule="NO ACTION")]
		[DataMember(Order = 4, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberWorkerEducation> T_SROMemberWorkerEducation
		{
			get
			{
				if (this.serializing && !this._T_SROMemberWorkerEducation.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_SROMemberWorkerEducation;
			}
			set
			{
				// Assign replaces the set's contents with the given children, and each child added
				// or removed passes through attach_T_SROMemberWorkerEducation or
				// detach_T_SROMemberWorkerEducation.
				this._T_SROMemberWorkerEducation.Assign(value);
			}
		}
		
		private void attach_T_SROMemberWorkerEducation(T_SROMemberWorkerEducation entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EducationTrainingType = this;
		}
		
		/// <summary>
		/// Called when a child leaves the set. It clears the child's T_SYS_EducationTrainingType
		/// reference so the child no longer points at this record.
		/// </summary>
		private void detach_T_SROMemberWorkerEducation(T_SROMemberWorkerEducation entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EducationTrainingType = null;
		}

		/// <summary>
		/// The data contract serializer creates the object without running its constructor. Without
		/// this call the EntitySet field would stay null, and both the getter and the setter of
		/// T_SROMemberWorkerEducation would throw.
		/// </summary>
		[OnDeserializing()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		private void Initialize()
		{
			this._T_SROMemberWorkerEducation = new EntitySet<T_SROMemberWorkerEducation>(new Action<T_SROMemberWorkerEducation>(this.attach_T_SROMemberWorkerEducation), new Action<T_SROMemberWorkerEducation>(this.detach_T_SROMemberWorkerEducation));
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

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
