/*
 * Groups a block's code, text and RTF with grid content split into before-grid, serialized-grid
 * and after-grid parts, plus a separate IsGrid flag.
 */
using System;

namespace TelreDor.WCFServer.DataContracts.Base.Interfaces
{
    public interface IReportBlockData
    {
        #region Properies
        String Code { get; set; }
        String Text { get; set; }
        String Rtf { get; set; }
        String BeforeGridText { get; set; }
        String BeforeGridRtf { get; set; }
        String GridSerialize { get; set; }
        String AfterGridText { get; set; }
        String AfterGridRtf { get; set; }
        Boolean IsGrid { get; set; }
        #endregion
    }
}
