/*
 * Lookup row for services, copied by the base class from T_Service rows. Code and FullName are
 * also joined into one display string.
 */
namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    using System.ComponentModel;
    using System;
    using TelreDor.WCFServer.DAL;
    using TelreDor.Common.Core.Parameters;

    [Serializable]
    public class ServiceLookUpItem : BaseLookUpItem
    {
        /// <summary>
        /// Property-name constants for referring to columns by string.
        /// </summary>
        public const string CategotyCodeField = "CategotyCode";
        public const string CategotyFullNameField = "CategotyFullName";
        public const string CodeField = "Code";
        public const string FullNameField = "FullName";
        public const string CodeNameField = "CodeName";
        public const string CodeWithFullNameField = "CodeWithFullName";

        [DisplayName("Категория код")]
        public string CategotyCode { get; set; }

        [DisplayName("Категория название")]
        public string CategotyFullName { get; set; }

        [DisplayName("Код")]
        public string Code { get; set; }

        /// <summary>
        /// Наименование услуги
        /// </summary>
        [DisplayName("Название")]
        public string FullName { get; set; }

        [Browsable(false)]
        public string CodeWithFullName { get; set; }

        /// <summary>
        /// Hidden id of the service's category.
        /// </summary>
        [Browsable(false)]
        public int CategoryId { get; set; }

        /// <summary>
        /// Computed on each read; Code "3.1" with FullName "Paving" gives "3.1 Paving".
        /// </summary>
        [Browsable(false)]
        public string CodeName { get { return Code + " " + FullName; } }

        /// <summary>
        /// Makes the base GetLookupItems read the T_Service table.
        /// </summary>
        internal override Type GetTableType()
        {
            return typeof(T_Service);
        }
    }
}
