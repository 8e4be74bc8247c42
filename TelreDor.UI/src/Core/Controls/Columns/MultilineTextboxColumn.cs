using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls.Columns
{
    /// <summary>
    /// Колонка многострочного текста: ячейки переносят текст по словам и редактируются в несколько строк
    /// </summary>
    public class MultilineTextboxColumn : DataGridViewTextBoxColumn
    {
        public MultilineTextboxColumn()
        {
            CellTemplate.Style.WrapMode = DataGridViewTriState.True;
        }
    }
}
