/*
 * A marker attribute with no data, so code can only detect whether it is present.
 */
using System;

namespace TelreDor.Common.Core.Attributes
{
    public class EditCardAttribute : Attribute
    {
        public EditCardAttribute()
        {
        }
    }
}
