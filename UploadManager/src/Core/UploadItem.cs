/*
 * Uploads a local file to the service in chunks and resumes from the offset the server reports for
 * its temporary copy. BeginTransfer checks that the file exists, starts the upload on the service,
 * reads the server offset into MainInfo, queues the hash calculation on the thread pool, then
 * sends up to five probe chunks on the calling thread before starting MaxUploadThreadCount worker
 * threads. All chunk reads share one FileStream, and its position is the Offset that the workers
 * read and advance. The last worker to reach the end calls EndTransfer, which closes the stream
 * and moves the transfer file while holding a mutex named by the transfer key.
 */
using System;
using System.IO;
using System.Threading;
using TelreDor.Common;
using TelreDor.Common.Core.Enums;
using UploadManager.Core.Base;

namespace UploadManager.Core {
    public class UploadItem : TransferItem {

        /// <summary>
        /// Open only between OpenStream and EndStream. While it is null, Offset falls back to the
        /// base value, and FileSize and the average speed report 0.
        /// </summary>
        private FileStream _fileStream;

        #region Public Area

        public UploadItem(DataAccess dataAccess, MainFileInfo mainInfo) {
            DataAccess = dataAccess;
            MainInfo = mainInfo;
            ReadConfig();

            // If the service call fails, both offsets keep their defaults.
            try {

                // kaldığı yerden devam ettirebilmek için sıkıştırılmamış dosyanın boyutu alınır
                LastOffset = DataAccess.TempFileOffset(mainInfo.FileStereotype, mainInfo.HeaderId, mainInfo.RowId, mainInfo.Version, mainInfo.FileTransferType).GetValueOrDefault();
                // LastOffset stays as the baseline for the average speed, so bytes the server
                // already held before this session are not counted.
                Offset = LastOffset;
            }
            catch {
                // kaldığı yerden devam ettirebilmek için sıkıştırılmamış dosyanın boyutu alınamaz ise
                // veya dosya yok ise dosya 0. pozisyondan gönderilmeye başlanır
            }

        }

        #endregion

        #region Properties

        protected override long FileSize {
            get {
                if (_fileStream == null || _isDisposed) { return 0; }
                return _fileStream.Length;
            }
        }

        public override long Offset {
            get {
                // Reading a chunk advances the stream position, so once the stream is open this is
                // where the next chunk starts.
                if (_fileStream != null) { return _fileStream.Position; }
                return base.Offset;
            }
            set {
                // Before the stream opens, the value is only stored in the base class.
                if (_fileStream == null) {
                    base.Offset = value;
                    return;
                }
                _fileStream.Seek(MainInfo.Offset.GetValueOrDefault(), SeekOrigin.Begin);
            }
        }

        protected override double AverageBytesPerMilliSec {
            get {
                if (TransferMilliseconds == 0 || _fileStream == null || _isDisposed) { return 0; }
                // Example: LastOffset 1,000,000, position 3,000,000 and 2,000 ms give 1,000 bytes
                // per millisecond.
                return ((double)(_fileStream.Position - LastOffset) / TransferMilliseconds);
            }
        }

        #endregion

        #region IDispose Members

        protected override void Dispose(bool isDisposing) {
            if (!_isDisposed) {
                if (isDisposing) {
                    // Only explicit disposal closes the stream. The finalizer path does not touch
                    // the managed FileStream.
                    EndStream();
                }
            }

            base.Dispose(isDisposing);

        }

        #endregion

        #region Overrides

        public override void BeginTransfer() {

            try {
                FileInfo fInfo = new FileInfo(MainInfo.TransferFileName);
                if (fInfo.Exists) {
                    MainInfo.IsTransferError = false;
                    DataAccess.BeginUpload(MainInfo.FileStereotype, MainInfo.HeaderId, MainInfo.RowId, MainInfo.Version);
                    // a transfer started again goes on from what the server holds, as a new one does
                    MainInfo.Offset = DataAccess.TempFileOffset(MainInfo.FileStereotype, MainInfo.HeaderId, MainInfo.RowId, MainInfo.Version, MainInfo.FileTransferType).GetValueOrDefault();
                    Offset = MainInfo.Offset.GetValueOrDefault();
                }
                else {
                    // A missing local file ends the attempt with its own state and queues no hash
                    // or threads. Any exception in the checks or service calls returns and leaves
                    // the state unchanged.
                    State = TransferStateEnum.MissingUploadTransfer;
                    return;
                }
            }
            catch { return; }

            // The hash runs on the thread pool while the chunks are sent.
            ThreadPool.QueueUserWorkItem(new WaitCallback(CalculateHash));
            State = TransferStateEnum.BeginTransfer;
            // The probe and thread start run on the caller's thread, so BeginTransfer returns only
            // after the probe chunks are sent.
            TestConnectionAndSetMode();
        }

        public override void EndTransfer() {
            try {
                base.EndTransfer();
                // A paused transfer returns here, before the stream is closed or the file is
                // moved.
                if (MainInfo.State == TransferStateEnum.Pause) { return; }

                if (MainInfo.State == TransferStateEnum.Cancel) {
                    // Cancel calls EndUpload on the service and then, like completion, closes the
                    // stream and moves the file.
                    DataAccess.EndUpload(MainInfo.FileStereotype, MainInfo.HeaderId, MainInfo.RowId, MainInfo.Version, MainInfo.FileCaption, MainInfo.FileExt, MainInfo.UserId);
                }

                // The named mutex is system-wide, so any holder of the same transfer key, in this
                // process or another, waits while the stream closes and the file moves.
                Mutex mutex = new Mutex(false, MainInfo.TransferKey);
                mutex.WaitOne();
                try {
                    EndStream();
                    MainInfo.MoveTransferFileTo(FileTransferType.Download);
                }
                finally {
                    mutex.ReleaseMutex();
                    mutex.Close();
                }

            }
            catch {
                // Any failure sets the error state, which the worker loops watch for.
                State = TransferStateEnum.ErrorTransfer;
            }
        }

