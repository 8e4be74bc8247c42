/*
 * Serializable lookup row of order statuses: Id is hidden from property-browsing views, and Value
 * carries a display caption.
 */
using System;
using System.ComponentModel;

namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
    [Serializable]
    public class LV_SysOrderStatus
    {
        public const string IdField = "Id";
        public const string ValueField = "Value";

        [Browsable(false)]
        public int Id { get; set; }

        [DisplayName("Статус предписания за нарушение")]
        public string Value { get; set; }
    }
}
