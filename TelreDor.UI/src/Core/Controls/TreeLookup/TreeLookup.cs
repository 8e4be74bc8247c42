/*
 * A lookup control that shows its choices in a TreeLookUpDialog and passes the dialog its display
 * and value member names along with the base parameters. The nested strategy describes the service
 * classifier source: its caption, the DisplayName and Id members, and the ServiceTreeLookupItem
 * item type.
 */
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.WCFServer.DataContracts.LookUpViews;

namespace TelreDor.UI.Core.Controls.TreeLookup
{
    using global::System;
    public class TreeLookup : LightLookUpOld
    {
        public override DialogResult ShowDialog()
        {
            return ShowDialog<TreeLookUpDialog>();
        }

        protected override FormParameterList GetDialogParameterList()
        {
            // The base parameters come first. The two member names are appended so the dialog
            // knows which property to show and which to return.
            var list = base.GetDialogParameterList();
            list.Add(new Parameter("DisplayMember", DisplayMember));
            list.Add(new Parameter("ValueMember", ValueMember));
            return list;
        }

        public class TreeServiceLookUpStrategy : LightLookUpStrategy
        {
            internal override string LookUpCaption
            {
                // The caption text reads as a classifier of works and services.
                get { return "Классификатор работ и услуг"; }
            }

            internal override string DisplayMember
            {
                get { return "DisplayName"; }
            }

            internal override string ValueMember
            {
                get { return "Id"; }
            }

            protected override Type GetLookUpItemType()
            {
                return typeof(ServiceTreeLookupItem);
            }
        }
    }
}
