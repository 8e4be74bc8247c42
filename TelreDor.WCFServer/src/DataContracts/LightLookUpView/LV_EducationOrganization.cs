/*
 * Holds one education organization row for lookup lists as a serializable value type. Its string
 * constants carry field names, and its attributes decide which properties a TypeDescriptor-based
 * grid or editor shows, and under which caption.
 */
using System.ComponentModel;


namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{    
    /// <summary>
    /// Being a struct, each assignment or List indexer read copies the whole record, so setting a
    /// property on that copy leaves the stored item unchanged.
    /// </summary>
    [System.Serializable]
    public struct LV_EducationOrganization
    {
        public const string IdField = "Id";										//ID
        public const string CityIdField = "CityId";										// Город
        public const string CityNameField = "CityName";									// Город
        public const string NameField = "Name";												// Наименование
        public const string FullNameField = "FullName";										// Полное наименование
        public const string IsEducationalCenterField = "IsEducationalCenter";						// Являеться учебным центром
        public const string CustomFullNameField = "CustomFullName";									// Полное наименование
        public const string IsOutsideProgramField = "IsOutsideProgram";
        public const string EducationProgramIdField = "EducationProgramId";
        public const string EducationProgramTypeIdField = "EducationProgramTypeId";

        /// <summary>
        /// Browsable(false) keeps the key out of grids and property editors that read
        /// TypeDescriptor, while it stays part of the serialized state.
        /// </summary>
        [Browsable(false)]
        public int Id
        {
            get;
            set;
        }

        [Browsable(false)]
        public int CityId
        {
            get;
            set;
        }

        [DisplayName("Город")]
        public string City
        {
            get;
            set;
        }

        [DisplayName("Наименование")]
        public string Name
        {
            get;
            set;
        }

        [Browsable(false)]
        public string FullName
        {
            get;
            set;
        }

        [DisplayName("Является нашим учебным центром")]
        public bool IsEducationalCenter
        {
            get;
            set;
        }

        /// <summary>
        /// Recomputed on every read from Name and City, e.g. Name "School 5" and City "Tomsk" give
        /// "School 5, г. Tomsk", and a null City yields "School 5, г. ". Having no setter or
        /// backing field, it is never stored or serialized itself.
        /// </summary>
        [Browsable(false)]
        public string CustomFullName
        {
            get { return string.Format("{0}, г. {1}", this.Name, this.City); }
        }

    }
}
