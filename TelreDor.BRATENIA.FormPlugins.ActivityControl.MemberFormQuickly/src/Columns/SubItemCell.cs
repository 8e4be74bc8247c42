/*
 * Declares a grid cell type whose only member is a parameterless constructor that calls
 * DataGridViewCell's.
 */
using System.Windows.Forms;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly.Columns
{
    public class SubItemCell : DataGridViewCell
    {
        public SubItemCell() : base()
        {

        }
    }
}
