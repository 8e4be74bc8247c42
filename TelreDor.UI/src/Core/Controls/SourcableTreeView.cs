/*
 * Builds a TreeView from a flat enumerable of objects linked by an Id property and a ParentId
 * property, read by name through TypeDescriptor, and exposes it through the IGridView row and
 * selection API. Setting DataSource runs ReloadParentNodes, which makes a root node for each item
 * whose parent value is null. Children are built either at once (WithoutEmptyNodes) or on first
 * expand from a placeholder child, through OnBeforeExpand and the recursive AddChildrens. Each
 * node's Tag holds its source item, and OnAfterSelect turns the selected node into SelectedItem
 * and SelectedValue (read through ValueMember) before raising GridViewSelectedIndexChanged.
 * IGridView rows are the built nodes in pre-order, placeholders included.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls.Interfaces;

namespace TelreDor.UI.Core.Controls
{
    /// <summary>
    /// Представляет элемент управления, отображающий дерево типа Источник - Значение
    /// </summary>
    public class SourcableTreeView : TreeView, IGridView
    {
        #region Variables  ///////////////////////////////////////////////


        /// <summary>
        /// Источник данных
        /// </summary>
        private object _dataSource;

        /// <summary>
        /// Выбранное в данный момент значение
        /// </summary>
        private object _selectedValue;

        /// <summary>
        /// Наименование поля для родительского элемента
        /// </summary>
        private string _parentName = "ParentId";

        /// <summary>
        /// Наименование поля для дочернего элемента
        /// </summary>
        private string _idName = "Id";

        /// <summary>
        /// Признак не отображать пустые родительские узлы
        /// </summary>
        private bool _withoutEmptyNodes;


        #endregion Variables


        #region .ctor //////////////////////////////////////////////////


        /// <summary>
        /// Инициализирует новый экземпляр класса
        /// </summary>
        public SourcableTreeView()
        {
            // Check boxes are hidden, and a plain TreeNode starts unchecked, so the Checked test
            // in ReloadParentNodes only passes for nodes marked by overridden node creation or
            // AddChildrens code.
            CheckBoxes = false;
        }


        #endregion .ctor


        #region Properties  ////////////////////////////////////////////

        /// <summary>
        /// Получает или задает признак не отображать пустые родительские узлы. По умолчанию false
        /// </summary>
        [DefaultValue( false )]
        public bool WithoutEmptyNodes
        {
            get { return _withoutEmptyNodes; }
            // Read only by ReloadParentNodes, so a change takes effect at the next DataSource
            // assignment or ReloadParentNodes call.
            set { _withoutEmptyNodes = value; }
        }

        /// <summary>
        /// Получает или задает источник данных
        /// </summary>
        [Browsable(false)]
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                // Every assignment, even of the same object, rebuilds the whole tree at once, so
                // ParentMember, IdMember and DisplayMember must already be set; a null or
                // non-enumerable value leaves the tree empty.
                ReloadParentNodes();
            }
        }

        /// <summary>
        /// Получает или задает наименование поля для родительского элемента
        /// </summary>
        public string ParentMember
        {
            get { return _parentName; }
            // Like IdMember and DisplayMember, this name is used only while nodes are built, so
            // changing it does not alter nodes that already exist.
            set { _parentName = value; }
        }

        /// <summary>
        /// Получает или задает наименование поля для дочернего элемента
        /// </summary>
        public string IdMember
        {
            get { return _idName; }
            set { _idName = value; }
        }

        /// <summary>
        /// Получает или задает наименование отображаемого поля
        /// </summary>
        public string DisplayMember { get; set; }

        /// <summary>
        /// Получает или задает значение выбранного поля
        /// </summary>
        public string ValueMember { get; set; }

        /// <summary>
        /// Получает значение выбранного родительского поля
        /// </summary>
        [ Browsable( false ) ]
        public object SelectedValueParent
        {
            get
            {
                // Null when nothing is selected or the selected node is a root; otherwise the
                // source item of the parent node, not its ValueMember value.
                if (SelectedNode == null)
                {
                    return null;
                }
                var parentNode = SelectedNode.Parent;
                return parentNode == null ? null : parentNode.Tag;
            }
        }


        /// <summary>
        /// Получает или задает выбранное в данный момент значение
        /// </summary>
        [ Browsable( false ) ]
        public object SelectedValue
        {
            get { return _selectedValue; }
            set
            {
                _selectedValue = value;
                // A null value clears both the node and the item selection without searching.
                if (_selectedValue == null)
                {
                    SelectedNode = null;
                    SelectedItem = null;
                    return;
                }

                // The search compares ValueMember values as strings, so 5 and "5" match, and it
                // loads every placeholder branch it passes; selecting the match runs
                // OnAfterSelect, which re-reads _selectedValue from that node's item.
                var selNode = FindNode( null, _selectedValue, Nodes );
                if (selNode != null)
                {
                    SelectedNode = selNode;
                    return;
                }
                SelectedNode = null;
                SelectedItem = null;
            }
        }

        /// <summary>
        /// Текущий элемент не нужно выбирать напрямую
        /// </summary>
        [Browsable(false)]
        public object SelectedItem { get; set; }
        protected string DataSourceName { get; set; }

        #endregion Properties

        #region Methods  ///////////////////////////////////////////////


        /// <summary>
        /// Вызывает событие <see cref="TreeView.AfterSelect"/>
        /// </summary>
        /// <param name="e">Параметры события</param>
        protected override void OnAfterSelect( TreeViewEventArgs e )
        {
            // The previous item decides below whether the base AfterSelect event is raised: the
            // first selection out of an empty state raises only GridViewSelectedIndexChanged.
            var prevItem = SelectedItem;
            //Выбранный элемент

            if (SelectedNode == null)
            {
                SelectedItem = null;
                _selectedValue = null;
            }
            else
            {
                SelectedItem = SelectedNode.Tag;
                // ValueMember is looked up on the item's own type each time; if that property is
                // missing, SelectedValue becomes null instead of throwing.
                var valueProp = TypeDescriptor.GetProperties( SelectedItem ).Find( ValueMember, false );
                if (valueProp == null)
                {
                    _selectedValue = null;
                }
                else
                {
                    _selectedValue = valueProp.GetValue( SelectedItem );
                }
            }

            if (prevItem != null)
            {
                base.OnAfterSelect( e );
            }

            //Вызов события
            if (GridViewSelectedIndexChanged != null)
            {
                // Raised on every selection change, including deselection, whether or not the base
                // event was raised.
                GridViewSelectedIndexChanged( this, EventArgs.Empty );
            }
        }

        /// <summary>
        /// Создает родительский элемент
        /// </summary>
        /// <param name="displayName">Отображаемое значение</param>
        /// <param name="tag">Объект</param>
        /// <returns>Созданный объект</returns>
        protected virtual TreeNode CreateParentNode( string displayName, object tag )
        {
            // Goes through CreateNewTreeNode, so one override of that method changes the node type
            // for roots and children alike.
            TreeNode newItem = CreateNewTreeNode();
            newItem.Text = displayName;
            newItem.Tag = tag;
            return newItem;
        }

        /// <summary>
        /// Добавляет дочерний элемент
        /// </summary>
        /// <param name="parentName">Наименование родительского элемента</param>
        /// <param name="idName">Наименование дочернего элемента</param>
        /// <param name="displayName">Отображаемое поле дочернего элемента</param>
        /// <param name="enumerator">Набор данных</param>
        /// <param name="parentNode">Родительский элемент</param>
        /// <param name="parentId">Идентификатор родительского элемента</param>
        /// <param name="isFirst">Признак дочернего элемента первого уровня</param>
        protected virtual void AddChildrens( PropertyDescriptor parentName, PropertyDescriptor idName, PropertyDescriptor displayName, IEnumerable enumerator, TreeNode parentNode, object parentId, bool isFirst )
        {
            // The whole enumerable is scanned once per parent and again inside each recursive
            // call, so it must allow nested enumeration as lists do, and building n items takes
            // about n² property reads.
            foreach (var item in enumerator)
            {
                // Ids are compared as strings through Convert.ToString, so an int 1 matches a
                // string "1", and a null value converts to an empty string.
                if (Convert.ToString( parentName.GetValue( item ) ) != Convert.ToString( parentId ))
                {
                    continue;
                }

                // An item whose own id equals the parent id is skipped, so an item naming itself
                // as parent is not nested under itself.
                if (Convert.ToString( idName.GetValue( item ) ) == Convert.ToString( parentId ))
                {
                    continue;
                }

                var newItem = CreateNewTreeNode();

                newItem.Text = Convert.ToString( displayName.GetValue( item ) );
                newItem.Tag = item;

                // Example: A (Id 1, ParentId null), B (Id 2, ParentId 1), C (Id 3, ParentId 2).
                // Called for A with parentId 1, B matches, and this recursion with parentId 2 adds
                // C under B before B is attached to A.
                if (!isFirst)
                {
                    AddChildrens(parentName, idName, displayName, enumerator, newItem, idName.GetValue(item), isFirst);
                }

                parentNode.Nodes.Add( newItem );
                // With isFirst set, only the first matching child is added and nothing deeper is
                // built; every call in this class passes false.
                if (isFirst)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Вызывает событие <see cref="TreeViewCancelEventArgs"/>
        /// </summary>
        /// <param name="e">Параметры события</param>
        protected override void OnBeforeExpand( TreeViewCancelEventArgs e )
        {
            // BeforeExpand handlers run before the children are loaded, and the loading below does
            // not look at e.Cancel.
            base.OnBeforeExpand( e );

            if (e.Node == null)
            {
                return;
            }

            // Only a node with exactly one child is reloaded, which is the case for the "Empty"
            // placeholder; a node whose single child is real also passes and is rebuilt the same
            // way, while nodes with zero or several children are left alone.
            if (e.Node.Nodes.Count != 1)
            {
                return;
            }

            //Получаем объект из узла 
            var tag = e.Node.Tag;
            // A node without a source item has no id to load children by.
            if (tag == null)
            {
                return;
            }
            //Помещаем в узел дочерние элементы 
            e.Node.Nodes.Clear();

            // The descriptors are taken from the expanded node's item and then applied to every
            // item of the data source, so all items are expected to share these properties.
            PropertyDescriptor parentName = null;
            PropertyDescriptor idName = null;
            PropertyDescriptor displayName = null;

            //Получаем родительский элемент 
            if (parentName == null)
            {
                parentName = TypeDescriptor.GetProperties( tag ).Find( ParentMember, false );
                if (parentName == null)
                {
                    throw new ArgumentOutOfRangeException( "ParentPropertyName not found in datasource object" );
                }
            }

            //Получаем дочерний элемент
            if (idName == null)
            {
                idName = TypeDescriptor.GetProperties( tag ).Find( IdMember, false );
                if (idName == null)
                {
                    throw new ArgumentOutOfRangeException( "IdName not found in datasource object" );
                }
            }

            //Получаем текстовое значение 
            if (displayName == null)
            {
                displayName = TypeDescriptor.GetProperties( tag ).Find( DisplayMember, false );
                if (displayName == null)
                {
                    throw new ArgumentOutOfRangeException( "DisplayName not found in datasource object" );
                }
            }
            // Because isFirst is false, the full subtree under this node is built now, so deeper
            // nodes get no placeholders and are not reloaded later unless they have exactly one
            // child.
            AddChildrens( parentName, idName, displayName, _dataSource as IEnumerable, e.Node, idName.GetValue( tag ), false );
        }

        /// <summary>
        /// Происходит при попытке открыть запись
        /// </summary>
        public event EventHandler OpenOnEdit;

        #endregion Methods
        #region IGridView Members

        public event EventHandler GridViewSelectedIndexChanged;

        public event EventHandler GridViewCellFormatting;

        public IList GetSelectedRows()
        {
            // Always a one-element list, which holds null when nothing is selected.
            return new List<object>(new object[] { SelectedItem });
        }

        public object GetRowItem(int index)
        {
            // The index is ignored: only the selected item is exposed as a row item.
            return SelectedItem;
        }

        public void Repaint()
        {
            Invalidate();
        }

        public void SelectFirst()
        {
            // Selects the first root; with an empty tree the selection is left unchanged.
            if (Nodes.Count > 0)
            {
                SelectedNode = Nodes[0];
            }
        }

        public void SetCurrentRow(object dataBoundItem)
        {
            // Searches built nodes by reference equality on Tag without loading placeholder
            // branches, so an item under a root that was never expanded is not found and the
            // selection becomes null.
            SelectedNode = FindNode(dataBoundItem, Nodes);
        }

        public void ReloadDataSource(object dataSource)
        {
            DataSource = dataSource;
        }

        public void RefreshDataSource()
        {

            // The cast needs BindingContext to return a CurrencyManager for DataSource; the tree
            // nodes themselves are not rebuilt here.
            if (DataSource == null || BindingContext == null)
            {
                return;
            }
            ((CurrencyManager)BindingContext[DataSource]).Refresh();
        }

        public void DisableRender()
        {
            // Must be paired with EnableRender; layout stays suspended until the matching
            // ResumeLayout.
            SuspendLayout();
        }

        public void EnableRender()
        {
            ResumeLayout();
        }

        public void ResetDataSource()
        {
            // Assigning null runs ReloadParentNodes, which clears the nodes and returns early.
            DataSource = null;
            Nodes.Clear();
        }

        public void FindPrevious(string that)
        {

        }

        public void FindNext(string that)
        {

        }

        public void ContextMenuInitialize()
        {

        }

        public void InitDataSource(string dataSourceName)
        {
            DataSourceName = dataSourceName;
        }

        public int RowsCount
        {
            get
            {
                // Counts every node in all subtrees, collapsed branches and "Empty" placeholders
                // included, so the count follows what has been built rather than what is visible
                // or what DataSource holds.
                return GetNodeCount(true);
            }
        }

        public int ColumnCount
        {
            get { return 1; }
        }

        public object GetCellValue(int rowIndex, int columnIndex)
        {
            var node = GetNode(rowIndex, columnIndex);

            // A placeholder row gives a null Tag here and the text "Empty" from
            // GetCellFormattedValue.
            return node.Tag;
        }

        public object GetCellFormattedValue(int rowIndex, int columnIndex)
        {
            var node = GetNode(rowIndex, columnIndex);

            return node.Text;
        }
        /// <summary>
        /// Получить настройки колонки, чтобы через них указать колонке нужные лайауты и шрифты
        /// Работает только в режимы рантайм
        /// </summary>
        /// <param name="columnIndex">Индекс колонки</param>
        /// <returns>Настройки колонки</returns>
        public IGridColumnSettings GetColumnSettings(int columnIndex)
        {
            // A new settings object with an empty name is returned on every call, whatever the
            // index.
            return new GridColumnSettings(string.Empty);
        }
        /// <summary>
        /// Получить настройки колонки, чтобы через них указать колонке нужные лайауты и шрифты
        /// Работает только в режимы рантайм
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public IGridColumnSettings GetColumnSettings(string columnName)
        {
            return new GridColumnSettings(string.Empty);
        }
        public void SetColumnSettings(IGridColumnSettings columnSettings)
        {

        }
        /// <summary>
        /// Включить ли настройку расположения колонок через Конфигуратор
        /// </summary>
        public bool ConfigCustomizationEnabled
        {
            get { return false; }
        }

        

        /// <summary>
        /// Возвращает TreeNode, находящийся в коллекции на определенном месте
        /// </summary>
        private TreeNode GetNode(int rowIndex, int columnIndex)
        {
            // Both checks throw ArgumentOutOfRangeException before the walk, and a valid row index
            // means at least one node exists, so Nodes[0] is present.
            CheckColumnIndex(columnIndex);
            CheckRowIndex(rowIndex);

            var node = Nodes[0];
            int index = 0;
            // Pre-order walk: step into the first child, or else climb to the nearest node that
            // has a next sibling. Example: roots A (child B) and C give A=0, B=1, C=2; from B
            // there is no next node, so the walk climbs to A and moves to C.
            while (node != null && index != rowIndex)
            {
                index++;
                if (node.Nodes.Count > 0)
                {
                    node = node.Nodes[0];
                }
                else
                {
                    while (node != null && node.NextNode == null)
                    {
                        node = node.Parent;
                    }
                    node = node == null ? null : node.NextNode;
                }
            }

            return node;
        }

        private void CheckColumnIndex(int columnIndex)
        {
            if (columnIndex >= ColumnCount || columnIndex < 0)
            {
                throw new ArgumentOutOfRangeException("columnIndex");
            }
        }

        private void CheckRowIndex(int rowIndex)
        {
            // RowsCount walks the whole tree, so every cell read costs a full count plus the walk
            // to the row.
            if (rowIndex >= RowsCount || rowIndex < 0)
            {
                throw new ArgumentOutOfRangeException("rowIndex");
            }
        }

        /// <summary>
        /// Создает дочерний элемент узла дерева
        /// </summary>
        /// <returns>Дочерний объект</returns>
        protected virtual TreeNode CreateNewTreeNode()
        {
            // Single factory behind CreateParentNode and AddChildrens; an override can return a
            // subclass such as CheckableTreeNode, whose SecondChecked flag ReloadParentNodes
            // reads.
            return new TreeNode();
        }

        /// <summary>
        /// Пересоздает дерево из источника данных
        /// </summary>
        public void ReloadParentNodes()
        {

            try
            {
                // The finally block's ResumeLayout pairs with this call on every exit, including
                // the early returns and the exceptions for missing properties.
                SuspendLayout();
                // Existing nodes are dropped first, so an exception below leaves the tree empty.
                Nodes.Clear();
                if (_dataSource == null)
                {
                    return;
                }

                var enumerator = _dataSource as IEnumerable;

                if (enumerator == null)
                {
                    return;
                }

                PropertyDescriptor parentName = null;
                PropertyDescriptor idName = null;
                PropertyDescriptor displayName = null;
                var newItems = new List<TreeNode>();

                foreach (var item in enumerator)
                {
                    // Descriptors come from the first item and are reused for the rest; a missing
                    // one throws ArgumentOutOfRangeException whose message text is passed as the
                    // parameter name.
                    if (parentName == null)
                    {
                        parentName = TypeDescriptor.GetProperties(item).Find(ParentMember, false);
                        if (parentName == null)
                        {
                            throw new ArgumentOutOfRangeException("ParentPropertyName not found in datasource object");
                        }
                    }

                    if (idName == null)
                    {
                        idName = TypeDescriptor.GetProperties(item).Find(IdMember, false);
                        if (idName == null)
                        {
                            throw new ArgumentOutOfRangeException("IdName not found in datasource object");
                        }
                    }

                    if (displayName == null)
                    {
                        displayName = TypeDescriptor.GetProperties(item).Find(DisplayMember, false);
                        if (displayName == null)
                        {
                            throw new ArgumentOutOfRangeException("DisplayName not found in datasource object");
                        }
                    }

                    // Only items whose parent value is null become roots; all others are reached
                    // through AddChildrens.
                    if (parentName.GetValue(item) == null)
                    {
                        var newItem = CreateParentNode(Convert.ToString(displayName.GetValue(item)), item);

                        if (WithoutEmptyNodes)
                        {
                            // The whole subtree is built now so roots without children can be
                            // recognised and dropped below.
                            AddChildrens(parentName, idName, displayName, enumerator, newItem, idName.GetValue(item), false);
                        }
                        else
                        {
                            // One text-only child with a null Tag stands in for the children,
                            // giving the expand button and the single-child condition
                            // OnBeforeExpand waits for.
                            newItem.Nodes.Add("Empty");
                        }
                        // A root is kept if it is checked, has SecondChecked equal to true, or has
                        // at least one child; otherwise it is skipped.
                        if (WithoutEmptyNodes)
                        {
                            if (newItem.Checked)
                            {
                                newItems.Add(newItem);
                                continue;
                            }

                            if (newItem is CheckableTreeNode &&
                                ((CheckableTreeNode)newItem).SecondChecked == true)
                            {
                                newItems.Add(newItem);
                                continue;
                            }

                            if (newItem.Nodes.Count <= 0)
                            {
                                continue;
                            }
                        }
                        newItems.Add(newItem);
                    }

                }

                Nodes.Clear();
                // Roots are added in one call, in the order of the data source.
                Nodes.AddRange(newItems.ToArray());
            }
            finally
            {
                ResumeLayout();
            }
        }

        /// <summary>
        /// Находит TreeNode в коллекции по объекту
        /// </summary>
        /// <param name="tag">Объект</param>
        /// <param name="nodeCollection">Коллекция элементов</param>
        /// <returns>Выбранный элемент</returns>
        private TreeNode FindNode( object tag, TreeNodeCollection nodeCollection )
        {
            foreach (TreeNode item in nodeCollection)
            {
                if (item.Tag == null)
                {
                    continue;
                }
                // Reference equality through object ==, not Equals; nodes with a null Tag are
                // skipped together with their children.
                if (item.Tag == tag)
                {
                    return item;
                }

                var childNode = FindNode(tag, item.Nodes);
                if (childNode != null)
                {
                    return childNode;
                }
            }
            return null;
        }

        private TreeNode FindNode(PropertyDescriptor valueName, object valueMember, TreeNodeCollection nodeCollection)
        {
            foreach (TreeNode item in nodeCollection)
            {
                if (item.Tag == null)
                {
                    continue;
                }

                // The descriptor is read from the first node that has a Tag and reused for the
                // whole search; if ValueMember is not found, NullReferenceException is thrown.
                if (valueName == null)
                {
                    valueName = TypeDescriptor.GetProperties(item.Tag).Find(ValueMember, false);
                }

                if (valueName == null)
                {
                    throw new NullReferenceException();
                }

                // Compared as strings, so numbers and their text forms match, and a null on either
                // side converts to an empty string.
                if (Convert.ToString(valueMember) == Convert.ToString(valueName.GetValue(item.Tag)))
                {
                    return item;
                }

                if (item.Nodes.Count == 1)
                {
                    // Calling OnBeforeExpand directly fills a placeholder branch without expanding
                    // it on screen, so the search can descend into roots never opened; it also
                    // raises BeforeExpand for that node.
                    OnBeforeExpand(new TreeViewCancelEventArgs(item, false, TreeViewAction.Expand));
                }

                var selectedNode = FindNode(valueName, valueMember, item.Nodes);
                if (selectedNode != null)
                {
                    return selectedNode;
                }
            }
            return null;
        }

        #endregion
        #region IGridView Members

        public int ColumnHeadersHeight { get; set; }

        /// <summary>
        /// Set only by ExportToExcelBegin and ExportToExcelEnd.
        /// </summary>
        public bool IsExportToExcelProgress { get; private set; }

        public void ExportToExcelBegin()
        {
            IsExportToExcelProgress = true;
        }

        public void ExportToExcelEnd()
        {
            IsExportToExcelProgress = false;
        }

        public string Caption { get; set; }

        public void SaveSelectedForExportToExcelColumns(List<KeyValuePair<string, string>> columns)
        {
        }

        public void SetSelectedItem(object item, bool selected)
        {
            // Matched by reference on Tag among built nodes only; deselecting clears the selection
            // only when this item's node is the selected one, and an item with no node changes
            // nothing.
            var node = FindNode(item, Nodes);
            if (selected)
            {
                if (node != null)
                {
                    SelectedNode = node;
                }
            }
            else if (node != null && SelectedNode == node)
            {
                SelectedNode = null;
            }
        }
        #endregion
    }
}