        #endregion

        #region Private Area

        private void TestConnectionAndSetMode() {
            OpenStream();
            long offset = 0;

            // chunk boyutu ayarlar
            ChunkSize = MinChunkSize;
            // Each probe goes out with thread name "0" and is followed by CalcChunkSize to size
            // the next one. A file that ends within the probes finishes here, with no worker
            // threads.
            for (int i = 0; i < 5; i++) {
                bool eof = false;
                SendChunk("0", out offset, out eof);
                CalcChunkSize();

                // eğer toplam dosya boyutu 0.5 KB. değilse, paralel thread ile göndermeye başla
                if (eof) {
                    EndTransfer();
                    return;
                }
            }

            // maksimum kayıt kadar thread aç
            for (int i = 0; i < MaxUploadThreadCount; i++) {
                // Foreground threads keep the process alive until they end. Each one raises the
                // thread count that the finishing worker checks.
                Thread thr = new Thread(new ParameterizedThreadStart(ThreadSendChunk)) {
                    IsBackground = false,
                };
                thr.Start();
                IncThreadCount();
            }

        }

        private void ThreadSendChunk(object obj) {
            string threadName = Convert.ToString(obj);
            bool eof = false;

            while (!eof) {
                // The lock serialises reading and sending, so only one thread at a time reads and
                // advances the shared stream position.
                lock (this) {
                    if (ForcedThreadClosing) {
                        EndStream();
                        Thread.CurrentThread.Abort();
                        return;
                    }

                    // When IsProcessed is false, the worker leaves the count and stops.
                    if (IsProcessed) {
                        long offset = 0;
                        SendChunk(threadName, out offset, out eof);

                        if (eof) {
                            DecThreadCount();
                            // Only a worker that finds no threads left finishes the transfer.
                            if (IsThreadClear) { EndTransfer(); }
                        }
                        else if (State == TransferStateEnum.ErrorTransfer) { break; }
                        else { SetUploadPercent(); }
                    }
                    else {
                        DecThreadCount();
                        break;
                    }

                }

            }

            // After a failed send, every worker waits here. A worker restarts with BeginTransfer
            // only if it finds no threads left and the state is still an error; otherwise it ends.
            while (State == TransferStateEnum.ErrorTransfer) {
                Thread.Sleep(ThreadSleepingTime);

                lock (this) {
                    if (ForcedThreadClosing) {
                        EndStream();
                        Thread.CurrentThread.Abort();
                        return;
                    }

                    // the thread leaves the count once (one that sent the last chunk has left it); only the last one restarts
                    if (!eof) { DecThreadCount(); eof = true; }
                    if (State != TransferStateEnum.ErrorTransfer || !IsThreadClear) { break; }
                    BeginTransfer();
                }
            }

        }

        /// <summary>
        /// Reads the next chunk and appends it at its starting offset. A failed call sets the error
        /// state and steps Offset back by the chunk length.
        /// </summary>
        private void SendChunk(string threadName, out long offset, out bool eof) {
            byte[] buffer = GetNextChunk(threadName, out offset, out eof);
            try {
                DataAccess.AppendChunk(MainInfo.FileStereotype, MainInfo.HeaderId, MainInfo.RowId, MainInfo.Version, buffer, offset);
            }
            catch {
                State = TransferStateEnum.ErrorTransfer;
                Offset -= buffer.Length; //? kaydırılan offset değerini geri alalım
            }
        }

        private byte[] GetNextChunk(string threadName, out long offset, out bool eof) {

            offset = Offset;
            byte[] buffer = null;

            // Example: FileSize 10,000, Offset 9,000 and ChunkSize 4,096 give a final chunk of
            // 1,000 bytes. The smaller size also stays in ChunkSize for later calls.
            ChunkSize = (int)Math.Min(FileSize - Offset, ChunkSize);

            // At end of file, or after disposal, eof is set and the buffer stays null.
            if (_isDisposed || Offset == FileSize) { eof = true; }
            else {
                eof = false;
                buffer = new byte[ChunkSize];
                _fileStream.Seek(Offset, SeekOrigin.Begin);
                _fileStream.Read(buffer, 0, ChunkSize);
            }
            return buffer;
        }

        private void OpenStream() {
            // The file is opened read-only with read sharing. An open stream is reused, and either
            // way it is moved to the server offset stored in MainInfo.
            if (_fileStream == null) { _fileStream = new FileStream(TransferFileName, FileMode.Open, FileAccess.Read, FileShare.Read); }
            _fileStream.Seek(MainInfo.Offset.GetValueOrDefault(), SeekOrigin.Begin);
        }

        private void EndStream() {
            if (_fileStream == null) { return; }
            _fileStream.Close();
            _fileStream.Dispose();
            // Clearing the field makes Offset, FileSize and the speed fall back to their
            // closed-stream values.
            _fileStream = null;
        }

        #endregion

    }

}
