/*
 * Defines the service contract for moving one document version's file in parts. Each operation
 * names that version by stereotype, optional header id, row id and version number. An upload runs
 * BeginUpload, then AppendChunk at growing offsets, can check the result with IsHashEqual, and
 * finishes with EndUpload, which stores the collected bytes. TempFileOffset tells a resumed upload
 * where to continue. A download asks BeginDownload for the total length, pulls DownloadChunk
 * pieces by offset and closes with EndDownload.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;

namespace TelreDor.WCFServer.Services
{
    /// <summary>
    /// Передача файлов частями между менеджером загрузок и сервером
    /// </summary>
    [ServiceContract]
    public interface IStreamedModeCustomService
    {
        [OperationContract]
        long BeginDownload(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version);

        [OperationContract]
        bool EndDownload(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version);

        [OperationContract]
        bool BeginUpload(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version);

        [OperationContract]
        bool EndUpload(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, string fileCaption, string fileExt, int? userId);

        /// <summary>
        /// The hash is compared with the MD5 of the server-side bytes for the given transfer
        /// direction.
        /// </summary>
        [OperationContract]
        bool IsHashEqual(DocumentStereotypes stereotype, FileTransferType transferType, Guid? headerId, Guid rowId, int version, string hash);

        [OperationContract]
        bool AppendChunk(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, byte[] buffer, long offset);

        [OperationContract]
        byte[] DownloadChunk(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, long offset, int bufferSize);

        [OperationContract]
        bool CreateHeaderAndDetail(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, string fileCaption, string fileExt, int? userId, int pageCount);

        /// <summary>
        /// Null means no temporary file exists for this version and direction.
        /// </summary>
        [OperationContract]
        long? TempFileOffset(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, FileTransferType transferType);

        [OperationContract]
        List<FileUploadStatus> GetFileUploadStatuses(string rowGids);

        [OperationContract]
        byte[] GetDocumentBody(Guid headerId, Guid? detailId);
    }
}
