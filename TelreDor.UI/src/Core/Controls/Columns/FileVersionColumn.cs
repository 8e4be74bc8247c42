/*
 * Binds an image column to a shared file controller reached through the adapter, so each row's
 * cell can show and act on the state of its document file. Cells call the internal methods here,
 * and those pass the work to that controller along with the column's stereotype and
 * extension-check setting. When a download finishes, the controller's event comes back to this
 * column. The column finds the matching bound row, opens the file, writes the returned version
 * into that row's version property, and then re-raises the event. SetAdapter must run before any
 * other call, because every controller lookup goes through the adapter.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Controls.Columns.Adapters;
using TelreDor.UI.Core.Controls.Columns.Controllers.Args;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;

namespace TelreDor.UI.Core.Controls.Columns
{
    public class FileVersionColumn : DataGridViewImageColumn, IAdapted
    {
        /// <summary>
        /// Set only by SetAdapter; every controller lookup dereferences it, so it must be assigned
        /// first.
        /// </summary>
        private IAdapter _adapter;
        /// <summary>
        /// Kept so RemoveEditItem can take the history entry out of the menu; it is null once that
        /// entry has been removed.
        /// </summary>
        private ToolStripMenuItem _editItem;

        /// <summary>
        /// Raised after this column has handled a finished download, passing on the controller's
        /// sender and arguments.
        /// </summary>
        public event EventHandler<FileEventArgs> DownloadCompleteEvent;
        /// <summary>
        /// Re-raises the controller's upload event, which SetAdapter subscribes to.
        /// </summary>
        public event EventHandler<FileEventArgs> UploadFileEvent;

        /// <summary>
        /// Passed to the controller for downloads and for the card form; Clone copies it to the new
        /// column.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Data")]
        public DocumentStereotypes FileStereotype { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(false)]
        [Category("Data")]
        public bool CheckFileExtension { get; set; }

        /// <summary>
        /// Builds a context menu with a view item and a history item; every new cell of the column
        /// is created from the FileDownloadCell template.
        /// </summary>
        public FileVersionColumn()
        {
            CellTemplate = new FileDownloadCell();
            ContextMenuStrip = new ContextMenuStrip();
            var viewItem = new ToolStripMenuItem();
            viewItem.Text = "Просмотр";
            viewItem.Click += viewItem_Click;
            ContextMenuStrip.Items.Add(viewItem);
            _editItem = new ToolStripMenuItem();
            _editItem.Name = "HistoryItem";
            _editItem.Text = "История";
            _editItem.Click += editItem_Click;
            ContextMenuStrip.Items.Add(_editItem);
        }

        private void FileVersionColumn_UploadFileEvent(object sender, FileEventArgs e)
        {
            if (UploadFileEvent != null)
                UploadFileEvent(sender, e);
        }

        internal bool IsFileUploadNow(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version)
        {
            return ProvideMainFileController().IsFileUploadNow(stereotype, headerId, rowId, version);
        }

        internal bool IsFileDownloaded(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version)
        {
            return ProvideMainFileController().IsFileDownloaded(stereotype, headerId, rowId, version);
        }

        internal void DownloadFile(Guid? headerId, Guid rowId, int version)
        {
            // Removing the handler before adding it keeps it attached only once to the
            // controller's event, however many downloads the column starts.
            ProvideMainFileController().DownloadCompleteEvent -= FileDownloadColumn_DownloadCompleteEvent;
            ProvideMainFileController().DownloadCompleteEvent += FileDownloadColumn_DownloadCompleteEvent;
            ProvideMainFileController().DownloadFile(FileStereotype, headerId, rowId, version);
        }

        void FileDownloadColumn_DownloadCompleteEvent(object sender, FileEventArgs e)
        {
            bool rowFound = false;
            StateEntity state;
            // Scans the rows for the bound item the download belongs to; the first match gets the
            // new version and stops the loop.
            foreach (DataGridViewRow row in DataGridView.Rows)
            {
                state = row.DataBoundItem as StateEntity;
                if (state != null)
                {
                    IBindingDocumentEntityCustom document = state as IBindingDocumentEntityCustom;
                    // A row matches if it is a document row with the same header and row id as the
                    // event, or if it is any state row whose own id equals the event's row id.
                    if (document != null &&
                        e.HeaderId != null &&
                        document.HeaderId == e.HeaderId && document.RowId == e.RowId ||
                        state.GetIdObject<Guid>() == e.RowId)
                    {
                        rowFound = true;
                        PropertyInfo versionProperty = state.GetType().GetProperty(DataPropertyName);
                        if (versionProperty == null)
                            throw new ArgumentOutOfRangeException("Для колонки с типом FileDownloadColumn необходимо указать свойство указывающее на версию файла");
                        // Opens the file and stores the version the controller reports back into
                        // the column's data property, so the cell repaints with it.
                        versionProperty.SetValue(state, OpenDownloadedFile(e.FileStereotype, e.HeaderId, e.RowId, e.Version), null);
                        break;
                    }
                }
            }
            // When no row matched, the user is asked whether to open the file anyway; the version
            // returned in that case is not stored anywhere.
            if (!rowFound)
            if (_adapter.ProvidePresenter().ProvideSingleService<MessageHelper>().Question("Был загружен файл для объекта отсутствующего в списке. Открыть?") == DialogResult.Yes)
            {
                OpenDownloadedFile(e.FileStereotype, e.HeaderId, e.RowId, e.Version);
            }
            if (DownloadCompleteEvent != null)
                DownloadCompleteEvent(sender, e);
        }

        /// <summary>
        /// Returns the version the controller reports for the opened file; callers store it in the
        /// row.
        /// </summary>
        internal int OpenDownloadedFile(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version)
        {
            return ProvideMainFileController().OpenDownloadedFile(stereotype, headerId, rowId, version, CheckFileExtension);
        }

        /// <summary>
        /// A row with version 0 has no file yet, so its first upload is always version 1.
        /// </summary>
        internal void UploadFirstVersion(DocumentStereotypes stereotype, Guid? headerId, Guid rowId)
        {
            ProvideMainFileController().UploadFile(stereotype, headerId, rowId, 1, CheckFileExtension);
        }

        internal void OpenDocumentCardForm(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, Action<Guid?, Guid, int, int> setDocumentVersion)
        {
            ProvideMainFileController().OpenDocumentCardForm(FileStereotype, headerId, rowId, setDocumentVersion, CheckFileExtension);
        }

        /// <summary>
        /// Called by cells whose bound item is a binding document; a second call does nothing
        /// because the field has been cleared.
        /// </summary>
        internal void RemoveEditItem()
        {
            if (_editItem != null)
            {
                ContextMenuStrip.Items.Remove(_editItem);
                _editItem = null;
            }
        }

        internal Guid? GetDocumentHeaderIdByRowId(DocumentStereotypes stereotype, Guid rowId)
        {
            return ProvideMainFileController().GetDocumentHeaderIdByRowId(stereotype, rowId);
        }

        public override object Clone()
        {
            FileVersionColumn fileVersionColumn = (FileVersionColumn)base.Clone();
            if (fileVersionColumn != null)
            {
                fileVersionColumn.FileStereotype = FileStereotype;
                fileVersionColumn.CheckFileExtension = CheckFileExtension;
            }
            return fileVersionColumn;
        }

        /// <summary>
        /// Detaches the download handler so the controller no longer calls back into a disposed
        /// column; this needs the adapter to be set.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
                ProvideMainFileController().DownloadCompleteEvent -= FileDownloadColumn_DownloadCompleteEvent;
        }

        private MainFileController ProvideMainFileController()
        {
            return _adapter.ProvidePresenter().ProvideSingleService<MainFileController>();
        }

        #region IAdapted Members

        /// <summary>
        /// Uses the same remove-then-add guard as DownloadFile, so calling this again does not
        /// duplicate the forwarded upload events.
        /// </summary>
        public void SetAdapter(IAdapter adapter)
        {
            _adapter = adapter;
            ProvideMainFileController().UploadFileEvent -= FileVersionColumn_UploadFileEvent;
            ProvideMainFileController().UploadFileEvent += FileVersionColumn_UploadFileEvent;
        }

        #endregion

        /// <summary>
        /// Moves the current cell to this column in the same row so the cast yields this column's
        /// cell, then opens the file the same way a content click would.
        /// </summary>
        void viewItem_Click(object sender, EventArgs e)
        {
            DataGridViewCell dataGridViewCell = DataGridView.CurrentCell;
            if (dataGridViewCell != null)
            {
                DataGridView.CurrentCell = DataGridView.Rows[dataGridViewCell.RowIndex].Cells[Index];
                FileDownloadCell fileDownloadCell = DataGridView.CurrentCell as FileDownloadCell;
                fileDownloadCell.OpenDocument(dataGridViewCell.RowIndex, Index);
            }
        }

        /// <summary>
        /// Moves the current cell the same way as viewItem_Click, then opens the version history
        /// form for that row.
        /// </summary>
        void editItem_Click(object sender, EventArgs e)
        {
            DataGridViewCell dataGridViewCell = DataGridView.CurrentCell;
            if (dataGridViewCell != null)
            {
                DataGridView.CurrentCell = DataGridView.Rows[dataGridViewCell.RowIndex].Cells[Index];
                FileDownloadCell fileDownloadCell = DataGridView.CurrentCell as FileDownloadCell;
                fileDownloadCell.OpenDocumentCardForm(dataGridViewCell.RowIndex);
            }
        }
    }
}
