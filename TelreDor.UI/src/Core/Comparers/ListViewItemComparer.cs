/*
 * Orders ListView items by the text of one subitem, for use as a ListView sorter. The column
 * defaults to 0 and the order to ascending.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace TelreDor.UI.Core.Comparers
{
    public class ListViewItemComparer : IComparer
    {
        private int _column;
        private SortOrder _sortOrder = SortOrder.Ascending;

        public ListViewItemComparer()
        {
        }

        public ListViewItemComparer(int column)
        {
            _column = column;
        }

        public ListViewItemComparer(SortOrder sortOrder)
        {
            _sortOrder = sortOrder;
        }

        public ListViewItemComparer(int column, SortOrder sortOrder)
        {
            _column = column;
            _sortOrder = sortOrder;
        }

        public int Compare(object x, object y)
        {
            int result = 0;
            // Descending negates the ascending result. Any other SortOrder, such as None, leaves
            // 0, so all items compare equal.
            switch (_sortOrder)
            {
                case SortOrder.Ascending:
                    result = StringCompare(x, y);
                    break;
                case SortOrder.Descending:
                    result = -1 * StringCompare(x, y);
                    break;
            }
            return result;
        }

        private int StringCompare(object x, object y)
        {
            // Uses a culture-sensitive String.Compare on the subitem texts, so "10" sorts before
            // "9". Both arguments must be ListViewItem instances with at least _column + 1
            // subitems, or the cast or the index throws.
            return String.Compare(((ListViewItem)x).SubItems[_column].Text, ((ListViewItem)y).SubItems[_column].Text);
        }
    }
}
