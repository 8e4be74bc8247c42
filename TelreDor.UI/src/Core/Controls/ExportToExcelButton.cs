/*
 * Toolbar button that, after raising its Click event, exports the assigned grid to Excel through
 * the adapter's presenter services, or shows an information message when export permission is not
 * granted.
 */
using System;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Helpers;

namespace TelreDor.UI.Core.Controls
{
    public class ExportToExcelButton : ToolbarButton, IAdapted
    {
        #region поля и свойста

        private IAdapter _adapter;

        private CoreDataGridView _exportedDataGrid;
        public CoreDataGridView ExportedDataGrid
        {
            get { return _exportedDataGrid; }
            set { _exportedDataGrid = value; }
        }
        #endregion

        #region методы
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            if (ExcelHelper.ExportToExcelPErmissionAllowed(_adapter))
            {
                _adapter.ProvidePresenter().ProvideSingleService<ExcelHelper>().ExportToExcel(_exportedDataGrid);
            }
            else
            {
                _adapter.ProvidePresenter().ProvideSingleService<MessageHelper>().Information(String.Format("Отсутствует право на экспорт данных в Excel"));
            }
        }

        /// <summary>
        /// Must be called before the first click, since OnClick uses the stored adapter for both
        /// the permission check and the services.
        /// </summary>
        public void SetAdapter(IAdapter adapter)
        {
            _adapter = adapter;
        }
         #endregion
    }
}
