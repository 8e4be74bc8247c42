/*
 * Downloads one file from DataAccess in chunks into a local file, resuming at that file's current
 * length. BeginTransfer asks for the size, fetches five probe chunks on the calling thread to seed
 * chunk sizing, then starts worker threads. Each worker locks the item, fetches the chunk at the
 * current offset and appends it, so chunks arrive one at a time. Because the offset is the open
 * stream's length, each write lands where the last one ended. A fetch failure pauses the item;
 * paused workers sleep and the last one left restarts the download. At end of data, the stream is
 * closed and hashed, and the base check decides the final state.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;

using UploadManager.Core.Base;
using TelreDor.Common.Core.Enums;
using TelreDor.Common;


namespace UploadManager.Core
{
    public class DownloadItem : TransferItem
    {
        private FileStream _fileStream;
        private long _fileSize;

        /// <summary>
        /// ReadConfig runs before any chunk sizing. LastOffset, the existing local length, is the
        /// baseline the rate getter subtracts. Errors reading it are ignored, leaving zero.
        /// </summary>
        public DownloadItem(DataAccess dataAccess, MainFileInfo mainInfo)
        {
            this.DataAccess = dataAccess;
            this.MainInfo = mainInfo;


            ReadConfig();

            try
            {
                this.LastOffset = TempFileOffset(mainInfo.TransferFileName).GetValueOrDefault();
                this.Offset = this.LastOffset;
            }
            catch
            {
            }
        }

        protected override long FileSize
        {
            get{ return _fileSize;}
        }

        /// <summary>
        /// While the stream is open, its length is the offset; otherwise the stored offset is used.
        /// The setter ignores its value.
        /// </summary>
        public override long Offset
        {
            get
            {
                if (_fileStream != null)
                    return _fileStream.Length;
                else 
                    return base.Offset;
            }
            set
            {   }
        }

        /// <summary>
        /// Bytes written since LastOffset, divided by the milliseconds since processing last began.
        /// For example, resumed at 1,000,000 and now at 3,000,000 after 4,000 ms gives 500
        /// bytes/ms. Returns 0 with no stream or after disposal.
        /// </summary>
        protected override double AverageBytesPerMilliSec
        {
            get 
            {
                if (this.TransferMilliseconds == 0 || _fileStream == null || this._isDisposed)
                    return 0;

                return (this.Offset - this.LastOffset) / this.TransferMilliseconds;
            }
        }

        /// <summary>
        /// A size of -1 asks the user to confirm an overwrite and stops. An exception returns with
        /// the state unchanged. Otherwise the BeginTransfer state starts the clock, and probing
        /// runs synchronously on the caller's thread.
        /// </summary>
        public override void BeginTransfer()
        {
			try
			{
                _fileSize = DataAccess.BeginDownload(MainInfo.FileStereotype, MainInfo.HeaderId, MainInfo.RowId, MainInfo.Version);
                if (_fileSize == -1)
                {
                    this.State = TransferStateEnum.ConfirmOverwrite;
                    return;
                }
			}
			catch
			{
				return;
			}

            State = TransferStateEnum.BeginTransfer;
            TestConnectionAndSetMode();
        }

        /// <summary>
        /// The stream is closed before hashing, because CalculateHash's FileShare.Read open cannot
        /// coexist with the read-write handle. Any exception leaves the item paused. EndDownload is
        /// sent only for a final Cancel, which the base produces for both matching and mismatching
        /// hashes; its errors are ignored.
        /// </summary>
        public override void EndTransfer()
        {
            try
            {
                EndStream();
                CalculateHash(null);
                base.EndTransfer();
            }
            catch
            {
                this.State = TransferStateEnum.Pause;
            }

			if (MainInfo.State == TransferStateEnum.Cancel)
			{
				try
				{
					DataAccess.EndDownload(MainInfo.FileStereotype, MainInfo.HeaderId, MainInfo.RowId, MainInfo.Version);
				}
                catch { }
			}
        }

        /// <summary>
        /// Starts at MinChunkSize and recalculates after each of the five probes, so the chunk size
        /// grows with the measured rate. A failed probe sets Pause but does not stop the loop. If a
        /// probe reaches end of data, the transfer finishes with no workers. Workers are foreground
        /// threads, so the process stays alive until they exit.
        /// </summary>
        private void TestConnectionAndSetMode()
        {
            OpenStream();
            this.ChunkSize = MinChunkSize;
            for (int i = 0; i < 5; i++)
            {
                bool eof = false;
                DownloadChunk("0", out eof);
                CalcChunkSize();
                if (eof)
                {
                    EndTransfer();
                    return;
                }
            }

            for (int i = 0; i < MaxUploadThreadCount; i++)
            {
                Thread aThread = new Thread(new ParameterizedThreadStart(ThreadDownloadChunk)) { IsBackground = false };
                aThread.Start();
                IncThreadCount();
            }
        }

        /// <summary>
        /// Start passes no argument, so threadName is empty. Each pass holds the item's monitor. If
        /// processing has stopped, the thread leaves the count and exits. At end of data, it leaves
        /// the count and the last one out runs EndTransfer. If paused, it breaks while still
        /// counted.
        /// </summary>
        private void ThreadDownloadChunk(object obj)
        {
            string threadName = Convert.ToString(obj);
            bool eof = false;

            do
            {
                Monitor.Enter(this);
                try
                {
                    if (this.ForcedThreadClosing)
                    {
                        EndStream();
                        Thread.CurrentThread.Abort();
                        return;
                    }

                    if (this.IsProcessed == false)
                    {
                        DecThreadCount();
                        break;
                    }
                    else
                    {
                        DownloadChunk(threadName, out eof);
                        if (eof)
                        {
							DecThreadCount();
                            if (IsThreadClear)
                            {
                                EndTransfer();
                            }
                        }
                        else if (State != TransferStateEnum.Pause)
                        {
                            SetUploadPercent();
                        }
                        else break;
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            } while (!eof);

            // BeginTransfer fetches the size again and starts a fresh set of workers. If it
            // throws, the state stays Pause and this thread keeps sleeping and retrying.
            while (this.State == TransferStateEnum.Pause)
            {
                Thread.Sleep(ThreadSleepingTime);
                if (ForcedThreadClosing == false)
                {
                    Monitor.Enter(this);
                    try
                    {
                        // the thread leaves the count once (one that got the last chunk has left it); only the last one restarts
                        if (!eof)
                        {
                            DecThreadCount();
                            eof = true;
                        }
                        if (State != TransferStateEnum.Pause || !IsThreadClear)
                            break;
                        BeginTransfer();
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    lock (this)
                    {
                        EndStream();
                    }
                    Thread.CurrentThread.Abort();
                    return;
                }
            }
        }

        /// <summary>
        /// An empty array marks end of data. Writing at Offset, the stream length, appends the
        /// chunk. On failure, eof is false and the item pauses, so callers leave through the Pause
        /// branch.
        /// </summary>
        private void DownloadChunk(string threadName , out bool eof)
        {
            try
            {
                byte[] aData = DataAccess.DownloadChunk(MainInfo.FileStereotype, MainInfo.HeaderId, this.RowId, this.MainInfo.Version, this.Offset, ChunkSize);
                eof = aData.Length == 0;
                if (eof == false)
                {
                    _fileStream.Seek(Offset, SeekOrigin.Begin);
                    _fileStream.Write(aData, 0, aData.Length);
                }
            }
            catch 
            {
                eof = false;
                State = TransferStateEnum.Pause;
            }
        }

        /// <summary>
        /// Reuses an existing stream. The seek to the stored offset is overridden by DownloadChunk,
        /// which seeks to the stream length before each write.
        /// </summary>
        private void OpenStream()
        {
            if (_fileStream == null)
            {
                _fileStream = new FileStream(TransferFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            }

            _fileStream.Seek((long)(MainInfo.Offset != null ? MainInfo.Offset : 0), SeekOrigin.Begin);
        }

        /// <summary>
        /// Does nothing when no stream is open. Nulling the field makes Offset fall back to
        /// MainInfo's stored value.
        /// </summary>
        private void EndStream()
        {
            if (_fileStream == null) return;
            _fileStream.Close();
            _fileStream.Dispose();
            _fileStream = null;
        }

        /// <summary>
        /// Closes the stream only on explicit disposal and only the first time, then lets the base
        /// set the disposed flag.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            if (!this._isDisposed)
            {
                if (isDisposing && _fileStream != null)
                {
                    _fileStream.Close();
                    _fileStream.Dispose();
                    _fileStream = null;
                }
            }
            base.Dispose(isDisposing);
        }
    }
}
