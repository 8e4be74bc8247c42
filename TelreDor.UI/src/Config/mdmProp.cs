/*
 * Opens the column-visibility dialog for a CoreDataGridView, either given directly or found as the
 * focused control inside a container, and reports whether the user confirmed it with OK.
 */
using System.Windows.Forms;
using TelreDor.UI.Config;

namespace TelreDor.UI.Config
{
    public static class mdmProp
    {
        public static bool SetColumnGrid(Core.Controls.CoreDataGridView grid)
        {
            // The using block disposes the dialog on both outcomes. The dialog is shown modally as
            // a sizable tool window without minimize or maximize buttons.
            using (Core.Dialogs.FrmSetColumnVisible colsetfrm = new Core.Dialogs.FrmSetColumnVisible(grid.Columns))
            {
                colsetfrm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                colsetfrm.MaximizeBox = false;
                colsetfrm.MinimizeBox = false;
                if (colsetfrm.ShowDialog() == DialogResult.OK)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Only a focused CoreDataGridView qualifies. A plain DataGridView, or no focused control
        /// at all, returns false without showing anything.
        /// </summary>
        public static bool SetColumnGrid(Control activ_control)
        {
            Control v_src = GetActiveCntl(activ_control);
            if (v_src is DataGridView)
            {
                DataGridView dgv = v_src as DataGridView;
                Core.Controls.CoreDataGridView coreGrid = dgv as Core.Controls.CoreDataGridView;
                if (coreGrid != null) return SetColumnGrid(coreGrid);
            }

            return false;
        }

        /// <summary>
        /// Depth-first search that returns the first focused control: cnt itself, then each child
        /// in collection order before that child's descendants. Returns null when nothing in the
        /// tree has focus.
        /// </summary>
        public static Control GetActiveCntl(Control cnt)
        {
            if (cnt == null) return null;
            if (cnt.Focused) return cnt;
            for (int i = 0; i < cnt.Controls.Count; i++)
            {
                if (cnt.Controls[i].Focused) return cnt.Controls[i];
                Control sub_res = GetActiveCntl(cnt.Controls[i]);
                if (sub_res != null) return sub_res;
            }
            return null;
        }   
    }

}
