/*
 * Serializable value type for a light member-division lookup whose Id and ShortName carry
 * Browsable(false), leaving Name, with its Russian display name, as the one visible column.
 */
using System;
using System.ComponentModel;

namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
    [Serializable]
    public struct LV_MemberDivision
    {
        /// <summary>
        /// Constants repeat the property names as strings for code that selects members by name.
        /// </summary>
        public const string IdField = "Id";
        public const string NameField = "Name";
        public const string ShortNameField = "ShortName";
        
        [Browsable(false)]
        public int Id { get; set; }

        [DisplayName("Наименование")]
        public string Name { get; set; }

        [Browsable(false)]
        public string ShortName { get; set; }
    }
}
