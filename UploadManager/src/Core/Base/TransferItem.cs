/*
 * Tracks the state and progress of one file transfer stored in a MainFileInfo record, and supplies
 * the timing, speed, caption, chunk-sizing and hashing logic that subclasses build on. The static
 * factory picks the download or upload subclass. Subclasses supply FileSize and
 * AverageBytesPerMilliSec, call SetUploadPercent as data moves, and keep the worker-thread count
 * with IncThreadCount and DecThreadCount. Every State assignment is mirrored into MainInfo,
 * updates the processed and error flags, and raises ChangedStateEvent. EndTransfer asks DataAccess
 * whether the local hash matches, under a named mutex keyed by the transfer, then waits until the
 * worker count reaches zero.
 */
using System;
using System.Linq;
using System.Threading;
using System.Security.Cryptography;
using System.IO;
using System.Windows.Forms;
using System.Configuration;

using TelreDor.Common;
using TelreDor.Common.Core.Enums;

namespace UploadManager.Core.Base
{
    public class TransferItem : IDisposable
    {

        /// <summary>
        /// Defaults: chunk-size bounds in bytes (16 KiB and 4 MiB), the target time for one chunk
        /// in milliseconds, and the sleep between restart attempts while paused in milliseconds.
        /// ReadConfig may override each one through the instance fields below.
        /// </summary>
        protected const int MIN_CHUNK_SIZE = 16384;
        protected const int MAX_CHUNK_SIZE = 4194304;
        protected const int PREFERRED_TRANSFER_DURATION = 800;
        protected const int THREAD_SLEEPING_TIME = 20000;

        protected bool _isDisposed = false;
        private MainFileInfo _mainInfo = null;
        private DateTime _dateStart;
        /// <summary>
        /// Number of worker threads a subclass starts once its probing chunks are done.
        /// </summary>
        private int _maxUploadThreadCount = 1;
        /// <summary>
        /// Count of live worker threads. EndTransfer spins until it reaches zero.
        /// </summary>
        private int _threadCount;
        private int _chunkSize;
        private bool _started;
        /// <summary>
        /// Last percent string reported. SetUploadPercent raises PercentChanged only when the new
        /// string differs from it.
        /// </summary>
        private string _lastUploadPercent;
        /// <summary>
        /// When set, DownloadItem workers close the stream and abort instead of fetching or
        /// sleeping.
        /// </summary>
        private bool _forcedThreadClosing;

        private int _minChunkSize = MIN_CHUNK_SIZE;
        private int _maxChunkSize = MAX_CHUNK_SIZE;
        private int _preferredTransferDuration = PREFERRED_TRANSFER_DURATION;
        private int _threadSleepingTime = THREAD_SLEEPING_TIME;

        public event EventHandler ChangedStateEvent;

        public int MinChunkSize
        {
            get { return _minChunkSize; }
            set { _minChunkSize = value; }
        }
        public int MaxChunkSize
        {
            get { return _maxChunkSize; }
            set { _maxChunkSize = value; }
        }
        public int PreferredTransferDuration
        {
            get { return _preferredTransferDuration; }
            set { _preferredTransferDuration = value; }
        }
        public int ThreadSleepingTime
        {
            get { return _threadSleepingTime; }
            set { _threadSleepingTime = value; }
        }

        public bool ForcedThreadClosing
        {
            get { return _forcedThreadClosing; }
            set { _forcedThreadClosing = value; }
        }
        
        #region constructors

        public TransferItem()
        {


        }

        #endregion

        /// <summary>
        /// Отображает НЕ ФАКТИЧЕСКИЙ старт, он просто используется для участка, где рассчитывается offset для Upload
        /// </summary>
        public long LastOffset { get; protected set; }
        public MainFileInfo MainInfo
        {
            get { return _mainInfo; }
            protected set { _mainInfo = value; }
        }

        #region public properties

        public int Version
        {
            get { return _mainInfo.Version; }
        }

        public FileTransferType FileTransferType
        {
            get { return _mainInfo.FileTransferType; }
        }

        /// <summary>
        /// A null stored offset reads as 0. DownloadItem overrides this to report the open stream's
        /// length.
        /// </summary>
        public virtual long Offset
        {
            get { return MainInfo.Offset == null ? 0 : (long)MainInfo.Offset; }
            set { MainInfo.Offset = value; }
        }
        

        public Guid RowId
        {
            get { return MainInfo.RowId; }
        }

        public string LocalFileHash
        {
            get { return MainInfo.CRC; }
            protected set { MainInfo.CRC = value; }
        }

