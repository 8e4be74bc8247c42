/*
 * Describes one building object type for lookup lists as a serializable class of five
 * auto-properties. String constants hold their names, and attributes give grid captions while
 * hiding the Id key.
 */
using System.ComponentModel;


namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
    /// <summary>
    /// Unlike the education organization struct, this is a class, so edits made through any
    /// reference are seen by every holder of the same instance.
    /// </summary>
    [System.Serializable]
    public class LV_TypeBuildingObject
    {
        public const string IdField              = "Id";         //ID
        public const string NameField            = "Name"; 	   //Наименование объекта
        public const string ShortNameField       = "ShortName"; //Короткое имя
        public const string AddressField         = "Address"; 	   //Адрес
        public const string CodeField            = "Code"; 	   //Код

        /// <summary>
        /// Browsable(false) hides the key from property-descriptor UIs, yet it is still serialized.
        /// </summary>
        [Browsable(false)]
        public int Id
        {
            get;
            set;
        }

        [DisplayName("Наименование объекта")]
        public string Name
        {
            get;
            set;
        }

        [DisplayName("Короткое имя")]
        public string ShortName
        {
            get;
            set;
        }       

        [DisplayName("Код")]
        public string Code
        {
            get;
            set;
        }

        [DisplayName("Адрес")]
        public string Address
        {
            get;
            set;
        }

    }
}
