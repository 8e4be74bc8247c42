/*
 * Declares an empty marker attribute that carries no data.
 */
using System;
using TelreDor.WCFServer.DataContracts.Base.Attributes;

namespace TelreDor.WCFServer.DataContracts.Base.Attributes
{
    public class NotTruncatedAttribute : Attribute
    {
    }
}
