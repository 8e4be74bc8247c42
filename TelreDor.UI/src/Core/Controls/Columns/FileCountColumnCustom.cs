/*
 * An image column whose FileCountCellCustom cells forward clicks here with a row Guid. The column
 * opens the document list through the MainFileController taken from the adapter's presenter,
 * passing its DocumentStereotype and the cell's callback. SetAdapter must be called before the
 * first click, and Clone carries DocumentStereotype over to copies.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Controls.Columns.Adapters;
using TelreDor.UI.Properties;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;
using System.ComponentModel;

namespace TelreDor.UI.Core.Controls.Columns
{
    public class FileCountColumnCustom : DataGridViewImageColumn, IAdapted
    {
        private IAdapter _adapter;

        public FileCountColumnCustom()
        {
            CellTemplate = new FileCountCellCustom();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Data")]
        public DocumentStereotypes DocumentStereotype { get; set; }
     
        internal void OnBindingDocumentClick(Guid rowId, Action<Guid?, Guid, int, int> setDocumentCountMethod)
        {
            // The callback is passed on, not called here, so the controller decides when the cell
            // receives its count and page count.
            _adapter.ProvidePresenter()
                .ProvideSingleService<MainFileController>()
                .OpenDocumentListForm(DocumentStereotype, rowId, setDocumentCountMethod);
        }

        public override object Clone()
        {
            // As in FileCountColumn, the base Clone leaves out DocumentStereotype, so it is copied
            // by hand.
            var clone = (FileCountColumnCustom)base.Clone();
            if (clone != null)
            {
                clone.DocumentStereotype = DocumentStereotype;
            }
            return clone;
        }

        public void SetAdapter(IAdapter adapter)
        {
            _adapter = adapter;
        }
    }
}
