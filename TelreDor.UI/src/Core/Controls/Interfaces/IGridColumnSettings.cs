namespace TelreDor.UI.Core.Controls.Interfaces
{
    /// <summary>
    /// Interface for setting for single grid column
    /// </summary>
    public interface IGridColumnSettings
    {
        string Name { get; }

        int Index { get; }
        string DataPropertyName { get; }

        /// <summary>
        /// Visibility column
        /// </summary>
        bool Visible { get; set; }

        /// <summary>
        /// Column width
        /// </summary>
        int Width { get; set; }

        /// <summary>
        /// Column display index
        /// </summary>
        int DisplayIndex { get; set; }

        /// <summary>
        /// Column fill weight for grids with  AutoSizeColumnsMode == Fill 
        /// </summary>
        float FillWeight { get; set; }

        string HeaderText { get; set; }

        bool IsSelectedForExportToExcel { get; set; }

    }
}
