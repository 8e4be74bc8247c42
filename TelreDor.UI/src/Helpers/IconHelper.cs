/*
 * Maps an ErrorIconType to a 16×16 copy of the matching system icon; Warning gives the warning
 * icon, and Error or any other value gives the error icon. Each call creates a new Icon, which the
 * caller owns and should dispose.
 */
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using TelreDor.UI.Core.Enums;
namespace TelreDor.UI.Helpers
{
    public static class IconHelper
    {
        public static Icon ErrorIcon(ErrorIconType type)
        {
            switch (type)
            {
                case ErrorIconType.Error:
                    return new Icon(SystemIcons.Error, 16, 16);
                case ErrorIconType.Warning:
                    return new Icon(SystemIcons.Warning, 16, 16);
                default:
                    return new Icon(SystemIcons.Error, 16, 16);
            }
        }
    }
}
