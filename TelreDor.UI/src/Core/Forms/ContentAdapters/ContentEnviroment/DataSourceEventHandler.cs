/*
 * Delegate signature for events carrying DataSourceEventArgs and the sending object.
 */
using TelreDor.UI.Core.Forms.ContentAdapters.ContentEventArgs;

namespace TelreDor.UI.Core.Forms.ContentAdapters.ContentEnviroment
{
    public delegate void DataSourceEventHandler(object sender, DataSourceEventArgs e);
}
