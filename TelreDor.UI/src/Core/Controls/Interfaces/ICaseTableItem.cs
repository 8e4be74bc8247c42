/*
 * Contract for a control bound to one column of a table row, identified by an Int32 id or a Guid,
 * with refresh hooks.
 */
using System;
using System.ComponentModel;

namespace TelreDor.UI.Core.Controls.Interfaces
{
    interface ICaseTableItem
    {
        String BindingTableName { get; set; }
        String BindingColumnName { get; set; }
        Int32? BindingRowId { get; set; }
        Guid? BindingRowGid { get; set; }

        void RefreshStateEntity(INotifyPropertyChanged entity);
        void RefreshNominativeValue(Object value);
    }
}
