/*
 * Data-free marker for classes only, applied once and not passed on to subclasses.
 */
using System;

namespace TelreDor.Common.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class SkipFormKeyAttribute : Attribute
    {
        public SkipFormKeyAttribute()
        {

        }
    }
}
