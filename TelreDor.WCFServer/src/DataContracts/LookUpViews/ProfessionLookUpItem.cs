/*
 * Describes a profession entry for lookup lists. The properties carry display captions, the Field
 * constants name those properties as strings, and GetLookupItemById projects T_Profession rows
 * into these items.
 */
using System.ComponentModel;
using System.Linq;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Parameters;
using System;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    [Serializable]
    public class ProfessionLookUpItem : BaseLookUpItem
    {
        public const string CodeOKCOField = "CodeOKCO";
        public const string EducationTypeField = "EducationType";
        public const string GroupProfessionField = "GroupProfession";
        public const string NameField = "Name";
        public const string CodeQualificationField = "CodeQualification";
        public const string NameQualificationField = "NameQualification";
        public const string FullNameField = "FullName";

        [DisplayName("Код ОКСО")]
        public string CodeOKCO { get; set; }

        [DisplayName("Типы ОУ")]
        public string EducationType { get; set; }

        [DisplayName("Группа специальностей")]
        public string GroupProfession { get; set; }

        [DisplayName("Наименование специальности")]
        public string Name { get; set; }

        [DisplayName("Код квалификации")]
        public string CodeQualification { get; set; }

        [DisplayName("Наименование квалификации ")]
        public string NameQualification { get; set; }

        [Browsable(false)]
        public string FullName
        {
            // Example: CodeOKCO " 0101 ", Name "Math" and NameQualification "Teacher" give "0101
            // Math, Teacher". A null code still leaves the leading space. FullName is computed
            // here, so the query never sets it.
            get { return (CodeOKCO == null ? String.Empty : CodeOKCO.Trim()) + " " + Name + ", " + NameQualification; }
        }

        public override object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, int? id, FormParameterList formParameterList)
        {
            var result = dataContext.T_Profession.Select(s => new ProfessionLookUpItem
            {
                Id = s.Id,
                Name = s.Name,
                CodeOKCO = s.CodeOKCO,
                EducationType = s.T_SYS_EducationType.Value,
                GroupProfession = s.GroupProfession,
                CodeQualification = s.CodeQualification,
                NameQualification = s.NameQualification
            });

            // With no id, the first projected row is returned; with no OrderBy, which row that is
            // depends on the database.
            if (!id.HasValue)
                return result.FirstOrDefault();

            // Returns null when no profession has this id; SingleOrDefault throws if more than one
            // does.
            return result.SingleOrDefault(i => i.Id == id);
        }

        internal override System.Type GetTableType()
        {
            // The TTable argument of GetLookupItemById is not used; the source table is reported
            // here.
            return typeof(T_Profession);
        }
    }
}
