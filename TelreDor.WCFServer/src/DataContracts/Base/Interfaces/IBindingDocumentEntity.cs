/*
 * Exposes a read-only Int32 RowId, with no setter.
 */
using System;

namespace TelreDor.WCFServer.DataContracts.Base.Interfaces
{
    public interface IBindingDocumentEntity
    {
        Int32 RowId { get; }
    }
}
