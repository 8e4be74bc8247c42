/*
 * Edits an S_ReportGridParam. OnInitializeParams copies the passed EditEntity, or a new empty one,
 * into the name box, the row and column counters and the column-name list. btnOK writes the
 * controls back into the same entity, and ResultParams hands that entity out only when
 * DialogResult is OK. The column-name list is a BindingList bound to the grid, and SetColumnCount
 * keeps it at exactly as many rows as the column counter. It runs on load and on each change of
 * the counter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.UI.Core.Dialogs
{
    /// <summary>
    /// Диалог конструктора гриды: наименование таблицы, количество строк и колонок, наименования колонок.
    /// Заполненный S_ReportGridParam возвращается как EditEntity (ControllerHelper.SetNewGrid, ReportBlockContainer.AddGridBlock)
    /// </summary>
    [FormKey(FormKeys.T_ReportGridParam)]
    public partial class FRMReportGridParam : BaseForm
    {
        /// <summary>
        /// Replaced by the caller's entity in OnInitializeParams when EditEntity is passed;
        /// otherwise this new one is filled and returned.
        /// </summary>
        private S_ReportGridParam _entity = new S_ReportGridParam();
        private readonly BindingList<S_ReportGridItem> _nameList = new BindingList<S_ReportGridItem>();

        public FRMReportGridParam()
        {
            InitializeComponent();
            dgvNameList.DataSource = _nameList;
        }

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            if (parameterList.HasValue("EditEntity"))
                _entity = parameterList["EditEntity"].Parse<S_ReportGridParam>();

            vktbGridName.Text = _entity.GridName;
            // Stored names go into the bound list first, so SetColumnCount below only pads or
            // trims them to the column count and does not overwrite them.
            if (_entity.NameList != null)
                _entity.NameList.ForEach(_nameList.Add);
            // Stored counts are raised to the counter's Minimum, because a NumericUpDown throws on
            // a Value below it; e.g. with a minimum of 1, a stored 0 shows as 1.
            vnudRowCount.Value = Math.Max(vnudRowCount.Minimum, _entity.RowCount);
            vnudColCount.Value = Math.Max(vnudColCount.Minimum, _entity.ColCount);
            // Setting vnudColCount.Value raises ValueChanged only when the value actually changes,
            // so this call also sizes the list when it stayed the same.
            SetColumnCount();

            base.OnInitializeParams(parameterList);
        }

        /// <summary>
        /// DialogResult и заполненный S_ReportGridParam (при отмене - null)
        /// </summary>
        public override FormParameterList ResultParams
        {
            get
            {
                return new FormParameterList(new List<Parameter>()
                                                {
                                                    new Parameter(){Name = "DialogResult", Value = DialogResult},
                                                    new Parameter(){Name = "EditEntity", Value = DialogResult == DialogResult.OK ? _entity : null}
                                                });
            }
        }

        /// <summary>
        /// Строк в списке наименований столько, сколько колонок
        /// </summary>
        private void SetColumnCount()
        {
            // Missing rows get default names numbered from the current count; e.g. with 2 names
            // and 4 columns, "Колонка 3" and "Колонка 4" are added. Extra rows are removed from
            // the end, so the names of the first columns are kept.
            while (_nameList.Count < vnudColCount.Value)
                _nameList.Add(new S_ReportGridItem { Name = string.Format("Колонка {0}", _nameList.Count + 1) });
            while (_nameList.Count > vnudColCount.Value)
                _nameList.RemoveAt(_nameList.Count - 1);
        }

        private void vnudColCount_ValueChanged(object sender, EventArgs e)
        {
            SetColumnCount();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited in the grid, so its text reaches _nameList before
            // the list is copied.
            dgvNameList.EndEdit();
            _entity.GridName = vktbGridName.Text;
            _entity.RowCount = vnudRowCount.Value;
            _entity.ColCount = vnudColCount.Value;
            // ToList makes a separate list, so rows added or removed in the dialog afterwards do
            // not change the returned entity's list.
            _entity.NameList = _nameList.ToList();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
