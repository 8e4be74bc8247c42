using System;
using TelreDor.Common;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Parameters;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
	#region AddressItemId

	///<summary>
	///	Объект для отображения в справочнике "AddressItem".
	///</summary>
	[Serializable]
	public struct V_AddressItemId
	{
		#region Fields

		///<summary>
		///	Поле entity-класса "Сокращения для фильтра".
        ///	Идентификатор региона.
        ///</summary>		
		private int? _regionId;

		///<summary>
		///	Поле entity-класса "Сокращения для фильтра".
        ///	Идентификатор района.
        ///</summary>		
		private int? _districtId;

		///<summary>
		///	Поле entity-класса "Сокращения для фильтра".
        ///	Идентификатор населённого пункта.
        ///</summary>		
		private int? _cityId;

		///<summary>
		///	Поле entity-класса "Сокращения для фильтра".
        ///	Идентификатор посёлка.
        ///</summary>		
		private int? _settlementId;

		///<summary>
		///	Поле entity-класса "Сокращения для фильтра".
        ///	Идентификатор улицы.
        ///</summary>		
		private int? _streetId;
		#endregion

		#region Fields
		#endregion

		#region Properties

		///<summary>
        ///	Атрибут entity-класса "Сокращения для фильтра".
        ///	Идентификатор региона.
        ///</summary>        
		[DataMember]
		public Int32? RegionId
		{
			get { return _regionId; }
			set
			{
				_regionId = value;
			}
		}

		///<summary>
        ///	Атрибут entity-класса "Сокращения для фильтра".
        ///	Идентификатор района.
        ///</summary>        
		[DataMember]
		public Int32? DistrictId
		{
			get { return _districtId; }
			set
			{
				_districtId = value;
			}
		}

		///<summary>
        ///	Атрибут entity-класса "Сокращения для фильтра".
        ///	Идентификатор населённого пункта.
        ///</summary>        
		[DataMember]
		public Int32? CityId
		{
			get { return _cityId; }
			set
			{
				_cityId = value;
			}
		}

		///<summary>
        ///	Атрибут entity-класса "Сокращения для фильтра".
        ///	Идентификатор посёлка.
        ///</summary>        
		[DataMember]
		public Int32? SettlementId
		{
			get { return _settlementId; }
			set
			{
				_settlementId = value;
			}
		}

		///<summary>
        ///	Атрибут entity-класса "Сокращения для фильтра".
        ///	Идентификатор улицы.
        ///</summary>        
		[DataMember]
		public Int32? StreetId
		{
			get { return _streetId; }
			set
			{
				_streetId = value;
			}
		}

		#endregion
	}

	#endregion
}
