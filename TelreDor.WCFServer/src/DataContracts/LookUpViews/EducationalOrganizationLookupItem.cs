/*
 * Lookup item for educational organizations that resolves one entry for a form. GetLookupItemById
 * narrows the organization table by the optional filters in the form's parameter list. It then
 * projects each row to a name, an education type name and a town name, and returns either the
 * first match or the one with the requested id. GetTableType ties the item to the same table.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using TelreDor.WCFServer.DAL;
using System.Linq;
using System.Data.Linq;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    [System.Serializable]
    [DataContract()]
    public class EducationalOrganizationLookupItem : BaseLookUpItem
    {
        /// <summary>
        /// Название
        /// </summary>
        public const string NameField = "Name";

        /// <summary>
        /// Тип образования
        /// </summary>
        public const string EducationTypeField = "EducationType";

        /// <summary>
        /// Город
        /// </summary>
        public const string CityField = "City";


        /// <summary>
        /// Название
        /// </summary>
        [DataMember]
        [DisplayName("Название")]
        public string Name { get; set; }

        /// <summary>
        /// Тип образования (колледж, ВУЗ)
        /// </summary>
        [DataMember]
        [DisplayName("Тип образования")]
        public string EducationType { get; set; }

        /// <summary>
        /// Город.
        /// </summary>
        [DisplayName("Город")]
        [DataMember]
        public string City { get; set; }

        public override object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, int? id, FormParameterList formParameterList)
        {
            // The Where calls below only compose the query. It runs against the database once,
            // when FirstOrDefault or SingleOrDefault executes it.
            IQueryable<T_EducationalOrganization> items = dataContext.T_EducationalOrganization;

            // The City filter applies only when the key is present and its parsed text is
            // non-empty. It matches the table's City column, while the City shown comes from the
            // linked town's Name.
            if (formParameterList.ContainsKey(CityField))
            {
                string city = formParameterList[CityField].Parse<string>();
                if (!string.IsNullOrEmpty(city))
                    items = items.Where(p => p.City == city);
            }

            // These keys are literal strings, not the class constants. A null parsed id leaves the
            // list unfiltered.
            if (formParameterList.ContainsKey("EducationTypeId"))
            {
                int? educationTypeId = formParameterList["EducationTypeId"].Parse<int?>();
                if (educationTypeId.HasValue)
                    items = items.Where(p => p.EducationTypeId == educationTypeId);
            }

            if (formParameterList.ContainsKey("EducationProgramTypeId") && formParameterList["EducationProgramTypeId"].Value != null)
            {
                var eptId = formParameterList["EducationProgramTypeId"].Parse<int>();
                // Keeps an organization when any of its programs has any detail whose program type
                // id equals eptId.
                items = items.Where(s => s.T_EducationProgram.Any(s1 => s1.T_EducationProgramDetail.Any(d => d.T_EducationProgramType.Id == eptId)));
            }

            var lookups = items.Select(s => new EducationalOrganizationLookupItem
            {
                Id = s.Id,
                Name = s.Name,
                EducationType = s.T_SYS_EducationType.Value,
                City = s.T_SYS_Town.Name
            });

            // Filters still apply when an id is given: asking for id 5 with City "X" yields null
            // if organization 5 has another City. SingleOrDefault throws if more than one row
            // matches.
            if (!id.HasValue)
                return lookups.FirstOrDefault();
            else
                return lookups.SingleOrDefault(i => i.Id == id);
        }

        internal override System.Type GetTableType()
        {
            return typeof(T_EducationalOrganization);
        }
    }
}
