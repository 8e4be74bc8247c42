/*
 * Lightweight lookup item for an inspection type: the id is hidden from browsing, and only the
 * name is shown under a display caption.
 */
using System;
using System.ComponentModel;

namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
    [Serializable]
    public struct LV_InspectionType
    {
        #region Поля

        public const string IdField = "Id";
        public const string NameField = "Name";

        #endregion

        [Browsable(false)]
        public int Id { get; set; }

        [DisplayName("Наименование")]
        public string Name { get; set; }
    }
}
