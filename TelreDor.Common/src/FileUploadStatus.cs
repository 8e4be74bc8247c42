/*
 * Describes the outcome of one file upload for transfer as a data contract, keyed by a row Guid.
 * The parent Guid and the entity id may be null.
 */
using System;
using System.Runtime.Serialization;

namespace TelreDor.Common
{
    [DataContract]
    public class FileUploadStatus
    {
        [DataMember]
        public Guid RowGid { get; set; }
        [DataMember]
        public bool IsSuccess { get; set; }
        [DataMember]
        public string FileCaption { get; set; }
        [DataMember]
        public string EntityDescription { get; set; }
        [DataMember]
        public Guid? ParentGid { get; set; }
        [DataMember]
        public int? FileUploadEntityId { get; set; }
    }
}
