/*
 * A serializable lookup row pairs an Id, which Browsable(false) hides from data-bound views, with
 * a Name shown under its display caption. The constants give these property names as strings.
 */
using System;
using System.ComponentModel;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.LightView;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
    [Serializable]
    public class LV_InspectionDocType
    {

        #region Поля
        public const string IdField = "Id";
        public const string NameField = "Name";
        #endregion Поля

        #region Свойства

        [Browsable(false)]
        public int Id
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

        #endregion Свойства
    }
}
