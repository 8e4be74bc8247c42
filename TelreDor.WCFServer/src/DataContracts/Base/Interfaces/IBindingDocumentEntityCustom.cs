/*
 * A read-only Guid pair, unlike the Int32 RowId in IBindingDocumentEntity.
 */
using System;

namespace TelreDor.WCFServer.DataContracts.Base.Interfaces
{
    public interface IBindingDocumentEntityCustom
    {
        System.Guid HeaderId { get; }
        System.Guid RowId { get; }
    }
}
