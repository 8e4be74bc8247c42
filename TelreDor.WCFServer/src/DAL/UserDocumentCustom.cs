/*
 * Data contract for a document together with the ids of a user, an object and the document itself,
 * the entity name, the caller's UserContext, display and internal names, extension, raw content,
 * stereotype and version. Every property except FullInternalName is a DataMember backed by a
 * private field, so only those members go over the wire. FullInternalName is recomputed on each
 * read.
 */
using System;
using System.Data.Linq;
using System.Runtime.Serialization;
using TelreDor.Common;
using TelreDor.Common.Consts;

namespace TelreDor.WCFServer.DAL
{
    [Serializable]
    [DataContract]
    public class UserDocumentCustom
    {
        /// <summary>
        /// The three ids are nullable, so an instance can travel with any of them unset.
        /// </summary>
        private Guid? _userId;
        private Guid? _objectId;
        private Guid? _documentId;
        private string _entityName;
        private UserContext _userContext;
        private string _documentName;
        private string _internalDocumentName;
        private string _documentExt;
        private byte[] _document;
        private DocumentStereotypes _sterotype;
        private int _version;

        [DataMember]
        public Guid? UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        [DataMember]
        public Guid? ObjectId
        {
            get { return _objectId; }
            set { _objectId = value; }
        }

        [DataMember]
        public Guid? DocumentId
        {
            get { return _documentId; }
            set { _documentId = value; }
        }

        [DataMember]
        public string EntityName
        {
            get { return _entityName; }
            set { _entityName = value; }
        }

        [DataMember]
        public UserContext UserContext
        {
            get { return _userContext; }
            set { _userContext = value; }
        }

        [DataMember]
        public string DocumentName
        {
            get { return _documentName; }
            set { _documentName = value; }
        }

        [DataMember]
        public string InternalDocumentName
        {
            get { return _internalDocumentName; }
            set { _internalDocumentName = value; }
        }

        [DataMember]
        public string DocumentExt
        {
            get { return _documentExt; }
            set { _documentExt = value; }
        }

        public string FullInternalName
        {
            get
            {
                // This is plain concatenation with no dot added, unlike UserDocument.FullFileName.
                // "scan" with ".pdf" gives "scan.pdf", but with "pdf" it gives "scanpdf". A null
                // part concatenates as empty.
                return _internalDocumentName + _documentExt;
            }
        }

        [DataMember]
        public byte[] Document
        {
            get { return _document; }
            set { _document = value; }
        }

        #region Свойства расширения

        /// <summary>
        /// The member name Sterotype keeps its spelling as the contract name, so renaming the
        /// property changes the serialized name that clients see.
        /// </summary>
        [DataMember]
        public DocumentStereotypes Sterotype
        {
            get { return _sterotype; }
            set { _sterotype = value; }
        }

        [DataMember]
        public int Version
        {
            get { return _version; }
            set { _version = value; }
        }

        #endregion
    }
}
