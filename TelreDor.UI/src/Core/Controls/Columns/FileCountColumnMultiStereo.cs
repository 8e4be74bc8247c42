/*
 * An image column of FileCountCellMultiStereo cells that opens the document form for a row. A cell
 * click passes in a row key and a count callback. The column asks its adapter's presenter for
 * MainFileController and passes the key, its StereotypeGroup as an int and the callback as form
 * parameters.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Columns.Adapters;

namespace TelreDor.UI.Core.Controls.Columns
{
    /// <summary>
    /// Колонка количества документов, собранных из группы стереотипов
    /// </summary>
    public class FileCountColumnMultiStereo : DataGridViewImageColumn, IAdapted
    {
        private IAdapter _adapter;

        public FileCountColumnMultiStereo()
        {
            CellTemplate = new FileCountCellMultiStereo();
        }

        /// <summary>
        /// Группа стереотипов документов (Id группы в T_SYS_FileStereotypeGroup)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Data")]
        public DocumentStereotypeGroup StereotypeGroup { get; set; }

        internal void OnBindingDocumentClick(Guid rowId, Action<Guid?, Guid, int, int> setDocumentCountMethod)
        {
            // SetAdapter must be called before any click, because _adapter is used here without a
            // null check.
            _adapter.ProvidePresenter()
                .ProvideSingleService<MainFileController>()
                .OpenDocumentMultiStereoForm(new FormParameterList
                    {
                        new Parameter("RowId", rowId),
                        new Parameter("GroupId", (int)StereotypeGroup),
                        new Parameter("SetDocumentCountMethod", setDocumentCountMethod)
                    });
        }

        public override object Clone()
        {
            var clone = (FileCountColumnMultiStereo)base.Clone();
            if (clone != null)
            {
                // StereotypeGroup is copied by hand so a cloned column keeps its document group.
                // The adapter is not set on the clone.
                clone.StereotypeGroup = StereotypeGroup;
            }
            return clone;
        }

        public void SetAdapter(IAdapter adapter)
        {
            _adapter = adapter;
        }
    }
}
