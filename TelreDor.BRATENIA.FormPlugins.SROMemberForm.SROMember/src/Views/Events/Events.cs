/*
 * Declares the handler signature for events that carry EntryApplicationEventArgs.
 */
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Events
{
  public delegate void EntryApplicationEventHandler(object sender, EntryApplicationEventArgs e);
}
