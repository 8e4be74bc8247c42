using System;
using System.Collections.Generic;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using UploadManager.ServiceReference.StreamedModeCustomService;

namespace UploadManager {
    public class DataAccess : IDisposable {

        private StreamedModeCustomServiceClient _client = new StreamedModeCustomServiceClient();
        private bool _disposed = false;

        public long BeginDownload(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version) {
            return _client.BeginDownload(stereotype, headerId, rowId, version);
        }

        public bool EndDownload(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version) {
            return _client.EndDownload(stereotype, headerId, rowId, version);
        }

        public bool BeginUpload(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version) {
            return _client.BeginUpload(stereotype, headerId, rowId, version);
        }

        public bool EndUpload(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, string fileCaption, string fileExt, int? userId) {
            return _client.EndUpload(stereotype, headerId, rowId, version, fileCaption, fileExt, userId);
        }

        internal bool IsHashEqual(DocumentStereotypes stereotype, FileTransferType transferType, Guid? headerId, Guid rowId, int version, string hash) {
            return _client.IsHashEqual(stereotype, transferType, headerId, rowId, version, hash) ;
        }

        internal bool AppendChunk(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, byte[] buffer, long offset) {
            if (buffer == null || buffer.Length == 0) { return false; }
            return _client.AppendChunk(stereotype, headerId, rowId, version, buffer, offset);
        }

        internal byte[] DownloadChunk(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, long offset, int bufferSize) {
            return _client.DownloadChunk(stereotype, headerId, rowId, version, offset, bufferSize);
        }


        internal long? TempFileOffset(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, FileTransferType transferType) {
            return _client.TempFileOffset(stereotype, headerId, rowId, version, transferType);
        }

        internal List<FileUploadStatus> GetFileUploadStatuses(string rowGids) {
            return _client.GetFileUploadStatuses(rowGids);
        }



        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            if (!_disposed) {
                if (disposing) {
                    _client.Close();
                    _client = null;
                }
                _disposed = true;
            }
        }

    }

}
