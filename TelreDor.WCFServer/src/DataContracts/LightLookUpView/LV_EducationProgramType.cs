/*
 * A serializable struct holds one education program row for lookups. Its ComponentModel attributes
 * decide which properties data-bound views hide and how they caption the others.
 */
using System;
using System.ComponentModel;

namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
    [Serializable]
    public struct LV_EducationProgramType
    {
        public const string IdField = "Id";
        public const string SROIdField = "SROId";
        public const string CodeField = "Code";
        public const string NameField = "Name";
        public const string IsActiveField = "IsActive";
        public const string CustomFullNameField = "CustomFullName";
        public const string IsOutsideProgramField = "IsOutsideProgram";
        public const string EducationProgramIdField = "EducationProgramId";

        [Browsable(false)]
        public int Id
        { get; set; }

        [Browsable(false)]
        public int? SROId
        { get; set; }

        [DisplayName("Шифр")]
        public string Code
        { get; set; }

        [DisplayName("Наименование")]
        public string Name
        { get; set; }

        [DisplayName("Действующая программа")]
        public bool IsActive
        { get; set; }

        [Browsable(false)]
        public string CustomFullName
        {
            get
            {
                // The label is Code with outer spaces and every trailing dot removed, then ". "
                // and Name. For example, Code " 1.2.. " and Name "Safety" give "1.2. Safety". Code
                // must not be null, because Trim is called on it.
                return String.Format("{0}. {1}", Code.Trim().TrimEnd('.'), Name);
            }
        }
    }
}
