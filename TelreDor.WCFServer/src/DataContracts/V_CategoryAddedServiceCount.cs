/*
 * A data contract carries a code and nullable added and deleted counts, and raises change
 * notifications through its StateEntity base. Each setter stops if the value is unchanged.
 * Otherwise it calls SendPropertyChanging, assigns the value, and then calls SendPropertyChanged
 * with the property name.
 */
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;


namespace TelreDor.WCFServer.DataContracts
{
	[DataContract]
	public class V_CategoryAddedServiceCount : StateEntity
	{
		public const string IdField = "Id";
		public const string CodeField = "Code";
		public const string AddedCountField = "AddedCount";
		public const string DeletedCountField = "DeletedCount";

		#region Поля
		private int _id;
		private string _code;
		private int? _addedcount;
		private int? _deletedcount;
		#endregion Поля

		#region Свойства

		[DataMember]
		public int Id
		{
			get
			{
				return _id;
			}
			set
			{
				if ((_id == value)) return;
				SendPropertyChanging();
				this._id = value;
				SendPropertyChanged("Id");
			}
		}

		[DataMember]
		public string Code
		{
			get
			{
				return this._code;
			}
			set
			{
				if ((this._code != value))
				{
					SendPropertyChanging();
					this._code = value;
					SendPropertyChanged(V_CategoryAddedServiceCount.CodeField);
				}
    		}
		}
		[DataMember]
		public int? AddedCount
		{
			get
			{
				return this._addedcount;
			}
			set
			{
				// The comparison is lifted over int?, so null and 0 are different values. Setting
				// 0 on a null count raises both notifications, while setting null on a null count
				// raises none.
				if ((this._addedcount != value))
				{
					SendPropertyChanging();
					this._addedcount = value;
					SendPropertyChanged(V_CategoryAddedServiceCount.AddedCountField);
				}
			}
		}
		[DataMember]
		public int? DeletedCount
		{
			get
			{
				return this._deletedcount;
			}
			set
			{
				if ((this._deletedcount != value))
				{
					SendPropertyChanging();
					this._deletedcount = value;
					SendPropertyChanged(V_CategoryAddedServiceCount.DeletedCountField);
				}
			}
		}

		#endregion Свойства
	}
}
