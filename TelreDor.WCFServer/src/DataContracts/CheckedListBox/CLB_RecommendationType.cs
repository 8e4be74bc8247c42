/*
 * Row type for a checked list of recommendation types, holding field-name constants, hidden
 * identifying properties, a checkable flag and a computed display name.
 */
using System.ComponentModel;

namespace TelreDor.WCFServer.DataContracts.CheckedListBox
{
    public struct CLB_RecommendationType
    {
        public const string IdField = "Id";
        public const string ParentIdField = "ParentId";
        public const string LevelIdField = "LevelId";
        public const string StereotypeNameField = "StereotypeName";
        public const string EntityTypeNameField = "EntityTypeName";
        public const string RecommendationTypeNameField = "RecommendationTypeName";
        public const string ValueField = "Value";
        public const string CheckedField = "Checked";

        public const string IsManualField = "IsManual";

        public const string IsGeneralField = "IsGeneral";

        /// <summary>
        /// Browsable(false) hides these members from property browsing and from grids that build
        /// their columns through TypeDescriptor, so only Checked and Value stay visible.
        /// </summary>
        [Browsable(false)]
        public int Id { get; set; }

        [Browsable(false)]
        public int? ParentId { get; set; }

        [Browsable(false)]
        public int LevelId { get; set; }

        [Browsable(false)]
        public string StereotypeName { get; set; }

        [Browsable(false)]
        public string EntityTypeName { get; set; }

        [Browsable(false)]
        public string RecommendationTypeName { get; set; }

        [Browsable(false)]
        public bool IsManual { get; set; }

        [Browsable(false)]
        public bool IsGeneral { get; set; }

        /// <summary>
        /// Because this is a struct, changing Checked on a copy taken from a list leaves the stored
        /// element unchanged.
        /// </summary>
        [DisplayName("Отмечена")]
        public bool Checked { get; set; }

        /// <summary>
        /// Joins the three names with arrows, so A, B and C give A-&gt;B-&gt;C; a null part becomes
        /// empty text.
        /// </summary>
        [DisplayName("Наименование")]
        public string Value
        {
            get { return string.Format("{0}->{1}->{2}", this.StereotypeName, this.EntityTypeName,
                this.RecommendationTypeName); }
        }
    }
}