        /// <summary>
        /// MainInfo.State is written before the flags. BeginTransfer marks the item processed,
        /// which stamps the start time. Cancel clears processed. ErrorTransfer sets the error flag,
        /// and nothing in this class clears that flag again. The event fires on every assignment,
        /// even when the value is unchanged.
        /// </summary>
        public TransferStateEnum State
        {
            get { return MainInfo.State; }
            protected set
            {
                MainInfo.State = value;
                switch (MainInfo.State)
                {
                    case TransferStateEnum.BeginTransfer :
                        IsProcessed = true;
                        break; 
                    case TransferStateEnum.Cancel:
                        IsProcessed = false;
                        break;
                    case TransferStateEnum.ErrorTransfer:
                        IsTransferError = true;
                        break;
                }

                if (ChangedStateEvent != null)
                    ChangedStateEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Only a false-to-true change resets _dateStart, so repeated BeginTransfer states do not
        /// restart the clock. EndTransfer clears _started directly, so that change raises no event.
        /// </summary>
        public bool IsProcessed
        {
            get { return _started; }
            private set
            {
                if (_started == value) return;
                if (value)
                {
                    _dateStart = DateTime.Now;
                }
                _started = value;
            }
        }

        public bool IsTransferError
        {
            get { return _mainInfo.IsTransferError; }
            private set { _mainInfo.IsTransferError = value; }
        }

        public string FileCaption
        {
            get { return MainInfo.FileCaption; }
        }

        public string TransferFileName
        {
            get { return MainInfo.TransferFileName; }
        }

        public string UploadPercent
        {
            get { return MainInfo.UploadPercent; }
            protected set { MainInfo.UploadPercent = value; }
        }

        public double TransferMilliseconds
        {
            get { return DateTime.Now.Subtract(_dateStart).TotalMilliseconds; }
        }

        public string TransferTimeCaption
        {
            get { return ConvertToCaption(DateTime.Now.Subtract(_dateStart));}
        }

        /// <summary>
        /// Converts bytes per millisecond into kilobits per second: divide by 1024, multiply by
        /// 1000, then by 8. For example, 128 bytes/ms gives 0.125 × 1000 × 8 = 1000.
        /// </summary>
        public double AverageKbPerSec
        {
            get { return ((AverageBytesPerMilliSec / 1024 * 1000) * 8); }
        }

        public double AverageMbPerSec
        {
            get { return AverageKbPerSec / 1024; }
        }

        /// <summary>
        /// Switches to the larger unit once the rate reaches 1024 of the smaller, and shows two
        /// decimals.
        /// </summary>
        public string TransferAverageCaption
        {
            get 
            { 
                return (AverageMbPerSec >= 1) ?
                    string.Format("{0} Mb/c", AverageMbPerSec.ToString("0.00")) :
                    string.Format("{0} Kb/c", AverageKbPerSec.ToString("0.00"));
            }
        }

        /// <summary>
        /// Divides the remaining bytes by the rate. A zero rate is replaced by 1 byte/ms, so the
        /// result is the byte count read as milliseconds. For example, 10,000,000 bytes left at 100
        /// bytes/ms gives 100,000 ms, shown as 1 minute 40 seconds. A result that is zero, or
        /// beyond TimeSpan's range, shows "-".
        /// </summary>
        public virtual string RemainingTimeCaption
        {
            get
            {
                double remaining = ((FileSize - this.Offset) / (AverageBytesPerMilliSec == 0.0 ? 1.0 : AverageBytesPerMilliSec));
                var aRemainingTimeSpan = TimeSpan.Zero;
                if (remaining < TimeSpan.MaxValue.TotalMilliseconds)
                    aRemainingTimeSpan = TimeSpan.FromMilliseconds(remaining);

                if (aRemainingTimeSpan == TimeSpan.Zero) return "-";
                return ConvertToCaption(aRemainingTimeSpan);
            }
        }

        /// <summary>
        /// The thresholds are strict, so exactly 1,048,576 bytes falls to the KB branch and shows
        /// "1024 KB". Sizes that round to "0 KB", including zero, are shown as "1 KB".
        /// </summary>
        public virtual string FileSizeCaption
        {
            get
            {
                string sFileSize = "";

                if (this.FileSize > 1024 * 1024 * 1024)
                {
                    sFileSize = string.Format("{0:0.00} GB", (FileSize / (1024 * 1024 * 1024.0)));
                }
                else if (this.FileSize > 1024 * 1024)
                {
                    sFileSize = string.Format("{0:0.00} MB", (FileSize / (1024 * 1024.0)));
                }
                else
                {
                    sFileSize = string.Format("{0:0} KB", (FileSize / 1024.0));
                }

                if (sFileSize == "0 KB") sFileSize = "1 KB";

                return sFileSize;
            }
        }
        #endregion

        #region protected properties

        protected int ChunkSize
        {
            get { return _chunkSize; }
            set{_chunkSize = value;}
        }

        protected int MaxUploadThreadCount
        {
            get { return _maxUploadThreadCount; }
            set { _maxUploadThreadCount = value; }
        }

        /// <summary>
        /// The base size is 0, which makes SetUploadPercent report "0".
        /// </summary>
        protected virtual long FileSize
        {
            get{return 0;}
        }

        protected DataAccess DataAccess
        {
            get;
            set;
        }

        /// <summary>
        /// The base rate is 0, so speed captions read zero and CalcChunkSize falls back to
        /// MinChunkSize.
        /// </summary>
        protected virtual double AverageBytesPerMilliSec
        {
            get{return 0;}
        }
        
        /// <summary>
        /// True once every worker counted by IncThreadCount has called DecThreadCount.
        /// </summary>
        protected bool IsThreadClear
        {
            get{return _threadCount == 0;}
        }
        #endregion

        #region public methods

        /// <summary>
        /// Shows the largest nonzero unit plus the next one or two, and drops the smaller parts.
        /// For example, 1 day 3 h 5 min 40 s prints days, hours and minutes only. Under a minute,
        /// only the whole seconds are shown.
        /// </summary>
        static protected string ConvertToCaption(TimeSpan time)
        {
            if (time.Days > 0)
            {
                return string.Format("{0} дн. {1} ч. {2} мин.", time.Days, time.Hours, time.Minutes);
            }
            
            if(time.Hours > 0)
            {
                return string.Format("{0} ч. {1} мин. {2} сек.", time.Hours, time.Minutes, time.Seconds);
            }

            if(time.Minutes > 0)
            {
                return string.Format("{0} мин. {1} сек.", time.Minutes, time.Seconds);
            }

            return string.Format("{0} сек.", time.Seconds);
        }

        /// <summary>
        /// Any transfer type other than Download or Upload throws ArgumentOutOfRangeException.
        /// </summary>
        public static TransferItem CreateTransfer(FileTransferType tranfserType, DataAccess dataAccess, MainFileInfo mainInfo) 
        {
            switch(tranfserType)
            {
                case FileTransferType.Download: return new DownloadItem(dataAccess, mainInfo);
                case FileTransferType.Upload: return new UploadItem(dataAccess, mainInfo);
            }
            
            throw new ArgumentOutOfRangeException("tranfserType");
        }

        /// <summary>
        /// The base does nothing; subclasses start the actual transfer here.
        /// </summary>
        public virtual void BeginTransfer()
        {
           
        }

        /// <summary>
        /// The named mutex, keyed by MainInfo.TransferKey, serialises this check with CalculateHash
        /// and with any other code that opens a mutex of the same name, including code in other
        /// processes. A matching hash gives Cancel. A mismatch gives ErrorTransfer and sets the
        /// error flag.
        /// </summary>
        public virtual void EndTransfer()
        {
            // Raises ChangedStateEvent once before the hash check begins.
            State = TransferStateEnum.EndTransfer;
            Mutex aMutex = new Mutex(false, MainInfo.TransferKey);
            aMutex.WaitOne();
            
            try
            {
                //обращение к методам DataAccess может приводить к исключениям более тяжелым, чем NetworkException
                //тогда устанавливаем Pause, а не Error
                
                if (DataAccess.IsHashEqual(MainInfo.FileStereotype, MainInfo.FileTransferType, MainInfo.HeaderId, MainInfo.RowId, MainInfo.Version, this.LocalFileHash))
                    this.State = TransferStateEnum.Cancel;
                else
                    this.State = TransferStateEnum.ErrorTransfer;
            }
            catch 
            {
                this.State = TransferStateEnum.Pause;
            }
            finally
            {
                aMutex.ReleaseMutex();
                aMutex.Close();
            }
            
            // ErrorTransfer is also turned into Cancel here. IsTransferError stays true, so
            // listeners can still tell a mismatch from a match.
            if (this.State != TransferStateEnum.Pause)
                this.State = TransferStateEnum.Cancel;

            // Clears processed without raising an event, including after Pause. Worker loops that
            // see IsProcessed false leave and decrement the count.
            _started = false;
            // Pumps the message loop so a UI-thread caller stays responsive. DownloadItem calls
            // EndTransfer from a worker only after IsThreadClear, so the count is already zero
            // there.
            while (_threadCount > 0)
            {
                Application.DoEvents();
            }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// The percent is the full-precision double as a string; for example, offset 1,500 of 6,000
        /// gives "25". Any change in that string, even in a late decimal, recalculates the chunk
        /// size and raises PercentChanged, unless the item is paused.
        /// </summary>
        protected void SetUploadPercent()
        {
            if (this.FileSize > 0)
                this.UploadPercent = Convert.ToString((Offset / (double)FileSize) * 100);
            else
                this.UploadPercent = "0";
            
            if (this.UploadPercent != _lastUploadPercent && this.State != TransferStateEnum.Pause)
            {
                CalcChunkSize();
                this.State = TransferStateEnum.PercentChanged;
            }

            _lastUploadPercent = UploadPercent;
        }

        /// <summary>
        /// Takes an object parameter so it can also serve as a thread start. It reads the whole
        /// file under the transfer mutex and stores the MD5 in MainInfo.CRC as hyphen-separated hex
        /// pairs. Opening with FileShare.Read fails while another handle holds write access.
        /// </summary>
        protected void CalculateHash(object obj)
        {
            using (MD5CryptoServiceProvider hashAlg = new MD5CryptoServiceProvider())
            {
                using (FileStream fs = new FileStream(TransferFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
					Mutex aMutex = new Mutex(false, MainInfo.TransferKey);
					aMutex.WaitOne();
                    try
                    {
                        this.LocalFileHash = BitConverter.ToString(hashAlg.ComputeHash(fs));
                    }
                    finally
                    {
                        aMutex.ReleaseMutex();
                        aMutex.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the existing file's length as a resume point, or null when the file is absent.
        /// </summary>
        protected long? TempFileOffset(string fileName)
        {
            FileInfo aInfo = new FileInfo(fileName);
            if (aInfo.Exists)
                return aInfo.Length;

            return null;
        }

        /// <summary>
        /// Sizes a chunk so that one request takes about PreferredTransferDuration ms at the
        /// current rate, clamped to the min and max bounds. For example, 50 bytes/ms × 800 gives
        /// 40,000 bytes. At 10 bytes/ms, 8,000 is raised to 16,384. At 10,000 bytes/ms, 8,000,000
        /// is capped at 4,194,304.
        /// </summary>
        protected void CalcChunkSize()
        {
            double aChunkSize = AverageBytesPerMilliSec * PreferredTransferDuration;
            ChunkSize = (int)Math.Min(MaxChunkSize, Math.Max(MinChunkSize, aChunkSize));
        }

        /// <summary>
        /// A plain increment with no interlocking. DownloadItem's workers call DecThreadCount while
        /// holding the monitor on this item.
        /// </summary>
        protected void IncThreadCount()
        {
            _threadCount++;
        }

        protected void DecThreadCount()
        {
            _threadCount--;
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// The base Dispose only sets _isDisposed. DownloadItem's rate getter checks that flag.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            _isDisposed = true;
        }

        #endregion
        
        /// <summary>
        /// Reads four optional appSettings, and each value is accepted only if it is positive. The
        /// max is checked against the min that may have just been updated; for example,
        /// MinChunkSize=8000 with MaxChunkSize=5000 sets the min and rejects the max. A parse
        /// failure silently skips the remaining settings and keeps the values already applied.
        /// </summary>
        protected void ReadConfig()
        {
            try
            {
                string minChunkSizeStr = ConfigurationManager.AppSettings["MinChunkSize"];
                if(string.IsNullOrEmpty(minChunkSizeStr) == false)
                {
                    int minChunkSize = Convert.ToInt32(minChunkSizeStr);
                    if (minChunkSize > 0 && minChunkSize < MaxChunkSize)
                    {
                        this.MinChunkSize = minChunkSize;
                    }
                }

                string maxChunkSizeStr = ConfigurationManager.AppSettings["MaxChunkSize"];
                if (string.IsNullOrEmpty(maxChunkSizeStr) == false)
                {
                    int maxChunkSize = Convert.ToInt32(maxChunkSizeStr);
                    if (maxChunkSize > 0 && maxChunkSize > MinChunkSize)
                    {
                        this.MaxChunkSize = maxChunkSize;
                    }
                }

                string preferredTransferDurationStr = ConfigurationManager.AppSettings["PreferredTransferDuration"];
                if (string.IsNullOrEmpty(preferredTransferDurationStr) == false)
                {
                    int preferredTransferDuration = Convert.ToInt32(preferredTransferDurationStr);
                    if (preferredTransferDuration > 0)
                    {
                        this.PreferredTransferDuration = preferredTransferDuration;
                    }
                }

                string threadSleepingTimeStr = ConfigurationManager.AppSettings["ThreadSleepingTime"];
                if (string.IsNullOrEmpty(threadSleepingTimeStr) == false)
                {
                    int threadSleepingTime = Convert.ToInt32(threadSleepingTimeStr);
                    if (threadSleepingTime > 0 )
                    {
                        this.ThreadSleepingTime = threadSleepingTime;
                    }
                }

            }
            catch
            {
            }
        }
    }
}
