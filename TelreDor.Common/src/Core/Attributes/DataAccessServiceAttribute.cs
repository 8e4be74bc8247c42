/*
 * Attaches a service Type to a code element, readable afterwards through ServiceType.
 */
using System;

namespace TelreDor.Common.Core.Attributes
{
    public class DataAccessServiceAttribute : Attribute
    {
        private Type _serviceType;

        public DataAccessServiceAttribute(Type serviceType)
        {
            _serviceType = serviceType;
        }

        public Type ServiceType
        {
            get { return _serviceType; }
        }
    }
}
