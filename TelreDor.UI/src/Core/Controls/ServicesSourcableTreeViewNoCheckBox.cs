/*
 * Shows services grouped under category parent nodes in a tree drawn without native check boxes,
 * reading check, category, service and period values from bound StateEntity items by reflection.
 * InitializeInfo resolves those property lookups once, when the first parent node is created, and
 * child building, drawing, filtering and the internal accessors then reuse the cached PropertyInfo
 * fields. SetAdapter has to be called before drawing or filtering, since both read the current
 * list through the stored ParentEditContentAdapter. Typing in the assigned text box or changing
 * the assigned period combo filters that list, reloads the parent nodes and re-expands the
 * top-level nodes that were open. Parent nodes whose children disagree on the second check get a
 * mixed-state image, and a left click in a narrow strip left of a node's text toggles that check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Helpers;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Controls
{
    /// <summary>
    /// Дерево без чекбоксов 
    /// </summary>
    public partial class ServicesSourcableTreeViewNoCheckBox : SourcableTreeView, IAdapted
    {
        /// <summary>
        /// Tags of the top-level nodes that were expanded before a filter ran; ReturnExpanded
        /// clears it and sets it to null once they are re-expanded.
        /// </summary>
        private List<StateEntity> _expandedList;
        private VKTextBox _findTextBox;
		private NullableComboBox _findPeriodComboBox;
        private ParentEditContentAdapter _parentContentAdapter;
        private PropertyInfo _displayMemberInfo;
        private PropertyInfo _categoryIdInfo;
        private PropertyInfo _serviceIdInfo;
        private PropertyInfo _serviceCategoryPeriodIdInfo;
        private PropertyInfo _serviceOldApprovedService;
        /// <summary>
        /// Set only after every reflected property has been found, so a lookup that throws is
        /// retried on the next InitializeInfo call.
        /// </summary>
        private bool _infoInitialized;
        /// <summary>
        /// Guard flag that makes OnAfterCheck return at once when it is re-entered while a check is
        /// still being handled.
        /// </summary>
        private bool _isCheckedProcessed;
        private PropertyInfo _checkPropertyInfo;
        private PropertyInfo _checkAdvancedPropertyInfo;
        #region Свойства

        [DefaultValue(false)]
        public bool ReadOnly { get; set; }

        /// <summary>
        /// Свойство из типа привязанного DataSource к которому будет привязан CheckBox
        /// </summary>
        public string CheckPropertyName { get; set; }

        /// <summary>
        /// Свойство из типа привязанного DataSource к которому будет привязан CheckBox
        /// </summary>
        public string CheckAdvancedPropertyName { get; set; }

        /// <summary>
        /// Источник данных, которые фильтруется по переиоду
        /// </summary>
        public NullableComboBox FindPeriodComboBox
		{
			get { return _findPeriodComboBox; }
			set
			{
				// Assigning the same box again returns early, so the handler is neither removed
				// nor added.
				if (ReferenceEquals(_findPeriodComboBox, value)) return;

				if (_findPeriodComboBox != null)
					_findPeriodComboBox.SelectedIndexChanged -= _findPeriodComboBox_SelectedIndexChanged;

				_findPeriodComboBox = value;
				// Removing before adding keeps the handler attached once, even if the combo
				// already carried it.
				_findPeriodComboBox.SelectedIndexChanged -= _findPeriodComboBox_SelectedIndexChanged;
				_findPeriodComboBox.SelectedIndexChanged += _findPeriodComboBox_SelectedIndexChanged;
			}
		}

        /// <summary>
        /// Источник данных, которые фильтруется по строке
        /// </summary>
        public VKTextBox FindTextBox
        {
            get { return _findTextBox; }
            set
            {
                if (ReferenceEquals(_findTextBox, value)) return;

                if (_findTextBox != null)
                    _findTextBox.TextChanged -= _findTextBox_TextChanged;
                
                _findTextBox = value;
                // Removing before adding keeps the handler attached once, even if the box already
                // carried it.
                _findTextBox.TextChanged -= _findTextBox_TextChanged;
                _findTextBox.TextChanged += _findTextBox_TextChanged;
            }
        }

        /// <summary>
        /// Null when no period combo is assigned, which FilterService treats as no period
        /// restriction.
        /// </summary>
        private int? PeriodId => _findPeriodComboBox == null ? null : (int?)_findPeriodComboBox.NullableSelectedValue;
        private string FindText
        {
            get
            {
                // Reading the search text with no text box assigned throws NullReferenceException,
                // so FilterService needs FindText set before it reaches the text step.
                if (_findTextBox == null) throw new NullReferenceException();

                return _findTextBox.Text;
            }
        }

        internal string ServiceSourcableDataSourceName { get { return DataSourceName; } }

        private Image CheckBoxDisabledImage
        {
            get { return ImageList.Images[0]; }   
        }
        
        /// <summary>
        /// Index 3 is the image keyed CheckBox-null.PNG in the designer list, drawn for parents
        /// whose children have mixed second checks.
        /// </summary>
        private Image CheckBoxNullImage
        {
            get { return ImageList.Images[3]; }   
        }

        private Image CheckBoxAllImage
        {
            get { return ImageList.Images[2]; }   
        }

        /// <summary>
        /// Index 4 is the image keyed CheckBox-clear.PNG, drawn for nodes whose check box is
        /// disabled.
        /// </summary>
        private Image CheckBoxClearImage
        {
            get { return ImageList.Images[4]; }
        }

        /// <summary>
        /// These accessors expose the reflected properties cached by InitializeInfo; each stays
        /// null until the first parent node has been created.
        /// </summary>
        internal PropertyInfo CheckPropertyInfo { get { return _checkPropertyInfo; } }
        internal PropertyInfo CheckAdvancedPropertyInfo { get { return _checkAdvancedPropertyInfo; } }
        internal ParentEditContentAdapter ParentContentAdapter { get { return _parentContentAdapter; } }
        internal PropertyInfo DisplayMemberInfo { get { return _displayMemberInfo; } }
        internal PropertyInfo CategoryIdInfo { get { return _categoryIdInfo; } }
        internal PropertyInfo ServiceIdInfo { get { return _serviceIdInfo; } }
        internal PropertyInfo ServiceCategoryPeriodIdInfo { get { return _serviceCategoryPeriodIdInfo; } }
        internal PropertyInfo ServiceOldApprovedService { get { return _serviceOldApprovedService; } }

        #endregion

        #region Конструкторы

        public ServicesSourcableTreeViewNoCheckBox()
        {
            // The designer already sets CheckBoxes to false; it is set again here, and OnDrawNode
            // sets it once more on every draw.
            InitializeComponent();
			CheckBoxes = false;
		}

        #endregion

        #region Методы

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
        }
        
        /// <summary>
        /// для задания своего вида итема дерева
        /// </summary>
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
			// Keeps the native check box column off; the check states are drawn from the ImageList
			// instead.
			CheckBoxes = false;

			// Nodes not made by CreateNewTreeNode fall back to the standard drawing.
			CheckableTreeNode node = e.Node as CheckableTreeNode;
            if (node == null)
            {
                e.DrawDefault = true;
                return;
            }

            Color backColor;
			Color foreColor;
            if ((e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected)
            {
                backColor = SystemColors.Highlight;
                foreColor = SystemColors.HighlightText;
            }
            else
            {
                backColor = e.Node.BackColor;
                foreColor = e.Node.ForeColor;
            }

            // A true OldApprovedService value overrides even the selection colours, so such a node
            // stays yellow with black text when selected.
            if (ServiceOldApprovedService != null)
            {
                Func<object, bool?> getIsOldApprovedService = item => (bool?)ServiceOldApprovedService.GetValue(item, null);
                if (getIsOldApprovedService(node.Tag) == true)
                {
                    backColor = Color.Yellow;
                    foreColor = Color.Black;
                }
            }

			Rectangle rect = e.Node.Bounds;
			if (this.ImageList != null)
			{
			    // A node whose check property was null is disabled; it gets the clear image 34
			    // pixels left of its bounds, but only when ClientSettings.IsQuicklyClient is true.
			    if (node.DisableCheckBox)
			    {
                    //если узел не является ни бизнес-пунктом, ни подразделением, то рисуем белый чекбокс
                    if (ClientSettings.IsQuicklyClient)
                        e.Graphics.DrawImage(CheckBoxClearImage, new Point(e.Bounds.X - 34, e.Bounds.Y));
			    }
			    else
				if (node.Parent == null)
				{
					// Индексы: 0 - серый, 1 - белый, 2 - зеленый, 3 - серый-зеленый
					int all = 0;
					// Only exposition and nexposition decide the image drawn below; all and not
					// are counted alongside them.
					int not = 0;
					int exposition = 0;
					int nexposition = 0;

                    // A single child may be the "Empty" placeholder, so the counts come from the
                    // adapter's list: items of the same CategoryId with a non-null ServiceId.
                    if (node.Nodes.Count == 1)
					{
					    Func<object, int> getCategoryId = item => (int) CategoryIdInfo.GetValue(item, null);
                        Func<object, int?> getServiceId = item => (int?)ServiceIdInfo.GetValue(item, null);

					    int categoryId = getCategoryId(node.Tag);

					    var childrenNodes =
					        _parentContentAdapter.ListContentAdapter
					                             .GetCurrentList<StateEntity>(DataSourceName)
					                             .Where(i => getCategoryId(i) == categoryId && getServiceId(i) != null);

					    Func<object, bool?> getIsChecked = item => (bool?)CheckPropertyInfo.GetValue(item, null);
                    
					    all = childrenNodes.Count(i => getIsChecked(i) != null && getIsChecked(i).Value);
                        not = childrenNodes.Count(i => getIsChecked(i) != null && !getIsChecked(i).Value);

                        Func<object, bool?> getIsCheckedAdvanced = item => (bool?)CheckAdvancedPropertyInfo.GetValue(item, null);

                        exposition = childrenNodes.Count(i => getIsCheckedAdvanced(i) != null && getIsCheckedAdvanced(i).Value);
						// Counts items whose advanced value is false or null, matching the loop
						// branch, where a child without a true SecondChecked also counts as not
						// checked.
						nexposition = childrenNodes.Count(i => getIsCheckedAdvanced(i) != true);
					}
					else
					{
						// With real children loaded, the counts come from the nodes themselves.
						// Example: three children with SecondChecked true, true and false give
						// exposition 2 and nexposition 1.
						foreach (CheckableTreeNode child in node.Nodes)
						{
							if (child.CheckedNullable != null)
							{
							    if (child.CheckedNullable.Value)
							        all++;
							    else
							        not++;
							}

						    if (child.SecondChecked != null)
						    {
						        if (child.SecondChecked.Value)
						        {
						            exposition++;
						            // Skips the nexposition increment below, so each child is
						            // counted in exactly one of exposition or nexposition.
						            continue;
						        }
						    }

						    nexposition++;
						}
					}

					// A parent whose ImageIndex is still -1 gets index 3.
					if (e.Node.ImageIndex == -1)
						e.Node.ImageIndex = 3;

                    // The mixed image is drawn only when both counts are positive. With exposition
                    // 2 and nexposition 1 it appears 18 pixels left of the bounds; with 3 and 0
                    // nothing is drawn.
                    if (exposition > 0 && nexposition > 0)
						e.Graphics.DrawImage(CheckBoxNullImage, new Point(e.Bounds.X - 17 - 1, e.Bounds.Y));
				}
			}

			// Text is drawn into the node bounds with the colours chosen above, and DrawDefault
			// false stops the system from drawing over it.
			TextRenderer.DrawText(e.Graphics, e.Node.Text, Font, rect, foreColor, backColor);
             
            e.DrawDefault = false;
		}

        /// <summary>
        /// обработка клика
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (e.Button == MouseButtons.Left)
            {
                CheckableTreeNode node = GetNodeAt(e.X, e.Y) as CheckableTreeNode;
                if (node == null) return;

                Rectangle rect = node.Bounds;

                // Takes clicks left of the text by more than 6 and less than 16 pixels. Example:
                // bounds X 100 and click X 90 give 10, so the second check toggles; a click at X
                // 96 gives 4 and is ignored.
                if ((rect.X - e.X) < 16)
                {
					// клик по CheckBoxAll
                    TreeViewCancelEventArgs se;
                    if ((node.Bounds.X - e.X) > 6)
                    {
                        se = new TreeViewCancelEventArgs(node, false, TreeViewAction.ByMouse);
                        // The click is dropped when the control is ReadOnly or the node has no
                        // second-check value.
                        OnBeforeCaseCheck(CheckType.Second, se);
                        if (se.Cancel) return;

                        // Если дети еще не отображены - их создают
                        // Все операции производятся только с отображенными узлами
                        if (node.Nodes.Count == 1)
                        {
                            // A node holding only one child gets OnBeforeExpand first, so its
                            // children exist before the second check changes.
                            OnBeforeExpand(se);
                            if (se.Cancel) return;
                        }

                        // Value is read without a null check: a node with no value set Cancel
                        // above and returned.
                        node.SecondChecked = !node.SecondChecked.Value;
                    }
                }
            }
        }

        [DllImport("uxtheme.dll", EntryPoint = "SetWindowTheme")]
        private static extern int SetWindowTheme(IntPtr hWnd, String appname, String idlist);

        /// <summary>
        /// задание своего отображаемого провайдера плюсов
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            // Applies the uxtheme SetWindowTheme call to the new handle before the base handler
            // runs.
            SetWindowTheme(Handle, " ", " ");
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// создает итем с чекбоксом
        /// </summary>
        protected override TreeNode CreateNewTreeNode()
        {
            // Every node built through this factory is a CheckableTreeNode, which the casts across
            // this class rely on.
            return new CheckableTreeNode();
        }


        /// <summary>
        /// проверка перед обработкой чекбокса
        /// </summary>
        protected void OnBeforeCaseCheck(CheckType type, TreeViewCancelEventArgs e)
        {
            // ReadOnly cancels but does not return, so the node cast and type checks below still
            // run; a later step can still throw.
            if (ReadOnly)
            {
                e.Cancel = true;
            }
            CheckableTreeNode node = e.Node as CheckableTreeNode;
            // Only CheckableTreeNode instances are accepted; any other node throws.
            if (node == null) throw new NullReferenceException();

            switch (type)
            {
                case CheckType.First:
                    if (node.DisableCheckBox)
                    {
                        e.Cancel = true;
                        return;
                    }
                    break;
                case CheckType.Second:
                    // The second check can only change when the node already has a true or false
                    // value; null means it has none.
                    if (!node.SecondChecked.HasValue)
                        e.Cancel = true;
                    break;

                default:
                    // Any value other than First or Second throws.
                    throw new ArgumentOutOfRangeException();
            }
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCheck(e);
            // Native checking of a node with a disabled check box is cancelled here.
            OnBeforeCaseCheck(CheckType.First, e);
        }

        /// <summary>
        /// создание и заполнение значениями родительского узла
        /// </summary>
        protected override TreeNode CreateParentNode(string displayName, object tag)
        {
            // Has to run before the checks below, which read the cached PropertyInfo fields; a tag
            // that is not a StateEntity throws on the first call.
            InitializeInfo(tag as StateEntity);

		    CheckableTreeNode parentNode = base.CreateParentNode(displayName, tag) as CheckableTreeNode;
            // A null check value marks the box as disabled and Checked becomes false; true or
            // false is copied as it is.
            parentNode.DisableCheckBox = _checkPropertyInfo.GetValue(tag, null) == null;
            parentNode.Checked = (_checkPropertyInfo.GetValue(tag, null) as bool?).GetValueOrDefault(false);
            // A tag value that is not a bool leaves SecondChecked null, and OnBeforeCaseCheck then
            // cancels any second-check click on this node.
            parentNode.SecondChecked = _checkAdvancedPropertyInfo.GetValue(tag, null) as bool?;
            parentNode.RecalculateNonState(_parentContentAdapter, DataSourceName);

            return parentNode;
        }

        protected override void AddChildrens(PropertyDescriptor parentName, PropertyDescriptor idName,
            PropertyDescriptor displayName, IEnumerable enumerator, TreeNode parentNode, object parentId, bool isFirst)
        {
            if (parentNode.Tag == null) throw new NullReferenceException();

            // The parent's CategoryId picks its children. When it is null, every child is skipped.
            int? parentNodeCategoryId = _categoryIdInfo.GetValue(parentNode.Tag, null) as int?;

            foreach (object child in enumerator)
            {
                int childCategoryId = (int)_categoryIdInfo.GetValue(child, null);

                // Example: a parent with CategoryId 5 keeps only children whose CategoryId is 5; a
                // child with 7 is skipped.
                if (childCategoryId != parentNodeCategoryId.GetValueOrDefault() || parentNodeCategoryId == null)
                {
                    continue;
                }

                // Items with a null ServiceId are category rows rather than services, so they
                // never become child nodes.
                if (_serviceIdInfo.GetValue(child, null) == null)
                {
                    continue;
                }

                CheckableTreeNode childNode = CreateNewTreeNode() as CheckableTreeNode;

                childNode.SetTreeView(this);
                childNode.Text = Convert.ToString(displayName.GetValue(child));
                childNode.DisableCheckBox = _checkPropertyInfo.GetValue(child, null) == null;
                childNode.Checked = (_checkPropertyInfo.GetValue(child, null) as bool?).GetValueOrDefault(false);
                childNode.SecondChecked = _checkAdvancedPropertyInfo.GetValue(child, null) as bool?;
                childNode.Tag = child;

                // With WithoutEmptyNodes set, a child is left out unless it is Checked or its
                // SecondChecked is true; without it, every matching child is added.
                if (WithoutEmptyNodes && (!WithoutEmptyNodes || (!childNode.Checked && childNode.SecondChecked != true)))
                {
                    continue;
                }

                parentNode.Nodes.Add(childNode);
            }
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);

            // Returns when the handler is re-entered while node.AfterCheck is running.
            if (_isCheckedProcessed) return;

            try
            {
                // The finally block below clears this flag even if expansion or AfterCheck throws,
                // so later checks are not blocked.
                _isCheckedProcessed = true;
		    CheckableTreeNode node = e.Node as CheckableTreeNode;
            if (node != null)
            {
                // Если дети еще не отображены - их создают
                // Все операции производятся только с отображенными узлами
                if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == "Empty")
                {
                    // A lone child named "Empty" is a placeholder, so the real children are loaded
                    // before AfterCheck works on them.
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

        private void InitializeInfo(StateEntity entity)
        {
            if (_infoInitialized) return;
            if (entity == null) throw new NullReferenceException();
            if (_displayMemberInfo == null)
            {
                // All lookups use the runtime type of the first entity seen; later items are read
                // with these PropertyInfo objects, so they must be of a type that has the same
                // properties.
                _displayMemberInfo = entity.GetType().GetProperty(DisplayMember);
                if (_displayMemberInfo == null)
                {
                    throw new NullReferenceException();
                }
            }

            if (_checkPropertyInfo == null)
            {
                // CheckPropertyName and CheckAdvancedPropertyName must be set before the first
                // parent node is built; a property that is not found throws
                // NullReferenceException.
                _checkPropertyInfo = entity.GetType().GetProperty(CheckPropertyName);
                if (_checkPropertyInfo == null)
                {
                    throw new NullReferenceException();
                }
            }
            if (_checkAdvancedPropertyInfo == null)
            {
                _checkAdvancedPropertyInfo = entity.GetType().GetProperty(CheckAdvancedPropertyName);
                if (_checkAdvancedPropertyInfo == null)
                {
                    throw new NullReferenceException();
                }
            }

            if (_categoryIdInfo == null)
            {
                // CategoryId, ServiceId, ServiceCategoryPeriodId and OldApprovedService are fixed
                // names every bound entity type must have.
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

            if (_serviceCategoryPeriodIdInfo == null)
            {
                _serviceCategoryPeriodIdInfo = entity.GetType().GetProperty("ServiceCategoryPeriodId");
                if (_serviceCategoryPeriodIdInfo == null)
                {
                    throw new NullReferenceException();
                }
            }

            if (_serviceOldApprovedService == null)
            {
                _serviceOldApprovedService = entity.GetType().GetProperty("OldApprovedService");
                if (_serviceOldApprovedService == null)
                {
                    throw new NullReferenceException();
                }
            }

            _infoInitialized = true;
        }

        private void MemoExpanded()
        {
            _expandedList = new List<StateEntity>();

			// Only top-level nodes are recorded; the expansion of deeper nodes is not saved.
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
            if ((_expandedList == null) || (_expandedList.Count == 0))
            {
                return;
            }
			foreach (TreeNode node in Nodes)
            {
                // List.Contains compares saved tags with the reloaded tags through Equals, so a
                // node is re-expanded only when its new tag equals one saved before the reload.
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
            // The order matters: expansion is saved, the adapter list is filtered, the parent
            // nodes are rebuilt, and the saved expansion is then applied to the rebuilt nodes.
            MemoExpanded();

            _parentContentAdapter.Filter<StateEntity>(DataSourceName, FilterService);

            ReloadParentNodes();

            ReturnExpanded();
        }

        private bool FilterService(StateEntity service)
        {
            bool isFind;

            // With a period selected, only items whose ServiceCategoryPeriodId equals it are kept;
            // with none selected, every item passes this step.
            if (PeriodId != null)
            {
                isFind = (int?) _serviceCategoryPeriodIdInfo.GetValue(service, null) == PeriodId;
            }
            else
            {
                isFind = true;
            }

            if (!isFind)
                return false;

            // An empty search text keeps every item that passed the period step.
            if (String.IsNullOrEmpty(FindText))
                return true;

            var displayValue = Convert.ToString(_displayMemberInfo.GetValue(service, null));

            // The match ignores case and looks for the text anywhere in the display value.
            // Example: "ray" matches "X-Ray"; a null display value never matches.
            isFind = !String.IsNullOrEmpty(displayValue) && displayValue.ToLower().Contains(FindText.ToLower());

            // A category row (null ServiceId) whose own name fails is still kept when any item in
            // the current list with the same CategoryId has a matching display value, so the
            // parent stays visible for matching services.
            if (!isFind && _serviceIdInfo.GetValue(service, null) == null)
            {
                if (_categoryIdInfo == null)
                {
                    _categoryIdInfo = service.GetType().GetProperty("CategoryId");
                    if (_categoryIdInfo == null)
                    {
                        throw new NullReferenceException();
                    }
                }

                int? categoryId = _categoryIdInfo.GetValue(service, null) as int?;

                int findChildren =
                    _parentContentAdapter
                        .ListContentAdapter
                        .GetCurrentList<StateEntity>(DataSourceName)
                        .Count(p => {
                                        int? pCategory = (int?) _categoryIdInfo.GetValue(p, null);
                                        return pCategory == categoryId &&
									!String.IsNullOrEmpty(Convert.ToString(_displayMemberInfo.GetValue(p, null))) &&
                                    Convert.ToString(_displayMemberInfo.GetValue(p, null)).ToLower().Contains(
                                        FindText.ToLower());
                                    });

                return findChildren > 0;
            }

            return isFind;
        }

        /// <summary>
        /// Получить список текста всех TreeNode
        /// </summary>
        /// <param name="node">Нода, для которой необходимо получить список текста</param>
        /// <returns>Список текста</returns>
        private List<string> GetAllNodeChildrenText(TreeNode node)
        {
            // Null input gives an empty list rather than an exception.
            List<string> childrenText = new List<string>();
            if(node == null)
                return childrenText;

            // Добавляем текст самой ноды
            childrenText.Add(node.Text);

            if(node.Nodes.Count == 0)
                return childrenText;

            // Добавляем текст всех дочерних нод, если они отмечены полностью
            foreach (CheckableTreeNode childNode in node.Nodes)
            {
                if (childNode.SecondChecked == true)
                {
                    childrenText.AddRange(GetAllNodeChildrenText(childNode));
                }
            }

            return childrenText;
        }

        /// <summary>
        /// Получить список текста обследований
        /// </summary>
        /// <returns>Список текста обследований</returns>
        public List<string> GetWorksSummary()
        {
            List<string> worksText = new List<string>();

            // Добавляем текст всех отмеченных нод
            foreach (CheckableTreeNode node in Nodes)
            {
                if (node.SecondChecked == true)
                {
                    worksText.AddRange(GetAllNodeChildrenText(node));
                }
            }

            return worksText;
        }

        private void _findPeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Filtering is skipped until a data source name is set; the text box handler has no
            // such check.
            if (string.IsNullOrEmpty(DataSourceName)) return;

            FilterServices();
        }

        private void _findTextBox_TextChanged(object sender, EventArgs e)
        {
            FilterServices();
        }

        private void cmsExpand_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == tsmiExpandAllCheck)
            {
                // Placeholder children are loaded first, so the Checked test below sees the real
                // children rather than "Empty".
                foreach (TreeNode subNode in Nodes)
                {
                    if (subNode.Nodes.Count == 1 && subNode.Nodes[0].Text == "Empty")
                    {
                        OnBeforeExpand(new TreeViewCancelEventArgs(subNode, false, TreeViewAction.Expand));
                    }
                    // A top-level node is expanded only when at least one of its loaded children
                    // is Checked.
                    if (subNode.Nodes.OfType<TreeNode>().Count(p => p.Checked) > 0)
                    {
                        subNode.Expand();
                    }
                }
            }
            else if (e.ClickedItem == tsmiExpandAllDangerous)
            {
                foreach (TreeNode subNode in Nodes)
                {
                    if (subNode.Nodes.Count == 1 && subNode.Nodes[0].Text == "Empty")
                    {
                        OnBeforeExpand(new TreeViewCancelEventArgs(subNode, false, TreeViewAction.Expand));
                    }
                    // Here a top-level node is expanded only when a child's SecondChecked is true;
                    // null counts as false.
                    if (subNode.Nodes.OfType<CheckableTreeNode>().Count(p => p.SecondChecked.GetValueOrDefault(false)) > 0)
                    {
                        subNode.Expand();
                    }
                }
            }
            else if (e.ClickedItem == tsmiCollapseAll)
            {
                CollapseAll();
            }
            else if (e.ClickedItem == tsmiExpandAll)
            {
                ExpandAll();
            }
        }
        
        public void SetAdapter(IAdapter adapter)
        {
            // Any adapter that is not a ParentEditContentAdapter, or null, throws
            // NullReferenceException.
            _parentContentAdapter = adapter as ParentEditContentAdapter;
            
            if (_parentContentAdapter == null)
                throw new NullReferenceException();
        }
        #endregion
    }
}
