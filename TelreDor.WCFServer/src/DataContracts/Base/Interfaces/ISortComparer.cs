/*
 * An IComparer for T that also carries settable sort properties and a sort direction.
 */
using System.Collections.Generic;
using System.ComponentModel;
namespace TelreDor.WCFServer.DataContracts.Base.Interfaces
{
    public interface ISortComparer<T>: IComparer<T>
    {
        PropertyDescriptor[] SortProperty { get; set; }
        ListSortDirection SortDirection { get; set; }
    }
}
