/*
 * An address lookup item for settlements is built from T_SYS_Settlement rows. It copies the
 * related address-object type, region, district and city into plain text properties. GetTableType
 * reports that table to the base class.
 */
using System;
using System.Linq;
using System.ComponentModel;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.LightView;
using TelreDor.WCFServer.DAL;
using System.Linq.Expressions;


namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
	[Serializable]
	public class SettlementLookUpItem: BaseAddressLookUpItem
    {
		public const string RegionNameField = "RegionName";
		public const string DistrictNameField = "DistrictName";
		public const string CityNameField = "CityName";

		#region Свойства

		[DisplayName("Регион")]
		public string RegionName
		{
			get;
			set;
		}
		[DisplayName("Район")]
		public string DistrictName
		{
			get;
			set;
		}
		[DisplayName("Город")]
		public string CityName
		{
			get;
			set;
		}
		#endregion Свойства
		
		#region Родительские свойства

        public override object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, int? id, FormParameterList formParameterList)
        {
            // The related names are read inside the projection, so each item carries them as text.
            // Unlike the organization-form lookup, no OrderBy or ToList is applied.
            var values = dataContext.T_SYS_Settlement.Select(s => new SettlementLookUpItem()
            {
                Id = s.Id, Name = s.Name, Index = s.Index,
                Type = s.T_SYS_AdressObjectType.FullName, TypeCode =  s.T_SYS_AdressObjectType.ShortName,
                RegionName = s.T_SYS_Region.Name, DistrictName = s.T_SYS_District.Name, CityName = s.T_SYS_City.Name
            });

            // Because there is no ordering, a null id returns whichever row the source yields
            // first, or null if there are no rows. For a given id, SingleOrDefault returns null
            // when no row matches and throws if several rows match.
            if (id == null)
                return values.FirstOrDefault();
            else
                return values.SingleOrDefault(i => i.Id == id);
            }

		internal override Type GetTableType()
		{
			return typeof(T_SYS_Settlement);
		}

        #endregion Родительские свойства
	}
}
