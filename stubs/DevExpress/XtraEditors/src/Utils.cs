/*
 * Stand-in for DevExpress.Data / DevExpress.Utils types, written from the callers in this project:
 * summary kinds, display formats and the appearance settings (fonts, colours, alignment) that the
 * grid stand-in applies to its headers and cells.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DevExpress.XtraGrid")]

namespace DevExpress.Data
{
    /// <summary>
    /// Only three kinds are defined here; the library's enum also has Min, Max, Average and Custom.
    /// </summary>
    public enum SummaryItemType
    {
        None,
        Sum,
        Count
    }
}

namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    /// <summary>
    /// Only two format types are defined here; the library's enum also has DateTime and Custom.
    /// </summary>
    public enum FormatType
    {
        None,
        Numeric
    }

    public class FormatInfo
    {
        public FormatInfo()
        {
            FormatString = string.Empty;
        }

        public FormatType FormatType { get; set; }

        public string FormatString { get; set; }

        public void Assign(FormatInfo info)
        {
            FormatType = info.FormatType;
            FormatString = info.FormatString;
        }

        /// <summary>The value as text: FormatString may be a bare format ("N0") or a composite one ("{0:N0}").</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            return string.Format(FormatString.Contains("{0") ? FormatString : "{0:" + FormatString + "}", value);
        }
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>Appearance of a header, a cell or a row; setting a font or colour also marks it as used.</summary>
    public class AppearanceObject
    {
        private Font _font;
        private Color _foreColor, _backColor;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        internal AppearanceObject(Font font) : this()
        {
            _font = font;
        }

        public AppearanceOptions Options { get; private set; }

        public TextOptions TextOptions { get; private set; }

        public Font Font
        {
            get { return _font; }
            set { _font = value; Options.UseFont = true; }
        }

        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; Options.UseForeColor = true; }
        }

        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; Options.UseBackColor = true; }
        }

        public Color BackColor2 { get; set; }

        public Color BorderColor { get; set; }

        public LinearGradientMode GradientMode { get; set; }
    }

    public class AppearanceDefault
    {
        public AppearanceDefault(Color foreColor, Color backColor, Color borderColor)
            : this(foreColor, backColor, borderColor, Color.Empty, LinearGradientMode.Horizontal)
        {
        }

        public AppearanceDefault(Color foreColor, Color backColor, Color borderColor, Color backColor2, LinearGradientMode gradientMode)
        {
            ForeColor = foreColor;
            BackColor = backColor;
            BorderColor = borderColor;
            BackColor2 = backColor2;
            GradientMode = gradientMode;
        }

        public Color ForeColor { get; private set; }
        public Color BackColor { get; private set; }
        public Color BorderColor { get; private set; }
        public Color BackColor2 { get; private set; }
        public LinearGradientMode GradientMode { get; private set; }
    }

    public static class AppearanceHelper
    {
        public static void Apply(AppearanceObject appearance, AppearanceDefault appearanceDefault)
        {
            if (!appearanceDefault.ForeColor.IsEmpty) appearance.ForeColor = appearanceDefault.ForeColor;
            if (!appearanceDefault.BackColor.IsEmpty) appearance.BackColor = appearanceDefault.BackColor;
            appearance.BorderColor = appearanceDefault.BorderColor;
            appearance.BackColor2 = appearanceDefault.BackColor2;
            appearance.GradientMode = appearanceDefault.GradientMode;
        }

        /// <summary>Copies what a grid cell can show (colours, font, horizontal alignment) into a cell style.</summary>
        internal static void ApplyTo(AppearanceObject appearance, System.Windows.Forms.DataGridViewCellStyle style)
        {
            if (appearance.Options.UseForeColor) style.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseBackColor) style.BackColor = appearance.BackColor;
            if (appearance.Options.UseFont && appearance.Font != null) style.Font = appearance.Font;
            if (!appearance.Options.UseTextOptions) return;
            switch (appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Near: style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft; break;
                case HorzAlignment.Center: style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter; break;
                case HorzAlignment.Far: style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight; break;
            }
        }
    }
}
