/*
 * Minimal id-and-name lookup struct: Id is hidden through Browsable(false), Name shows under its
 * DisplayName caption, and the constants hold both property names.
 */
using System;
using System.ComponentModel;

namespace TelreDor.WCFServer.DataContracts.LookUpSource
{
    public struct V_LookUpSource
    {
        #region fields
        public const string IdField = "Id";
        public const string NameField = "Name";
        #endregion

        #region Properties

        [Browsable(false)]
        public Int32 Id { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        [DisplayName("Наименование")]
        public string Name { get; set; }
        #endregion
    }
}
