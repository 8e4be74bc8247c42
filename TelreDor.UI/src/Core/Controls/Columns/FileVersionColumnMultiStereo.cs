/*
 * A DataGridView image column that hosts FileDownloadCellMultiStereo cells and connects them to a
 * MainFileController obtained through an adapter's presenter. It forwards the cells' status checks
 * and their open, download, upload and document-card requests to that controller, adding
 * CheckFileExtension where the call takes it. SetAdapter must run before any of these, because
 * every controller lookup goes through _adapter. When a download completes, the column finds the
 * matching row, opens the file, stores the returned version and raises its own
 * DownloadCompleteEvent; the controller's upload events are re-raised as UploadFileEvent. A
 * context menu offers View and History actions for the current row.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Controls.Columns.Adapters;
using TelreDor.UI.Core.Controls.Columns.Controllers.Args;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;

namespace TelreDor.UI.Core.Controls.Columns
{
    public class FileVersionColumnMultiStereo : DataGridViewImageColumn, IAdapted
    {
        /// <summary>
        /// Set only by SetAdapter; every controller lookup dereferences it.
        /// </summary>
        private IAdapter _adapter;
        /// <summary>
        /// Kept so RemoveEditItem can take the History item off the menu; it is null after that.
        /// </summary>
        private ToolStripMenuItem _editItem;

        /// <summary>
        ///     Загрузчик документов выполнен
        /// </summary>
        public event EventHandler<FileEventArgs> DownloadCompleteEvent;

        /// <summary>
        ///     Загрузчик подгрузил информацию о документе с сервера и готов загрузить файл
        /// </summary>
        public event EventHandler<FileEventArgs> UploadFileEvent;

        /// <summary>
        ///     Проверять расширение файла при открытии
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Data")]
        public bool CheckFileExtension { get; set; }

        /// <summary>
        /// Название свойства содержащего Id стереотипа.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Data")]
        public string StereotypeIdPropertyName { get; set; }

        /// <summary>
        /// CellTemplate makes each cell of this column a FileDownloadCellMultiStereo, which the
        /// menu handlers cast back to. The menu gets a "Просмотр" (view) item and a "История"
        /// (history) item.
        /// </summary>
        public FileVersionColumnMultiStereo()
        {
            CellTemplate = new FileDownloadCellMultiStereo();
            ContextMenuStrip = new ContextMenuStrip();
            ToolStripMenuItem viewItem = new ToolStripMenuItem {Text = "Просмотр"};
            viewItem.Click += viewItem_Click;
            ContextMenuStrip.Items.Add(viewItem);
            _editItem = new ToolStripMenuItem { Name = "HistoryItem", Text = "История" };
            _editItem.Click += editItem_Click;
            ContextMenuStrip.Items.Add(_editItem);
        }

        /// <summary>
        /// Relays the controller's upload event unchanged, so the sender stays the controller.
        /// </summary>
        private void FileVersionColumnMultiStereo_UploadFileEvent(object sender, FileEventArgs e)
        {
            if (UploadFileEvent != null) UploadFileEvent(sender, e);
        }

        internal bool IsFileUploadNow(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version)
        {
            return ProvideMainFileController().IsFileUploadNow(stereotype, headerId, rowId, version);
        }

        internal bool IsFileDownloaded(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version)
        {
            return ProvideMainFileController().IsFileDownloaded(stereotype, headerId, rowId, version);
        }

        /// <summary>
        /// Removing the handler before adding it keeps it attached once however many downloads
        /// start; removing a handler that is not attached has no effect.
        /// </summary>
        internal void DownloadFile(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version)
        {
            ProvideMainFileController().DownloadCompleteEvent -= FileDownloadColumn_DownloadCompleteEvent;
            ProvideMainFileController().DownloadCompleteEvent += FileDownloadColumn_DownloadCompleteEvent;
            ProvideMainFileController().DownloadFile(stereotype, headerId, rowId, version);
        }

        /// <summary>
        /// The int result is what the cells and the download handler store as the row's version.
        /// </summary>
        internal int OpenDownloadedFile(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version)
        {
            return ProvideMainFileController().OpenDownloadedFile(stereotype, headerId, rowId, version,
                                                                  CheckFileExtension);
        }
        
        /// <summary>
        /// A first upload always uses version 1, which matches the version GetValue checks for rows
        /// still at 0.
        /// </summary>
        internal void UploadFirstVersion(DocumentStereotypes stereotype, Guid? headerId, Guid rowId)
        {
            var test = ProvideMainFileController();
            test.UploadFile(stereotype, headerId, rowId, 1, CheckFileExtension);
        }

        internal void OpenDocumentCardForm(DocumentStereotypes stereotype, Guid? headerId, Guid rowId, Action<Guid?, Guid, int, int> setDocumentVersion)
        {
            ProvideMainFileController().OpenDocumentCardForm(stereotype, headerId, rowId, setDocumentVersion, CheckFileExtension);
        }

        /// <summary>
        /// Can be called many times; only the first call changes the menu.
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

        /// <summary>
        /// DataGridView copies columns through Clone, and the base copy does not include these two
        /// custom properties, so they are copied here. The adapter and event subscribers are not
        /// copied.
        /// </summary>
        public override object Clone()
        {
            var c = (FileVersionColumnMultiStereo)base.Clone();
            if (c != null)
            {
                c.StereotypeIdPropertyName = StereotypeIdPropertyName;
                c.CheckFileExtension = CheckFileExtension;
            }
            return c;
        }

        /// <summary>
        /// Detaches the download handler from the controller, which again goes through _adapter.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                ProvideMainFileController().DownloadCompleteEvent -= FileDownloadColumn_DownloadCompleteEvent;
            }
        }

        /// <summary>
        /// The controller is looked up anew on each call and is not cached; with no adapter set,
        /// this throws a NullReferenceException.
        /// </summary>
        private MainFileController ProvideMainFileController()
        {
            return _adapter.ProvidePresenter().ProvideSingleService<MainFileController>();
        }

        #region Implementation of IAdapted

        /// <summary>
        /// The remove-then-add pair keeps the upload relay attached once if SetAdapter is called
        /// repeatedly.
        /// </summary>
        public void SetAdapter(IAdapter adapter)
        {
            _adapter = adapter;
            ProvideMainFileController().UploadFileEvent -= FileVersionColumnMultiStereo_UploadFileEvent;
            ProvideMainFileController().UploadFileEvent += FileVersionColumnMultiStereo_UploadFileEvent;
        }

        #endregion

        /// <summary>
        /// Moves the current cell to this column in the same row and passes Index. That makes the
        /// column check in OpenDocument pass even when the menu was opened from another column's
        /// cell.
        /// </summary>
        private void viewItem_Click(object sender, EventArgs e)
        {
            DataGridViewCell cell = DataGridView.CurrentCell;
            if (cell != null)
            {
                DataGridView.CurrentCell = DataGridView.Rows[cell.RowIndex].Cells[Index];
                var fileCell = DataGridView.CurrentCell as FileDownloadCellMultiStereo;
                fileCell.OpenDocument(cell.RowIndex, Index);
            }
        }

        /// <summary>
        /// Moves focus to this column's cell in the current row the same way as View, then opens
        /// the document card for that row.
        /// </summary>
        private void editItem_Click(object sender, EventArgs e)
        {
            DataGridViewCell cell = DataGridView.CurrentCell;
            if (cell != null)
            {
                DataGridView.CurrentCell = DataGridView.Rows[cell.RowIndex].Cells[Index];
                var fileCell = DataGridView.CurrentCell as FileDownloadCellMultiStereo;
                fileCell.OpenDocumentCardForm(cell.RowIndex);
            }
        }

        /// <summary>
        /// Rows are matched in two ways: document-bound rows match when both HeaderId and RowId are
        /// equal, and any StateEntity matches when its Guid id equals the event's RowId. The first
        /// match stops the scan, the file is opened, and the returned version is written to the
        /// DataPropertyName property. DownloadCompleteEvent is raised in every case, found or not.
        /// </summary>
        private void FileDownloadColumn_DownloadCompleteEvent(object sender, FileEventArgs e)
        {
            bool founded = false;
            foreach (DataGridViewRow item in DataGridView.Rows)
            {
                var data = item.DataBoundItem as StateEntity;
                if (data != null)
                {
                    var b = data as IBindingDocumentEntityCustom;
                    if ((b != null && (b.HeaderId == e.HeaderId && b.RowId == e.RowId)) ||
                      data.GetIdObject<Guid>() == e.RowId)
                    {
                        founded = true;
                        var property = data.GetType().GetProperty(DataPropertyName);
                        if (property == null)
                        {
                            throw new ArgumentOutOfRangeException(
                                "Для колонки с типом FileDownloadColumn необходимо указать свойство указывающее на версию файла");
                        }
                        property.SetValue(data, OpenDownloadedFile(e.FileStereotype, e.HeaderId, e.RowId, e.Version), null);
                        break;
                    }
                }
            }
            // Because of short-circuit evaluation, the user is asked whether to open the file only
            // when no row matched.
            if (!founded &&
                _adapter.ProvidePresenter().ProvideSingleService<TelreDor.UI.Helpers.MessageHelper>().Question(
                    "Был загружен файл для объекта отсутствующего в списке. Открыть?") == DialogResult.Yes)
            {
                OpenDownloadedFile(e.FileStereotype, e.HeaderId, e.RowId, e.Version);
            }
            if (DownloadCompleteEvent != null) DownloadCompleteEvent(sender, e);
        }
    }
}
