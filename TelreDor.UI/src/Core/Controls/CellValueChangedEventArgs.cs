/*
 * Event data naming a grid cell by row and column index and carrying its new text value.
 */
using System;
using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls
{
    public class CellValueChangedEventArgs : EventArgs
    {
        private int _rowIndex;
        private int _columnIndex;
        private string _newValue;

        /// <summary>
        /// Leaves both indexes at 0 and NewValue null until they are assigned.
        /// </summary>
        public CellValueChangedEventArgs()
        {
            
        }

        public CellValueChangedEventArgs(int rowIndex, int columnIndex, string newValue)
        {
            _rowIndex = rowIndex;
            _newValue = newValue;
            _columnIndex = columnIndex;
        }

        public string NewValue
        {
            get { return _newValue; }
            set { _newValue = value; }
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
