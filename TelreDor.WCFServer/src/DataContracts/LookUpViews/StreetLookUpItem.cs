/*
 * Projects street rows into lookup items that add the names of the street's region, district, city
 * and settlement to the base address data. It also reports which table those rows come from. Each
 * added name has a display caption and a string constant equal to its property name.
 */
using System;
using System.Linq;
using System.ComponentModel;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL;


namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    [Serializable]
    public class StreetLookUpItem : BaseAddressLookUpItem
    {
        [DisplayName(@"Регион")]
        public string RegionName { get; set; }
        public const string RegionNameField = "RegionName";

        [DisplayName(@"Район")]
        public string DistrictName { get; set; }
        public const string DistrictNameField = "DistrictName";

        [DisplayName(@"Город")]
        public string CityName { get; set; }
        public const string CityNameField = "CityName";

        [DisplayName(@"Населенный пункт")]
        public string SettlementName { get; set; }
        public const string SettlementNameField = "SettlementName";

        public override object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, int? id, FormParameterList formParameterList)
        {
            // Builds a deferred projection over all streets that follows each street's links for
            // the type, region, district, city and settlement names. Nothing is read until
            // SingleOrDefault or FirstOrDefault runs it.
            var entities = from s in dataContext.T_SYS_Street
                           select new StreetLookUpItem
                           {
                               Id = s.Id,
                               Name = s.Name,
                               Index = s.Index,
                               Type = s.T_SYS_AdressObjectType.FullName,
                               TypeCode = s.T_SYS_AdressObjectType.ShortName,
                               RegionName = s.T_SYS_Region.Name,
                               DistrictName = s.T_SYS_District.Name,
                               CityName = s.T_SYS_City.Name,
                               SettlementName = s.T_SYS_Settlement.Name
                           };

            // With an id, returns the one matching item, or null if none matches, and throws if
            // several streets share that id. Without an id, returns the first street with no
            // ordering applied, or null when the table is empty.
            return id.HasValue
                       ? entities.SingleOrDefault(i => i.Id == id)
                       : entities.FirstOrDefault();
        }

        /// <summary>
        /// Names the same street table that GetLookupItemById queries, so the two must change
        /// together.
        /// </summary>
        internal override Type GetTableType()
        {
            return typeof(T_SYS_Street);
        }
    }
}
