/*
 * Lookup item holding a display name and a hidden IsPost flag. It ties itself to the
 * T_SROMemberCategoryPost table by overriding GetTableType from BaseLookUpItem.
 */
namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    #region
    using System;
    using System.ComponentModel;
    using TelreDor.WCFServer.DAL;

    #endregion

    [Serializable]
    public class MemberCategoryPost : BaseLookUpItem
    {
        /// <summary>
        /// Plain string copies of property names; renaming a property does not update them.
        /// </summary>
        public const string NameField = "Name";
        public const string IsPostField = "IsPost";

        [DisplayName("Наименование")]
        public string Name { get; set; }

        [Browsable(false)]
        public Boolean IsPost { get; set; }


        internal override Type GetTableType()
        {
            return typeof(T_SROMemberCategoryPost);
        }
    }
}
