/*
 * Carries no data, so code can only test whether it is applied.
 */
using System;

namespace TelreDor.Common.Core.Attributes
{
    public class SoursableAttribute : Attribute
    {
        public SoursableAttribute()
        { }
    }
}
