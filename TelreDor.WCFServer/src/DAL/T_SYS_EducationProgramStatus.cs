/*
 * Maps dbo.T_SYS_EducationProgramStatus, a status lookup with a caller-supplied Id, a Name and a
 * Gid, to an entity tracked by LINQ to SQL and sent over WCF. It has no rowversion column. The
 * T_EducationProgram collection keeps each program's back-reference in step through callbacks
 * wired in Initialize, which the constructor and the deserializing hook both call. During
 * serialization, an unloaded collection reads as null and is omitted.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Статусы учебной программы
	/// </summary>
	[DataContract()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SYS_EducationProgramStatus")]
	public class T_SYS_EducationProgramStatus : StateEntity
	{
		
		public const string IdField = "Id";

		public const string NameField = "Name";

		public const string GidField = "Gid";

		public const string T_EducationProgramField = "T_EducationProgram";

		private int _Id;

		private string _Name;

		private System.Guid _Gid;

		private EntitySet<T_EducationProgram> _T_EducationProgram;

		/// <summary>
		/// True only while the object is being serialized; it is not a data member.
		/// </summary>
		private bool serializing;

		public T_SYS_EducationProgramStatus()
		{
			this.Initialize();
		}

		/// <summary>
		/// Not database generated, so the caller supplies the key. With no version column and no
		/// UpdateCheck setting, every column keeps the default check and is compared on update.
		/// </summary>
		[DataMember(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		/// Required; up to 250 characters.
		/// </summary>
		[DataMember(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanged(T_SYS_EducationProgramStatus.NameField);
				}
			}
		}

		[DataMember(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL")]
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
		/// Matched to T_EducationProgram rows by their StatusId; the member is omitted from the
		/// message when null.
		/// </summary>
		[DataMember(Order=4, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgram_T_SYS_EducationProgramStatus", Storage="_T_EducationProgram", OtherKey="StatusId", DeleteRule="NO ACTION")]
		public EntitySet<T_EducationProgram> T_EducationProgram
		{
			get
			{
				// An unloaded set reads as null during serialization, so no deferred load of
				// programs is started.
				if (serializing && !this._T_EducationProgram.HasLoadedOrAssignedValues)
					return null;
				return this._T_EducationProgram;
			}
			set
			{
				// Assign replaces the contents and fires the callbacks below.
				this._T_EducationProgram.Assign(value);
			}
		}

		/// <summary>
		/// Called when a program is added; it points that program at this status.
		/// </summary>
		private void attach_T_EducationProgram(T_EducationProgram entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EducationProgramStatus = this;
		}

		/// <summary>
		/// Called when a program is removed; it clears that program's status link.
		/// </summary>
		private void detach_T_EducationProgram(T_EducationProgram entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_EducationProgramStatus = null;
		}

		private void Initialize()
		{
			// The collection needs these callbacks to keep both sides linked.
			this._T_EducationProgram = new EntitySet<T_EducationProgram>(new Action<T_EducationProgram>(this.attach_T_EducationProgram), new Action<T_EducationProgram>(this.detach_T_EducationProgram));
		}

		/// <summary>
		/// Выполняется, когда объект десериализуется
		/// </summary>
		/// <param name="context">Контекст, описывающий источник и назначение потока сериализации</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			// Rebuilds the collection, since deserialization skips the constructor.
			this.Initialize();
		}

		/// <summary>
		/// Выполняется перед сериализацией объекта
		/// </summary>
		/// <param name="context">Контекст, описывающий источник и назначение потока сериализации</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			this.serializing = true;
		}

		/// <summary>
		/// Выполняется после того как объект был полностью сериализован
		/// </summary>
		/// <param name="context">Контекст, описывающий источник и назначение потока сериализации</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerialized]
		public void OnSerialized(StreamingContext context)
		{
			// Ends the window in which unloaded sets read as null.
			this.serializing = false;
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
