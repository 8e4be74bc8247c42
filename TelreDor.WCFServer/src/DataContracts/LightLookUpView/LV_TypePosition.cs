/*
 * Serializable lookup class pairing a non-browsable Id with a displayed Name; the constants repeat
 * both names as strings.
 */
using System;
using System.ComponentModel;

namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
    [Serializable]
    public class LV_TypePosition
    {
        public const string IdField = "Id";
        public const string NameField = "Name";


        [Browsable(false)]
        public int Id { get; set; }

        [DisplayName("Наименование")]
        public string Name { get; set; }
    }
}
