/*
 * Value-type row for an entity recommendation lookup. It holds ids, a level, a display value, the
 * recommendation type, flags and a sort position, plus string constants naming each property.
 */
using System.ComponentModel;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
    [System.Serializable]
    public struct LV_EntityRecommendation
    {
        /// <summary>
        /// The text of each constant equals the name of its matching property, so code can refer to
        /// a column by string. Renaming a property requires changing its constant too.
        /// </summary>
        public const string IdField = "Id";

        public const string ParentIdField = "ParentId";

        public const string LevelIdField = "LevelId";

        /// <summary>
        /// Название типа сущности Enum.EntityRecommendationType
        /// </summary>
        public const string EntityRecommendationTypeField = "EntityRecommendationType";

        public const string EntityRecommendationIdField = "EntityRecommendationId";

        public const string ValueField = "Value";

        public const string IsGeneralField = "IsGeneral";
       
        public const string IsManualField = "IsManual";

        public const string RangeField = "Range";


        /// <summary>
        /// Browsable(false) hides a property from grids and editors that honor the attribute. Value
        /// is the only property without it, so it is the one column such views show.
        /// </summary>
        [Browsable(false)]
        public int Id { get; set; }

        /// <summary>
        /// ParentId is nullable, so a record can have no parent. In a default struct ParentId is
        /// null and Id and LevelId are zero.
        /// </summary>
        [Browsable(false)]
        public int? ParentId { get; set; }

        [Browsable(false)]
        public int LevelId { get; set; }

        [DisplayName("Наименование")]
        public string Value { get; set; }

        /// <summary>
        /// Название типа сущности Enum.EntityRecommendationType
        /// </summary>
        [Browsable(false)]
        [DisplayName("Тип")]
        public EntityRecommendationTypeEnum EntityRecommendationType { get; set; }

        /// <summary>
        /// Признак замечания из списка или замечание из общего списка
        /// </summary>
        [DisplayName("Общая для всех сущностей данного вида")]
        [Browsable(false)]
        public bool IsGeneral { get; set; }
       
        [Browsable(false)]
        [DisplayName("Замечание вводится вручную")]
        public bool IsManual { get; set; }

        [Browsable(false)]
        [DisplayName("Порядок сортировки")]
        public int? Range { get; set; }
    }
}
