/*
 * A serializable class describes one violation type for lookup lists. Browsable(false) hides most
 * properties from data-bound views. Only Code and Description stay visible, under their display
 * captions.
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
    public class LV_TypeViolation
    {

        #region Поля
        public const string IdField = "Id";
        public const string TypeViolationIdField = "TypeViolationId";
        public const string TypeActivityIdField = "TypeActivityId";
        public const string DescriptionField = "Description";
        public const string SROIdField = "SROId";
        public const string ResultTypeIdField = "ResultTypeId";
        public const string CodeField = "Code";
        public const string LevelIdField = "LevelId";
        public const string ParentIdField = "ParentId";
        public const string TypeActivityGroupIdField = "TypeActivityGroupId";
        public const string TypeActivityIdsListField = "TypeActivityIdsList";
        #endregion Поля
        #region Свойства

        [Browsable(false)]
        [DisplayName("Идентификатор")]
        public int Id
        {
            get;
            set;
        }

        [DisplayName("Идентификатор уровня")]
        [Browsable(false)]
        public int LevelId
        {
            get;
            set;
        }

        /// <summary>
        /// ParentId is nullable, unlike LevelId, so a row may have no parent, and code that reads
        /// ParentId has to handle null.
        /// </summary>
        [DisplayName("Идентификатор родителя")]
        [Browsable(false)]
        public int? ParentId
        {
            get;
            set;
        }

        [DisplayName("Код из справочника")]
        public string Code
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

        [DisplayName("Положительный результат")]
        [Browsable(false)]
        public int ResultTypeId
        {
            get;
            set;
        }

        /// <summary>
        /// The activity is stored here as a name rather than an id. The property is hidden from
        /// views even though it has a caption.
        /// </summary>
        [Browsable(false)]
        [DisplayName("Проверочное мероприятие")]
        public string TypeActivityName
        {
            get;
            set;
        }

        /// <summary>
        /// The SRO is also stored as text, not as an id, and is hidden in the same way.
        /// </summary>
        [Browsable(false)]
        [DisplayName("СРО")]
        public string SROName
        {
            get;
            set;
        }

        #endregion Свойства
    }
}
