/*
 * A grid column whose cells must be VKDeclensionCaseTableItemTextBoxCell, and which holds an
 * adapter through IAdapted. The adapter leads to the presenter. The first read of DataAccess gets
 * a DataAccess sponsor from that presenter, and later reads reuse the same sponsor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Interfaces;

namespace TelreDor.UI.Core.Controls.Columns.CaseColumn
{
    [BindingColumn]
    [ToolboxItem(false)]
    public class VKDeclensionCaseTableItemTextBoxColumn : DataGridViewColumn, IAdapted
    {
        private IAdapter _adapter;

        public VKDeclensionCaseTableItemTextBoxColumn()
            : this(new VKDeclensionCaseTableItemTextBoxCell())
        {
        }

        public VKDeclensionCaseTableItemTextBoxColumn(VKDeclensionCaseTableItemTextBoxCell cell)
            : base(cell)
        {
        }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                // A null template is accepted; any other cell type throws InvalidCastException.
                if (value != null &&
                    !typeof(VKDeclensionCaseTableItemTextBoxCell).IsAssignableFrom(value.GetType()))
                {
                    string message = "Cell type is not based upon the VKDeclensionCaseTableItemTextBoxCell.";
                    throw new InvalidCastException(message);
                }
                base.CellTemplate = value;
            }
        }

        private ISponsor _dataAccessSponsor;
        internal DataAccess DataAccess
        {
            get
            {
                // SetAdapter must have been called before the first read; otherwise _adapter is
                // null and this throws.
                if (_dataAccessSponsor == null)
                {
                    _dataAccessSponsor = _adapter.ProvidePresenter().ProvideSponsor<DataAccess>();
                }
                return _dataAccessSponsor.GetSponsorService<DataAccess>();
            }
        }

        internal IAdapter Adapter
        {
            get
            {
                return _adapter;
            }
        }

        public override object Clone()
        {
            // Only what base.Clone copies is carried over. This override adds neither the adapter
            // nor the sponsor, so a clone needs SetAdapter before DataAccess is read.
            var c = (VKDeclensionCaseTableItemTextBoxColumn)base.Clone();
            return c;
        }

        #region Implementation of IAdapted

        public void SetAdapter(IAdapter adapter)
        {
            _adapter = adapter;
        }

        #endregion
    }
}
