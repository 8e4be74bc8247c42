/*
 * Maps rows of the district table to lookup items in one projected query, filling name, index,
 * both names of the address object type and the name of the owning region.
 */
using System;
using System.Linq;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Core.Enums;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    /// <summary>
    /// Район
    /// </summary>
    [Serializable]
    public class DistrictLookUpItem : BaseAddressLookUpItem
    {
        public const string RegionNameField = "RegionName";

        [System.ComponentModel.DisplayName("Регион")]
        public string RegionName { get; set; }

        public override object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, int? id, FormParameterList formParameterList)
        {
            // Type takes the full name of the address object type and TypeCode its short name.
            var select =
                dataContext.T_SYS_District.Select(s => new DistrictLookUpItem
                {
                    Id = s.Id,
                    Name = s.Name,
                    Index = s.Index,
                    Type = s.T_SYS_AdressObjectType.FullName,
                    TypeCode = s.T_SYS_AdressObjectType.ShortName,
                    RegionName = s.T_SYS_Region.Name
                });
            // With no id, the first projected row is returned. With an id, SingleOrDefault returns
            // null when no district matches and throws when more than one does. formParameterList
            // is not read.
            return id == null ? select.FirstOrDefault() : select.SingleOrDefault(i => i.Id == id.Value);
        }

        internal override Type GetTableType()
        {
            return typeof(T_SYS_District);
        }
    }
}
