/*
 * Serializable value type for a light lookup of law-act types. Id is marked non-browsable, while
 * Name, Description and Code carry Russian display names. As a struct, each assignment copies all
 * four values.
 */
using System;
using System.ComponentModel;
using TelreDor.WCFServer.DataContracts.LookUpViews;
using TelreDor.WCFServer.DAL;

namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
    [Serializable]
    public struct LV_TypeLawAct 
    {
        /// <summary>
        /// Each constant must stay equal to its property's name.
        /// </summary>
        public const string IdField = "Id";
        public const string NameField = "Name";
        public const string DescriptionField = "Description";
        public const string CodeField = "Code";

        
        [Browsable(false)]
        public int Id { get; set; }

        [DisplayName("Наименование")]
        public string Name { get; set; }
        
        [DisplayName("Описание")]
        public string Description { get; set; }
        
        [DisplayName("Код")]
        public string Code { get; set; }
    }
}
