/*
 * Runs a tray-resident window that drives file transfers in two directions and reports upload
 * status held on the server. Descriptor files (*.upl under the upload path, *.dnl under the
 * download path) each become one TransferItem in _transferItemList and one row in the matching
 * list view. They are found when the form loads, by two FileSystemWatcher instances, and by a
 * rescan on every polling pass. A thread-pool loop wakes every 5 seconds and marshals
 * StartTransfer onto the UI thread, which starts at most one processing item per direction, so the
 * form itself touches the list only on the UI thread. State changes come back through
 * ChangedStateEvent and are written into the descriptor, the list, the tab captions and tray
 * balloons; OnLoad starts this through BeginWatch, OnClosed stops it through EndWatch, and the
 * third tab queries per-entity upload status on a BackgroundWorker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Comparers;
using System.IO;
using UploadManager.Core.Base;
using System.Xml;
using System.ServiceModel;

namespace UploadManager
{
    public class FileManager : Form, IView, IControlView
    {
        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpUpload;
        private System.Windows.Forms.TabPage tpDownload;
        /// <summary>
        /// Details view whose column order (name, state, percent, remaining, speed) must match the
        /// order in which InsertOrUpdateUploadFileInformation adds sub-items to a new row.
        /// </summary>
        private System.Windows.Forms.ListView lvUpload;
        private System.Windows.Forms.ColumnHeader coluplFileName;
        private System.Windows.Forms.ColumnHeader colUplState;
        private System.Windows.Forms.ColumnHeader colUplUpdatePercent;
        private System.Windows.Forms.ColumnHeader colUplRemainingTime;
        private System.Windows.Forms.ColumnHeader colUplAverageCaption;
        private System.Windows.Forms.NotifyIcon nicFileManager;
        private System.Windows.Forms.ContextMenuStrip cmsFileManager;
        private System.Windows.Forms.ToolStripMenuItem tsmiDownload;
        private System.Windows.Forms.ToolStripMenuItem tsmiUpload;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        private System.Windows.Forms.ListView lvDownload;
        private System.Windows.Forms.ColumnHeader colDnlName;
        private System.Windows.Forms.ColumnHeader colDnlState;
        private System.Windows.Forms.ColumnHeader colDnlUploadPercent;
        private System.Windows.Forms.ColumnHeader colDnlRemainingTime;
        private System.Windows.Forms.ColumnHeader colDnlAverageCaption;
        private System.Windows.Forms.TabPage tpCheckFileStatus;
        private System.Windows.Forms.ListView lvFileStatus;
        private System.Windows.Forms.ColumnHeader colLogFileCaption;
        private System.Windows.Forms.ColumnHeader colLogState;
        private System.Windows.Forms.ToolStripMenuItem tsmiLog;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnFileStatusRefresh;
        private System.Windows.Forms.ColumnHeader colPosition;
        private System.Windows.Forms.ProgressBar fileStatusProgressBar;

        #endregion

        #region Private fields

        /// <summary>
        /// Non-null while watching; BeginWatch throws if either watcher is already set, and
        /// EndWatch disables both and clears the fields.
        /// </summary>
        private FileSystemWatcher _uploadFileSystemWatcher;
        private FileSystemWatcher _downloadFileSystemWatcher;
        /// <summary>
        /// Backing field for the lazily created DataAccess, which is shared by every TransferItem
        /// and by the upload-status query.
        /// </summary>
        private DataAccess _dataAccess;
        /// <summary>
        /// Stored by InitializeParams and handed back unchanged by ResultParams; the form does not
        /// read it otherwise.
        /// </summary>
        private FormParameterList _parameterList;
        /// <summary>
        /// Set only by the Exit menu item; while false, a close requested by the user is turned
        /// into hiding the window in the tray.
        /// </summary>
        private bool _isClosed = false;
        /// <summary>
        /// Stop signal for the polling loop in TransferStartThread: created once in BeginWatch,
        /// then set and closed in EndWatch.
        /// </summary>
        private ManualResetEvent _resetEvent;
        /// <summary>
        /// One entry per descriptor, matched by TransferFileName. Nothing in this form removes
        /// entries, so finished transfers stay here in the Cancel state and are filtered out by the
        /// queries that use the list.
        /// </summary>
        private List<TransferItem> _transferItemList = new List<TransferItem>();
        #endregion

        #region Private properties
        /// <summary>
        /// Creates the DataAccess on first access and returns the same instance afterwards,
        /// including when the first caller is the background status query.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                if (_dataAccess == null)
                {
                    _dataAccess = new DataAccess();
                }
                return _dataAccess;
            }
        }

        #endregion
        #region Public constants
        public const string TransferMutexName = "UploadManager.FileManager";
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer container, which owns the tray icon and its context menu, before
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The form starts minimized and hidden from the taskbar with the tray
        /// icon visible, and the tray menu and the refresh button are wired to their handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileManager));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpUpload = new System.Windows.Forms.TabPage();
            this.lvUpload = new System.Windows.Forms.ListView();
            this.coluplFileName = new System.Windows.Forms.ColumnHeader();
            this.colUplState = new System.Windows.Forms.ColumnHeader();
            this.colUplUpdatePercent = new System.Windows.Forms.ColumnHeader();
            this.colUplRemainingTime = new System.Windows.Forms.ColumnHeader();
            this.colUplAverageCaption = new System.Windows.Forms.ColumnHeader();
            this.tpDownload = new System.Windows.Forms.TabPage();
            this.lvDownload = new System.Windows.Forms.ListView();
            this.colDnlName = new System.Windows.Forms.ColumnHeader();
            this.colDnlState = new System.Windows.Forms.ColumnHeader();
            this.colDnlUploadPercent = new System.Windows.Forms.ColumnHeader();
            this.colDnlRemainingTime = new System.Windows.Forms.ColumnHeader();
            this.colDnlAverageCaption = new System.Windows.Forms.ColumnHeader();
            this.tpCheckFileStatus = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.fileStatusProgressBar = new System.Windows.Forms.ProgressBar();
            this.btnFileStatusRefresh = new System.Windows.Forms.Button();
            this.lvFileStatus = new System.Windows.Forms.ListView();
            this.colPosition = new System.Windows.Forms.ColumnHeader();
            this.colLogFileCaption = new System.Windows.Forms.ColumnHeader();
            this.colLogState = new System.Windows.Forms.ColumnHeader();
            this.nicFileManager = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsFileManager = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tpUpload.SuspendLayout();
            this.tpDownload.SuspendLayout();
            this.tpCheckFileStatus.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.cmsFileManager.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tpUpload);
            this.tabControl1.Controls.Add(this.tpDownload);
            this.tabControl1.Controls.Add(this.tpCheckFileStatus);
            this.tabControl1.Location = new System.Drawing.Point(5, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(803, 277);
            this.tabControl1.TabIndex = 9;
            // 
            // tpUpload
            // 
            this.tpUpload.Controls.Add(this.lvUpload);
            this.tpUpload.Location = new System.Drawing.Point(4, 22);
            this.tpUpload.Name = "tpUpload";
            this.tpUpload.Padding = new System.Windows.Forms.Padding(3);
            this.tpUpload.Size = new System.Drawing.Size(795, 251);
            this.tpUpload.TabIndex = 0;
            this.tpUpload.Text = "Загрузка на сервер СРО";
            this.tpUpload.UseVisualStyleBackColor = true;
            // 
            // lvUpload
            // 
            this.lvUpload.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.coluplFileName,
            this.colUplState,
            this.colUplUpdatePercent,
            this.colUplRemainingTime,
            this.colUplAverageCaption});
            this.lvUpload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvUpload.Location = new System.Drawing.Point(3, 3);
            this.lvUpload.Name = "lvUpload";
            this.lvUpload.Size = new System.Drawing.Size(789, 245);
            this.lvUpload.TabIndex = 7;
            this.lvUpload.UseCompatibleStateImageBehavior = false;
            this.lvUpload.View = System.Windows.Forms.View.Details;
            // 
            // coluplFileName
            // 
            this.coluplFileName.Text = "Наименование";
            this.coluplFileName.Width = 206;
            // 
            // colUplState
            // 
            this.colUplState.Text = "Состояние";
            this.colUplState.Width = 136;
            // 
            // colUplUpdatePercent
            // 
            this.colUplUpdatePercent.Text = "Процент завершения";
            this.colUplUpdatePercent.Width = 140;
            // 
            // colUplRemainingTime
            // 
            this.colUplRemainingTime.Text = "Осталось";
            this.colUplRemainingTime.Width = 75;
            // 
            // colUplAverageCaption
            // 
            this.colUplAverageCaption.Text = "Скорость закачки";
            this.colUplAverageCaption.Width = 117;
            // 
            // tpDownload
            // 
            this.tpDownload.Controls.Add(this.lvDownload);
            this.tpDownload.Location = new System.Drawing.Point(4, 22);
            this.tpDownload.Name = "tpDownload";
            this.tpDownload.Padding = new System.Windows.Forms.Padding(3);
            this.tpDownload.Size = new System.Drawing.Size(795, 251);
            this.tpDownload.TabIndex = 1;
            this.tpDownload.Text = "Передача с севера СРО";
            this.tpDownload.UseVisualStyleBackColor = true;
            // 
            // lvDownload
            // 
            this.lvDownload.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDnlName,
            this.colDnlState,
            this.colDnlUploadPercent,
            this.colDnlRemainingTime,
            this.colDnlAverageCaption});
            this.lvDownload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDownload.Location = new System.Drawing.Point(3, 3);
            this.lvDownload.Name = "lvDownload";
            this.lvDownload.Size = new System.Drawing.Size(789, 245);
            this.lvDownload.TabIndex = 8;
            this.lvDownload.UseCompatibleStateImageBehavior = false;
            this.lvDownload.View = System.Windows.Forms.View.Details;
            // 
            // colDnlName
            // 
            this.colDnlName.Text = "Наименование";
            this.colDnlName.Width = 199;
            // 
            // colDnlState
            // 
            this.colDnlState.Text = "Состояние";
            this.colDnlState.Width = 135;
            // 
            // colDnlUploadPercent
            // 
            this.colDnlUploadPercent.Text = "Процент завершения";
            this.colDnlUploadPercent.Width = 175;
            // 
            // colDnlRemainingTime
            // 
            this.colDnlRemainingTime.Text = "Осталось";
            this.colDnlRemainingTime.Width = 75;
            // 
            // colDnlAverageCaption
            // 
            this.colDnlAverageCaption.Text = "Скорость загрузки";
            this.colDnlAverageCaption.Width = 117;
            // 
            // tpCheckFileStatus
            // 
            this.tpCheckFileStatus.Controls.Add(this.splitContainer1);
            this.tpCheckFileStatus.Location = new System.Drawing.Point(4, 22);
            this.tpCheckFileStatus.Name = "tpCheckFileStatus";
            this.tpCheckFileStatus.Size = new System.Drawing.Size(795, 251);
            this.tpCheckFileStatus.TabIndex = 2;
            this.tpCheckFileStatus.Text = "Информация по загруженным файлам на сервер СРО";
            this.tpCheckFileStatus.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.fileStatusProgressBar);
            this.splitContainer1.Panel1.Controls.Add(this.btnFileStatusRefresh);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lvFileStatus);
            this.splitContainer1.Size = new System.Drawing.Size(795, 251);
            this.splitContainer1.SplitterDistance = 32;
            this.splitContainer1.TabIndex = 9;
            // 
            // fileStatusProgressBar
            // 
            this.fileStatusProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileStatusProgressBar.Location = new System.Drawing.Point(276, 4);
            this.fileStatusProgressBar.MarqueeAnimationSpeed = 0;
            this.fileStatusProgressBar.Name = "fileStatusProgressBar";
            this.fileStatusProgressBar.Size = new System.Drawing.Size(513, 23);
            this.fileStatusProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.fileStatusProgressBar.TabIndex = 1;
            this.fileStatusProgressBar.Visible = false;
            // 
            // btnFileStatusRefresh
            // 
            this.btnFileStatusRefresh.Location = new System.Drawing.Point(3, 3);
            this.btnFileStatusRefresh.Name = "btnFileStatusRefresh";
            this.btnFileStatusRefresh.Size = new System.Drawing.Size(267, 24);
            this.btnFileStatusRefresh.TabIndex = 0;
            this.btnFileStatusRefresh.Text = "Обновить информацию по загруженным файлам";
            this.btnFileStatusRefresh.UseVisualStyleBackColor = true;
            this.btnFileStatusRefresh.Click += new System.EventHandler(this.btnFileStatusRefresh_Click);
            // 
            // lvFileStatus
            // 
            this.lvFileStatus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPosition,
            this.colLogFileCaption,
            this.colLogState});
            this.lvFileStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvFileStatus.Location = new System.Drawing.Point(0, 0);
            this.lvFileStatus.Name = "lvFileStatus";
            this.lvFileStatus.Size = new System.Drawing.Size(795, 215);
            this.lvFileStatus.TabIndex = 8;
            this.lvFileStatus.UseCompatibleStateImageBehavior = false;
            this.lvFileStatus.View = System.Windows.Forms.View.Details;
            this.lvFileStatus.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvFileStatus_ColumnClick);
            // 
            // colPosition
            // 
            this.colPosition.Text = "Расположение в ЭП";
            this.colPosition.Width = 483;
            // 
            // colLogFileCaption
            // 
            this.colLogFileCaption.Text = "Наименование файла";
            this.colLogFileCaption.Width = 150;
            // 
            // colLogState
            // 
            this.colLogState.Text = "Состояние";
            this.colLogState.Width = 200;
            // 
            // nicFileManager
            // 
            this.nicFileManager.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.nicFileManager.ContextMenuStrip = this.cmsFileManager;
            this.nicFileManager.Icon = ((System.Drawing.Icon)(resources.GetObject("nicFileManager.Icon")));
            this.nicFileManager.Text = "Состояние обмена данными с сервером СРО";
            this.nicFileManager.Visible = true;
            this.nicFileManager.DoubleClick += new System.EventHandler(this.nicFileManager_DoubleClick);
            // 
            // cmsFileManager
            // 
            this.cmsFileManager.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDownload,
            this.tsmiUpload,
            this.tsmiLog,
            this.toolStripMenuItem1,
            this.tsmiExit});
            this.cmsFileManager.Name = "cmsFileManager";
            this.cmsFileManager.Size = new System.Drawing.Size(376, 98);
            // 
            // tsmiDownload
            // 
            this.tsmiDownload.Name = "tsmiDownload";
            this.tsmiDownload.Size = new System.Drawing.Size(375, 22);
            this.tsmiDownload.Text = "Активные скачки";
            this.tsmiDownload.Click += new System.EventHandler(this.tsmiDownload_Click);
            // 
            // tsmiUpload
            // 
            this.tsmiUpload.Name = "tsmiUpload";
            this.tsmiUpload.Size = new System.Drawing.Size(375, 22);
            this.tsmiUpload.Text = "Активыные загрузки";
            this.tsmiUpload.Click += new System.EventHandler(this.tsmiUpload_Click);
            // 
            // tsmiLog
            // 
            this.tsmiLog.Name = "tsmiLog";
            this.tsmiLog.Size = new System.Drawing.Size(375, 22);
            this.tsmiLog.Text = "Информация по загруженным файлам на сервер СРО";
            this.tsmiLog.Click += new System.EventHandler(this.tsmiLog_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(372, 6);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new System.Drawing.Size(375, 22);
            this.tsmiExit.Text = "Выход";
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // FileManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 283);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Состояние обмена данными с сервером СРО";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.tabControl1.ResumeLayout(false);
            this.tpUpload.ResumeLayout(false);
            this.tpDownload.ResumeLayout(false);
            this.tpCheckFileStatus.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.cmsFileManager.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// base.OnLoad raises the Load event first; BeginWatch then loads existing descriptors and
        /// starts the watchers and the polling loop.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            BeginWatch();
        }

        /// <summary>
        /// WinForms passes a FormClosingEventArgs here, which the cast relies on.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            FormClosingEventArgs formClosingEvent = e as FormClosingEventArgs;
            // Only a close requested by the user without the Exit menu is cancelled and turned
            // into Hide. Exit, shutdown and any other reason fall through to the branch that lets
            // the form close.
            if (formClosingEvent.CloseReason == CloseReason.UserClosing && !_isClosed)
            {
                formClosingEvent.Cancel = true;
                Hide();
            }
            else
            {
                foreach (var item in _transferItemList) //Пробегаемся по трансвертам, чтобы их всех закрыть. За это отвечает свойство ForcedThreadClosing
                {
                    item.ForcedThreadClosing = true;
                }
            }
        }

        /// <summary>
        /// EndWatch runs after the base handlers, once the form is already closed, and ends active
        /// transfers, the watchers and the polling loop.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            EndWatch();
        }

        /// <summary>
        /// Body of the thread-pool work item queued by BeginWatch; the argument is the form's
        /// _resetEvent.
        /// </summary>
        private void TransferStartThread(object obj)
        {
            try
            {
                var resetEvent = (ManualResetEvent)obj;//ResetEvent останавливает поток и устанавливается при закрытии формы.
                // WaitOne returns false on a 5000 ms timeout, so the loop runs once per timeout.
                // It stops when EndWatch sets the event (WaitOne returns true) or when any
                // exception, such as Invoke on a disposed form, reaches the empty catch.
                while (!resetEvent.WaitOne(5000, false))
                {
                    // Invoke blocks until the UI thread has finished StartTransfer, so passes
                    // never overlap and the next 5 s wait starts only after a pass ends.
                    Invoke(new ThreadStart(StartTransfer));
                }
            }
            catch { }
        }

        /// <summary>
        /// Проверка есть ли очередь на передачу в одном из направлений. В случае если очередь есть то ставится в работу. Запускается 1 поток по передаче 1 файла на 1 направление.
        /// </summary>
        /// <param name="transferType">Загрузка или выгрузка</param>
        private bool StartTransfer(FileTransferType transferType)
        {
            // Called from the UI thread for one direction at a time. It returns true only when it
            // started a transfer, and false when nothing was queued, the form is disposing, or an
            // exception occurred.
            try
            {
                // The polling loop can still invoke a pass while the form is being torn down.
                if (Disposing || IsDisposed) //Проверка на Dispose, чтобы не работать с уже закрытой формой.
                {
                    return false;
                }
                TransferItem transfer = null; //Перемнная по которой будем определять или выбрана очередь на передачу или нет.
                // A new transfer is chosen only when no item of this direction IsProcessed, which
                // keeps at most one running transfer per direction.
                if (_transferItemList.Count(p => p.FileTransferType == transferType && p.IsProcessed) == 0) //Проверяем есть ли запущенные потоки по передачи на одно направление. (загрузки или выгрузки)
                {
                    // The item with the highest numeric TransferStateEnum value among non-finished
                    // ones goes first; ties keep list order because LINQ orderby is stable.
                    // Cancel, ErrorTransfer and MissingUploadTransfer are excluded, but
                    // FileHashComprareError is not, so such an item can be picked again.
                    transfer = (from p in _transferItemList
                                orderby p.State descending
                                where p.FileTransferType == transferType && p.State != TransferStateEnum.Cancel && p.State != TransferStateEnum.ErrorTransfer && p.State != TransferStateEnum.MissingUploadTransfer
                                    //где исключаем завершенные файлы
                                select p).FirstOrDefault();
                }

                if (transfer != null) //Если передача выбрана то записываем в алгоритм апдейта. 
                {
                    // BeginTransfer is called before the balloon so the item reports its
                    // BeginTransfer state and the balloon shows the start message.
                    transfer.BeginTransfer();
                    // This already runs on the UI thread, where Invoke calls the delegate
                    // directly.
                    Invoke(new ParameterizedThreadStart(UpdateTransferBaloonShow), new[] { transfer });
                }
                // The captions are refreshed on every pass, even when nothing started, so
                // completions reported between passes show up within 5 s.
                Invoke(new ThreadStart(RefreshTransferCaption));//Обновляем каптшн закачек и выдрузок.

                return !(transfer == null);
            }
            catch
            {
                // Any failure while choosing or starting a transfer counts as nothing started; the
                // next pass tries again.
                return false;
            }
        }

        /// <summary>
        /// Старт передачи. Запускает передачу по загрузке и выгрузке
        /// </summary>
        private void StartTransfer()
        {
            // Descriptors missed by the watchers are queued before choosing, so they can start in
            // this same pass. Download is tried before upload.
            LoadMissedDescriptors();
            StartTransfer(FileTransferType.Download); //Скачивание
            StartTransfer(FileTransferType.Upload); //Выгрузка
        }

        /// <summary>
        /// Загрузка дескрипторов, которых нет среди передач: под Linux наблюдатель пропускает файл, записанный сразу после создания его папки (папки новой версии)
        /// </summary>
        private void LoadMissedDescriptors()
        {
            // Same two folders and patterns as the watchers, searched recursively.
            var descriptors = Directory.GetFiles(ClientSettings.UploadPath, "*.upl", SearchOption.AllDirectories)
                .Concat(Directory.GetFiles(ClientSettings.DownloadPath, "*.dnl", SearchOption.AllDirectories));
            // A descriptor is known when its path equals an item's TransferFileName plus the
            // descriptor's extension. For example, descriptor ...\v2\doc.pdf.upl matches an item
            // whose TransferFileName is ...\v2\doc.pdf. ToList takes a snapshot first, because
            // LoadTransferFileState adds to the list that the Where reads.
            foreach (var descriptorFileName in descriptors.Where(d => !_transferItemList.Any(p => d == p.TransferFileName + Path.GetExtension(d))).ToList())
            {
                try
                {
                    // Failures are swallowed per file, so one unreadable descriptor does not stop
                    // the others and is retried on the next 5 s pass.
                    LoadTransferFileState(descriptorFileName);
                }
                catch { } //дескриптор еще не дописан: загрузится в следующий раз
            }
        }

        /// <summary>
        /// Начать мониторинг файлов
        /// </summary>
        private void BeginWatch()
        {
            // Runs before the guard below, so a second BeginWatch call would reload the folders
            // before it throws.
            LoadCurrentDirectoriesState();

            // Calling BeginWatch twice without EndWatch in between is rejected.
            if (_uploadFileSystemWatcher != null || _downloadFileSystemWatcher != null)
            {
                throw new InvalidOperationException();
            }

            //Настройка FileSystemWatcher для мониторинга приема файла в директорию для отправки
            _uploadFileSystemWatcher = new FileSystemWatcher(ClientSettings.UploadPath);
            // BeginInit/EndInit group the property changes so the watcher applies them together.
            _uploadFileSystemWatcher.BeginInit();
            _uploadFileSystemWatcher.Filter = "*.upl";
            _uploadFileSystemWatcher.IncludeSubdirectories = true;
            _uploadFileSystemWatcher.EndInit();
            // Only creation raises the event; descriptors that appear in other ways are caught by
            // LoadMissedDescriptors on the next pass.
            _uploadFileSystemWatcher.Created += _transferFileSystemWatcher_Created;
            // Events start only after the handler is attached, so no creation is raised before the
            // handler exists.
            _uploadFileSystemWatcher.EnableRaisingEvents = true;

            //Настройка FileSystemWatcher для мониторинга приема файла в директорию загрузки
            _downloadFileSystemWatcher = new FileSystemWatcher(ClientSettings.DownloadPath);
            _downloadFileSystemWatcher.BeginInit();
            _downloadFileSystemWatcher.Filter = "*.dnl";
            _downloadFileSystemWatcher.IncludeSubdirectories = true;
            _downloadFileSystemWatcher.EndInit();
            // Both watchers share one handler, because the descriptor itself tells
            // LoadTransferFileState which direction it belongs to.
            _downloadFileSystemWatcher.Created += _transferFileSystemWatcher_Created;
            _downloadFileSystemWatcher.EnableRaisingEvents = true;

            // Guards against starting a second polling loop; EndWatch clears the field, which
            // allows a new loop afterwards.
            if (_resetEvent == null)
            {
                _resetEvent = new ManualResetEvent(false);//Создаем ResetEvent. Событие останавливает поток и устанавливается при закрытии формы.
                // The loop runs on a pool thread, so waiting for 5 s never blocks the UI thread.
                ThreadPool.QueueUserWorkItem(TransferStartThread, _resetEvent);
            }
        }

        /// <summary>
        /// Закончить мониторинг передачи
        /// </summary>
        private void EndWatch()
        {
            // Only items that are currently processing are ended; queued or finished items are
            // left as they are.
            if (_transferItemList.Count(p => p.IsProcessed) > 0)
            {
                foreach (var item in _transferItemList.Where(p => p.IsProcessed))
                {
                    item.EndTransfer();
                }
            }

            if (_uploadFileSystemWatcher != null)
            {
                // Stops events and clears the field, so the guard in BeginWatch would pass again.
                _uploadFileSystemWatcher.EnableRaisingEvents = false;
                _uploadFileSystemWatcher = null;
            }

            if (_downloadFileSystemWatcher != null)
            {
                _downloadFileSystemWatcher.EnableRaisingEvents = false;
                _downloadFileSystemWatcher = null;
            }

            if (_resetEvent != null)
            {
                // Set must come before Close: it wakes the polling loop so WaitOne returns true
                // and the loop exits, and Close then releases the handle.
                _resetEvent.Set();
                _resetEvent.Close();
                _resetEvent = null;
            }
        }

        /// <summary>
        /// Загрузка и перенос в трансфер.
        /// </summary>
        private void LoadCurrentDirectoriesState()
        {
            // The folders must exist before GetFiles and the FileSystemWatcher constructor run,
            // since both throw for a missing directory.
            if (!Directory.Exists(ClientSettings.UploadPath))//проверка и создание директории для загрузки на сервер СРО.
            {
                Directory.CreateDirectory(ClientSettings.UploadPath);
            }

            if (!Directory.Exists(ClientSettings.DownloadPath))//проверка и создание директории для скачивани с сервера СРО.
            {
                Directory.CreateDirectory(ClientSettings.DownloadPath);
            }

            // Unlike the rescan, an exception from any descriptor here is not caught and leaves
            // OnLoad.
            foreach (var uploadDescriptorFileName in Directory.GetFiles(ClientSettings.UploadPath, "*.upl", SearchOption.AllDirectories))
            {
                LoadTransferFileState(uploadDescriptorFileName);
            }

            foreach (var downloadDescriptorFileName in Directory.GetFiles(ClientSettings.DownloadPath, "*.dnl", SearchOption.AllDirectories))
            {
                LoadTransferFileState(downloadDescriptorFileName);
            }

            // Starts the first transfers at once instead of waiting for the first 5 s timeout of
            // the polling loop.
            StartTransfer();
        }

        /// <summary>
        /// Загрузка состояний файлов
        /// </summary>
        /// <param name="descriptorFileName">Путь к файлу дескриптора</param>
        private void LoadTransferFileState(object descriptorFileName)
        {
            //Если загружался файл не через FileWatcher, то состояние может быть неопределено
            InsertOrUpdateUploadFileInformation(MainFileInfo.FromDiscriptor(Convert.ToString(descriptorFileName)), "-", "-");
        }

        /// <summary>
        /// Finds or creates the TransferItem keyed by TransferFileName, then finds or creates the
        /// list row tagged with the same name and fills in its columns. The remaining-time and
        /// speed captions are "-" when called from LoadTransferFileState and come from the item
        /// when called from UpdateItemProperties.
        /// </summary>
        private void InsertOrUpdateUploadFileInformation(MainFileInfo mainInfo, string remainingCaption, string averageCaption)
        {
            TransferItem transfer = _transferItemList.FirstOrDefault(p => p.TransferFileName == mainInfo.TransferFileName);
            if (transfer == null)
            {
                // For a new upload whose transfer file is not yet present, the file is copied into
                // the transfer directory before the item is built. Downloads skip this step.
                if (!File.Exists(mainInfo.TransferFileName) && mainInfo.FileTransferType == FileTransferType.Upload)
                {
                    mainInfo.CopyFileToTransferDirectory();
                }
                transfer = TransferItem.CreateTransfer(mainInfo.FileTransferType, this.DataAccess, mainInfo);
                // The handler is attached only when an item is created, so each item raises into
                // the form exactly once per state change.
                transfer.ChangedStateEvent += uploadItem_ChangedStateEvent;
                _transferItemList.Add(transfer);
            }

            // A row is found by comparing its Tag string with TransferFileName, inside the list
            // view of the item's own direction.
            ListViewItem listViewItem = (mainInfo.FileTransferType == FileTransferType.Upload ? lvUpload : lvDownload).Items.Cast<ListViewItem>().
                FirstOrDefault(p => Convert.ToString(p.Tag) == mainInfo.TransferFileName);
            if (listViewItem == null)
            {
                listViewItem = new ListViewItem();
                listViewItem.Tag = mainInfo.TransferFileName;
                (mainInfo.FileTransferType == FileTransferType.Upload ? lvUpload : lvDownload).Items.Add(listViewItem);
            }


            listViewItem.Text = mainInfo.FileCaption;

            // A fresh row holds only its Text sub-item, so the four values are appended
            // positionally. An existing row is updated by the Index of each column, which works
            // only while the designer column order is unchanged.
            if (listViewItem.SubItems.Count == 1)
            {
                // A CRC error overrides whatever caption the state would give.
                listViewItem.SubItems.Add(mainInfo.IsTransferError ? "Ошибка CRC" : GetStateCaption(mainInfo.State));
                listViewItem.SubItems.Add(mainInfo.UploadPercent);
                listViewItem.SubItems.Add(remainingCaption);
                listViewItem.SubItems.Add(averageCaption);
            }
            else
            {
                // The ternaries pick the upload or the download column for the same logical field.
                listViewItem.SubItems[(mainInfo.FileTransferType == FileTransferType.Upload ? colUplState : colDnlState).Index].Text = mainInfo.IsTransferError ? "Ошибка CRC" : GetStateCaption(mainInfo.State);
                listViewItem.SubItems[(mainInfo.FileTransferType == FileTransferType.Upload ? colUplUpdatePercent : colDnlUploadPercent).Index].Text = mainInfo.UploadPercent;
                listViewItem.SubItems[(mainInfo.FileTransferType == FileTransferType.Upload ? colUplRemainingTime : colDnlRemainingTime).Index].Text = remainingCaption;
                listViewItem.SubItems[(mainInfo.FileTransferType == FileTransferType.Upload ? colUplAverageCaption : colDnlAverageCaption).Index].Text = averageCaption;
            }
        }

        /// <summary>
        /// get caption for state value
        /// </summary>
        /// <param name="state"></param>
        private string GetStateCaption(TransferStateEnum state)
        {
            // Cancel is the finished state: it is captioned as completed, excluded from the active
            // counts, and triggers the completion balloon. Any state not listed here shows "-".
            switch (state)
            {
                case TransferStateEnum.BeginTransfer:
                    return "Подготовка";
                case TransferStateEnum.PercentChanged:
                    return "В процессе";
                case TransferStateEnum.Cancel:
                    return "Завершено";
                case TransferStateEnum.FileHashComprare:
                    return "Проверка чек суммы";
                case TransferStateEnum.FileHashComprareError:
                    return "Ошибка чек суммы";
                case TransferStateEnum.ErrorTransfer:
                    return "Файл не был корректно загружен на сервер. Необходимо удалить запись и загрузить файл заново.";
                case TransferStateEnum.MissingUploadTransfer:
                    return "Файл не может быть загружен на сервер так как был удален или перемещен до окончания процесса загрузки";
                default:
                    return "-";
            }
        }

        /// <summary>
        /// Обновление состояний
        /// </summary>
        /// <param name="sender">Передача, состояние которой обновляется</param>
        private void UpdateItemProperties(object sender)
        {
            // UpdateItemProperties is reached through Invoke from uploadItem_ChangedStateEvent, so
            // it runs on the UI thread with the item that raised the change.
            TransferItem item = sender as TransferItem;
            // Refreshes the row with the item's live remaining-time and speed captions instead of
            // the "-" placeholders used on load.
            InsertOrUpdateUploadFileInformation(item.MainInfo, item.RemainingTimeCaption, item.TransferAverageCaption);
            UpdateTransferBaloonShow(sender);
        }

        /// <summary>
        /// Сохраняем данные о последней позиции оффсета в дескрипторе файла.
        /// </summary>
        /// <param name="sender"></param>
        private void SaveTransferState(object sender)
        {
            //Сохраняем в основном объекте текущий Offset
            TransferItem item = sender as TransferItem;
            // An explicit throw for a sender that is not a TransferItem, instead of failing later
            // on MainInfo.
            if (item == null)
            {
                throw new NullReferenceException();
            }

            // The current offset is copied into MainInfo before writing, so the descriptor on disk
            // carries the latest position when MainFileInfo.FromDiscriptor reads it again.
            item.MainInfo.Offset = item.Offset;
            item.MainInfo.SaveDescriptorToTransferDirectory();
        }

        /// <summary>
        /// Returns the first node matching the XPath nodeName under rootNode, appending a new
        /// element with that name when there is none.
        /// </summary>
        private XmlNode GetOrAddNode(XmlDocument xmlDoc, XmlNode rootNode, string nodeName)
        {
            XmlNode node = rootNode.SelectSingleNode(nodeName);
            if (node == null)
            {
                node = rootNode.AppendChild(xmlDoc.CreateElement(nodeName));
            }

            return node;
        }

        /// <summary>
        /// Balloons are shown only for the BeginTransfer and Cancel states; every other state
        /// changes the list row but shows no tip.
        /// </summary>
        private void UpdateTransferBaloonShow(object sender)
        {
            TransferItem item = sender as TransferItem;
            if (item == null)
            {
                throw new NullReferenceException();
            }

            // Uploads and downloads use separate wording but the same fields.
            if (item.FileTransferType == FileTransferType.Upload)
            {
                if (item.State == TransferStateEnum.BeginTransfer)
                {
                    nicFileManager.ShowBalloonTip(3, "Стартовала загрузка на сервер СРО",
                        string.Format("Загружается файл: {0}\r\nПредположительное время загрузки:{1}\r\nСкорость загрузки:{2}\r\nРазмер файла:{3}"
                            , item.FileCaption, item.RemainingTimeCaption, item.TransferAverageCaption, item.FileSizeCaption),
                        ToolTipIcon.Info);
                }
                else if (item.State == TransferStateEnum.Cancel)
                {
                    // IsTransferError selects the failure title; the body is the same either way.
                    nicFileManager.ShowBalloonTip(3, item.IsTransferError ? "Загрузка завершилась неудачей" : "Загрузка окончена успешно",
                        string.Format("Загруженный файл: {0}\r\nВремя загрузки:{1}\r\nРазмер файла:{2}", item.FileCaption, item.TransferTimeCaption, item.FileSizeCaption),
                        ToolTipIcon.Info);
                }
            }
            else
            {
                if (item.State == TransferStateEnum.BeginTransfer)
                {
                    nicFileManager.ShowBalloonTip(3, "Стартовала передача с сервера СРО",
                        string.Format("Передаётся файл: {0}\r\nПредположительное время передачи:{1}\r\nСкорость передачи:{2}\r\nРазмер файла:{3}"
                            , item.FileCaption, item.RemainingTimeCaption, item.TransferAverageCaption, item.FileSizeCaption),
                        ToolTipIcon.Info);
                }
                else if (item.State == TransferStateEnum.Cancel)
                {
                    nicFileManager.ShowBalloonTip(3, item.IsTransferError ? "Передача завершилась неудачей" : "Передача окончена успешно",
                        string.Format("Переданный файл: {0}\r\nВремя передачи:{1}\r\nРазмер файла:{2}", item.FileCaption, item.TransferTimeCaption, item.FileSizeCaption),
                        ToolTipIcon.Info);
                }
            }
        }

        /// <summary>
        /// Every item not in Cancel counts as active, including items in error states. Each count
        /// is computed twice, once for the tab and once for the tray menu item.
        /// </summary>
        private void RefreshTransferCaption()
        {
            tpUpload.Text = string.Format("Загрузка на сервер СРО ({0})", _transferItemList.Count(p => p.FileTransferType == FileTransferType.Upload && p.State != TransferStateEnum.Cancel));
            tsmiUpload.Text = string.Format("Активные загрузки на сервер СРО ({0})", _transferItemList.Count(p => p.FileTransferType == FileTransferType.Upload && p.State != TransferStateEnum.Cancel));
            tpDownload.Text = string.Format("Передача с сервера СРО ({0})", _transferItemList.Count(p => p.FileTransferType == FileTransferType.Download && p.State != TransferStateEnum.Cancel));
            tsmiDownload.Text = string.Format("Активные передачи с сервера СРО ({0})", _transferItemList.Count(p => p.FileTransferType == FileTransferType.Download && p.State != TransferStateEnum.Cancel));
        }

        /// <summary>
        ///  Поиск паспорта, если паспорт не будет найден, то станет null
        /// </summary>
        private FileInfo FindPassport()
        {
            // Looks only in the temp folder under the application base directory, without
            // descending into subfolders.
            var tempPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp");
            var directory = new DirectoryInfo(tempPath);
            if (directory.Exists)
            {
                var files = directory.GetFiles("*.dat",SearchOption.TopDirectoryOnly);
                if (files != null && files.Length > 0)
                {
                    // Skips any .dat file whose name contains "backup" in any letter case, then
                    // takes the most recently accessed of the rest.
                    var tempPassport = files.Where(p=>!p.Name.ToLower().Contains("backup")).OrderByDescending(o=>o.LastAccessTime).FirstOrDefault();
                    if (tempPassport != null)
                    {
                        return tempPassport;
                    }
                }
            }

            return null;
        }
        /// <summary>
        /// Функция по сбору информации по загруженным файлам
        /// </summary>
        private List<FileUploadStatus> GetFileUploadStatuses()
        {
            // Runs on the BackgroundWorker thread. It returns null when no passport is found
            // (after showing a message), an empty list when the passport yields no Gid, and
            // otherwise the server rows enriched with local descriptions.
            var tmpPassport = FindPassport();
            if (tmpPassport == null)
            {
                MessageBox.Show("Файл паспорта не найден. Необходимо предворительно произвести сохранение Электронного Паспорта",
                    "Информация по загруженным файлам", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }
            var uploadStatus = new List<FileUploadStatus>();
            string guidString = string.Empty;
            XmlDocument xmlDocument = new XmlDocument();
            // A load or parse failure propagates to RunWorkerCompleted as e.Error.
            xmlDocument.Load(tmpPassport.FullName);
            XmlNamespaceManager xmlNameSpaceManager = new XmlNamespaceManager(xmlDocument.NameTable);
            // The prefix ns is bound to the data-contract namespace of the passport XML, and every
            // XPath below depends on it.
            xmlNameSpaceManager.AddNamespace("ns", "http://schemas.datacontract.org/2004/07/TelreDor.WCFServer.DAL");
            // For each enum value the XPath //ns:X/ns:X selects X elements that sit directly
            // inside an element also named X. For example, with T_SROMemberInsurance it returns
            // each ns:T_SROMemberInsurance child of an ns:T_SROMemberInsurance element. Enum
            // values without a case below leave the name empty and are skipped.
            foreach (FileUploadEntity item in Enum.GetValues(typeof(FileUploadEntity)))
            {
                XmlNodeList nodeList = xmlDocument.SelectNodes(string.Format("//ns:{0}/ns:{0}", item), xmlNameSpaceManager);
                foreach (XmlNode node in nodeList)
                {
                    var name = string.Empty;
                    var parentGidString = string.Empty;
                    int? uploadType = null;
                    switch (item)
                    {
                        case FileUploadEntity.T_SROMemberLicence:
                            {
                                name = string.Format("Документ (лицензия) с номером «{0}»",
                                    node.SelectSingleNode(".//ns:Number", xmlNameSpaceManager).InnerText);
                                uploadType = (int)FileUploadEntity.T_SROMemberLicence;
                                break;
                            }
                        case FileUploadEntity.T_SROMemberWorker:
                            {
                                name = string.Format("Трудовая книжка сотрудника {0} {1} {2}",
                                    node.SelectSingleNode(".//ns:FirstName", xmlNameSpaceManager).InnerText,
                                    node.SelectSingleNode(".//ns:Name", xmlNameSpaceManager).InnerText,
                                    node.SelectSingleNode(".//ns:LastName", xmlNameSpaceManager).InnerText);
                                uploadType = (int)FileUploadEntity.T_SROMemberWorker;
                                break;
                            }
                        case FileUploadEntity.T_SROMemberWorkerEducation:
                            {
                                // Education and training entries sit two levels below their worker
                                // element (entry, wrapper, worker), so the worker's names and Gid
                                // are read from ParentNode.ParentNode.
                                name = string.Format("Образование (диплом) сотрудника {0} {1} {2} диплом номер «{3}»",
                                    node.ParentNode.ParentNode.SelectSingleNode(".//ns:FirstName", xmlNameSpaceManager).InnerText,
                                    node.ParentNode.ParentNode.SelectSingleNode(".//ns:Name", xmlNameSpaceManager).InnerText,
                                    node.ParentNode.ParentNode.SelectSingleNode(".//ns:LastName", xmlNameSpaceManager).InnerText,
                                    node.SelectSingleNode(".//ns:CertificateNumber", xmlNameSpaceManager).InnerText);
                                // The worker's Gid becomes ParentGid, which links this row to the
                                // worker's row.
                                parentGidString = node.ParentNode.ParentNode.SelectSingleNode(".//ns:Gid", xmlNameSpaceManager).InnerText;
                                uploadType = (int)FileUploadEntity.T_SROMemberWorkerEducation;
                                break;
                            }
                        case FileUploadEntity.T_SROMemberWorkerTraining:
                            {
                                name = string.Format("Повышение квалификации сотрудника {0} {1} {2} сертификат номер «{3}»",
                                    node.ParentNode.ParentNode.SelectSingleNode(".//ns:FirstName", xmlNameSpaceManager).InnerText,
                                    node.ParentNode.ParentNode.SelectSingleNode(".//ns:Name", xmlNameSpaceManager).InnerText,
                                    node.ParentNode.ParentNode.SelectSingleNode(".//ns:LastName", xmlNameSpaceManager).InnerText,
                                    node.SelectSingleNode(".//ns:CertificateNumber", xmlNameSpaceManager).InnerText);
                                parentGidString = node.ParentNode.ParentNode.SelectSingleNode(".//ns:Gid", xmlNameSpaceManager).InnerText;
                                uploadType = (int)FileUploadEntity.T_SROMemberWorkerTraining;
                                break;
                            }
                        case FileUploadEntity.T_SROMemberInsurance:
                            {
                                name = string.Format("Страховое свидетельство номер «{0}»",
                                node.SelectSingleNode(".//ns:Number", xmlNameSpaceManager).InnerText);
                                uploadType = (int)FileUploadEntity.T_SROMemberInsurance;
                                break;
                            }
                        case FileUploadEntity.T_SROMemberFormInformationDocument:
                            {
                                name = string.Format("Рекомендация от «{0}»",
                                node.SelectSingleNode(".//ns:From", xmlNameSpaceManager).InnerText);
                                uploadType = (int)FileUploadEntity.T_SROMemberFormInformationDocument;
                                break;
                            }
                    }
                    if (!string.IsNullOrEmpty(name))
                    {
                        // .//ns:Gid takes the first Gid descendant in document order; rows without
                        // a Gid or with an empty one are skipped.
                        var tmpNode = node.SelectSingleNode(".//ns:Gid", xmlNameSpaceManager);
                        if (tmpNode != null && !string.IsNullOrEmpty(tmpNode.InnerText))
                        {
                            // The Guid constructor throws on text that is not a GUID.
                            var guid = new Guid(tmpNode.InnerText);
                            Guid? parentGid = null;
                            if (!string.IsNullOrEmpty(parentGidString))
                            {
                                parentGid = new Guid(parentGidString);
                            }
                            uploadStatus.Add(new FileUploadStatus() { EntityDescription = name, RowGid = guid, ParentGid = parentGid, FileUploadEntityId = uploadType });
                            // Builds a comma-separated list. For example, two Gids g1 and g2 give
                            // "g1,g2", with a comma only between entries.
                            if (!string.IsNullOrEmpty(guidString))
                            {
                                guidString = guidString + ",";
                            }
                            guidString = guidString + guid.ToString();
                        }
                    }
                }
            }

            // With no Gids the server is not called at all.
            if (string.IsNullOrEmpty(guidString))
            {
                return new List<FileUploadStatus>();
            }

            // The server returns the rows; a row whose RowGid matches a local entry takes that
            // entry's description, parent and type.
            var appFilesTree = this.DataAccess.GetFileUploadStatuses(guidString);
            foreach (var appFile in appFilesTree)
            {
                var tmpNode = uploadStatus.Where(p => p.RowGid == appFile.RowGid).FirstOrDefault();
                if (tmpNode != null)
                {
                    appFile.EntityDescription = tmpNode.EntityDescription;
                    appFile.ParentGid = tmpNode.ParentGid;
                    appFile.FileUploadEntityId = tmpNode.FileUploadEntityId;
                }
            }

            // Sorts by entity type, then by description. A server row with no local match keeps a
            // null FileUploadEntityId, and nulls sort before any value.
            return appFilesTree.OrderBy(o => o.FileUploadEntityId).ThenBy(o1 => o1.EntityDescription).ToList();
        }
        #endregion

        #region Events

        /// <summary>
        /// Raised on a watcher thread. The check avoids invoking into a form that is already
        /// disposed.
        /// </summary>
        private void _transferFileSystemWatcher_Created(object sender, FileSystemEventArgs e)
        {
            if (!IsDisposed && !Disposing)
            {
                Thread.Sleep(500); //!!!! Ждем поскольку файл еще не записался до конца. + 0,5 секунд подбирал опытным путем 8-10 секунд слишком много.
                // Invoke runs the load on the UI thread, the only thread that touches
                // _transferItemList and the list views, and blocks this watcher thread until it
                // finishes.
                Invoke(new WaitCallback(LoadTransferFileState), e.FullPath);
            }
        }

        /// <summary>
        /// Can be raised from the item's own thread; saving always runs before the UI update, and
        /// both run on the UI thread.
        /// </summary>
        private void uploadItem_ChangedStateEvent(object sender, EventArgs e)
        {
            try
            {
                if (!IsDisposed && !Disposing)
                {
                    // Any exception, including Invoke racing with disposal, is swallowed so a
                    // state change never fails the raising thread.
                    Invoke(new WaitCallback(SaveTransferState), sender);
                    Invoke(new WaitCallback(UpdateItemProperties), sender);
                }
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// Only builds the controls; watching starts in OnLoad.
        /// </summary>
        public FileManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer starts the form minimized, so WindowState must be reset to Normal before
        /// Show for the window to appear.
        /// </summary>
        private void nicFileManager_DoubleClick(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            Show();
            Activate();
        }

        private void tsmiExit_Click(object sender, EventArgs e)
        {
            // _isClosed is set before Close so OnClosing does not cancel and hide, and the
            // transfers are flagged for forced closing.
            _isClosed = true;
            Close();
        }

        private void tsmiDownload_Click(object sender, EventArgs e)
        {
            nicFileManager_DoubleClick(sender, e);
            // TabPages looks up the page by its control Name, which is set in InitializeComponent.
            tabControl1.SelectedTab = tabControl1.TabPages["tpDownload"];
        }

        private void tsmiUpload_Click(object sender, EventArgs e)
        {
            nicFileManager_DoubleClick(sender, e);
            tabControl1.SelectedTab = tabControl1.TabPages["tpUpload"];
        }

        private void tsmiLog_Click(object sender, EventArgs e)
        {
            nicFileManager_DoubleClick(sender, e);
            tabControl1.SelectedTab = tabControl1.TabPages["tpCheckFileStatus"];
        }

        #region IView
        /// <summary>
        /// Показать окно
        /// </summary>
        public void ShowView()
        {
            this.Show();
        }

        /// <summary>
        /// Показать окно как диалоговое для получения результата
        /// </summary>
        public void ShowViewDialog()
        {
            this.ShowDialog();
        }

        /// <summary>
        /// Инициализация параметров
        /// </summary>
        public void InitializeParams(FormParameterList parameterList)
        {
            // The list is kept as given and returned by ResultParams.
            _parameterList = parameterList;
        }

        /// <summary>
        /// Обновление данных формы
        /// </summary>
        public void RefreshView()
        {
        }

        /// <summary>
        /// Инициализация данных
        /// </summary>
        public void InitData()
        {
        }

        /// <summary>
        /// Параметры результата выполнения
        /// </summary>
        public FormParameterList ResultParams
        {
            get { return _parameterList; }
        }

        #endregion

        /// <summary>
        /// Clears the list and shows a marquee bar, then runs the query on a new BackgroundWorker
        /// each click so the UI stays responsive during the server call.
        /// </summary>
        private void btnFileStatusRefresh_Click(object sender, EventArgs e)
        {
            lvFileStatus.Items.Clear();
            fileStatusProgressBar.Style = ProgressBarStyle.Marquee;
            fileStatusProgressBar.MarqueeAnimationSpeed = 30;
            fileStatusProgressBar.Visible = true;

            var fileUploadStatusBackground = new BackgroundWorker();
            fileUploadStatusBackground.DoWork += fileUploadStatusBackground_DoWork;
            fileUploadStatusBackground.RunWorkerCompleted += fileUploadStatusBackground_RunWorkerCompleted;
            fileUploadStatusBackground.RunWorkerAsync();
        }

        private void fileUploadStatusBackground_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; a null result (no passport) leaves e.Result null, so the
            // list stays empty.
            var files = GetFileUploadStatuses();
            if (files == null)
            {
                return;
            }
            var items = new List<ListViewItem>();
            foreach (var file in files)
            {
                var item = new ListViewItem();
                // Tag holds the RowGid of the server row.
                item.Tag = file.RowGid;
                item.Text = file.EntityDescription;
                item.SubItems.Add(file.FileCaption);
                // The status cell is a separate sub-item so it can carry its own colour.
                var subItem = new ListViewItem.ListViewSubItem();
                if(file.IsSuccess)
                {
                    subItem.Text = "Успешно загружен";
                    subItem.ForeColor = Color.Green;
                }
                else
                {
                    subItem.Text = "В процессе загрузки произошла ошибка";
                    subItem.ForeColor = Color.Red;
                }

                item.SubItems.Add(subItem);
                // Without this, the row's style overrides the sub-item ForeColor and the green or
                // red colour would not show.
                item.UseItemStyleForSubItems = false;
                items.Add(item);
            }
            e.Result = items;


        }
        private void fileUploadStatusBackground_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The bar is reset before the error check, so it is hidden on every path, including
            // failure.
            fileStatusProgressBar.Visible = false;
            fileStatusProgressBar.Style = ProgressBarStyle.Continuous;
            fileStatusProgressBar.MarqueeAnimationSpeed = 0;
            // Exceptions thrown in DoWork, such as XML, GUID or server errors, arrive here instead
            // of crashing the worker.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Информация по загруженным файлам", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var items = e.Result as List<ListViewItem>;
            if (items != null)
            {
                lvFileStatus.Items.AddRange(items.ToArray());
            }
        }

        /// <summary>
        /// Each click toggles the whole view's sort order, whichever column is clicked. The first
        /// click goes from None to Ascending, the next to Descending, then back to Ascending.
        /// </summary>
        private void lvFileStatus_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column < 0)
            {
                return;
            }

            var control = (ListView)sender;
            if (control.Sorting == SortOrder.Ascending)
            {
                control.Sorting = SortOrder.Descending;
            }
            else
            {
                control.Sorting = SortOrder.Ascending;
            }

            // A new comparer for the clicked column and the new order replaces any previous one
            // before Sort.
            control.ListViewItemSorter = new ListViewItemComparer(e.Column, control.Sorting);
            control.Sort();
        }

        /// <summary>
        /// The explicit IView member forwards to Form.Close, so the OnClosing rules apply.
        /// </summary>
        void IView.Close()
        {
            this.Close();
        }		

        #region IView interface impementation
        /// <summary>
        /// Subscribers to IView.FormClosed are attached directly to the form's own FormClosed
        /// event.
        /// </summary>
        event FormClosedEventHandler IView.FormClosed
        {
            add
            {
                FormClosed += value;
            }
            remove
            {
                FormClosed -= value;
            }
        }
        #endregion
        #region IControlView Members

        /// <summary>
        /// The explicit interface members expose the form's own Name and IsDisposed.
        /// </summary>
        string IControlView.Name
        {
            get { return Name; }
        }

        bool IControlView.IsDisposed
        {
            get { return IsDisposed; }
        }

        #endregion
    }
}
