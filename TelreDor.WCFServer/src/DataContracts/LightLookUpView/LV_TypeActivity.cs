/*
 * A serializable struct holds one activity-type row for lookup lists. Id is hidden from data-bound
 * views, and each string property is shown under its caption. Because it is a struct, it is copied
 * on assignment, and a default instance has Id 0 and null strings.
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
    public struct LV_TypeActivity
    {
        /// <summary>
        /// These constants are plain strings that the compiler does not check. Code that matches
        /// values by these names keeps working only while the names they match stay the same.
        /// </summary>
        public const string IdField = "Id";
        public const string TypeActivityIdField = "TypeActivityId";
        public const string TypeActivityGroupIdField = "TypeActivityGroupId";
        public const string DescriptionField = "Description";
        public const string CodeField = "Code";
        public const string SROIdField = "SROId";
        public const string TypeActivityIdsListField = "TypeActivityIdsList";

        #region Свойства

        [Browsable(false)]
        public int Id
        {
            get;
            set;
        }

        [DisplayName("Наименование")]
        public string Description
        {
            get;
            set;
        }

        [DisplayName("Вид проверочного мероприятия")]
        public string TypeActivityGroup
        {
            get;
            set;
        }

        [DisplayName("Код проверочного мероприятия")]
        public string Code
        {
            get;
            set;
        }

        [DisplayName("СРО")]
        public string SROName
        {
            get;
            set;
        }

        [DisplayName("Вид работ")]
        public string CategoryCode
        {
            get;
            set;
        }

        [DisplayName("Работа")]
        public string ServiceCode
        {
            get;
            set;
        }

        #endregion Свойства
    }
}
