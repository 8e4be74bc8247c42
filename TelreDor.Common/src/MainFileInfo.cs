/*
 * Describes one file moving between the client and transfer folders and keeps an XML descriptor
 * beside it. Paths come from the transfer type and version (the upload or download root plus a
 * version subfolder) and a name built from stereotype, row id and header id; the descriptor adds
 * an .upl or .dnl extension. SaveDescriptorToTransferDirectory writes every public property as
 * text through its TypeConverter, and FromDiscriptor parses those elements back with the same
 * converters, so a property type needs a converter that round-trips its string. The copy and move
 * methods place the payload under the same computed name.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using TelreDor.Common.Core.Enums;
using System.Reflection;
using TelreDor.Common.Consts;
using System.Runtime.Serialization;

namespace TelreDor.Common
{
    [DataContract]
    public class MainFileInfo : ICloneable
    {
        private const string FileTransferTypeField = "FileTransferType";
        private const string RowIdField = "RowId";
        private const string FileStereotypeField = "FileStereotype";
        private const string VersionField = "Version";
        private const string CRCField = "CRC";
        private const string UploadPercentField = "UploadPercent";
        private const string OffsetField = "Offset";
        private const string StateField = "State";
        private const string FileCaptionField = "FileCaption";
        private const string FileExtField = "FileExt";
        private const string IsTransferErrorField = "IsTransferError";
        private const string LocalFileNameField = "LocalFileName";
        private const string UserIdField = "UserId";
        private const string HeaderIdField = "HeaderId";
        private const string PageCountField = "PageCount";

        /// <summary>
        /// Loads a descriptor written by SaveDescriptorToTransferDirectory. An element missing
        /// under the root gets its type's default, so an absent Version reads as 0 and an absent
        /// HeaderId as null; the computed TransferFileName and TransferKey elements are ignored on
        /// reading.
        /// </summary>
        public static MainFileInfo FromDiscriptor(string discriptorFileName)
        {
            if (!File.Exists(discriptorFileName))
            {
                throw new FileNotFoundException();
            }

            using (var upFile = new FileStream(discriptorFileName, FileMode.Open, FileAccess.Read, FileShare.Read, 4096, true))
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the descriptor are
                // not fetched.
                doc.XmlResolver = null;
                doc.Load(upFile);
                // The root element must be named root; each property is matched by an element of
                // the same name directly under it.
                XmlNode upRoot = doc.SelectSingleNode("root");
                MainFileInfo result = new MainFileInfo();
                result.RowId = FindAndGetInnerText<Guid>(upRoot, RowIdField);
                result.Version = FindAndGetInnerText<int>(upRoot, VersionField);

                result.FileCaption = FindAndGetInnerText<String>(upRoot, FileCaptionField);
                result.FileExt = FindAndGetInnerText<String>(upRoot, FileExtField);

                result.CRC = FindAndGetInnerText<String>(upRoot, CRCField);
                result.FileStereotype = FindAndGetInnerText<DocumentStereotypes>(upRoot, FileStereotypeField);
                result.FileTransferType = FindAndGetInnerText<FileTransferType>(upRoot, FileTransferTypeField);
                result.Offset = FindAndGetInnerText<Int64?>(upRoot, OffsetField);
                result.UploadPercent = FindAndGetInnerText<String>(upRoot, UploadPercentField);
                result.State = FindAndGetInnerText<TransferStateEnum>(upRoot, StateField);
                result.IsTransferError = FindAndGetInnerText<Boolean>(upRoot, IsTransferErrorField);
                result.LocalFileName = FindAndGetInnerText<String>(upRoot, LocalFileNameField);
                result.UserId = FindAndGetInnerText<Int32?>(upRoot, UserIdField);
                result.HeaderId = FindAndGetInnerText<Guid?>(upRoot, HeaderIdField);
                result.PageCount = FindAndGetInnerText<Int32>(upRoot, PageCountField);
                return result;
            }
        }

        /// <summary>
        /// Rebuilds the descriptor path from the same five keys used when saving, so they must
        /// equal the values the file was saved with; computing the path also creates the version
        /// folder if it is missing.
        /// </summary>
        public static MainFileInfo FromDiscriptor(DocumentStereotypes stereotype, FileTransferType fileTransferType, 
            Guid? headerId, Guid rowId, Int32 version)
        {
            return FromDiscriptor(GetDescriptorFileName(stereotype, fileTransferType, headerId, rowId, version));
        }

        public static MainFileInfo NewInfo(FileTransferType fileTransferType, Guid? headerId, Guid rowId,
            DocumentStereotypes fileStereoType, Int32 version, String fileCaption, String fileExt, String localFileName,
                                       Int32? userId, Int32 pageCount)
        {
            return new MainFileInfo(fileTransferType, headerId, rowId, fileStereoType, version, fileCaption, fileExt, localFileName, userId, pageCount);
        }

        /// <summary>
        /// Used by Clone and FromDiscriptor, which fill the properties afterwards.
        /// </summary>
        public MainFileInfo()
        {
            
        }

        public MainFileInfo(FileTransferType fileTransferType, Guid? headerId, Guid rowId, DocumentStereotypes fileStereoType, 
            Int32 version, String fileCaption, String fileExt, String localFileName, Int32? userId, Int32 pageCount)
        {
            FileTransferType = fileTransferType;
            HeaderId = headerId;
            RowId = rowId;
            FileStereotype = fileStereoType;
            Version = version;
            FileCaption = fileCaption;
            FileExt = fileExt;
            LocalFileName = localFileName;
            UserId = userId;
            PageCount = pageCount;
        }
        
        [DataMember]
        public Guid? HeaderId { get; set; }
        [DataMember]
        public Int32? UserId { get; set; }
        [DataMember]
        public FileTransferType FileTransferType { get; set; }
        [DataMember]
        public Guid RowId { get; set; }

        [DataMember]
        public DocumentStereotypes FileStereotype { get; set; }
        [DataMember]
        public Int32 Version { get; set; }

        [DataMember]
        public Int32 PageCount { get; set; }
        [DataMember]
        public string CRC { get; set; }
        [DataMember]
        public string UploadPercent { get; set; }
        [DataMember]
        public Int64? Offset { get; set; }
        [DataMember]
        public TransferStateEnum State { get; set; }
        [DataMember]
        public String FileCaption { get; set; }
        [DataMember]
        public String FileExt { get; set; }
        [DataMember]
        public Boolean IsTransferError { get; set; }

        /// <summary>
        /// Not a data member, so data-contract serialization leaves it out, but
        /// SaveDescriptorToTransferDirectory still writes it because that uses reflection over all
        /// public properties.
        /// </summary>
        public String LocalFileName { get; set; }

        /// <summary>
        /// Each read goes through GetTransferPath, which creates the upload or download version
        /// folder if it does not exist.
        /// </summary>
        public String TransferFileName
        {
            get
            {
                return GetTransferFileName(
                    FileStereotype, 
                    FileTransferType,
                    HeaderId, 
                    RowId,
                    Version);
            }
        }

        public String TransferKey
        {
            get
            {
                // Example: HeaderId null and Version 3 give L__ followed by RowId, then _3_ and
                // the integer values of the transfer type and stereotype; a null header leaves the
                // second field empty.
                return String.Format("{0}_{1}_{2}_{3}_{4}_{5}", "L", HeaderId, RowId, Version, (Int32)FileTransferType, (Int32)FileStereotype);
            }
        }

        /// <summary>
        /// Размещение файла в папку временных файлов
        /// </summary>
        public FileInfo CopyTransferFileToTempDirectory()
        {
            // The copy is named by FileCaption alone inside the temp folder, and copying
            // overwrites any file already there with that caption.
            var rez = new FileInfo(Path.Combine(ClientSettings.TempPath, FileCaption));

            if (!Directory.Exists(rez.DirectoryName))
            {
                Directory.CreateDirectory(rez.DirectoryName);
            }
            File.Copy(GetTransferFileName(
                    FileStereotype,
                    FileTransferType,
                    HeaderId,
                    RowId,
                    Version), rez.FullName, true);
            // Refresh makes the returned FileInfo report the copied file's current size and
            // existence instead of the state cached when it was created.
            rez.Refresh();
            return rez;
        }

        /// <summary>
        /// Размещение файла в папку для передачи
        /// </summary>
        public FileInfo CopyFileToTransferDirectory()
        {
            string destFileInfo = GetTransferFileName(
                    FileStereotype,
                    FileTransferType,
                    HeaderId,
                    RowId,
                    Version);

            var transferFileName = new FileInfo(destFileInfo);

            // The folder is created before LocalFileName is checked, so a missing local file still
            // leaves the folder in place and yields null.
            if (!Directory.Exists(transferFileName.DirectoryName))
            {
                Directory.CreateDirectory(transferFileName.DirectoryName);
            }

            if (!File.Exists(LocalFileName))
            {
                return null;
            }

            // Overwrites any earlier payload for the same stereotype, row, header and version.
            File.Copy(LocalFileName, destFileInfo, true);

            return new FileInfo(destFileInfo);
        }

        /// <summary>
        /// Смена способа передачи файла. возможно толь из upload в download 
        /// </summary>
        public void MoveTransferFileTo(FileTransferType destinationTransferType)
        {
            // Any type other than the current one is accepted here; GetTransferPath and
            // GetTransferExt throw ArgumentOutOfRangeException for values other than Upload and
            // Download.
            if (FileTransferType == destinationTransferType)
            {
                throw new ArgumentOutOfRangeException();
            }

            var sourceFileInfo = new FileInfo(TransferFileName);

            if (!File.Exists(sourceFileInfo.FullName))
            {
                throw new FileNotFoundException();
            }

            var destFileInfo = new FileInfo(GetTransferFileName(
                    FileStereotype,
                    destinationTransferType,
                    HeaderId,
                    RowId,
                    Version));

            // A file already at the destination is deleted first because File.Move throws when the
            // target exists.
            if (File.Exists(destFileInfo.FullName))
            {
                File.Delete(destFileInfo.FullName);
            }
            if (!Directory.Exists(destFileInfo.DirectoryName))
            {
                Directory.CreateDirectory(destFileInfo.DirectoryName);
            }

            File.Move(sourceFileInfo.FullName, destFileInfo.FullName);
            // The descriptor is written from a clone carrying the new type, so this instance keeps
            // its previous FileTransferType.
            var newInfo = Clone() as MainFileInfo;
            newInfo.FileTransferType = destinationTransferType;
            newInfo.SaveDescriptorToTransferDirectory();
        }

        /// <summary>
        /// Сохранение дескриптора в папку для передачи 
        /// </summary>
        public void SaveDescriptorToTransferDirectory()
        {
            var transferFileInfo = new FileInfo(TransferFileName);

            if (!Directory.Exists(transferFileInfo.DirectoryName))
            {
                Directory.CreateDirectory(transferFileInfo.DirectoryName);
            }

            // FileMode.Create replaces an earlier descriptor for the same keys.
            using (var upFile =
                new FileStream(GetDescriptorFileName(FileStereotype, FileTransferType, HeaderId, RowId, Version),
                               FileMode.Create, FileAccess.Write, FileShare.Write))
            {
                XmlDocument doc = new XmlDocument();
                XmlNode upRoot = doc.CreateElement("root");

                // Every public property is written, including the read-only TransferFileName and
                // TransferKey; a null value becomes an empty element, which reads back as null for
                // nullable types but as an empty string for String properties.
                foreach (PropertyInfo pi in typeof(MainFileInfo).GetProperties())
                {
                    var converter = TypeDescriptor.GetConverter(pi.PropertyType);
                    var node = doc.CreateElement(pi.Name);
                    node.InnerText = converter.ConvertToString(pi.GetValue(this, null));
                    upRoot.AppendChild(node);
                }

                doc.AppendChild(upRoot);

                doc.Save(upFile);
            }
        }

        /// <summary>
        /// Copies property values one by one through TypeDescriptor into a new instance;
        /// MoveTransferFileTo uses it to change the transfer type without altering this object.
        /// </summary>
        public object Clone()
        {
            var result = new MainFileInfo();
            foreach (PropertyDescriptor property in
            TypeDescriptor.GetProperties(typeof(MainFileInfo)))
            {
                property.SetValue(result, property.GetValue(this));
            }
            return result;
        }

        /// <summary>
        /// Returns default(TValue) when the element is absent; present text goes through the type's
        /// TypeConverter, so an enum is parsed from its name, as SaveDescriptorToTransferDirectory
        /// writes it.
        /// </summary>
        private static TValue FindAndGetInnerText<TValue>(XmlNode xmlNode, String nodeName)
        {
            var node = xmlNode.SelectSingleNode(nodeName);
            if (node == null)
            {
                return default(TValue);
            }
            var converter = TypeDescriptor.GetConverter(typeof(TValue));
            return (TValue)converter.ConvertFromString(node.InnerText);
        }

        private static String GetTransferExt(FileTransferType fileTransferType)
        {
            switch (fileTransferType)
            {
                case FileTransferType.Upload:
                    return "upl";
                case FileTransferType.Download:
                    return "dnl";
                default:
                    throw new ArgumentOutOfRangeException("fileTransferType");
            }
        }

        /// <summary>
        /// Returns the upload or download root joined with the version, for example a folder named
        /// 2 under the root for version 2, and creates it when missing.
        /// </summary>
        private static String GetTransferPath(FileTransferType fileTransferType, Int32 version)
        {
            var rez = String.Empty;
            switch (fileTransferType)
            {
                case FileTransferType.Upload:
                    rez = Path.Combine(ClientSettings.UploadPath, version.ToString());
                    break;
                case FileTransferType.Download:
                    rez = Path.Combine(ClientSettings.DownloadPath, version.ToString());
                    break;
                default:
                    throw new ArgumentOutOfRangeException("fileTransferType");
            }

            if (String.IsNullOrEmpty(rez))
            {
                throw new ArgumentOutOfRangeException();
            }

            if (!Directory.Exists(rez))
            {
                Directory.CreateDirectory(rez);
            }

            return rez;
        }

        public static String GetTransferFileName(DocumentStereotypes stereotype, FileTransferType fileTransferType, 
                                                 Guid? headerId, Guid rowId, Int32 version)
        {
            var widgetPath = GetTransferPath(fileTransferType, version);
            if (!Directory.Exists(widgetPath))
            {
                Directory.CreateDirectory(widgetPath);
            }
            // Joins stereotype, row id and header id with underscores, the stereotype written by
            // its enum name; a null header id leaves a trailing underscore.
            return Path.Combine(widgetPath, String.Format("{0}_{1}_{2}", stereotype, rowId, headerId));
        }

        public static String GetDescriptorFileName(DocumentStereotypes stereotype, FileTransferType fileTransferType, 
                                                   Guid? headerId, Guid rowId, Int32 version)
        {
            // Uses the same folder and base name as GetTransferFileName plus .upl for uploads or
            // .dnl for downloads, so a payload and its descriptor sit side by side.
            return String.Format("{0}.{1}",
                Path.Combine(GetTransferPath(fileTransferType, version), String.Format("{0}_{1}_{2}", stereotype, rowId, headerId)),
                GetTransferExt(fileTransferType));
        }

    }
}
