/*
 * Keeps the application's colour scheme as public static colours, plus a registry of painters with
 * one painter per standard control type. The static constructor fills the registry. Controls such
 * as VKCheckBox then ask GetPainter for the painter that matches their base control type. Load
 * rebuilds every painter from the current default colours and resource images, so changes to the
 * colours take effect only after Load runs again. Most painters take their disabled background
 * from ControlStyleHelper, based on the configured NPCase, rather than from
 * DefaultDisabledBackColor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using TelreDor.UI.Properties;
using TelreDor.UI.Helpers;


namespace TelreDor.UI.Core.ControlPaint
{
    #region Цветовые схемы
    public static class ColorSchema
    {
        /// <summary>
        /// Only Load adds to this list. GetPainter uses SingleOrDefault, so two painters with the
        /// same ControlType make lookups throw.
        /// </summary>
        static List<ControlPainter> painters = new List<ControlPainter>();

        /// <summary>
        /// Public and mutable. Painters receive copies of these values when Load builds them, so
        /// edits made after Load do not reach the existing painters.
        /// </summary>
        public static Color DefaultBorderColor = Color.FromArgb(0x87, 0xAB, 0xDA);
        public static Color DefaultFocusedBorderColor = Color.FromArgb(0x5F, 0x83, 0xB2);
        public static Color DefaultBackColor = Color.White;
        public static Color DefaultFocusedBackColor = Color.FromArgb(0xE3, 0xEF, 0xFF);
        public static Color DefaultDisabledBackColor = Color.FromArgb(0xDE, 0xDE, 0xDE);
        public static Color DefaultFormBackColor = Color.FromArgb(192, 216, 240);

        /// <summary>
        /// Color is a struct, so this field takes DefaultBackColor's value at type initialisation
        /// and does not follow later changes to it.
        /// </summary>
        public static Color DefaultDisabledBackColorAtom = DefaultBackColor;
        public static Color DefaultDisabledForeColorAtom = SystemColors.ControlText;

        /// <summary>
        /// Static field initialisers run before this body, so the colours that Load reads are
        /// already set.
        /// </summary>
        static ColorSchema()
        {
            Load();
        }

        /// <summary>
        /// Matches the exact type, not derived types, which is why VKCheckBox asks for
        /// typeof(CheckBox). Returns null when no painter is registered for the type.
        /// </summary>
        public static ControlPainter GetPainter(Type controlType)
        {
            return painters.SingleOrDefault(i => i.ControlType == controlType);
        }

        static public void Load()
        {
            // Clearing first makes a repeated call replace the set instead of appending
            // duplicates. Painters that callers fetched earlier stay unchanged.
            painters.Clear();
            painters.Add(new TextBoxPainter() { BackColor = DefaultBackColor, BorderColor = DefaultBorderColor, FocusedBackColor = DefaultFocusedBackColor, FocusedBorderColor = DefaultFocusedBorderColor, DisabledBackColor = ControlStyleHelper.GetDisabledBackColor(TelreDor.UI.Config.ConfUtl.NPCase) });
            // For NPCaseAccounting, the disabled combo box reuses the enabled image.
            painters.Add(new ComboBoxPainter() { BackColor = DefaultBackColor, BorderColor = DefaultBorderColor, FocusedBackColor = DefaultFocusedBackColor, FocusedBorderColor = DefaultFocusedBorderColor, DisabledBackColor = ControlStyleHelper.GetDisabledBackColor(TelreDor.UI.Config.ConfUtl.NPCase), Simple = Resources.cmb_simple, Disabled = TelreDor.UI.Config.ConfUtl.NPCase == WCFServer.DAL.Enums.NPCaseEnum.NPCaseAccounting ? Resources.cmb_simple : Resources.cmb_disabled });
            painters.Add(new TabPagePainter() { BackColor = DefaultBackColor, BorderColor = DefaultBorderColor, FocusedBackColor = DefaultFocusedBackColor, FocusedBorderColor = DefaultFocusedBorderColor, DisabledBackColor = ControlStyleHelper.GetDisabledBackColor(TelreDor.UI.Config.ConfUtl.NPCase) });
            painters.Add(new CheckBoxPainter() { BackColor = DefaultBackColor, BorderColor = DefaultBorderColor, FocusedBackColor = DefaultFocusedBackColor, FocusedBorderColor = DefaultFocusedBorderColor, DisabledBackColor = ControlStyleHelper.GetDisabledBackColor(TelreDor.UI.Config.ConfUtl.NPCase), Simple = Resources.cb_simple, Hover = Resources.cb_hover, Checked = Resources.cb_checked, CheckedHover = Resources.cb_checkedHover, Disabled = Resources.cb_disabled, CheckedDisabled = Resources.cb_checkedDisabled });
            painters.Add(new DataGridViewPainter() { });
            painters.Add(new ListBoxPainter() { BackColor = DefaultBackColor, BorderColor = DefaultBorderColor, FocusedBackColor = DefaultFocusedBackColor, FocusedBorderColor = DefaultFocusedBorderColor, DisabledBackColor = ControlStyleHelper.GetDisabledBackColor(TelreDor.UI.Config.ConfUtl.NPCase) });
            // Menu strips get a fixed background colour of their own instead of DefaultBackColor,
            // and they also receive the form background colour.
            painters.Add(new MenuStripPainter() { BackColor = Color.FromArgb(0xD1, 0xE6, 0xFC), BorderColor = DefaultBorderColor, FocusedBackColor = DefaultFocusedBackColor, FocusedBorderColor = DefaultFocusedBorderColor, DisabledBackColor = ControlStyleHelper.GetDisabledBackColor(TelreDor.UI.Config.ConfUtl.NPCase), FormBackColor = DefaultFormBackColor });
            painters.Add(new ContextMenuStripPainter() { BackColor = Color.FromArgb(0xD1, 0xE6, 0xFC), BorderColor = DefaultBorderColor, FocusedBackColor = DefaultFocusedBackColor, FocusedBorderColor = DefaultFocusedBorderColor, DisabledBackColor = ControlStyleHelper.GetDisabledBackColor(TelreDor.UI.Config.ConfUtl.NPCase) });
            painters.Add(new RadioButtonPainter() { BackColor = DefaultBackColor, BorderColor = DefaultBorderColor, FocusedBackColor = DefaultFocusedBackColor, FocusedBorderColor = DefaultFocusedBorderColor, DisabledBackColor = ControlStyleHelper.GetDisabledBackColor(TelreDor.UI.Config.ConfUtl.NPCase), Simple = Resources.rb_simple, Hover = Resources.rb_hover, Checked = Resources.rb_checked, CheckedHover = Resources.rb_checkedHover, Disabled = Resources.rb_disabled, CheckedDisabled = Resources.rb_checkedDisabled });
            painters.Add(new TabControlPainter() { BackColor = DefaultBackColor, BorderColor = DefaultBorderColor, FocusedBackColor = DefaultFocusedBackColor, FocusedBorderColor = DefaultFocusedBorderColor, DisabledBackColor = ControlStyleHelper.GetDisabledBackColor(TelreDor.UI.Config.ConfUtl.NPCase) });
            painters.Add(new TreeViewPainter() { BackColor = DefaultBackColor, BorderColor = DefaultBorderColor, FocusedBackColor = DefaultFocusedBackColor, FocusedBorderColor = DefaultFocusedBorderColor, DisabledBackColor = ControlStyleHelper.GetDisabledBackColor(TelreDor.UI.Config.ConfUtl.NPCase) });
            painters.Add(new DateTimePickerPainter() { BackColor = DefaultBackColor, BorderColor = DefaultBorderColor, FocusedBackColor = DefaultFocusedBackColor, FocusedBorderColor = DefaultFocusedBorderColor, DisabledBackColor = ControlStyleHelper.GetDisabledBackColor(TelreDor.UI.Config.ConfUtl.NPCase) });
            // Tool strips are configured with only a background image and a border colour.
            painters.Add(new ToolStripPainter() { BackgroundImage = Resources.panelback, BorderColor = DefaultBorderColor });
        }

        static public void Save()
        {

        }
    }
    #endregion
}
