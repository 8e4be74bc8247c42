/*
 * Handler signature for events carrying DataBindingErrorEventArgs along with the sender.
 */
using System;

namespace TelreDor.UI.Core.Components
{
    public delegate void DataBindingErrorHandler(Object sender, DataBindingErrorEventArgs e);
}
