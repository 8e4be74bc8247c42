/*
 * Collects optional page and output settings for rendering a report and turns them into a
 * DeviceInfo XML fragment. Only properties that have a value produce an element, so an instance
 * with nothing set renders as an empty DeviceInfo element.
 */
using System.Globalization;

namespace TelreDor.Common
{
    /// <summary>
    /// Because this is a struct, it is copied on assignment, so setting a property on a copy leaves
    /// the original unchanged.
    /// </summary>
    public struct ReportRenderDeviceInfo
    {
        public ReportOutputFormat? OutputFormat { get; set; }

        public decimal? PageWidth { get; set; }

        public decimal? PageHeight { get; set; }

        public decimal? MarginTop { get; set; }

        public decimal? MarginLeft { get; set; }

        public decimal? MarginRight { get; set; }

        public decimal? MarginBottom { get; set; }

        /// <summary>
        /// Номер страницы. с какой начинать вывод результатов
        /// </summary>
        public int? StartPage { get; set; }

        public int? DpiX { get; set; }

        public int? DpiY { get; set; }

        public override string ToString()
        {
            // Lengths are formatted with the en-US culture, so the decimal separator is always a
            // point, and each length gets a cm suffix: PageWidth 21.5 becomes 21.5cm where a
            // Russian culture would give 21,5. Elements always come out in this fixed order, with
            // StartPage last, whatever order the properties were set in.
            return "<DeviceInfo>" +
                (OutputFormat.HasValue
                     ? "  <OutputFormat>" + OutputFormat.Value + "</OutputFormat>"
                     : "") +
                (PageWidth.HasValue
                     ? "  <PageWidth>" + PageWidth.Value.ToString(new CultureInfo("en-us")) + "cm" + "</PageWidth>"
                     : "") +
                (PageHeight.HasValue
                     ? "  <PageHeight>" + PageHeight.Value.ToString(new CultureInfo("en-us")) + "cm" + "</PageHeight>"
                     : "") +
                (MarginTop.HasValue
                     ? "  <MarginTop>" + MarginTop.Value.ToString(new CultureInfo("en-us")) + "cm" + "</MarginTop>"
                     : "") +
                (MarginLeft.HasValue
                     ? "  <MarginLeft>" + MarginLeft.Value.ToString(new CultureInfo("en-us")) + "cm" + "</MarginLeft>"
                     : "") +
                (MarginRight.HasValue
                     ? "  <MarginRight>" + MarginRight.Value.ToString(new CultureInfo("en-us")) + "cm" + "</MarginRight>"
                     : "") +
                (MarginBottom.HasValue
                     ? "  <MarginBottom>" + MarginBottom.Value.ToString(new CultureInfo("en-us")) + "cm" +
                     "</MarginBottom>"
                     : "") +
                (DpiX.HasValue
                     ? "  <DpiX>" + DpiX.Value + "</DpiX>"
                     : "") +
                (DpiY.HasValue
                     ? "  <DpiY>" + DpiY.Value + "</DpiY>"
                     : "") +
                (StartPage.HasValue
                     ? " <StartPage>" + StartPage.Value + "</StartPage>" : "") +
                "</DeviceInfo>";
        }
    }
}
