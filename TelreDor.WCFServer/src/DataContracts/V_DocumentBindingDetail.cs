/*
 * Carries one document-binding record across the service: tracked scalar properties, plus a
 * document body held in memory or in a file at DocumentPath. Scalar setters act only on a real
 * change, calling SendPropertyChanging before the write and SendPropertyChanged with the property
 * name after it. When DocumentPath is set, DocumentBody reads the file on first get and writes it
 * on each non-null set. SetPropertiesTo copies the data into a T_LinkedDocumentDetail row.
 */
using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
	[Serializable]
	[DataContract]
	public class V_DocumentBindingDetail : StateEntity
	{
		#region Constants

		private const string IdField = "Id";
		private const string RowIdField = "RowId";
		private const string UserNameField = "UserName";
		private const string BlockerUserNameField = "BlockerUserName";
		private const string FileNameField = "FileName";
		private const string VersionField = "Version";
		private const string CreationDateField = "CreationDate";
		private const string ChangedUserIdField = "ChangedUserId";

		#endregion

		#region private members

		private Int32 _id;
		private Int32 _version;
		private Int32 _rowid;
		private String _username;
		private String _blockerusername;
		private String _filename;
		private DateTime? _creationDate;
		private Byte[] _documentBody;
		private String _documentPath;
		private String _fileExt;
		private Int32 _documentHeaderId;
		private Int32 _changedUserId;
		#endregion
		#region Properties
		[DataMember]
		public Int32 ChangedUserId
		{
			get
			{
				return _changedUserId;
			}
			set
			{
				// The equality check keeps an assignment of the same value from raising change
				// events; the other scalar setters follow this pattern.
				if (_changedUserId != value)
				{
					SendPropertyChanging();
					_changedUserId = value;
					SendPropertyChanged(ChangedUserIdField);
				}
			}
		}
		
		[DataMember]
		public Int32 Id
		{
			get
			{
				return _id;
			}
			set
			{
				if (_id != value)
				{
					SendPropertyChanging();
					_id = value;
					SendPropertyChanged(IdField);
				}
			}
		}

		[DataMember]
		public Int32 DocumentHeaderId
		{
			get
			{
				return _documentHeaderId;
			}
			set
			{
				if (_documentHeaderId != value)
				{
					SendPropertyChanging();
					_documentHeaderId = value;
					SendPropertyChanged("DocumentHeaderId");
				}
			}
		}
		
		[DataMember]
		public String FileName
		{
			get
			{
				return _filename;
			}
			set
			{
				if (_filename != value)
				{
					SendPropertyChanging();
					_filename = value;
					SendPropertyChanged(FileNameField);
				}
			}
		}

		[DataMember]
		public String FileExt
		{
			get
			{
				return _fileExt;
			}
			set
			{
				if (_fileExt != value)
				{
					SendPropertyChanging();
					_fileExt = value;
					SendPropertyChanged("FileExt");
				}
			}
		}

		[DataMember]
		public Int32 Version
		{
			get
			{
				return _version;
			}
			set
			{
				if (_version != value)
				{
					SendPropertyChanging();
					_version = value;
					SendPropertyChanged(VersionField);
				}
			}
		}	
        
        [DataMember]
		public DateTime? CreationDate
		{
			get
			{
				return _creationDate;
			}
			set
			{
                if (_creationDate != value)
                {
					SendPropertyChanging();
					_creationDate = value;
					SendPropertyChanged(CreationDateField);
				}
			}
		}
		
		/// <summary>
		/// DocumentBody raises no change events, and because it is a data member, serializing the
		/// object runs the getter and can read the file from disk.
		/// </summary>
		[DataMember]
        public byte[] DocumentBody
        {
            get
            {
                // The file is read only when a path is known and nothing is cached yet; with no
                // path, a null body stays null.
                if (!String.IsNullOrEmpty(_documentPath) &&
                    _documentBody == null)
                    RereadDocumentBody();
                return _documentBody;
            }
            set
            {
                _documentBody = value;
                // The write happens in this setter, so setting DocumentPath after the body does
                // not save it, and assigning null clears memory only and leaves the file as it is.
                if (!String.IsNullOrEmpty(_documentPath) &&
                    _documentBody != null)
                    ResaveDocumentBody();
            }
        }

        [DataMember]
        public Guid HeaderContextId { get; set; }

        public string FullFileName
        {
            // Joins name and extension with a dot; a null part becomes empty text, so a null
            // FileExt gives a name ending in the dot.
            get { return _filename + "." + _fileExt; }
            set
            {

            }
        }

        public String DocumentPath
        {
            get
            {
                return _documentPath;
            }
            set
            {
                _documentPath = value;
            }
        }
        public String TempPath { get; set; }

        public void RereadDocumentBody()
        {
            _documentBody = ReadFile(_documentPath);
        }

        public void ResaveDocumentBody()
        {
            WriteFile(_documentPath, _documentBody);
        }

        /// <summary>
        /// Uses the cached field rather than the DocumentBody getter, so no lazy read from
        /// DocumentPath happens first.
        /// </summary>
        public void SaveToTempPath()
        {
            WriteFile(TempPath, _documentBody);
        }

        public void SetPropertiesTo(DAL.T_LinkedDocumentDetail detail)
        {
            detail.CreationDate = CreationDate;
            detail.DocumentHeaderId = DocumentHeaderId;
            detail.FileExt = FileExt;
            detail.FileName = FileName;
            detail.Version = Version;
            // Reading DocumentBody here may load the file; the bytes are wrapped in a Binary for
            // the row, and a null body leaves the row's body untouched.
            if (DocumentBody != null)
                detail.DocumentBody = new System.Data.Linq.Binary(DocumentBody);
        }

        /// <summary>
        /// WriteAllBytes creates the file or overwrites an existing one; ReadAllBytes below throws
        /// when the file is missing.
        /// </summary>
        static void WriteFile(String filePath, byte[] bytes)
        {
            System.IO.File.WriteAllBytes(filePath, bytes);
        }

        static byte[] ReadFile(String filePath)
        {
            return System.IO.File.ReadAllBytes(filePath);
        }

        #endregion
    }
}
