/*
 * Carries one T_EntryApplication to event handlers; the constructor stores it unchecked.
 */
using System;
using TelreDor.WCFServer.DAL;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Events
{
    /// <summary>
    /// Передача заявки в событии
    /// </summary>
    public class EntryApplicationEventArgs: EventArgs
    {
        public EntryApplicationEventArgs(T_EntryApplication entry)
        {
            this.Entry = entry;
        }

        /// <summary>
        /// Only the constructor assigns it.
        /// </summary>
        public T_EntryApplication Entry { get; private set; }
    }
}
