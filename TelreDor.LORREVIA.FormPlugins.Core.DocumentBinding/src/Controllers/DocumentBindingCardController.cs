/*
 * Card-side controller that uses DocumentBindingListController as its list adapter. ClearCash uses
 * it to delete one context's on-disk cache folder recursively, together with every version
 * subfolder and working copy inside it.
 */
using System;
using System.IO;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.Interfaces;

namespace TelreDor.LORREVIA.FormPlugins.Core.DocumentBinding.Controllers
{
    public class DocumentBindingCardController : ParentEditContentAdapter
    {
        public override Type ListContentAdapterType
        {
            get
            {
                return typeof(DocumentBindingListController);
            }
        }

        private DocumentBindingListController ListController
        {
            get { return ListContentAdapter as DocumentBindingListController; }
        }

        public void ClearCash(Guid contextId)
        {
            var folder = ListController.GetCashPath(contextId);
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }
    }
}
