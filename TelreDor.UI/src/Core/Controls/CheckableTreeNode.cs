/*
 * Tree node with two check states: the standard Checked box and a nullable SecondChecked state
 * shown through ImageIndex 0, 1 or 2. AfterCheck copies either state into the node's Tag through
 * PropertyInfo objects supplied by the owning ServicesSourcableTreeViewNoCheckBox. It then
 * recomputes the parent from matching StateEntity rows in the adapter's current list and pushes
 * the value down to child nodes. A static flag shared by all nodes makes nested AfterCheck calls
 * during that propagation return at once. Afterwards the two states are coupled: a true second
 * state checks the first box, and an unchecked first box clears the second.
 */
namespace TelreDor.UI.Core.Controls
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using TelreDor.UI.Core.Forms.ContentAdapters;
    using TelreDor.WCFServer.DataContracts.Base;

    #endregion

    public class CheckableTreeNode : TreeNode
    {
        /// <summary>
        /// Pixel width of one check box; the repaint offsets in AfterCheck use the literals 17 and
        /// 34, which are one and two of these widths.
        /// </summary>
        public const int CheckBoxWidth = 17;

        /// <summary>
        /// Static, so it is shared by every node in every tree: while one node propagates,
        /// AfterCheck on any node returns immediately.
        /// </summary>
        private static bool _checkProcessed;

        /// <summary>
        /// Null means the node has no second state; it shows image 0, and Second propagation leaves
        /// such children untouched.
        /// </summary>
        private bool? _secondChecked;
        private bool _disableCheckBox;
        private bool _isCheckedNon;
        private bool _isSecondCheckedNon;
        private bool _isFirstInit;

        /// <summary>
        /// Set through SetTreeView and preferred over the TreeView property when resolving the
        /// owning view.
        /// </summary>
        TreeView _treeView;

        #region ctor

        public CheckableTreeNode()
        {
            
        }
        #endregion

        public bool IsFirstInit
        {
            get { return this._isFirstInit; }
            private set { this._isFirstInit = value; }
        }

        public bool IsCheckedNon
        {
            get { return this._isCheckedNon; }
            private set { this._isCheckedNon = value; }
        }

        public bool IsSecondCheckedNon
        {
            get { return this._isSecondCheckedNon; }
            private set { this._isSecondCheckedNon = value; }
        }

        public bool DisableCheckBox
        {
            get { return this._disableCheckBox; }
            set { this._disableCheckBox = value; }
        }

        /// <summary>
        /// Yields null for a disabled node, so the Tag property receives null rather than a bool.
        /// </summary>
        public bool? CheckedNullable
        {
            get
            {
                if (DisableCheckBox)
                {
                    return null;
                }

                return Checked;
            }
        }

        public bool? SecondChecked
        {
            get
            {
                return this._secondChecked;
            }
            set
            {
                // Equal assignments return early, so neither the image nor the propagation runs
                // again.
                if (this._secondChecked == value)
                {
                    return;
                }

                this._secondChecked = value;

                OnSecondCheckedChanged();
            }
        }

        public void SetTreeView(TreeView treeView)
        {
            this._treeView = treeView;
        }


        /// <summary>
        /// Uses the explicitly set view if there is one, otherwise the view the node is attached
        /// to; the `as` cast yields null for any other view type.
        /// </summary>
        private ServicesSourcableTreeViewNoCheckBox ServiceSoursableTreeView
        {
            get
            {
                if (this._treeView != null)
                {
                    return this._treeView as ServicesSourcableTreeViewNoCheckBox;
                }

                return TreeView as ServicesSourcableTreeViewNoCheckBox;
            }
        }

        private PropertyInfo CheckPropertyInfo
        {
            get
            {
                return ServiceSoursableTreeView.CheckPropertyInfo;
            }
        }

        private PropertyInfo CheckPropertyAdvancedInfo
        {
            get {return ServiceSoursableTreeView.CheckAdvancedPropertyInfo;}
        }

        public void AfterCheck(CheckType checkType)
        {
            // Re-entry guard: assignments to Parent.Checked, child Checked and SecondChecked below
            // can lead back here, and those nested calls must not propagate again.
            if (_checkProcessed)
            {
                return;
            }

            try
            {
                _checkProcessed = true;
                PropertyInfo checkinfo = null;

                switch (checkType)
	            {
		            case CheckType.First:
                        checkinfo = this.CheckPropertyInfo;
                        // Writes the node's own state into its bound object before the parent is
                        // recomputed from the list.
                        checkinfo.SetValue(Tag, this.CheckedNullable,null);

                        if (Parent!=null)
                        {
                            // The parent is computed from data rows in the adapter's current list,
                            // not from its child nodes: only rows with a service id whose category
                            // matches the parent Tag's category are kept.
                            List<StateEntity> baseEntities = ServiceSoursableTreeView.ParentContentAdapter.ListContentAdapter.GetCurrentList<StateEntity>(ServiceSoursableTreeView.ServiceSourcableDataSourceName);

                            List<StateEntity> list = (from p in baseEntities
                                             where this.ServiceSoursableTreeView.ServiceIdInfo.GetValue(p, null) != null &&
                                                   ((int?)this.ServiceSoursableTreeView.CategoryIdInfo.GetValue(Parent.Tag, null) == (int?)this.ServiceSoursableTreeView.CategoryIdInfo.GetValue(p, null))
                                             select p).ToList();

                            // The parent is checked only if every row with a non-null flag is
                            // true; null rows are ignored. Example: true, null, true gives
                            // checked; true, false gives unchecked; no non-null rows gives
                            // checked, because All on an empty sequence is true.
                            Parent.Checked = (from p in list
                                        where ((bool?) checkinfo.GetValue(p, null)).HasValue
                                        select p).All(p => (bool) checkinfo.GetValue(p, null));

                            checkinfo.SetValue(Parent.Tag, Parent.Checked, null);

                            // Repaints a strip starting 34 pixels left of the parent's bounds, two
                            // check box widths, and Update paints it immediately.
                            Rectangle rec2 = new Rectangle(new Point(this.Parent.Bounds.Location.X - 34, this.Parent.Bounds.Location.Y), new Size(this.Parent.Bounds.Size.Height, (int)(17.0 * 1)));
                            this.TreeView.Invalidate(rec2);
                            this.TreeView.Update();
                        }

                        // Enabled children copy this node's Checked value; disabled children keep
                        // theirs.
                        foreach (CheckableTreeNode node in Nodes)
                        {
                            if (!node.DisableCheckBox)
                            {
                                node.Checked = Checked;
                                checkinfo.SetValue(node.Tag, node.CheckedNullable,null);
                            }
                        }
                    break;
                    case CheckType.Second:

                        checkinfo = CheckPropertyAdvancedInfo;
                        checkinfo.SetValue(Tag, SecondChecked,null);

                        if (Parent != null)
                        {
                            List<StateEntity> baseEntities = ServiceSoursableTreeView.ParentContentAdapter.ListContentAdapter.GetCurrentList<StateEntity>(ServiceSoursableTreeView.ServiceSourcableDataSourceName);

                            // Same row selection as the First case, using the parent Tag's
                            // category.
                            List<StateEntity> list = (from p in baseEntities
                                                      where this.ServiceSoursableTreeView.ServiceIdInfo.GetValue(p, null) != null && (int?)this.ServiceSoursableTreeView.CategoryIdInfo.GetValue(this.Parent.Tag, null) == (int?)this.ServiceSoursableTreeView.CategoryIdInfo.GetValue(p, null)
                                                      select p).ToList();

                            ((CheckableTreeNode)Parent).SecondChecked = (from p in list
                                                                         where ((bool?) checkinfo.GetValue(p, null)) == true
                                                                         select p).Count() > 0;

                            // The parent's second state is true if any matching row's flag is
                            // true; the parent's setter reaches AfterCheck, which returns at once
                            // because the flag is set.
                            checkinfo.SetValue(Parent.Tag, ((CheckableTreeNode)Parent).SecondChecked, null);

                            // Repaints one check box width (17 pixels) left of the parent's
                            // bounds.
                            Rectangle rec2 = new Rectangle(new Point(this.Parent.Bounds.Location.X - 17, this.Parent.Bounds.Location.Y), new Size(this.Parent.Bounds.Size.Height, (int)(17.0 * 1)));
                            this.TreeView.Invalidate(rec2);
                            this.TreeView.Update();
                        }

                        foreach (CheckableTreeNode node in Nodes)
                        {
                            // Children whose second state is null keep null; the rest take this
                            // node's value.
                            if (node.SecondChecked != null)
                            {
                                node.SecondChecked = SecondChecked;
                                checkinfo.SetValue(node.Tag, node.SecondChecked, null);
                            }
                        }
                        
                    break;
                    default:
                        // Only First and Second are handled.
                        throw new ArgumentOutOfRangeException();
                }
                
            }
            finally
            {
                // Cleared in finally so an exception does not leave every node's AfterCheck
                // blocked.
                _checkProcessed = false;
            }

            //Обмен чекбоксов
            if (checkType == CheckType.Second)
            {
                // Runs after the guard is cleared: a true second state forces the first box on for
                // an enabled node.
                if (SecondChecked == true && DisableCheckBox == false)
                {
                    Checked = true;
                }
            }

            if (checkType == CheckType.First)
            {
                // CheckedNullable is false only for an enabled, unchecked node; setting
                // SecondChecked to false then triggers the setter's own Second propagation if the
                // value changed and the node is in a tree.
                if (CheckedNullable == false)
                {
                    if (SecondChecked != null)
                    {
                        SecondChecked = false;
                    }
                }
            }
        }


        public void RecalculateNonState(ParentEditContentAdapter adapter, string dataSourceName)
        {
            
        }
        
        /// <summary>
        /// Maps null, false and true to image indices 0, 1 and 2, then runs Second propagation only
        /// when the node is attached to a TreeView.
        /// </summary>
        void OnSecondCheckedChanged()
        {
            if (!_secondChecked.HasValue)
            {
               SelectedImageIndex = 0;
               ImageIndex = 0;
            }
            else
            {
                if (_secondChecked == false)
                {
                    SelectedImageIndex = 1;
                    ImageIndex = 1;
                }
                else if (_secondChecked == true)
                {
                    SelectedImageIndex = 2;
                    ImageIndex = 2;
                }
            }

            if (TreeView != null)
            {
                this.AfterCheck(CheckType.Second);
            }

        }
    }

    
}
