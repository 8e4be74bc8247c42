/*
 * Builds the city entry of the address lookups by projecting T_SYS_City rows together with the
 * names of their address object type, region and district.
 */
using System;
using System.Linq;
using System.ComponentModel;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
	/// <summary>
	/// Отображение элемента справочника городов
	/// </summary>
	[Serializable]
	public class CityLookUpItem : BaseAddressLookUpItem
	{
		/// <summary>
		/// Each constant holds the name of the property it matches.
		/// </summary>
		public const string RegionNameField = "RegionName";
		public const string DistrictNameField = "DistrictName";

		/// <summary>
		/// Регион
		/// </summary>
		[DisplayName("Регион")]
		public string RegionName
		{
			get;
			set;
		}

		/// <summary>
		/// Район
		/// </summary>
		[DisplayName("Район")]
		public string DistrictName
		{
			get;
			set;
		}

		public override object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, int? id, FormParameterList formParameterList)
		{
			var res = from s in dataContext.T_SYS_City
					  select new CityLookUpItem
					  {
						  Id = s.Id,
						  Name = s.Name,
						  Index = s.Index,
						  Type = s.T_SYS_AdressObjectType.FullName,
						  TypeCode = s.T_SYS_AdressObjectType.ShortName,
						  RegionName = s.T_SYS_Region.Name,
						  DistrictName = s.T_SYS_District.Name,
					  };
			// Without an id, the first projected row is returned, with no ordering applied. With
			// an id, the matching row is returned, or null when none matches, and SingleOrDefault
			// throws if several rows share that id.
			if (!id.HasValue)
			{
				return res.FirstOrDefault();
			}
			else
			{
				return res.SingleOrDefault(i => i.Id == id);
			}
		}

		internal override Type GetTableType()
		{
			return typeof(T_SYS_City);
		}
	}
}
