/*
 * Design-time collection editor for the tab control's pages; every item it creates is a VKTabPage.
 */
using System;
using System.ComponentModel.Design;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.UI.Core.Controls.Designers
{
    #region VKTabPageCollectionEditor Class

    internal class VKTabPageCollectionEditor : CollectionEditor
    {
        public VKTabPageCollectionEditor(Type type)
            : base(type)
        {
        }

        protected override Type CreateCollectionItemType()
        {
            return typeof (VKTabPage);
        }
    }

    #endregion
}
