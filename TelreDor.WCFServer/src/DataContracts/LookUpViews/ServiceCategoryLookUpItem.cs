/*
 * Lookup row for service categories, filled by the base class from T_ServiceCategory rows by
 * copying values between properties with matching names. It also adds a combined code-and-name
 * text.
 */
namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    using System;
    using System.Web;
    using TelreDor.WCFServer.DAL;
    using System.ComponentModel;
    using TelreDor.Common.Core.Parameters;

    [Serializable]
    public class ServiceCategoryLookUpItem : BaseLookUpItem
    {
        /// <summary>
        /// These constants hold the property names as strings, so other code can refer to a column
        /// without spelling out its name.
        /// </summary>
        public const string CodField = "Cod";
        public const string FullNameField = "FullName";
        public const string CodeNameField = "CodeName";
        public const string SROIdField = "SROId";
        public const string SRONameField = "SROName";
        public const string ServiceCategoryPeriodIdField = "ServiceCategoryPeriodId";
        public const string ServiceCategoryPeriodNameField = "ServiceCategoryPeriodName";
        public const string RangeField = "Range";
        public const string CodeWithFullNameField = "CodeWithFullName";

        [DisplayName("Код категории работы/услуги")]
        public string Cod { get; set; }

        /// <summary>
        /// Наименование категории работы/услуги
        /// </summary>
        [DisplayName("Наименование категории работы/услуги")]
        public string FullName { get; set; }

        /// <summary>
        /// Hidden from property grids by Browsable(false), like the other id and helper members
        /// here.
        /// </summary>
        [Browsable(false)]
        public string CodeWithFullName { get; set; }

        /// <summary>
        /// Computed on each read and not stored; Cod "1.2" with FullName "Roads" gives "1.2 Roads",
        /// and a null part becomes empty text.
        /// </summary>
        [Browsable(false)]
        public string CodeName { get { return Cod + " " + FullName; } }

        [Browsable(false)]
        public int SROId { get; set; }

        [DisplayName("Наименование СРО")]
        public string SROName { get; set; }

        [Browsable(false)]
        public int ServiceCategoryPeriodId { get; set; }

        [DisplayName("Наименование приказа")]
        public string ServiceCategoryPeriodName { get; set; }

        /// <summary>
        /// Carries a display name but is still hidden from grids.
        /// </summary>
        [Browsable(false)]
        [DisplayName("Сортировка")]
        public int Range { get; set; }

        /// <summary>
        /// Points the base GetLookupItems at the T_ServiceCategory table.
        /// </summary>
        internal override Type GetTableType()
        {
            return typeof(T_ServiceCategory);
        }
    }
}
