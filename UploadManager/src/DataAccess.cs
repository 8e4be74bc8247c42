/*
 * Client-side wrapper that the upload manager uses for the chunked file-transfer service, holding
 * one service proxy for its lifetime. Each service method here goes through Call, which detaches
 * the thread's SynchronizationContext for the duration of the call and puts it back afterwards.
 * Dispose closes the proxy, falls back to Abort when closing fails, and then drops the proxy.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using UploadManager.ServiceReference.StreamedModeCustomService;

namespace UploadManager {
    public class DataAccess : IDisposable {

        /// <summary>
        /// Created with the object from the proxy's endpoint configuration, and the same channel
        /// serves each call until Dispose.
        /// </summary>
        private StreamedModeCustomServiceClient _client = new StreamedModeCustomServiceClient();
        private bool _disposed = false;

        public long BeginDownload(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version) {
            return Call(() => _client.BeginDownload(stereotype, headerId, rowId, version));
        }

        public bool EndDownload(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version) {
            return Call(() => _client.EndDownload(stereotype, headerId, rowId, version));
        }

        public bool BeginUpload(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version) {
            return Call(() => _client.BeginUpload(stereotype, headerId, rowId, version));
        }

        public bool EndUpload(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, string fileCaption, string fileExt, int? userId) {
            return Call(() => _client.EndUpload(stereotype, headerId, rowId, version, fileCaption, fileExt, userId));
        }

        internal bool IsHashEqual(DocumentStereotypes stereotype, FileTransferType transferType, Guid? headerId, Guid rowId, int version, string hash) {
            return Call(() => _client.IsHashEqual(stereotype, transferType, headerId, rowId, version, hash));
        }

        internal bool AppendChunk(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, byte[] buffer, long offset) {
            // A missing or empty part is refused locally with false instead of being sent, since
            // appending zero bytes would leave the server file unchanged.
            if (buffer == null || buffer.Length == 0) { return false; }
            return Call(() => _client.AppendChunk(stereotype, headerId, rowId, version, buffer, offset));
        }

        internal byte[] DownloadChunk(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, long offset, int bufferSize) {
            return Call(() => _client.DownloadChunk(stereotype, headerId, rowId, version, offset, bufferSize));
        }


        internal long? TempFileOffset(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, FileTransferType transferType) {
            return Call(() => _client.TempFileOffset(stereotype, headerId, rowId, version, transferType));
        }

        internal List<FileUploadStatus> GetFileUploadStatuses(string rowGids) {
            return Call(() => _client.GetFileUploadStatuses(rowGids));
        }



        /// <summary>
        /// Calls the service without the window's SynchronizationContext: under Mono the reply to a call made on the window's
        /// thread, which waits for it, is at times handed back to that same thread, and the call hangs until its timeout.
        /// </summary>
        private static T Call<T>(Func<T> call) {
            // The context is per thread, so saving it here and restoring it in finally gives the
            // window thread back its own context even when the call throws.
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try {
                return call();
            }
            finally {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Follows the dispose pattern: cleanup of the proxy runs only when disposing is true, and
        /// _disposed keeps a second call from closing it again.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!_disposed) {
                if (disposing) {
                    try {
                        // Close on a faulted or unreachable channel throws CommunicationException
                        // or TimeoutException; Abort then tears the channel down without waiting
                        // for the service.
                        _client.Close();
                    } catch (CommunicationException) {
                        _client.Abort();
                    } catch (TimeoutException) {
                        _client.Abort();
                    }
                    // After this, any wrapper method throws NullReferenceException, because its
                    // lambda reads _client when Call runs it.
                    _client = null;
                }
                _disposed = true;
            }
        }

    }

}
