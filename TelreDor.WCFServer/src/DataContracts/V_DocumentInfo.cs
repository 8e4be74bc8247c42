/*
 * Data contract describing one document: its id, owning entity and document stereotype, the
 * identifiers of its file header and file detail, a file caption and an IsEmptyBody flag. Every
 * property is a DataMember, and the constants give each property's name as a string.
 */
using System;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts
{
    [Serializable]
    [DataContract]
    public class V_DocumentInfo
    {
        public const string IdField = "Id";
        public const string EntityIdField = "EntityId";
        public const string DocumentStereotypeIdField = "DocumentStereotypeId";
        public const string FileHeaderGidField = "FileHeaderGid";
        public const string FileDetailGidField = "FileDetailGid";
        public const string FileCaptionField = "FileCaption";
        public const string IsEmptyBodyField = "IsEmptyBody";

        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int EntityId { get; set; }
        [DataMember]
        public int DocumentStereotypeId { get; set; }
        [DataMember]
        public Guid FileHeaderGid { get; set; }
        [DataMember]
        public Guid FileDetailGid { get; set; }
        [DataMember]
        public string FileCaption { get; set; }
        [DataMember]
        public bool IsEmptyBody { get; set; }
    }
}
