/*
 * Moves one stored document file between two row shapes. ConvertFrom builds an instance from a
 * V_DocumentBindingDetail row, and SetPropertiesTo writes its values onto a T_LinkedDocumentDetail
 * row and adds the change time. FullFileName joins the name and extension into one file name.
 */
using System;
using System.Runtime.Serialization;
using System.Globalization;

namespace TelreDor.WCFServer.DAL
{
    [Serializable]
    public class UserDocument
    {
        public int ChangedUserId { get; set; }

        [DataMember()]
        public int Id { get; set; }

        [DataMember()]
        public int DocumentHeaderId { get; set; }

        [DataMember()]
        public string FileName { get; set; }

        [DataMember()]
        public string FileExt { get; set; }

        [DataMember()]
        public int Version { get; set; }

        [DataMember()]
        public Nullable<DateTime> CreationDate { get; set; }

        public byte[] DocumentBody { get; set; }

        /// <summary>
        /// The dot is added only when the extension lacks one. FileName "report" with FileExt "pdf"
        /// or ".pdf" both give "report.pdf", and an empty or null FileExt gives just "report". A
        /// null FileName formats as empty.
        /// </summary>
        public string FullFileName
        {
            get
            {
                return String.Format("{0}{1}",FileName,
                    String.IsNullOrEmpty(FileExt) 
                    ? String.Empty 
                    : FileExt.Contains(".")
                        ? FileExt
                        : String.Format(CultureInfo.CurrentCulture, ".{0}", FileExt));
            }
        }

        public void SetPropertiesTo(T_LinkedDocumentDetail detail)
        {
            detail.CreationDate = this.CreationDate;
            detail.DocumentHeaderId = DocumentHeaderId;
            detail.FileExt = FileExt;
            detail.FileName = FileName;
            detail.Version = Version;
            detail.Id = Id;
            detail.ChangeUserId = this.ChangedUserId;
            // ChangeDate is the local server time at the moment of the call, not a value carried
            // by this object.
            detail.ChangeDate = DateTime.Now;
            // The body is wrapped in a LINQ to SQL Binary because the target row holds it in that
            // type.
            detail.DocumentBody = new System.Data.Linq.Binary(DocumentBody);
        }

        /// <summary>
        /// Copies each property from the binding detail row, including ChangedUserId and the body.
        /// </summary>
        public static UserDocument ConvertFrom(DataContracts.V_DocumentBindingDetail detail)
        {
            return new UserDocument
            {
                CreationDate = detail.CreationDate,
                DocumentHeaderId = detail.DocumentHeaderId,
                FileExt = detail.FileExt,
                FileName = detail.FileName,
                Version = detail.Version,
                Id = detail.Id,
                ChangedUserId = detail.ChangedUserId,
                DocumentBody = detail.DocumentBody

            };
        }
    }
}
