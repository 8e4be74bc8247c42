/*
 * Maps the two-column dbo.T_SYS_BusinessOrganization lookup table (Id, Value) for LINQ to SQL and
 * as a WCF data contract; it has no associations and so needs no serialization hooks.
 */
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Тип организации-юр.лица.
	/// </summary>
	[Table(Name="dbo.T_SYS_BusinessOrganization")]
	[DataContract]
	public class T_SYS_BusinessOrganization : StateEntity
	{
		public const string IdField = "Id";
		public const string ValueField = "Value";

		private int _Id;
		private string _Value;

		/// <summary>
		/// Key is not database-generated; callers set it. Setters on both properties skip unchanged
		/// values.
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
	}
}
