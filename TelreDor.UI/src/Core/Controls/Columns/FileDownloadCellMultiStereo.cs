/*
 * A DataGridView image cell that shows the state of a row's attached file as an icon and opens,
 * downloads or uploads that file when clicked. Each operation reads the row's bound StateEntity by
 * reflection: an int version from the owning column's DataPropertyName, a stereotype id from its
 * StereotypeIdPropertyName, and header and row ids through GetRowIdAndVersion. The actual work is
 * handed to the owning FileVersionColumnMultiStereo, which forwards it to a MainFileController.
 * The PropertyInfo objects are cached on the cell after the first lookup and reused for later
 * rows, so those rows need the same bound type.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;

namespace TelreDor.UI.Core.Controls.Columns
{
    public class FileDownloadCellMultiStereo : DataGridViewImageCell
    {
        /// <summary>
        /// Returned by GetValue when the row's version is 0 and version 1 is neither downloaded nor
        /// being uploaded.
        /// </summary>
        private Image ImageNone
        {
            get
            {
                return global::TelreDor.UI.Properties.Resources.email_add;
            }

        }
        /// <summary>
        /// Returned by GetValue when the row has a nonzero version that is neither downloaded nor
        /// being uploaded.
        /// </summary>
        private Image ImageRed
        {
            get
            {
                return global::TelreDor.UI.Properties.Resources.email_error;
            }
        }
        /// <summary>
        /// Returned by GetValue when the file for the row's version is already downloaded.
        /// </summary>
        private Image ImageBlue
        {
            get
            {
                return global::TelreDor.UI.Properties.Resources.email;
            }
        }
        /// <summary>
        /// Returned by GetValue while the file for the row's version is being uploaded.
        /// </summary>
        private Image ImageYellow
        {
            get
            {
                return global::TelreDor.UI.Properties.Resources.email_go;
            }
        }

        /// <summary>
        /// Found once from the column's DataPropertyName and shared by GetRowIdAndVersion and
        /// SetRowVersion.
        /// </summary>
        private PropertyInfo _versionProperty;

        /// <summary>
        /// Found once from the column's StereotypeIdPropertyName and used by GetStereotype.
        /// </summary>
        private PropertyInfo _stereotypeIdProperty;

        private FileVersionColumnMultiStereo FileDownloadColumn
        {
            get
            {
                return OwningColumn as FileVersionColumnMultiStereo;
            }
        }

        /// <summary>
        /// Rows implementing IBindingDocumentEntityCustom give HeaderId and RowId, with an empty
        /// HeaderId turned into null. Any other row uses GetGuidId as its row id and has no header.
        /// </summary>
        internal void GetRowIdAndVersion(int rowIndex, out Guid? headerId, out Guid rowId, out int version)
        {
            var instance = DataGridView.Rows[rowIndex].DataBoundItem as StateEntity;
            if (_versionProperty == null)
            {
                _versionProperty = instance.GetType().GetProperty(FileDownloadColumn.DataPropertyName);
                if (_versionProperty == null)
                {
                    throw new ArgumentOutOfRangeException(
                        "Для колонки с типом FileDownloadColumn необходимо указать свойство указывающее на версию файла");
                }
            }
            // Unboxing needs the property to hold exactly an int; a null or another numeric type
            // makes this cast throw.
            version = (int) _versionProperty.GetValue(instance, null);
            var docInstance = instance as IBindingDocumentEntityCustom;
            if (docInstance != null)
            {
                headerId = docInstance.HeaderId == Guid.Empty
                               ? new Guid?()
                               : new Guid?(docInstance.HeaderId);
                rowId = docInstance.RowId;
                // Once a document-bound row is read, the column's History menu item is removed;
                // later calls find it already gone and do nothing.
                FileDownloadColumn.RemoveEditItem();
            }
            else
            {
                rowId = instance.GetGuidId();
                headerId = null;
            }
        }

        /// <summary>
        /// Row index -1 is the header row and is ignored. SetMaxVersion is passed as the callback,
        /// so the card form can write the new version and page count back into this cell's row.
        /// </summary>
        internal void OpenDocumentCardForm(int rowIndex)
        {
            if (rowIndex != -1)
            {
                Guid? headerId;
                Guid rowId;
                int version;
                GetRowIdAndVersion(rowIndex, out headerId, out rowId, out version);
                DocumentStereotypes stereo = GetStereotype(rowIndex);
                FileDownloadColumn.OpenDocumentCardForm(stereo, headerId, rowId, SetMaxVersion);
            }
        }

        /// <summary>
        /// Only clicks on this cell's own column are handled. A downloaded file is opened, and the
        /// version the controller returns is stored in the row. Otherwise a row with version 0
        /// starts the upload of version 1, and any other row starts downloading its stored version.
        /// </summary>
        internal void OpenDocument(int rowIndex, int columnIndex)
        {
            if (rowIndex != -1)
            {
                if (columnIndex == ColumnIndex)
                {
                    Guid? headerId;
                    Guid rowId;
                    int version;
                    GetRowIdAndVersion(rowIndex, out headerId, out rowId, out version);

                    DocumentStereotypes stereo = GetStereotype(rowIndex);
                    if (FileDownloadColumn.IsFileDownloaded(stereo, headerId, rowId, version))
                    {
                        SetRowVersion(rowIndex, FileDownloadColumn.OpenDownloadedFile(stereo, headerId, rowId, version));
                        return;
                    }
                    else
                    {
                        if (version == 0)
                        {
                            FileDownloadColumn.UploadFirstVersion(stereo, headerId, rowId);
                        }
                        else
                        {
                            FileDownloadColumn.DownloadFile(stereo, headerId, rowId, version);
                        }
                    }
                    // Repaints the cell so GetValue can show the new download or upload icon; the
                    // already-downloaded branch returns before this point.
                    if (DataGridView != null) DataGridView.InvalidateCell(columnIndex, rowIndex);
                }
            }
        }

        internal void SetRowVersion(int rowIndex, int version)
        {
            var instance = DataGridView.Rows[rowIndex].DataBoundItem as StateEntity;
            if (_versionProperty == null)
            {
                _versionProperty = instance.GetType().GetProperty(FileDownloadColumn.DataPropertyName);
                if (_versionProperty == null)
                {
                    throw new ArgumentOutOfRangeException(
                        "Для колонки с типом FileDownloadCellMultiStereo необходимо указать свойство указывающее на версию файла");
                }
            }
            _versionProperty.SetValue(instance, version, null);
        }

        /// <summary>
        /// The int id is cast to the enum without a range check, so an id of 3 becomes
        /// (DocumentStereotypes)3 whether or not that member is defined.
        /// </summary>
        internal DocumentStereotypes GetStereotype(int rowIndex)
        {
            var instance = DataGridView.Rows[rowIndex].DataBoundItem as StateEntity;
            if (_stereotypeIdProperty == null)
            {
                _stereotypeIdProperty = instance.GetType().GetProperty(FileDownloadColumn.StereotypeIdPropertyName);
                if (_stereotypeIdProperty == null)
                {
                    throw new ArgumentOutOfRangeException(
                        "Для колонки с типом FileVersionColumnMultiStereo необходимо указать свойство, указывающее на стереотип файла");
                }
            }
            int stereoTypeId = (int)_stereotypeIdProperty.GetValue(instance, null);
            return (DocumentStereotypes)stereoTypeId;
        }

        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            base.OnContentClick(e);
            OpenDocument(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// Version 0 is checked as version 1, because the first upload always uses version 1.
        /// Example: row version 0 with version 1 downloaded writes 1 into the row and shows blue.
        /// Version 0 while uploading shows yellow. Version 3 with nothing found shows red, and
        /// version 0 with nothing found shows the "none" icon.
        /// </summary>
        protected override object GetValue(int rowIndex)
        {
            Guid? headerId;
            Guid rowId;
            int version;
            GetRowIdAndVersion(rowIndex, out headerId, out rowId, out version);

            DocumentStereotypes stereo = GetStereotype(rowIndex);
            if (FileDownloadColumn.IsFileDownloaded(stereo, headerId, rowId, (version == 0 ? 1 : version)))
            {
                if (version == 0)
                {
                    SetRowVersion(rowIndex, 1);
                }
                return ImageBlue;
            }
            if (FileDownloadColumn.IsFileUploadNow(stereo, headerId, rowId, (version == 0 ? 1 : version)))
            {
                return ImageYellow;
            }
            return version != 0 ? ImageRed : ImageNone;
        }

        /// <summary>
        /// The headerId and rowId arguments are ignored. The max version goes into this cell's own
        /// row, and the page count is set only when the bound item implements IPageCount.
        /// </summary>
        private void SetMaxVersion(Guid? headerId, Guid rowId, int maxVersion, int pageCount)
        {
            SetValue(RowIndex, maxVersion);
            var pageWrapper = DataGridView.Rows[RowIndex].DataBoundItem as IPageCount;
            if (pageWrapper != null)
            {
                pageWrapper.PageCount = pageCount;
            }
        }
    }
}
