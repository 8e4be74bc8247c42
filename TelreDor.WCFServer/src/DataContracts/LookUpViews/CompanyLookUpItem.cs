/*
 * Supplies company rows for a lookup: properties with DisplayName are the visible columns, and the
 * Browsable(false) flags stay hidden. GetLookupItemById projects only companies whose parent
 * company is flagged IsRoute, then returns either the first such row or the one with the requested
 * id.
 */
using System;
using System.Linq;
using System.ComponentModel;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    [Serializable]
    public class CompanyLookUpItem : BaseLookUpItem
    {
        /// <summary>
        /// Each constant holds the exact name of its property, for code that refers to columns by
        /// name.
        /// </summary>
        public const string CodeField = "Code";
        public const string FullNameField = "FullName";
        public const string ShortNameField = "ShortName";
        public const string LeaderNameField = "LeaderName";
        public const string IsPresidiumMeetingRequiredField = "IsPresidiumMeetingRequired";

        [DisplayName("Код")]
        public string Code { get; set; }

        [DisplayName("Краткое наименование")]
        public string ShortName { get; set; }

        [DisplayName("Наименование")]
        public string FullName { get; set; }

        [DisplayName("Президент")]
        public string LeaderName { get; set; }

        [Browsable(false)]
        public bool IsPresidiumMeetingRequired { get; set; }

        /// <summary>
        /// The projection below never sets IsDefault, so rows returned from it carry false.
        /// </summary>
        [Browsable(false)]
        public bool IsDefault { get; set; }

        internal override Type GetTableType()
        {
            return typeof(T_Company);
        }

        public override object GetLookupItemById<TTable>(MainDataClassesDataContext dataContext, int? id, Common.Core.Parameters.FormParameterList formParameterList)
        {
            #region Базовая проверка и фильтрация

            // Companies without a parent, or whose parent is not IsRoute, never appear in the
            // lookup.
            var data = from s in dataContext.T_Company
                       where s.ParentCompanyId != null && s.ParentCompany.IsRoute
                       select new CompanyLookUpItem
                       {
                           Id = s.Id,
                           Code = s.Code,
                           FullName = s.FullName,
                           ShortName = s.ShortName,
                           LeaderName = s.LeaderName,
                           IsPresidiumMeetingRequired = s.IsPresidiumMeetingRequired,
                       };

            #endregion

            // A null id returns the first filtered row in no set order, or null when none exist.
            if (id == null)
            {
                return data.FirstOrDefault();
            }

            // Returns null for an id outside the filtered set; SingleOrDefault throws if more than
            // one row has the id.
            return data.SingleOrDefault(i => i.Id == id);
        }
    }
}
