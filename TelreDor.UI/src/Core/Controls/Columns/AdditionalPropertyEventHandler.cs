/*
 * Handler signature for events that pass AdditionalPropertyEventArgs along with the sender.
 */
using System;

namespace TelreDor.UI.Core.Controls.Columns
{
    public delegate void AdditionalPropertyEventHandler(Object sender, AdditionalPropertyEventArgs e);
}
