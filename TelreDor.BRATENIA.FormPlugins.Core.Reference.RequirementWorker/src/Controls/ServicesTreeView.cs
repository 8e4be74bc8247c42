/*
 * Shows service categories as top-level nodes and their services as checkable child nodes, with
 * each node's check state read from and written back to a bool property on the StateEntity in its
 * Tag. CreateParentNode must run first: its InitializeInfo call caches the reflected properties
 * that AddChildrens, drawing, checking and filtering all read, and SetAdapter must supply the
 * ParentEditContentAdapter whose current list these steps query. A check change flows from
 * OnAfterCheck into AfterNodeCheck, which writes the entity, recomputes the parent's state from
 * the data list and pushes the new state down to child nodes. Text typed into FindTextBox filters
 * the adapter's list, reloads the parent nodes and re-expands the categories that were open
 * before.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelreDor.Common.Core;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.BRATENIA.FormPlugins.Core.Reference.RequirementWorker.Properties;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.RequirementWorker.Controls
{
    public partial class ServicesTreeView : SourcableTreeView, IAdapted
    {
        /// <summary>
        /// Entities of the top-level nodes that were expanded before a filter reload; null when
        /// nothing is pending.
        /// </summary>
        private List<StateEntity> _expandedList;

        private VKTextBox _findTextBox;
        private ParentEditContentAdapter _parentContentAdapter;

        private PropertyInfo _displayMemberInfo;
        private PropertyInfo _categoryIdInfo;
        private PropertyInfo _serviceIdInfo;

        /// <summary>
        /// Set once InitializeInfo has resolved every property; the cached PropertyInfo objects
        /// then stay fixed for the life of the control.
        /// </summary>
        private bool _infoInitialized;

        /// <summary>
        /// Bool property named by CheckPropertyName that holds each entity's check state.
        /// </summary>
        private PropertyInfo _checkPropertyInfo;

        [DefaultValue(false)]
        public bool ReadOnly { get; set; }

        public string CheckPropertyName { get; set; }

        internal string ServiceSourcableDataSourceName
        {
            get { return DataSourceName; }
        }

        internal PropertyInfo CheckPropertyInfo
        {
            get { return _checkPropertyInfo; }
        }

        internal ParentEditContentAdapter ParentContentAdapter
        {
            get { return _parentContentAdapter; }
        }

        internal PropertyInfo DisplayMemberInfo
        {
            get { return _displayMemberInfo; }
        }

        internal PropertyInfo CategoryIdInfo
        {
            get { return _categoryIdInfo; }
        }

        internal PropertyInfo ServiceIdInfo
        {
            get { return _serviceIdInfo; }
        }

        public VKTextBox FindTextBox
        {
            get
            {
                return _findTextBox;
            }
            set
            {
                // The old box is unsubscribed and the handler is removed before being added on the
                // new box, so each box is subscribed at most once.
                if (_findTextBox == value)
                {
                    return;
                }

                if (_findTextBox != null)
                {
                    _findTextBox.TextChanged -= _findTextBox_TextChanged;
                }

                _findTextBox = value;
                if (_findTextBox != null)
                {
                    _findTextBox.TextChanged -= new EventHandler(_findTextBox_TextChanged);
                    _findTextBox.TextChanged += _findTextBox_TextChanged;
                }
            }
        }

        /// <summary>
        /// Throws when no box is attached; it is only read during filtering, which the box's own
        /// TextChanged event starts.
        /// </summary>
        private string FindText
        {
            get
            {
                if (_findTextBox == null)
                {
                    throw new NullReferenceException();
                }

                return _findTextBox.Text;
            }
        }

        public ServicesTreeView()
        {
            InitializeComponent();
            CheckBoxes = true;
        }

        private Image CheckBoxNullImage
        {
            get
            {
                return Resources.CheckBox_null;
            }
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            TreeNode Node = e.Node;

            // With no node to draw, the default rendering is used.
            if (Node == null)
            {
                e.DrawDefault = true;
                return;
            }

            Color backgroundColor;
            Color foreColor;
            if ((e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected)
            {
                backgroundColor = SystemColors.Highlight;
                foreColor = SystemColors.HighlightText;
            }
            else
            {
                backgroundColor = e.Node.BackColor;
                foreColor = e.Node.ForeColor;
            }

            Rectangle bounds = e.Node.Bounds;

            // Only top-level (category) nodes get the mixed-state image; child nodes draw just
            // their text.
            if (Node.Parent == null)
            {
                int checkedCount = 0;
                int uncheckedCount = 0; 
                
                // With a single child node, which may be the "Empty" placeholder before expansion,
                // the counts come from the adapter's data list instead: service rows (ServiceId
                // set) of this category, counting true and false check values and skipping nulls.
                if (Node.Nodes.Count == 1)
                {
                    Func<object, int> getCategoryId = item => (int)CategoryIdInfo.GetValue(item, null);
                    Func<object, int?> getServiceId = item => (int?)ServiceIdInfo.GetValue(item, null);

                    int categoryId = getCategoryId(Node.Tag);

                    var items = _parentContentAdapter.ListContentAdapter.GetCurrentList<StateEntity>(DataSourceName).Where(i =>
                        getCategoryId(i) == categoryId && getServiceId(i).HasValue);

                    Func<object, bool?> getIsChecked = item => (bool?)CheckPropertyInfo.GetValue(item, null);

                    checkedCount = items.Count(i => getIsChecked(i) != null && getIsChecked(i).Value);
                    uncheckedCount = items.Count(i => getIsChecked(i) != null && !getIsChecked(i).Value);
                }
                else
                {
                    foreach (TreeNode subNode in Node.Nodes)
                    {
                        if (subNode.Checked)
                        {
                            checkedCount++;
                        }
                        else
                        {
                            uncheckedCount++;
                        }
                    }
                }
                
                // Mixed children, for example 2 checked and 1 unchecked, draw CheckBoxNullImage 16
                // pixels left of the node bounds; all-checked or all-unchecked draws nothing
                // extra.
                if (checkedCount > 0 && uncheckedCount > 0)
                {
                    e.Graphics.DrawImage(CheckBoxNullImage, new Point(e.Bounds.X - 17 + 1, e.Bounds.Y));
                }
            }

            TextRenderer.DrawText(e.Graphics, e.Node.Text, Font, bounds, foreColor, backgroundColor);

            e.DrawDefault = false;
        }

        protected override TreeNode CreateParentNode(string displayName, Object tag)
        {
            // Resolves the reflected properties from the first entity before the check property is
            // read below; a tag that is not a StateEntity arrives as null and throws.
            InitializeInfo(tag as StateEntity);

            TreeNode result = base.CreateParentNode(displayName, tag);
            // A null check value shows as unchecked.
            result.Checked = (_checkPropertyInfo.GetValue(tag, null) as Boolean?).GetValueOrDefault(false);
            return result;
        }

        public void AfterNodeCheck(TreeNode node, CheckType checkType)
        {
            // The flag is static, so while one instance is inside this method, calls on every
            // instance of the control return at once.
            if (_checkProcessed == true)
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
                        checkinfo = CheckPropertyInfo;
                        checkinfo.SetValue(node.Tag, node.Checked, null);

                        // A child change recomputes its parent from the data list rather than from
                        // the sibling nodes.
                        if (node.Parent != null) //Auto checking of parent nodes
                        {
                            var items = ParentContentAdapter.ListContentAdapter.GetCurrentList<StateEntity>(
                                ServiceSourcableDataSourceName);

                            // Collects the service rows (ServiceId set) whose CategoryId equals
                            // the parent's.
                            var itemsForParent = items.Where(p => ServiceIdInfo.GetValue(p, null) != null
                                                                  && (int?)CategoryIdInfo.GetValue(node.Parent.Tag, null) ==
                                                                  (int?)CategoryIdInfo.GetValue(p, null)).ToList();

                            // The parent is checked only when every row with a non-null check
                            // value is true; with no such rows All returns true, so the parent
                            // becomes checked.
                            node.Parent.Checked = itemsForParent.Where(p => checkinfo.GetValue(p, null) != null).All(
                                    p => (bool)checkinfo.GetValue(p, null));
                            checkinfo.SetValue(node.Parent.Tag, node.Parent.Checked, null); 

                            var invalidateRect = node.Parent.Bounds;
                            Point parentLocation = invalidateRect.Location;

                            // Repaints the 17-pixel-high strip left of the parent's text at once,
                            // so its mixed-state image reflects the new counts.
                            var rect = new Rectangle(parentLocation.X - 17 + 1, node.Parent.Bounds.Location.Y,
                                node.Parent.Bounds.Size.Height, 17);

                            Invalidate(rect);
                            Update();
                        }

                        //Автоматичекое проставление подчиненных эллементов
                        foreach (TreeNode subNode in node.Nodes)
                        {
                            // Setting Checked raises OnAfterCheck again, but the
                            // _isCheckedProcessed guard makes that nested call return right after
                            // the base handler.
                            subNode.Checked = node.Checked;
                            checkinfo.SetValue(subNode.Tag, subNode.Checked, null);
                        }
                        break;

                    default:
                        // Only CheckType.First is handled; any other value throws.
                        throw new ArgumentOutOfRangeException();
                }
            }
            finally
            {
                _checkProcessed = false;
            }

        }

        /// <summary>
        /// Per-instance guard that stops OnAfterCheck re-entering while AfterNodeCheck changes the
        /// Checked state of other nodes.
        /// </summary>
        private bool _isCheckedProcessed;
        private static bool _checkProcessed;



        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);

            if (_isCheckedProcessed)
            {
                return;
            }

            try
            {
                _isCheckedProcessed = true;

                var node = e.Node;

                // A node whose only child is the "Empty" placeholder is passed through
                // OnBeforeExpand, as if it were being expanded, before its check state is copied
                // to its child nodes.
                if (node != null && e.Node.Nodes.Count == 1 &&
                    (e.Node.Nodes[0].Text == "Empty"))
                {
                    OnBeforeExpand(new TreeViewCancelEventArgs(e.Node, false, TreeViewAction.Expand));
                }

                AfterNodeCheck(node, CheckType.First);
            }
            finally
            {
                _isCheckedProcessed = false;
            }

        }

        /// <summary>
        /// Relies on _categoryIdInfo, _serviceIdInfo and _checkPropertyInfo already set by
        /// InitializeInfo through CreateParentNode.
        /// </summary>
        protected override void AddChildrens(PropertyDescriptor parentName, PropertyDescriptor idName, PropertyDescriptor displayName,
            IEnumerable enumerator, TreeNode parentNode, Object parentId, bool isFirst)
        {
            if (parentNode.Tag == null)
            {
                throw new NullReferenceException();
            }

            var parentCategoryId = _categoryIdInfo.GetValue(parentNode.Tag, null) as int?;

            foreach (var item in enumerator)
            {
                var categoryId = (int)_categoryIdInfo.GetValue(item, null);
                // Skips items from another category and all items when the parent has no
                // CategoryId.
                if (categoryId != (parentCategoryId ?? 0) || !parentCategoryId.HasValue)
                {
                    continue;
                }

                var serviceId = _serviceIdInfo.GetValue(item, null);

                // Rows without a ServiceId are category rows, not services, so they never become
                // child nodes.
                if (serviceId == null)
                {
                    continue;
                }
             
                var childNode = CreateNewTreeNode();
                childNode.Text = Convert.ToString(displayName.GetValue(item));
                childNode.Checked = (_checkPropertyInfo.GetValue(item, null) as Boolean?).GetValueOrDefault(false);
                childNode.Tag = item;
                // When WithoutEmptyNodes is set, only checked services are added.
                if (!WithoutEmptyNodes || childNode.Checked)
                {
                    parentNode.Nodes.Add(childNode);
                }
            }
        }

        private void InitializeInfo(StateEntity entity)
        {
            if (_infoInitialized)
            {
                return;
            }

            if (entity == null)
            {
                throw new NullReferenceException();
            }

            // Properties are looked up by name on the entity's runtime type; a missing
            // DisplayMember, CheckPropertyName, "CategoryId" or "ServiceId" throws
            // NullReferenceException.
            if (_displayMemberInfo == null)
            {
                _displayMemberInfo = entity.GetType().GetProperty(DisplayMember);
                if (_displayMemberInfo == null)
                {
                    throw new NullReferenceException();
                }
            }

            if (_checkPropertyInfo == null)
            {
                _checkPropertyInfo = entity.GetType().GetProperty(CheckPropertyName);
                if (_checkPropertyInfo == null)
                {
                    throw new NullReferenceException();
                }
            }

            if (_categoryIdInfo == null)
            {
                _categoryIdInfo = entity.GetType().GetProperty("CategoryId");

                if (_categoryIdInfo == null)
                {
                    throw new NullReferenceException();
                }
            }

            if (_serviceIdInfo == null)
            {
                _serviceIdInfo = entity.GetType().GetProperty("ServiceId");

                if (_serviceIdInfo == null)
                {
                    throw new NullReferenceException();
                }
            }

            _infoInitialized = true;
        }

        private void MemoExpanded()
        {
            _expandedList = new List<StateEntity>();

            // Only top-level nodes are inspected, so expanded state below them is not remembered.
            foreach (TreeNode node in Nodes)
            {
                if (node.IsExpanded)
                {
                    _expandedList.Add(node.Tag as StateEntity);
                }
            }
        }

        private void ReturnExpanded()
        {
            if (_expandedList == null || _expandedList.Count == 0)
            {
                return;
            }

            foreach (TreeNode node in Nodes)
            {
                // Contains uses the entity's Equals, so a node is re-expanded only when its
                // reloaded tag equals a remembered one.
                if (_expandedList.Contains(node.Tag as StateEntity))
                {
                    node.Expand();
                }
            }

            _expandedList.Clear();
            _expandedList = null;
        }

        private void FilterServices()
        {
            // Expanded categories are noted before the reload, which rebuilds the nodes, and
            // restored after it.
            MemoExpanded();

            _parentContentAdapter.Filter<StateEntity>(DataSourceName, FilterService);

            ReloadParentNodes();

            ReturnExpanded();
        }

        private bool FilterService(StateEntity service)
        {
            // An empty search keeps every item.
            if (string.IsNullOrEmpty(FindText))
            {
                return true;
            }

            var displayName = Convert.ToString(_displayMemberInfo.GetValue(service, null));

            // Case-insensitive substring match on the display text, for example "pipe" matches
            // "Pipe laying".
            var result = !string.IsNullOrEmpty(displayName) && displayName.ToLower().Contains(FindText.ToLower());

            // A non-matching category row (no ServiceId) is still kept when any row of its
            // category matches, so a matching service keeps its parent visible.
            if (!result && _serviceIdInfo.GetValue(service, null) == null)
            {
                if (_categoryIdInfo == null)
                {
                    _categoryIdInfo = service.GetType().GetProperty("CategoryId");

                    if (_categoryIdInfo == null)
                    {
                        throw new NullReferenceException();
                    }
                }

                var categoryId = _categoryIdInfo.GetValue(service, null) as int?;

                // Two CategoryId values count as equal when both are null, or both set and equal.
                result =
                    _parentContentAdapter.ListContentAdapter.GetCurrentList<StateEntity>(DataSourceName)
                                         .Count(
                                             p => ((int?)_categoryIdInfo.GetValue(p, null)).GetValueOrDefault() == (categoryId ?? 0)
                                                  && ((int?)_categoryIdInfo.GetValue(p, null)).HasValue == (categoryId.HasValue)
                                                  && !string.IsNullOrEmpty(Convert.ToString(_displayMemberInfo.GetValue(p, null)))
                                                  && Convert.ToString(_displayMemberInfo.GetValue(p, null)).ToLower().Contains(FindText.ToLower())) > 0;
            }

            return result;
        }

        void _findTextBox_TextChanged(object sender, EventArgs e)
        {
            FilterServices();
        }

        public void SetAdapter(IAdapter adapter)
        {
            // Throws unless the adapter is a ParentEditContentAdapter.
            _parentContentAdapter = adapter as ParentEditContentAdapter;
            if (_parentContentAdapter == null)
            {
                throw new NullReferenceException();
            }
        }
    }
}
