/*
 * Declares a parameterless attribute with no members, usable as a marker.
 */
using System;

namespace TelreDor.Common.Core.Attributes
{
    public class BindingColumnAttribute : Attribute
    {
        public BindingColumnAttribute()
        { 
        }
    }
}
