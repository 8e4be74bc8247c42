/*
 * Immutable event data that describes a file by stereotype, optional header id, row id and
 * version, along with a page count. All values are set once through Init from either constructor.
 */
using System;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;

namespace TelreDor.UI.Core.Controls.Columns.Controllers.Args
{
    public class FileEventArgs : EventArgs
    {
        #region Properties

        public Guid? HeaderId { get; private set; }
        public Guid RowId { get; private set; }
        public int Version { get; private set; }

        public DocumentStereotypes FileStereotype { get; private set; }
        public int PageCount { get; private set; }

        #endregion

        #region Constructors

        public FileEventArgs(DocumentStereotypes fileStereotype, Guid? headerId, Guid rowId, int version)
        {
            // Without a page count argument the count is zero.
            Init(fileStereotype, headerId, rowId, version, 0);
        }

        public FileEventArgs(DocumentStereotypes fileStereotype, Guid? headerId, Guid rowId, int version, int pageCount)
        {
            Init(fileStereotype, headerId, rowId, version, pageCount);
        }

        #endregion

        #region Methods Intialize

        /// <summary>
        /// Both constructors share this method so every property is assigned in one place; the
        /// private setters keep the values from changing afterwards.
        /// </summary>
        private void Init(DocumentStereotypes fileStereotype, Guid? headerId, Guid rowId, int version, int pageCount)
        {
            FileStereotype = fileStereotype;
            HeaderId = headerId;
            RowId = rowId;
            Version = version;
            PageCount = pageCount;
        }

        #endregion
    }
}
