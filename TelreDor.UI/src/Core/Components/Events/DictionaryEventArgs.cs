/*
 * Event data carrying a form parameter list, fixed at construction and exposed read-only, plus an
 * IsCancelView flag that handlers can set to report back.
 */
using System;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.UI.Core.Components.Events
{
    public class DictionaryEventArgs : EventArgs
    {
        private FormParameterList _formParametrList;

        public DictionaryEventArgs(FormParameterList formParametrList)
        {
            _formParametrList = formParametrList;
        }

        public bool IsCancelView { get; set; }
        public FormParameterList FormParametrList
        {
            get { return _formParametrList;}
        }
    }
}
