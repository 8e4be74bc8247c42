/*
 * Maps a row of dbo.T_InsuranceClassProgram, an insurance program, to a LINQ to SQL entity that
 * WCF sends as a data contract. It holds only scalar columns: InsuranceCompanyId is a bare integer
 * with no association here, so it can be set at any time. Every setter ignores an unchanged value
 * and otherwise calls SendPropertyChanging before the write and SendPropertyChanged with the
 * matching name constant after it.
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
	/// Страховые программы
	/// </summary>
	[DataContract()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_InsuranceClassProgram")]
	public class T_InsuranceClassProgram : StateEntity
	{
		/// <summary>
		/// Names passed to SendPropertyChanged; each must match its property's name.
		/// </summary>
		public const string IdField = "Id";

		public const string TimestampField = "Timestamp";

		public const string InsuranceCompanyIdField = "InsuranceCompanyId";

		public const string FullNameField = "FullName";

		public const string AmountUntilField = "AmountUntil";

		public const string DateBeginField = "DateBegin";

		public const string DateEndField = "DateEnd";

		public const string GidField = "Gid";

		private int _Id;

		private System.Data.Linq.Binary _Timestamp;

		private int _InsuranceCompanyId;

		private string _FullName;

		private System.Nullable<decimal> _AmountUntil;

		private System.DateTime _DateBegin;

		private System.DateTime _DateEnd;

		private System.Guid _Gid;

		public T_InsuranceClassProgram()
		{
			this.Initialize();
		}

		/// <summary>
		/// Identity key that the database assigns; AutoSync.OnInsert copies it back after insert,
		/// so a new object reads 0 until then.
		/// </summary>
		[DataMember(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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

		/// <summary>
		/// Row version: the only concurrency check, since every other column is UpdateCheck.Never;
		/// it is written by the server and refreshed after insert.
		/// </summary>
		[DataMember(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		/// No EntityRef guards this key, unlike the association-backed keys in other entities, so
		/// this setter never throws.
		/// </summary>
		[DataMember(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsuranceCompanyId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int InsuranceCompanyId
		{
			get
			{
				return this._InsuranceCompanyId;
			}
			set
			{
				if ((this._InsuranceCompanyId != value))
				{
					this.SendPropertyChanging();
					this._InsuranceCompanyId = value;
					this.SendPropertyChanged(InsuranceCompanyIdField);
				}
			}
		}

		/// <summary>
		/// The mapping limits it to 50 characters and NOT NULL, but the setter accepts any string,
		/// including null.
		/// </summary>
		[DataMember(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this.SendPropertyChanging();
					this._FullName = value;
					this.SendPropertyChanged(FullNameField);
				}
			}
		}

		/// <summary>
		/// Nullable Money amount; comparing two nulls counts as equal, so re-assigning null raises
		/// no notification.
		/// </summary>
		[DataMember(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountUntil", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> AmountUntil
		{
			get
			{
				return this._AmountUntil;
			}
			set
			{
				if ((this._AmountUntil != value))
				{
					this.SendPropertyChanging();
					this._AmountUntil = value;
					this.SendPropertyChanged(AmountUntilField);
				}
			}
		}

		/// <summary>
		/// Nothing here checks that DateBegin falls before DateEnd; the two can be set in either
		/// order.
		/// </summary>
		[DataMember(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateBegin", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime DateBegin
		{
			get
			{
				return this._DateBegin;
			}
			set
			{
				if ((this._DateBegin != value))
				{
					this.SendPropertyChanging();
					this._DateBegin = value;
					this.SendPropertyChanged(DateBeginField);
				}
			}
		}

		[DataMember(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateEnd", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime DateEnd
		{
			get
			{
				return this._DateEnd;
			}
			set
			{
				if ((this._DateEnd != value))
				{
					this.SendPropertyChanging();
					this._DateEnd = value;
					this.SendPropertyChanged(DateEndField);
				}
			}
		}

		[DataMember(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged(GidField);
				}
			}
		}

		/// <summary>
		/// Empty because the class has no EntityRef or EntitySet fields to prepare; it is still
		/// called from both the constructor and OnDeserializing.
		/// </summary>
		private void Initialize()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
}
