/*
 * Shows a two-level tree: root nodes are category rows and their children are service rows of the
 * same CategoryId. Each node carries two check values, read by reflection from properties named by
 * CheckPropertyName and CheckAdvancedPropertyName. The first value drives the standard checkbox.
 * The second is painted beside it and toggled by mouse clicks. SetAdapter must supply a
 * ParentEditContentAdapter, and both property names must be set, before the first parent node is
 * built. InitializeInfo caches every PropertyInfo at that point. Edits in the find text box or
 * period combo box filter the adapter's data source, rebuild the root nodes and restore which
 * roots were expanded.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.WCFServer.DataContracts.Base;
using IAdapter = TelreDor.Common.Core.Interfaces.IAdapter;
using IAdapted = TelreDor.Common.Core.Interfaces.IAdapted;
using TelreDor.Common.Consts;

#endregion

namespace TelreDor.UI.Core.Controls
{
    public class ServicesSourcableTreeView : SourcableTreeView, IAdapted
    {
        /// <summary>
        /// With the single-space arguments used in OnHandleCreated, this call takes the visual
        /// style off the tree's window, so it paints in the classic style.
        /// </summary>
        [DllImport("uxtheme.dll", EntryPoint = "SetWindowTheme")]
        private static extern int SetWindowTheme(IntPtr hWnd, string appname, string idList);

        /// <summary>
        /// Owns the context menu and the checkbox image list, so disposing it in Dispose releases
        /// both.
        /// </summary>
        private IContainer components;
        private ContextMenuStrip cmsExpand;
        private ToolStripMenuItem tsmiExpandAllCheck;
        private ToolStripSeparator separator;
        private ToolStripMenuItem tsmiExpandAll;
        private ToolStripMenuItem tsmiCollapseAll;
        private ImageList ilCheckBox;
        private ToolStripMenuItem tsmiExpandAllDangerous;

        /// <summary>
        /// Tags of the root nodes that were expanded just before a filter pass. It exists only
        /// between MemoExpanded and ReturnExpanded.
        /// </summary>
        private List<StateEntity> _expandedList;
        private VKTextBox _findTextBox;
        private NullableComboBox _findPeriodComboBox;

        private ParentEditContentAdapter _parentContentAdapter;
        /// <summary>
        /// Reflection accessors are resolved once, from the runtime type of the first entity passed
        /// to InitializeInfo. After that they are applied to every row in the data source, so all
        /// rows are assumed to share that type.
        /// </summary>
        private PropertyInfo _displayMemberInfo;

        private PropertyInfo _categoryIdInfo;
        private PropertyInfo _serviceIdInfo;
        private PropertyInfo _serviceCategoryPeriodIdInfo;
        private PropertyInfo _serviceOldApprovedService;
        /// <summary>
        /// Set once all accessors are resolved. Later InitializeInfo calls then return at once,
        /// even if they receive an entity of another type.
        /// </summary>
        private bool _infoInitialized;
        /// <summary>
        /// Re-entrancy guard for OnAfterCheck. Check changes made while one check is being handled
        /// do not start a nested pass.
        /// </summary>
        private bool _isCheckedProcessed;
        private PropertyInfo _checkPropertyInfo;
        private PropertyInfo _checkAdvancedPropertyInfo;

        public ServicesSourcableTreeView()
        {
            InitializeComponent();

            CheckBoxes = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the context menu in the order "expand simple", "expand especially dangerous",
        /// separator, "expand all", "collapse all". It also sets up the checkbox image list.
        /// Setting ImageList with ImageIndex 0 reserves an image slot before each node's text.
        /// OnDrawNode paints the extra checkbox images 34 and 17 pixels left of the text bounds.
        /// OwnerDrawText means only the text part is handed to OnDrawNode.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(ServicesSourcableTreeView));
            cmsExpand = new ContextMenuStrip(components);
            tsmiExpandAllCheck = new ToolStripMenuItem();
            tsmiExpandAllDangerous = new ToolStripMenuItem();
            separator = new ToolStripSeparator();
            tsmiExpandAll = new ToolStripMenuItem();
            tsmiCollapseAll = new ToolStripMenuItem();
            ilCheckBox = new ImageList(components);
            cmsExpand.SuspendLayout();
            SuspendLayout();
            // 
            // cmsExpand
            // 
            cmsExpand.Items.AddRange(new ToolStripItem[]
                                         {
                                             tsmiExpandAllCheck,
                                             tsmiExpandAllDangerous,
                                             separator,
                                             tsmiExpandAll,
                                             tsmiCollapseAll
                                         });
            cmsExpand.Name = "cmsExpand";
            cmsExpand.Size = new Size(220, 98);
            cmsExpand.ItemClicked += cmsExpand_ItemClicked;
            // 
            // tsmiExpandAllCheck
            // 
            tsmiExpandAllCheck.Name = "tsmiExpandAllCheck";
            tsmiExpandAllCheck.Size = new Size(219, 22);
            tsmiExpandAllCheck.Text = "Развернуть простые";
            // 
            // tsmiExpandAllDangerous
            // 
            tsmiExpandAllDangerous.Name = "tsmiExpandAllDangerous";
            tsmiExpandAllDangerous.Size = new Size(219, 22);
            tsmiExpandAllDangerous.Text = "Развернуть особоопасные";
            // 
            // separator
            // 
            separator.Name = "separator";
            separator.Size = new Size(216, 6);
            // 
            // tsmiExpandAll
            // 
            tsmiExpandAll.Name = "tsmiExpandAll";
            tsmiExpandAll.Size = new Size(219, 22);
            tsmiExpandAll.Text = "Развернуть все";
            // 
            // tsmiCollapseAll
            // 
            tsmiCollapseAll.Name = "tsmiCollapseAll";
            tsmiCollapseAll.Size = new Size(219, 22);
            tsmiCollapseAll.Text = "Свернуть все";
            // 
            // ilCheckBox
            // 
            ilCheckBox.ImageStream = (ImageListStreamer)resources.GetObject("ilCheckBox.ImageStream");
            ilCheckBox.TransparentColor = Color.Transparent;
            ilCheckBox.Images.SetKeyName(0, "CheckBox-dis.PNG");
            ilCheckBox.Images.SetKeyName(1, "CheckBox.PNG");
            ilCheckBox.Images.SetKeyName(2, "CheckBox-ch.PNG");
            ilCheckBox.Images.SetKeyName(3, "CheckBox-null.PNG");
            ilCheckBox.Images.SetKeyName(4, "CheckBox-clear.PNG");
            // 
            // ServicesSourcableTreeView
            // 
            CheckBoxes = true;
            ContextMenuStrip = cmsExpand;
            DrawMode = TreeViewDrawMode.OwnerDrawText;
            ImageIndex = 0;
            ImageList = ilCheckBox;
            LineColor = Color.Black;
            SelectedImageIndex = 0;
            cmsExpand.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Exposes the base DataSourceName to other types in the assembly that query the adapter's
        /// list for this tree.
        /// </summary>
        internal string ServiceSourcableDataSourceName { get { return DataSourceName; } }

        
        internal PropertyInfo CheckPropertyInfo
        {
            get { return _checkPropertyInfo; }
        }

        internal PropertyInfo CheckAdvancedPropertyInfo
        {
            get { return _checkAdvancedPropertyInfo; }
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
        internal PropertyInfo ServiceCategoryPeriodIdInfo
        {
            get { return _serviceCategoryPeriodIdInfo; }
        }
        internal PropertyInfo ServiceOldApprovedService
        {
            get { return _serviceOldApprovedService; }
        }

        /// <summary>
        /// When true, OnBeforeCaseCheck cancels every check attempt, for both the standard checkbox
        /// and the second value.
        /// </summary>
        [DefaultValue(false)]
        public bool ReadOnly { get; set; }
        public string CheckPropertyName { get; set; }
        public string CheckAdvancedPropertyName { get; set; }

        /// <summary>
        /// Replacing the combo box moves the SelectedIndexChanged handler from the old box to the
        /// new one. The remove-then-add on the new box keeps the handler from being attached twice.
        /// </summary>
        public NullableComboBox FindPeriodComboBox
        {
            get { return _findPeriodComboBox; }
            set
            {
                if (_findPeriodComboBox == value) return;

                if (_findPeriodComboBox != null)
                    _findPeriodComboBox.SelectedIndexChanged -= _findPeriodComboBox_SelectedIndexChanged;

                _findPeriodComboBox = value;
                _findPeriodComboBox.SelectedIndexChanged -= _findPeriodComboBox_SelectedIndexChanged;
                _findPeriodComboBox.SelectedIndexChanged += _findPeriodComboBox_SelectedIndexChanged;
            }
        }
        /// <summary>
        /// Same handler swap as FindPeriodComboBox, but for TextChanged. Every text edit then
        /// triggers a full FilterServices pass.
        /// </summary>
        public VKTextBox FindTextBox
        {
            get { return _findTextBox; }
            set
            {
                if (_findTextBox == value) return;

                if (_findTextBox != null)
                    _findTextBox.TextChanged -= _findTextBox_TextChanged;

                _findTextBox = value;
                _findTextBox.TextChanged -= _findTextBox_TextChanged;
                _findTextBox.TextChanged += _findTextBox_TextChanged;
            }
        }

        /// <summary>
        /// Null when no combo box is assigned or when it has no selected value. FilterService then
        /// skips the period check.
        /// </summary>
        private int? PeriodId
        {
            get
            {
                if (_findPeriodComboBox == null)
                    return null;

                return (int?)_findPeriodComboBox.NullableSelectedValue;
            }
        }
        /// <summary>
        /// Throws when no find text box is assigned. Filtering therefore needs a FindTextBox even
        /// when only the period combo box is used.
        /// </summary>
        private string FindText
        {
            get
            {
                if (_findTextBox == null)
                    throw new NullReferenceException();

                return _findTextBox.Text;
            }
        }

        /// <summary>
        /// Indices follow the key order set in InitializeComponent: 0 is the disabled image, 3 the
        /// mixed-state image and 4 the clear image.
        /// </summary>
        private Image CheckBoxDisabledImage { get { return ImageList.Images[0]; } }
        private Image CheckBoxNullImage { get { return ImageList.Images[3]; } }
        private Image CheckBoxClearImage { get { return ImageList.Images[4]; } }
        #region
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
        }

        /// <summary>
        /// Nodes that are not CheckableTreeNode get default drawing. For checkable nodes, colours
        /// come from the selection state, and then a true OldApprovedService value forces
        /// black-on-yellow even on a selected node. Disabled nodes get one image at the first
        /// checkbox position. Root nodes can get a mixed-state image over either checkbox. Finally
        /// the text is drawn in the chosen colours.
        /// </summary>
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            var node = e.Node as CheckableTreeNode;
            if (node == null)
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

            if (ServiceOldApprovedService != null)
            {
                // A null OldApprovedService is treated as false, so the node keeps its normal
                // colours.
                Func<object, bool?> getServiceOldApprovedService = (item) => (bool?)ServiceOldApprovedService.GetValue(item, null);

                if (getServiceOldApprovedService(node.Tag) ?? false)
                {
                    backgroundColor = Color.Yellow;
                    foreColor = Color.Black;
                }
            }

            Rectangle bounds = e.Node.Bounds;

            if (ImageList != null)
            {
                if (node.DisableCheckBox)
                {
                    // Quick clients get the clear image over a disabled checkbox; all others get
                    // the disabled image.
                    if (ClientSettings.IsQuicklyClient)
                    {
                        e.Graphics.DrawImage(CheckBoxClearImage, new Point(e.Bounds.X - 34, e.Bounds.Y));
                    }
                    else
                    {
                        e.Graphics.DrawImage(CheckBoxDisabledImage, new Point(e.Bounds.X - 34, e.Bounds.Y));
                    }
                }
                else if (node.Parent == null)
                {
                    int simpleCheckedCount = 0, simpleNullCount = 0, dangerousCheckedCount = 0, dangerousNullCount = 0;

                    // A root with exactly one child node counts over the data source rows instead.
                    // Those rows share the root's CategoryId and have a non-null ServiceId, so the
                    // counts hold even before the real child nodes exist.
                    if (node.Nodes.Count == 1)
                    {
                        Func<object, int> getCategoryId = (item) => (int)CategoryIdInfo.GetValue(item, null);
                        Func<object, int?> getServiceId = (item) => (int?)ServiceIdInfo.GetValue(item, null);

                        int categoryId = getCategoryId(node.Tag);

                        IEnumerable<StateEntity> firstLevelServices =
                            _parentContentAdapter.ListContentAdapter.GetCurrentList<StateEntity>(DataSourceName)
                                .Where(i => getCategoryId(i) == categoryId && getServiceId(i) != null);

                        Func<object, bool?> getIsChecked = (item) => (bool?)CheckPropertyInfo.GetValue(item, null);

                        // Null check values count toward neither total. For example, rows with
                        // values true, false and null give one checked and one unchecked, so the
                        // mixed image is drawn.
                        simpleCheckedCount = firstLevelServices.Count(i => getIsChecked(i) != null && (getIsChecked(i) ?? false));
                        simpleNullCount = firstLevelServices.Count(i => getIsChecked(i) != null && !(getIsChecked(i) ?? false));

                        Func<object, bool?> getIsCheckedAdvanced = (item) => (bool?)CheckAdvancedPropertyInfo.GetValue(item, null);

                        dangerousCheckedCount = firstLevelServices.Count(i => getIsCheckedAdvanced(i) != null && (getIsCheckedAdvanced(i) ?? false));
                        dangerousNullCount = firstLevelServices.Count(i => getIsCheckedAdvanced(i) != null && !(getIsCheckedAdvanced(i) ?? false));
                    }
                    else
                    {
                        // Here the counts come from the child nodes. A null first value is
                        // skipped. For the second value, only true counts as checked, while null
                        // and false both count as unchecked. For example, children whose
                        // SecondChecked is true and null give one of each, so the mixed image
                        // appears at the second position.
                        foreach (CheckableTreeNode first in node.Nodes)
                        {
                            if (first.CheckedNullable != null)
                            {
                                if (first.CheckedNullable.Value)
                                    simpleCheckedCount += 1;
                                else
                                    simpleNullCount += 1;
                            }

                            if (first.SecondChecked != null)
                            {
                                if (first.SecondChecked.Value)
                                {
                                    dangerousCheckedCount += 1;

                                    continue;
                                }
                            }

                            dangerousNullCount += 1;
                        }
                    }

                    // The mixed-state image is drawn only when a root has both checked and
                    // unchecked children. All-checked or all-unchecked roots show the plain
                    // checkbox underneath.
                    if (simpleCheckedCount > 0 && simpleNullCount > 0)
                    {
                        e.Graphics.DrawImage(CheckBoxNullImage, new Point(e.Bounds.X - 34, e.Bounds.Y));
                    }

                    if (dangerousCheckedCount > 0 && dangerousNullCount > 0)
                    {
                        e.Graphics.DrawImage(CheckBoxNullImage, new Point(e.Bounds.X - 17, e.Bounds.Y));
                    }
                }
            }

            TextRenderer.DrawText(e.Graphics, e.Node.Text, Font, bounds, foreColor, backgroundColor);

            e.DrawDefault = false;

        }

        /// <summary>
        /// Handles only the second checkbox. A left click that lands 7 to 15 pixels left of the
        /// node's text bounds flips SecondChecked. The first checkbox is left to the standard
        /// TreeView handling.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (e.Button == MouseButtons.Left)
            {
                var node = GetNodeAt(e.X, e.Y) as CheckableTreeNode;
                if (node == null)
                    return;

                var treeViewEvent = new TreeViewCancelEventArgs(node, false, TreeViewAction.ByMouse);

                Rectangle rect = node.Bounds;

                if (rect.X - e.X < 16)
                {
                    if (node.Bounds.X - e.X > 6)
                    {
                        // The toggle is vetoed when ReadOnly is set or when SecondChecked is null.
                        OnBeforeCaseCheck(CheckType.Second, treeViewEvent);
                        if (treeViewEvent.Cancel)
                            return;

                        // A node with a single child first goes through the before-expand
                        // handling, which can also cancel the toggle.
                        if (node.Nodes.Count == 1)
                        {
                            OnBeforeExpand(treeViewEvent);
                            if (treeViewEvent.Cancel)
                                return;
                        }

                        // A null value stays null; otherwise the value is inverted.
                        node.SecondChecked =
                            node.SecondChecked != null ? (bool?)!node.SecondChecked.Value : null;
                    }
                }
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            SetWindowTheme(Handle, " ", " ");

            base.OnHandleCreated(e);
        }

        /// <summary>
        /// Makes every node the base class builds a CheckableTreeNode, which the casts in this
        /// class rely on.
        /// </summary>
        protected override TreeNode CreateNewTreeNode()
        {
            return new CheckableTreeNode();
        }

        /// <summary>
        /// Shared veto rules for both check kinds. Cancel is only ever set to true here, so a veto
        /// from ReadOnly cannot be undone by the per-kind checks. The first kind is blocked on
        /// nodes with a disabled checkbox. The second kind is blocked where SecondChecked is null.
        /// Any other CheckType throws.
        /// </summary>
        protected void OnBeforeCaseCheck(CheckType type, TreeViewCancelEventArgs e)
        {
            if (ReadOnly)
                e.Cancel = true;

            var node = e.Node as CheckableTreeNode;
            if (node == null)
                throw new NullReferenceException();

            switch (type)
            {
                case CheckType.First:
                    if (node.DisableCheckBox)
                        e.Cancel = true;
                    break;
                case CheckType.Second:
                    if (node.SecondChecked == null)
                        e.Cancel = true;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCheck(e);

            OnBeforeCaseCheck(CheckType.First, e);
        }

        /// <summary>
        /// Resolves the reflection accessors from the first tag seen. It then maps the tag's check
        /// values onto the node. A null first value disables the checkbox and shows it unchecked.
        /// The second value is copied as-is, null included.
        /// </summary>
        protected override TreeNode CreateParentNode(string displayName, object tag)
        {
            InitializeInfo(tag as StateEntity);

            var result = base.CreateParentNode(displayName, tag) as CheckableTreeNode;
            
            // The property is read twice: once to detect null and once to get the checked value.
            result.DisableCheckBox = _checkPropertyInfo.GetValue(tag, null) == null;
            result.Checked = (_checkPropertyInfo.GetValue(tag, null) as bool?) ?? false;
            result.SecondChecked = _checkAdvancedPropertyInfo.GetValue(tag, null) as bool?;
            result.RecalculateNonState(_parentContentAdapter, DataSourceName);

            return result;
        }

        /// <summary>
        /// Adds one child node for each row in the enumerator whose CategoryId equals the parent's
        /// and whose ServiceId is non-null. For example, under a parent with category 5, a row with
        /// category 5 and ServiceId 12 is added. The category-5 row with a null ServiceId (the
        /// category itself) is skipped. A parent with a null CategoryId gets no children. The
        /// parent must have a Tag, or this throws.
        /// </summary>
        protected override void AddChildrens(PropertyDescriptor parentName, PropertyDescriptor idName, PropertyDescriptor displayName, IEnumerable enumerator,
            TreeNode parentNode, object parentId, bool isFirst)
        {
            if (parentNode.Tag == null)
                throw new NullReferenceException();

            int? parentEntityId = _categoryIdInfo.GetValue(parentNode.Tag, null) as int?;

            foreach (var curChildren in enumerator)
            {
                int childrenCategoryId = (int)_categoryIdInfo.GetValue(curChildren, null);

                // если не совпадений - пропускаем
                if (childrenCategoryId != (parentEntityId ?? 0) || parentEntityId == null)
                    continue;

                if (_serviceIdInfo.GetValue(curChildren, null) == null)
                    continue;

                var treeNode = CreateNewTreeNode() as CheckableTreeNode;

                // устанавливаем treeview
                treeNode.SetTreeView(this);

                // устанавливаем значение, которое будет отображено
                treeNode.Text = Convert.ToString(displayName.GetValue(curChildren));

                treeNode.DisableCheckBox = _checkPropertyInfo.GetValue(curChildren, null) == null;
                treeNode.Checked = (_checkPropertyInfo.GetValue(curChildren, null) as bool?) ?? false;
                treeNode.SecondChecked = _checkAdvancedPropertyInfo.GetValue(curChildren, null) as bool?;


                treeNode.Tag = curChildren;
                // With WithoutEmptyNodes set, a row is skipped unless its first value is checked
                // or its second value is true.
                if (WithoutEmptyNodes)
                {
                    if (!(treeNode.Checked))
                    {
                        if (!(treeNode.SecondChecked ?? false))
                            continue;
                    }
                }

                parentNode.Nodes.Add(treeNode);
            }
        }

        /// <summary>
        /// Runs node.AfterCheck for the first check kind at most once per user action. The
        /// try/finally clears the guard even if AfterCheck throws, so later checks are still
        /// handled.
        /// </summary>
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);

            if (_isCheckedProcessed)
                return;

            try
            {
                _isCheckedProcessed = true;

                var node = e.Node as CheckableTreeNode;

                if (node != null)
                {
                    // A lone child with the text "Empty" marks a node whose children have not been
                    // built. The before-expand handling runs first, so AfterCheck works on the
                    // real children.
                    if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "Empty")
                    {
                        OnBeforeExpand(new TreeViewCancelEventArgs(e.Node, false, TreeViewAction.Expand));
                    }

                    node.AfterCheck(CheckType.First);
                }
            }
            finally
            {
                _isCheckedProcessed = false;
            }
        }
        #endregion
        #region Filter

        /// <summary>
        /// Every required property is looked up on the entity's runtime type. A missing one throws
        /// NullReferenceException, as does a null entity on the first call. The CategoryId,
        /// ServiceId, ServiceCategoryPeriodId and OldApprovedService names are fixed; the display
        /// and check names come from the configurable properties.
        /// </summary>
        private void InitializeInfo(StateEntity entity)
        {
            if (_infoInitialized)
                return;

            if (entity == null)
                throw new NullReferenceException();

            if (_displayMemberInfo == null)
            {
                _displayMemberInfo = entity.GetType().GetProperty(DisplayMember);
                if (_displayMemberInfo == null)
                    throw new NullReferenceException();
            }

            if (_checkPropertyInfo == null)
            {
                _checkPropertyInfo = entity.GetType().GetProperty(CheckPropertyName);
                if (_checkPropertyInfo == null)
                    throw new NullReferenceException();
            }

            if (_checkAdvancedPropertyInfo == null)
            {
                _checkAdvancedPropertyInfo = entity.GetType().GetProperty(CheckAdvancedPropertyName);
                if (_checkAdvancedPropertyInfo == null)
                    throw new NullReferenceException();
            }

            if (_categoryIdInfo == null)
            {
                _categoryIdInfo = entity.GetType().GetProperty("CategoryId");
                if (_categoryIdInfo == null)
                    throw new NullReferenceException();
            }

            if (_serviceIdInfo == null)
            {
                _serviceIdInfo = entity.GetType().GetProperty("ServiceId");
                if (_serviceIdInfo == null)
                    throw new NullReferenceException();
            }

            if (_serviceCategoryPeriodIdInfo == null)
            {
                _serviceCategoryPeriodIdInfo = entity.GetType().GetProperty("ServiceCategoryPeriodId");
                if (_serviceCategoryPeriodIdInfo == null)
                    throw new NullReferenceException();
            }

            if (_serviceOldApprovedService == null)
            {
                _serviceOldApprovedService = entity.GetType().GetProperty("OldApprovedService");
                if (_serviceOldApprovedService == null)
                    throw new NullReferenceException();
            }

            _infoInitialized = true;
        }

        /// <summary>
        /// Records only top-level nodes, because ReloadParentNodes rebuilds them and their expanded
        /// state would otherwise be lost.
        /// </summary>
        private void MemoExpanded()
        {
            _expandedList = new List<StateEntity>();

            foreach (TreeNode node in Nodes)
            {
                if (node.IsExpanded)
                    _expandedList.Add(node.Tag as StateEntity);
            }
        }
        /// <summary>
        /// Nodes are matched through List.Contains on the tag, so the rebuilt nodes must carry tags
        /// equal to the remembered ones. The list is dropped afterwards, so each snapshot is
        /// restored at most once.
        /// </summary>
        private void ReturnExpanded()
        {
            if (_expandedList == null || _expandedList.Count == 0)
                return;

            foreach (TreeNode node in Nodes)
            {
                if (_expandedList.Contains(node.Tag as StateEntity))
                    node.Expand();
            }

            _expandedList.Clear();
            _expandedList = null;
        }

        /// <summary>
        /// Order matters: expansion must be captured before the reload discards the nodes. It can
        /// only be restored after the new nodes exist.
        /// </summary>
        private void FilterServices()
        {
            MemoExpanded();
            _parentContentAdapter.Filter<StateEntity>(DataSourceName, FilterService);
            ReloadParentNodes();
            ReturnExpanded();
        }
        /// <summary>
        /// Row predicate for the adapter filter. A set period rejects rows of another
        /// ServiceCategoryPeriodId. An empty search keeps the rest. Otherwise a row is kept when
        /// its display text contains the search text, case-insensitively.
        /// </summary>
        private bool FilterService(StateEntity service)
        {
            if (PeriodId != null)
            {
                if ((int?)_serviceCategoryPeriodIdInfo.GetValue(service, null) != PeriodId)

                    return false;
            }

            if (string.IsNullOrEmpty(FindText))
                return true;

            string displayed = Convert.ToString(_displayMemberInfo.GetValue(service, null));

            if (!string.IsNullOrEmpty(displayed) && displayed.ToLower().Contains(FindText.ToLower()))
                return true;

            // A category row (null ServiceId) that failed the text test is still kept when any row
            // of its category in the current list matches the text. This keeps matching services
            // reachable under their parent.
            if (_serviceIdInfo.GetValue(service, null) == null)
            {
                if (_categoryIdInfo == null)
                {
                    _categoryIdInfo = service.GetType().GetProperty("CategoryId");
                    if (_categoryIdInfo == null)
                        throw new NullReferenceException();
                }
                var categoryId = _categoryIdInfo.GetValue(service, null) as int?;

                return _parentContentAdapter.ListContentAdapter.GetCurrentList<StateEntity>(DataSourceName).Count(p =>
                                                                                                                  (int?)
                                                                                                                  _categoryIdInfo
                                                                                                                      .GetValue
                                                                                                                      (p, null
                                                                                                                  ) ==
                                                                                                                  categoryId
                                                                                                                  &&
                                                                                                                  !string
                                                                                                                       .IsNullOrEmpty
                                                                                                                       (Convert
                                                                                                                            .ToString
                                                                                                                            (_displayMemberInfo
                                                                                                                                 .GetValue
                                                                                                                                 (p, null
                                                                                                                            )
                                                                                                                        )
                                                                                                                       ) &&
                                                                                                                  Convert
                                                                                                                      .ToString
                                                                                                                      (_displayMemberInfo
                                                                                                                           .GetValue
                                                                                                                           (p, null
                                                                                                                      )
                                                                                                                      ).ToLower
                                                                                                                      ()
                                                                                                                      .Contains
                                                                                                                      (FindText
                                                                                                                           .ToLower
                                                                                                                           ()
                                                                                                                      )
                       ) > 0;

            }

            return false;
        }

        #endregion
        /// <summary>
        /// Ignores changes while no data source name is set. Changing the period then re-runs the
        /// filter with the current text.
        /// </summary>
        private void _findPeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(DataSourceName)) return;
            FilterServices();
        }

        private void _findTextBox_TextChanged(object sender, EventArgs e)
        {
            FilterServices();
        }

        /// <summary>
        /// The two expand-selected items first build a root's children when only the "Empty"
        /// placeholder is present. They then expand only roots that have at least one matching
        /// child. The simple item looks for a checked child; the dangerous item looks for a child
        /// whose SecondChecked is true.
        /// </summary>
        private void cmsExpand_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == tsmiExpandAllCheck)
            {
                foreach (TreeNode node in Nodes)
                {
                    if (node.Nodes.Count == 1 && node.Nodes[0].Text == "Empty")
                    {
                        OnBeforeExpand(new TreeViewCancelEventArgs(node, false, TreeViewAction.Expand));
                    }
                    if (node.Nodes.OfType<TreeNode>().Count(p => p.Checked) > 0)
                        node.Expand();
                }
            }
            else if (e.ClickedItem == tsmiExpandAllDangerous)
            {
                foreach (TreeNode node in Nodes)
                {
                    if (node.Nodes.Count == 1 && node.Nodes[0].Text == "Empty")
                    {
                        OnBeforeExpand(new TreeViewCancelEventArgs(node, false, TreeViewAction.Expand));
                    }
                    if (node.Nodes.OfType<CheckableTreeNode>().Count(p => p.SecondChecked ?? false) > 0)
                        node.Expand();
                }
            }
            else
            {
                if (e.ClickedItem == tsmiCollapseAll)
                {
                    CollapseAll();
                }
                else if (e.ClickedItem == tsmiExpandAll)
                {
                    ExpandAll();
                }
            }
        }

        #region Implementation of IAdapted

        /// <summary>
        /// Only a ParentEditContentAdapter is accepted; any other adapter or null throws. Drawing,
        /// child counting and filtering all read rows through this adapter.
        /// </summary>
        public void SetAdapter(IAdapter adapter)
        {
            _parentContentAdapter = adapter as ParentEditContentAdapter;
            if (_parentContentAdapter == null)
                throw new NullReferenceException();
        }

        #endregion
    }
}
