/*
 * Event data for a lookup button click, carrying the cell position and whether the column is
 * read-only.
 */
namespace TelreDor.UI.Core.Controls
{
    public class LookupButtonClickEventArgs : CellValueChangedEventArgs
    {
        private bool _readOnly;
        /// <summary>
        /// These fields and the RowIndex and ColumnIndex properties below hide the base class
        /// members, so the base copies stay at 0 when this constructor is used and are seen only
        /// through a base-typed reference.
        /// </summary>
        private int _rowIndex;
        private int _columnIndex;

        public LookupButtonClickEventArgs()
        {
        }

        public LookupButtonClickEventArgs(bool readOnly, int rowIndex, int columnIndex)
        {
            _readOnly = readOnly;
            _rowIndex = rowIndex;
            _columnIndex = columnIndex;
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }

        public int RowIndex
        {
            get { return _rowIndex; }
            set { _rowIndex = value; }
        }

        public int ColumnIndex
        {
            get { return _columnIndex; }
            set { _columnIndex = value; }
        }
    }
}
