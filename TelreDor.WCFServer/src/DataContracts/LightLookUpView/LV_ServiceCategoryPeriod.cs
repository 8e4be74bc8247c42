/*
 * A serializable id and name pair for a lookup list; Id is hidden from property grids and Name
 * carries a display caption.
 */
using System;
using System.ComponentModel;

using TelreDor.WCFServer.DataContracts.Base.Info;

namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
    [Serializable]
    public struct LV_ServiceCategoryPeriod
    {
        public const string IdField = "Id";
        public const string NameField = "Name";

        [Browsable(false)]
        public int Id { get; set; }

        [DisplayName("Наименование")]
        public string Name { get; set; }
    }
}
