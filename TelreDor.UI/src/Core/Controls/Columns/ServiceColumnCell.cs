/*
 * A grid cell whose displayed text and edits live on the row's bound object, not in the cell. It
 * reads and writes the service id, category id and category description through reflection, using
 * property names configured on the owning ServiceColumn. When editing starts it passes the
 * column's adapter and filter settings to the ServiceControl editor and preselects the row's
 * current ids. When the edit is committed it copies the editor's selection back to the bound
 * object.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.Common.Core.Enums;

namespace TelreDor.UI.Core.Controls.Columns
{
    public class ServiceColumnCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Each property lookup is cached in the cell after its first read, so every bound object
        /// this cell sees is treated as having the type of the first one.
        /// </summary>
        private PropertyInfo _serviceIdPropertyInfo;
        private PropertyInfo _categoryIdPropertyInfo;
        private PropertyInfo _serviceCategoryDescriptionPropertyInfo;
        private bool _isChanged;
        private int _rowIndex;
 
        public override Type EditType
        {
            get
            {
                return typeof(ServiceEditingControl);
            }
        }

        private ServiceColumn ServiceColumn
        {
            get { return OwningColumn as ServiceColumn; }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ServiceControl serviceControl = DataGridView.EditingControl as ServiceControl;
            var serviceColumn = OwningColumn as ServiceColumn;
            if (serviceControl == null)
            {
                return;
            }
            
            // All filter inputs are copied before RefreshFilters runs, and the current ids are
            // applied only afterwards, so the selection is set against the refreshed filters.
            serviceControl.SetAdapter(serviceColumn.Adapter);
            serviceControl.CompanyId = serviceColumn.SROId;
            serviceControl.PeriodId = serviceColumn.PeriodId;
            serviceControl.IsOS = serviceColumn.IsOS;
            serviceControl.IsOSR = serviceColumn.IsOSR;
            serviceControl.EntryApplicationId = serviceColumn.EntryApplicationId;

            serviceControl.RefreshFilters();
            serviceControl.CategoryId = CategoryId;
            serviceControl.ServiceId = ServiceId;
        }



        /// <summary>
        /// The grid passes the real row index here even for a shared row whose OwningRow index is
        /// -1. Storing it lets the category and description getters fall back to
        /// DataGridView.Rows[_rowIndex]. The displayed value is the description, not an id.
        /// </summary>
        protected override object GetValue(int rowIndex)
        {
            _rowIndex = rowIndex;

            return ServiceCategoryDescription;
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            // Without a ServiceControl editor the cell parses like a plain text cell.
            ServiceControl serviceControl = DataGridView.EditingControl as ServiceControl;
            if (serviceControl == null)
            {
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }

            try
            {
                // The bound object receives category, service and description in that order, and
                // the returned Key becomes the committed cell value. If any assignment throws, the
                // flag is reset and the exception passes on to the grid.
                _isChanged = true;
                CategoryId = serviceControl.CategoryId;
                ServiceId = serviceControl.ServiceId;
                ServiceCategoryDescription = serviceControl.Key;
            }
            catch
            {
                _isChanged = false;
                throw;
            }

            return serviceControl.Key;
        }

        private int? CategoryId
        {
            get
            {
                object obj = null;
                // A shared row (index -1), or a row that is not in the grid, is resolved through
                // the index remembered by GetValue; otherwise the owning row's bound item is used.
                if (OwningRow == null || OwningRow.Index == -1 || DataGridView.Rows.Contains(OwningRow) == false)
                {
                    DataGridViewRow row = DataGridView.Rows[_rowIndex];
                    if (row == null)
                    {
                        return null;
                    }
                    obj = row.DataBoundItem;
                }
                else
                {
                    obj = OwningRow.DataBoundItem;
                }

                if (obj == null)
                {
                    return null;
                }

                if (_categoryIdPropertyInfo == null)
                {
                    _categoryIdPropertyInfo = obj.GetType().GetProperty(ServiceColumn.CategoryIdPropertyName);
                    if (_categoryIdPropertyInfo == null)
                    {
                        // Thrown when the bound type has no property with the configured name.
                        throw new NullReferenceException();
                    }
                }

                // The value is cast directly, so the bound property must be an int or a nullable
                // int.
                return (int?)_categoryIdPropertyInfo.GetValue(obj, null);
            }

            set
            {
                // Writes go only to the owning row's bound item and use the PropertyInfo cached by
                // the getter, so the getter must have run for this cell first.
                if (OwningRow == null)
                {
                    return;
                }

                object obj = OwningRow.DataBoundItem;
                if (obj == null)
                {
                    return;
                }

                _categoryIdPropertyInfo.SetValue(obj, value, null);
            }
        }

        private int? ServiceId
        {
            get
            {
                // Unlike the category getter, this one makes no fallback through the remembered
                // index: shared or detached rows yield null.
                if (OwningRow == null || OwningRow.Index == -1 || DataGridView.Rows.Contains(OwningRow) == false)
                {
                    return null;
                }

                object obj = OwningRow.DataBoundItem;
                if (obj == null)
                {
                    return null;
                }

                if (_serviceIdPropertyInfo == null)
                {
                    _serviceIdPropertyInfo = obj.GetType().GetProperty(ServiceColumn.ServiceIdPropertyName);
                    if (_serviceIdPropertyInfo == null)
                    {
                        throw new NullReferenceException();
                    }
                }

                return (int?)_serviceIdPropertyInfo.GetValue(obj, null);
            }

            set
            {
                if (OwningRow == null)
                {
                    return;
                }

                object obj = OwningRow.DataBoundItem;
                if (obj == null)
                {
                    return;
                }

                _serviceIdPropertyInfo.SetValue(obj, value, null);
            }
        }

        private string ServiceCategoryDescription
        {
            get
            {
                object obj = null;
                if (OwningRow == null || OwningRow.Index == -1 || DataGridView.Rows.Contains(OwningRow) == false)
                {
                    DataGridViewRow row = DataGridView.Rows[_rowIndex];
                    if (row == null)
                    {
                        return null;
                    }
                    obj = row.DataBoundItem;
                }
                else
                {
                    // A failure to read the bound item is swallowed and treated like a missing
                    // item, which gives null.
                    try
                    {
                        obj = OwningRow.DataBoundItem;
                    }
                    catch
                    {
                        
                    }
                }

                if (obj == null)
                {
                    return null;
                }

                if (_serviceCategoryDescriptionPropertyInfo == null)
                {
                    _serviceCategoryDescriptionPropertyInfo = obj.GetType().GetProperty(ServiceColumn.ServiceCategoryDescriptionPropertyName);
                    if (_serviceCategoryDescriptionPropertyInfo == null)
                    {
                        throw new NullReferenceException();
                    }
                }

                // Convert.ToString turns a null property value into an empty string, not null.
                return Convert.ToString(_serviceCategoryDescriptionPropertyInfo.GetValue(obj, null));
            }

            set
            {
                if (OwningRow == null)
                {
                    return;
                }

                object obj = OwningRow.DataBoundItem;
                if (obj == null)
                {
                    return;
                }

                _serviceCategoryDescriptionPropertyInfo.SetValue(obj, value, null);
            }
        }
    }
}
