namespace TelreDor.UI.Core.Events
{
    /// <summary>
    /// ƒелегат дл€ FilterEventArgs
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void FilterEventHandler(object sender, FilterEventArgs e);
}
