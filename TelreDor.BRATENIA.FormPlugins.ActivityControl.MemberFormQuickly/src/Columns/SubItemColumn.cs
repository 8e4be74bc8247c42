/*
 * Declares a grid column type whose only member is a parameterless constructor that calls
 * DataGridViewColumn's.
 */
using System.Windows.Forms;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly.Columns
{
    public class SubItemColumn : DataGridViewColumn
    {
        public SubItemColumn() : base()
        {
        }
    }
}
