/*
 * An image column whose cells open attached documents through a LinkedDocumentsController reached
 * via the adapter. The controller returns the new document count, which is handed to the cell's
 * callback. DocumentStereotype selects which kind of documents the controller opens, and Clone
 * copies it so cloned columns keep it. SetAdapter must be called before any click reaches
 * OnBindingDocumentClick.
 */
using System.Drawing;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Adapters;
using TelreDor.UI.Properties;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Controls.Columns
{
    using global::System.ComponentModel;
    using global::System;

    public class FileCountColumn : DataGridViewImageColumn, IAdapted
    {
        private IAdapter _adapter;

        public FileCountColumn()
        {
            // Every row added to the grid gets a copy of this template cell.
            CellTemplate = new FileCountCell();
            ImageEnabled = Resources.binded_doc_col1;
            ImageDisabled = Resources.binded_doc_col0;
        }

        [DefaultValue(null)]
        public Image ImageEnabled { get; set; }

        [DefaultValue(null)]
        public Image ImageDisabled { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Data")]
        public DocumentStereotypes DocumentStereotype { get; set; }

        internal void OnBindingDocumentClick(StateEntity entity, Action<int> setDocumentCountMethod)
        {
            // A read-only column ignores clicks: no controller is called and the callback is not
            // invoked.
            if (ReadOnly)
                return;

            var count = _adapter.ProvidePresenter()
                .ProvideSingleService<LinkedDocumentsController>()
                .OpenMultipleAttachDocuments(DocumentStereotype, entity);

            // A null callback is allowed; the documents are still opened and the count is
            // discarded.
            if (setDocumentCountMethod != null)
                setDocumentCountMethod(count);
        }

        public override object Clone()
        {
            // The base Clone copies only the properties DataGridViewImageColumn knows about, so
            // DocumentStereotype is copied here by hand.
            var clone = (FileCountColumn)base.Clone();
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
