/*
 * Wraps a grid column so a list control shows its HeaderText through ToString while the selected
 * entry still gives back the column itself.
 */
using System.Windows.Forms;

namespace TelreDor.UI.Core.Dialogs
{
    /// <summary>
    /// Элемент списка колонок: показывает заголовок колонки
    /// </summary>
    public class ColumnItem
    {
        public ColumnItem(DataGridViewColumn column)
        {
            Column = column;
        }

        public DataGridViewColumn Column { get; private set; }

        public override string ToString()
        {
            // The header is read on each call, so a renamed column shows its new text.
            return Column.HeaderText;
        }
    }
}
