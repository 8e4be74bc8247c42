/*
 * Chooses control background colours from ColorSchema: the default colour for enabled controls,
 * and for disabled ones a colour picked by NPCaseEnum, with ATOM getting its own shade.
 */
using System.Drawing;
using System.Windows.Forms;
using TelreDor.UI.Config;
using TelreDor.UI.Core.ControlPaint;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.UI.Helpers
{
    /// <summary>
    /// Цвет фона редактируемых и недоступных контролов по схеме НП
    /// </summary>
    public static class ControlStyleHelper
    {
        public static Color GetDisabledBackColor(NPCaseEnum npCase)
        {
            return npCase == NPCaseEnum.ATOM ? ColorSchema.DefaultDisabledBackColorAtom : ColorSchema.DefaultDisabledBackColor;
        }

        public static void SetBackColor(Control control, bool enabled)
        {
            // The disabled colour follows the case configured in ConfUtl.NPCase.
            control.BackColor = enabled ? ColorSchema.DefaultBackColor : GetDisabledBackColor(ConfUtl.NPCase);
        }
    }
}
