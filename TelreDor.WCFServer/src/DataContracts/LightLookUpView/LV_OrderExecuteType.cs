/*
 * Lookup row pairing an integer id with a display value; the Field constants name both properties
 * for binding by name.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
    [Serializable]
    public class LV_OrderExecuteType
    {
        public const String IdField = "Id";
        public const String ValueField = "Value";

        [Browsable(false)]
        [DisplayName("Идентификатор")]
        public Int32 Id { get; set; }

        [Browsable(false)]
        [DisplayName("Значение")]
        public String Value { get; set; }

    }
}
