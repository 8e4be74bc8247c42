/*
 * Implements the chunked transfer contract by keeping an upload in a temporary file on the server
 * and reading downloads from the version's stored body. AppendChunk writes each part at its offset
 * into the file named by MainFileInfo.GetTransferFileName. EndUpload hands the whole file to
 * StreamedModeCustomManager.SetDocumentBody and deletes it, and TempFileOffset and IsHashEqual
 * read the same file in between. Downloads keep no state between calls: BeginDownload,
 * DownloadChunk and a download-side IsHashEqual each reload the full body through GetBody.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.WCFServer.DAL;

namespace TelreDor.WCFServer.Services
{
    /// <summary>
    /// Файловый сервис менеджера загрузок: загружаемый файл копится частями во временном файле сервера
    /// (имя - как у файла передачи клиента, от каталога приложения) и по окончании ложится телом версии
    /// в T_Main_FileDetail; скачивание читает тело версии частями.
    /// </summary>
    public class StreamedModeCustomService : IStreamedModeCustomService
    {
        private static string TransferFileName(DocumentStereotypes stereotype, FileTransferType transferType, Guid? headerId, Guid rowId, int version)
        {
            return MainFileInfo.GetTransferFileName(stereotype, transferType, headerId, rowId, version);
        }

        /// <summary>
        /// Produces the MD5 digest as BitConverter text, which is uppercase hex pairs joined by
        /// dashes, so a client hash only matches when it is sent in that dashed form; IsHashEqual
        /// ignores case.
        /// </summary>
        private static string GetHash(byte[] data)
        {
            using (MD5CryptoServiceProvider hashAlg = new MD5CryptoServiceProvider())
            {
                return BitConverter.ToString(hashAlg.ComputeHash(data));
            }
        }

        private static byte[] GetBody(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version)
        {
            byte[] body = StreamedModeCustomManager.GetDocumentBody(stereotype, headerId, rowId, version);
            // A null body means the version has no stored file; turning it into
            // FileNotFoundException keeps the download methods from working on null.
            if (body == null)
            {
                throw new FileNotFoundException("Файл не загружен на сервер");
            }
            return body;
        }

        public long BeginDownload(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version)
        {
            // The length comes from a full copy of the body that is loaded just for this call.
            return GetBody(stereotype, headerId, rowId, version).LongLength;
        }

        public bool EndDownload(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version)
        {
            return StreamedModeCustomManager.SetDownloadedDate(stereotype, headerId, rowId, version);
        }

        public bool BeginUpload(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version)
        {
            string fileName = TransferFileName(stereotype, FileTransferType.Upload, headerId, rowId, version);
            // An existing file is kept with its bytes, so TempFileOffset still reports how far an
            // earlier upload got; Dispose releases the new file's handle at once so AppendChunk
            // can open it.
            if (!File.Exists(fileName))
            {
                File.Create(fileName).Dispose();
            }
            return true;
        }

        public bool EndUpload(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, string fileCaption, string fileExt, int? userId)
        {
            string fileName = TransferFileName(stereotype, FileTransferType.Upload, headerId, rowId, version);
            // Returns false without storing anything when neither BeginUpload nor AppendChunk ever
            // created the file.
            if (!File.Exists(fileName))
            {
                return false;
            }
            // The whole temporary file is read into memory and passed to the manager. The file is
            // deleted only after SetDocumentBody returns, so if that call throws, the bytes stay
            // on disk.
            StreamedModeCustomManager.SetDocumentBody(stereotype, headerId, rowId, version, fileCaption, fileExt, userId, File.ReadAllBytes(fileName));
            File.Delete(fileName);
            return true;
        }

        public bool IsHashEqual(DocumentStereotypes stereotype, FileTransferType transferType, Guid? headerId, Guid rowId, int version, string hash)
        {
            byte[] data;
            // For uploads the hash is checked over the bytes collected so far. For any other
            // transfer type it is checked over the stored body, which throws when no body exists.
            if (transferType == FileTransferType.Upload)
            {
                string fileName = TransferFileName(stereotype, transferType, headerId, rowId, version);
                if (!File.Exists(fileName))
                {
                    return false;
                }
                data = File.ReadAllBytes(fileName);
            }
            else
            {
                data = GetBody(stereotype, headerId, rowId, version);
            }
            return string.Equals(GetHash(data), hash, StringComparison.OrdinalIgnoreCase);
        }

        public bool AppendChunk(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, byte[] buffer, long offset)
        {
            // OpenOrCreate does not truncate, so writing a part again at the same offset
            // overwrites it in place; FileShare.Read lets other readers open the file while a part
            // is written.
            using (FileStream fs = new FileStream(TransferFileName(stereotype, FileTransferType.Upload, headerId, rowId, version), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Read))
            {
                // Seeking past the current end and then writing extends the file, so parts may
                // arrive out of order; the file length is then the end of the furthest part, not a
                // count of received bytes.
                fs.Seek(offset, SeekOrigin.Begin);
                fs.Write(buffer, 0, buffer.Length);
            }
            return true;
        }

        public byte[] DownloadChunk(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, long offset, int bufferSize)
        {
            byte[] body = GetBody(stereotype, headerId, rowId, version);
            // Worked example: a body of 10 bytes with offset 8 and bufferSize 4 gives Min(4, 2) =
            // 2 bytes. Offset 12 gives Min(4, -2) = -2, which Max clamps to 0, so an empty array
            // marks the end.
            long count = Math.Max(0, Math.Min(bufferSize, body.LongLength - offset));
            byte[] chunk = new byte[count];
            if (count > 0)
            {
                Array.Copy(body, offset, chunk, 0, count);
            }
            return chunk;
        }

        public bool CreateHeaderAndDetail(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, string fileCaption, string fileExt, int? userId, int pageCount)
        {
            return StreamedModeCustomManager.CreateHeaderAndDetail(stereotype, headerId, rowId, version, fileCaption, fileExt, userId, pageCount, null);
        }

        public long? TempFileOffset(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, FileTransferType transferType)
        {
            FileInfo info = new FileInfo(TransferFileName(stereotype, transferType, headerId, rowId, version));
            // The temporary file's length is the offset the next part should start at; the result
            // is null when the file does not exist, for example before BeginUpload or after
            // EndUpload deleted it.
            return info.Exists ? info.Length : (long?)null;
        }

        public List<FileUploadStatus> GetFileUploadStatuses(string rowGids)
        {
            // rowGids is a comma-separated list. Empty entries are dropped and each remaining one
            // is trimmed and parsed, so any entry that is not a Guid makes the call throw
            // FormatException.
            return StreamedModeCustomManager.GetFileUploadStatuses(
                rowGids.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(p => new Guid(p.Trim())).ToList());
        }

        public byte[] GetDocumentBody(Guid headerId, Guid? detailId)
        {
            // Unlike GetBody, this passes the manager's result through without a null check.
            return StreamedModeCustomManager.GetDocumentBody(headerId, detailId);
        }
    }
}
