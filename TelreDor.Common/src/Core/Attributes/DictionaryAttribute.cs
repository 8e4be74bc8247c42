/*
 * Marker attribute carrying no data, with the default usage rules for attributes.
 */
using System;

namespace TelreDor.Common.Core.Attributes
{
    public class DictionaryAttribute : Attribute
    {
        public DictionaryAttribute()
        {

        }
    }
}
