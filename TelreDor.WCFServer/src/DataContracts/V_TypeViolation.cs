/*
 * Serializable node of a violation-type tree. ParentId points to the parent node, LevelId gives
 * the depth level, and VTypeViolationChildList holds the child nodes. It also carries the activity
 * and SRO an item belongs to, a result type, a code and an IsChosen selection flag. Deriving from
 * StateEntity lets it pass through S_ListModifications, whose added and updated lists keep only
 * StateEntity items. No constructor creates the child list, so it is null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using System.ComponentModel;

namespace TelreDor.WCFServer.DataContracts
{
    [DataContract]
    public class V_TypeViolation : StateEntity
    {
        /// <summary>
        /// String names of the properties, for code that refers to them by string; ParntIdField
        /// holds "ParentId".
        /// </summary>
        public const string IdField =  "Id";
        public const string V_TypeViolationIdField = "V_TypeViolationId";
        public const string TypeActivityIdField= "TypeActivityId";
        public const string TypeActivityDescriptionField = "TypeActivityDescription";
        public const string DescriptionField = "Description";
        public const string SROIdField = "SROId";
        public const string SRONameField = "SROName";
        public const string ResultTypeIdField = "ResultTypeId";
        public const string TypeActivityGroupIdField = "TypeActivityGroupId";
        public const string TypeActivityIdsListField = "TypeActivityIdsList";
        public const string CodeField = "Code";       
        public const string LevelIdField = "LevelId";
        public const string ParntIdField = "ParentId";
        public const string IsChosenField = "IsChosen";
        public const string VTypeViolationChildListField = "VTypeViolationChildList";

        #region Свойства

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int? TypeActivityId { get; set; }
        
        [DataMember]
        public string TypeActivityDescription { get; set; }

        [DataMember]
        public int? TypeActivityGroupId { get; set; }

        [DataMember]
        public int? SROId { get; set; }

        [DataMember]
        public string SROName { get; set; }

        [DataMember]
        public int ResultTypeId { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public int LevelId { get; set; }

        /// <summary>
        /// Null for a node that has no parent.
        /// </summary>
        [DataMember]
        public int? ParentId { get; set; }

        [DataMember]
        public bool IsChosen { get; set; }

        /// <summary>
        /// Nested children of this node; the tree can be walked recursively through this list.
        /// </summary>
        [DataMember]
        public List<V_TypeViolation> VTypeViolationChildList { get; set; }

        #endregion        
    }
}
