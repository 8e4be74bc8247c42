/*
 * Hosts a tree-view picker inside a read-only text field with select and clear buttons. The data
 * and selection properties pass straight through to one private SourcableTreeView. That tree is
 * not a child of this control: the first press of the select button moves it into a borderless
 * pop-up form. Every selection change, whether it comes from the tree, from the SelectedValue
 * setter or from the clear button, writes the selected node's full path into the text field and
 * then raises AfterSelect. Once the pop-up exists, it follows the parent form when the form moves
 * or resizes.
 */
using System;
using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls
{
    [TelreDor.Common.Core.Attributes.BindingControl("twcb")]
    [TelreDor.Common.Core.Attributes.BindingControlSelectedValue("SelectedValue")]
    public partial class TreeViewComboBox : UserControl
    {
        /// <summary>
        /// Created together with the control, so DataSource and the member names can be set before
        /// the pop-up exists. Hiding the pop-up keeps the same tree instance, so its selection
        /// stays.
        /// </summary>
        SourcableTreeView _treeView = new SourcableTreeView();
        public TreeViewComboBox()
        {
            InitializeComponent();
            // Subscribed in code because the tree is built in code, not in the designer.
            _treeView.AfterSelect += new TreeViewEventHandler(_treeView_AfterSelect);
        }

        /// <summary>
        /// Raised after the path text has been updated, with this control as sender and empty event
        /// arguments.
        /// </summary>
        public event EventHandler AfterSelect;

        public object DataSource
        {
            get
            {
                return _treeView.DataSource;
            }
            set
            {
                _treeView.DataSource = value;
            }
        }

        public string ParentMember
        {
            get
            {
                return _treeView.ParentMember;
            }
            set
            {
                _treeView.ParentMember = value;
            }
        }

        public string IdMember
        {
            get
            {
                return _treeView.IdMember;
            }
            set
            {
                _treeView.IdMember = value;
            }
        }

        public string DisplayMember
        {
            get
            {
                return _treeView.DisplayMember;
            }
            set
            {
                _treeView.DisplayMember = value;
            }
        }

        public string ValueMember
        {
            get
            {
                return _treeView.ValueMember;
            }
            set
            {
                _treeView.ValueMember = value;
            }
        }

        public object SelectedValue
        {
            get
            {
                return _treeView.SelectedValue;
            }
            set
            {
                _treeView.SelectedValue = value;
                // The handler ignores both of its arguments, so calling it directly with nulls
                // refreshes the path and raises AfterSelect. This happens whether or not the tree
                // raised its own event for the programmatic change.
                _treeView_AfterSelect(null, null);
            }
        }

        public object SelectedItem
        {
            get
            {
                return _treeView.SelectedItem;
            }
            set
            {
                _treeView.SelectedItem = value;
            }
        }

        public bool ClearButtonVisible
        {
            get
            {
                return btnClear.Visible;
            }
            set
            {
                btnClear.Visible = value;
            }
        }

        /// <summary>
        /// Created on the first click and kept afterwards; later clicks only toggle its visibility.
        /// </summary>
        Form _dropDownForm;
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (_dropDownForm == null)
            {
                _dropDownForm = new Form();
                _dropDownForm.FormBorderStyle = FormBorderStyle.None;
                // The width matches this control and the height is fixed at 150, so a
                // 337-pixel-wide control gets a 337x150 pop-up.
                _dropDownForm.Size = new System.Drawing.Size(this.Width, 150);
                _dropDownForm.Controls.Add(_treeView);
                _treeView.Dock = DockStyle.Fill;
                // Owning the pop-up keeps it in front of the parent form. Both handlers are
                // attached only inside this first-click branch, so they are registered once.
                _dropDownForm.Owner = this.ParentForm;
                this.ParentForm.LocationChanged += new EventHandler(ParentForm_LocationChanged);
                this.ParentForm.SizeChanged += new EventHandler(ParentForm_SizeChanged);
            }
            SetCurrentLocation();
            _dropDownForm.Visible = !_dropDownForm.Visible;
            // The position is set again after the visibility toggle, because a form's placement on
            // its first show can override a location assigned while it was hidden.
            SetCurrentLocation();
            if (_dropDownForm.Visible)
            {
                btnSelect.Text = "Скрыть";
            }
            else
            {
                btnSelect.Text = "Выбрать";
            }
        }

        /// <summary>
        /// Only the width follows the control and the height is kept. The width changes only when
        /// this control itself has been resized with the form.
        /// </summary>
        private void ParentForm_SizeChanged(object sender, EventArgs e)
        {
            _dropDownForm.Size = new System.Drawing.Size(this.Width, _dropDownForm.Size.Height);
        }

        private void SetCurrentLocation()
        {
            // Maps the control's bottom-left corner to screen coordinates so the pop-up sits just
            // below the field. A control at screen point (100, 200) with height 20 puts the pop-up
            // at (100, 220).
            _dropDownForm.Location = this.PointToScreen(new System.Drawing.Point(0,this.Height));
        }

        private void ParentForm_LocationChanged(object sender, EventArgs e)
        {
            SetCurrentLocation();
        }

        private void _treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (_treeView.SelectedNode == null)
            {
                vkPath.Text = string.Empty;
            }
            else
            {
                vkPath.Text = _treeView.SelectedNode.FullPath;
            }
            if (AfterSelect != null)
            {
                AfterSelect(this, new EventArgs());
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Resets the tree's selection directly, so the tree's selection is reset before
            // SelectedNode is read below.
            _treeView.SelectedValue = null;
            if (_treeView.SelectedNode == null)
            {
                vkPath.Text = string.Empty;
            }
            else
            {
                vkPath.Text = _treeView.SelectedNode.FullPath;
            }
            if (AfterSelect != null)
            {
                AfterSelect(this, new EventArgs());
            }
        }
    }
}
