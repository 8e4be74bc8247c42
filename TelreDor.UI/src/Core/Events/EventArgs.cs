/*
 * Event arguments that carry one payload of any type in a settable Data property.
 */
using System;

namespace TelreDor.UI.Core.Events
{
    
    public class EventArgs<TData> : EventArgs
    {
        public TData Data { get; set; }

        public EventArgs()
        { 
            
        }

        public EventArgs(TData data)
        {
            this.Data = data;
        }
    }
}
