/*
 * Draws and handles one row's file cell. It reads the row's header id, row id and version from the
 * bound item, asks the owning FileVersionColumn for the file's state, and picks an icon from that
 * state. A click opens, uploads or downloads the file. Versions are read and written by reflection
 * through the property named by the column's DataPropertyName, and that property is cached per
 * cell. A version of 0 means the row has no file yet.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TelreDor.UI.Properties;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;

namespace TelreDor.UI.Core.Controls.Columns
{
    public class FileDownloadCell : DataGridViewImageCell
    {
        /// <summary>
        /// Looked up on the first row's type and reused for every later row, so all rows are
        /// expected to share that property.
        /// </summary>
        private PropertyInfo _versionProperty;

        /// <summary>
        /// Shown for a row with version 0 whose file is neither downloaded nor uploading.
        /// </summary>
        private Image ImageNone
        {
            get
            {
                return Resources.email_add;
            }
        }

        /// <summary>
        /// Shown for a row with a nonzero version whose file is neither downloaded nor uploading.
        /// </summary>
        private Image ImageRed
        {
            get
            {
                return Resources.email_error;
            }
        }

        /// <summary>
        /// Shown when the controller reports the file as downloaded.
        /// </summary>
        private Image ImageBlue
        {
            get
            {
                return Resources.email;
            }
        }

        /// <summary>
        /// Shown while an upload of the file is in progress.
        /// </summary>
        private Image ImageYellow
        {
            get
            {
                return Resources.email_go;
            }
        }

        private FileVersionColumn FileDownloadColumn
        {
            get { return OwningColumn as FileVersionColumn; }
        }

        internal void GetRowIdAndVersion(int rowIndex, out Guid? headerId, out Guid rowId, out int version)
        {
            StateEntity state = DataGridView.Rows[rowIndex].DataBoundItem as StateEntity;
            if (_versionProperty == null)
            {
                _versionProperty = state.GetType().GetProperty(FileDownloadColumn.DataPropertyName);
                if (_versionProperty == null)
                    throw new ArgumentOutOfRangeException("Для колонки с типом FileDownloadColumn необходимо указать свойство указывающее на версию файла");
            }
            version = (int)_versionProperty.GetValue(state, null);
            IBindingDocumentEntityCustom bindingDocument = state as IBindingDocumentEntityCustom;
            if (bindingDocument != null)
            {
                // An empty header id is passed on as null, the same as for a row with no header.
                headerId = bindingDocument.HeaderId == Guid.Empty ? null : new Guid?(bindingDocument.HeaderId);
                rowId = bindingDocument.RowId;
                // Binding-document rows remove the history item from the column's menu.
                FileDownloadColumn.RemoveEditItem();
            }
            else
            {
                // Other rows use their own id as the row id and have no header.
                rowId = state.GetGuidId();
                headerId = null;
            }
        }

        internal void OpenDocumentCardForm(int rowIndex)
        {
            if (rowIndex != -1)
            {
                Guid? headerId = null;
                Guid rowId = Guid.Empty;
                int version = 0;
                GetRowIdAndVersion(rowIndex, out headerId, out rowId, out version);
                // SetMaxVersion is passed as the callback that writes back the latest version and
                // page count.
                FileDownloadColumn.OpenDocumentCardForm(FileDownloadColumn.FileStereotype, headerId, rowId, SetMaxVersion);
            }
        }

        internal void OpenDocument(int rowIndex, int columnIndex)
        {
            if (rowIndex != -1 && columnIndex == ColumnIndex)
            {
                Guid? headerId = null;
                Guid rowId = Guid.Empty;
                int version = 0;
                GetRowIdAndVersion(rowIndex, out headerId, out rowId, out version);
                // Example: a row with version 3 whose file is downloaded opens it and stores the
                // returned version. If that file is not downloaded, the cell starts downloading
                // version 3. A row with version 0 uploads version 1 instead.
                if (FileDownloadColumn.IsFileDownloaded(FileDownloadColumn.FileStereotype, headerId, rowId, version))
                {
                    SetRowVersion(rowIndex, FileDownloadColumn.OpenDownloadedFile(FileDownloadColumn.FileStereotype, headerId, rowId, version));
                }
                else
                {
                    if (version == 0)
                    {
                        FileDownloadColumn.UploadFirstVersion(FileDownloadColumn.FileStereotype, headerId, rowId);
                    }
                    else
                    {
                        FileDownloadColumn.DownloadFile(headerId, rowId, version);
                    }
                    // Repaints the cell so GetValue shows the new state at once; a finished
                    // download later updates the version through the column's handler.
                    if (this.DataGridView != null)
                    {
                        this.DataGridView.InvalidateCell(columnIndex, rowIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Writes through the same cached property as GetRowIdAndVersion, so either method may be
        /// the one that fills the cache.
        /// </summary>
        internal void SetRowVersion(int rowIndex, int version)
        {
            StateEntity state = DataGridView.Rows[rowIndex].DataBoundItem as StateEntity;
            if (_versionProperty == null)
            {
                _versionProperty = state.GetType().GetProperty(FileDownloadColumn.DataPropertyName);
                if (_versionProperty == null)
                    throw new ArgumentOutOfRangeException("Для колонки с типом FileDownloadCell необходимо указать свойство указывающее на версию файла");
            }
            _versionProperty.SetValue(state, version, null);
        }

        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            base.OnContentClick(e);
            OpenDocument(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// Runs whenever the cell is painted, so the icon follows the controller's current state; a
        /// row with version 0 is checked as version 1.
        /// </summary>
        protected override object GetValue(int rowIndex)
        {
            Guid? headerId = null;
            Guid rowId = Guid.Empty;
            int version = 0;
            GetRowIdAndVersion(rowIndex, out headerId, out rowId, out version);
            // Example: a version-0 row whose version 1 is downloaded gets the loaded icon and has
            // version 1 written into its bound item, so painting can change the bound data.
            if (FileDownloadColumn.IsFileDownloaded(FileDownloadColumn.FileStereotype, headerId, rowId, version == 0 ? 1 : version))
            {
                if (version == 0)
                    SetRowVersion(rowIndex, 1);
                return ImageBlue;
            }
            if (FileDownloadColumn.IsFileUploadNow(FileDownloadColumn.FileStereotype, headerId, rowId, version == 0 ? 1 : version))
                return ImageYellow;
            // The order of the checks matters: downloaded wins over uploading, and uploading wins
            // over both the not-loaded and no-file icons.
            if (version != 0)
                return ImageRed;
            return ImageNone;
        }

        /// <summary>
        /// Writes the latest version into this cell's own row, and copies the page count when the
        /// bound item implements IPageCount.
        /// </summary>
        private void SetMaxVersion(Guid? headerId, Guid rowId, int maxVersion, int pageCount)
        {
            SetValue(RowIndex, maxVersion);
            IPageCount pagedRowCustom = DataGridView.Rows[RowIndex].DataBoundItem as IPageCount;
            if (pagedRowCustom != null)
                pagedRowCustom.PageCount = pageCount;
        }
    }
}
