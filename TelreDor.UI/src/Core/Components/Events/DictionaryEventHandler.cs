/*
 * Handler signature for events that pass a DictionaryEventArgs along with the sender.
 */
using System;

namespace TelreDor.UI.Core.Components.Events
{
    public delegate void DictionaryEventHandler(Object sender, DictionaryEventArgs e);
}
