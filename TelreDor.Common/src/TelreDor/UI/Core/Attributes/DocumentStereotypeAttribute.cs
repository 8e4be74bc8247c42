/*
 * Attribute carrying one DocumentStereotypes value, set in its constructor and exposed read-only
 * as Key.
 */
using System;
using TelreDor.Common.Consts;

namespace TelreDor.UI.Core.Attributes
{
    public class DocumentStereotypeAttribute : Attribute
    {
        private DocumentStereotypes _key;

        public DocumentStereotypeAttribute(DocumentStereotypes key)
        {
            _key = key;
        }

        public DocumentStereotypes Key
        {
            get { return _key; }
        }
    }
}
