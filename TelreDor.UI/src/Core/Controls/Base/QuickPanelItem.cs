/*
 * Serializable data holder pairing a display text with a SysObjectItem string value.
 */
using System;

namespace TelreDor.UI.Core.Controls.Base
{
    [Serializable]
    public class QuickPanelItem
    {
        public string Text
        {
            get;
            set;
        }

        public string SysObjectItem
        {
            get;
            set;
        }
    }
}
