/*
 * Delegate signature for events carrying DataSourceActionEventArgs alongside the sending object.
 */
using TelreDor.UI.Core.Forms.ContentAdapters.ContentEventArgs;

namespace TelreDor.UI.Core.Forms.ContentAdapters.ContentEnviroment
{
    public delegate void DataSourceActionEventHandler(object sender, DataSourceActionEventArgs e);
}
