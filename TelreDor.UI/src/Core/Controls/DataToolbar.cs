/*
 * The toolbar of a list: add, copy, edit, delete, undelete, save, refresh, "enter on basis" and
 * document binding buttons, each raising its IDataToolBar event. Every button has a Visible and an
 * Enabled property. With DocumentBindingAutoVisibility the document binding button shows only
 * when the form that holds the toolbar has a DocumentStereotypeAttribute.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls.Interfaces;

namespace TelreDor.UI.Core.Controls
{
    public class DataToolbar : UserControl, IDataToolBar, ISupportInitialize
    {
        private ToolbarButton cmdAdd;
        private ToolbarButton cmdCopy;
        private ToolbarButton cmdEdit;
        private ToolbarButton cmdDelete;
        private ToolbarButton cmdUndelete;
        private ToolbarButton cmdSave;
        private ToolbarButton cmdRefresh;
        private ToolbarButton cmdEnterOnBasis;
        private ToolbarButton cmdDocumentBinding;

        /// <summary>
        /// The requested visibility. The button's actual Visible comes from
        /// UpdateDocumentBindingVisibility, which also applies the auto rule.
        /// </summary>
        private bool _documentBindingVisible = true;
        /// <summary>
        /// While true, showing the button also requires a form class marked with
        /// DocumentStereotypeAttribute.
        /// </summary>
        private bool _documentBindingAutoVisibility = true;

        public event EventHandler SaveClick;
        public event EventHandler RefreshClick;
        public event EventHandler AddClick;
        public event EventHandler CopyClick;
        public event EventHandler DeleteClick;
        public event EventHandler EditClick;
        public event EventHandler EnterOnBasis;
        public event EventHandler DocumentBindingClick;
        public event EventHandler UndeleteClick;

        public DataToolbar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each button is built by CreateButton with its click raising its event. The toolbar
        /// autosizes to the buttons' width and is fixed at 42 pixels high.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DataToolbar));
            this.SuspendLayout();
            // Docked left in reverse order, so the first added is the rightmost button.
            this.cmdDocumentBinding = CreateButton(resources, "cmdDocumentBinding", "Привязать документ", (s, e) => Raise(DocumentBindingClick));
            this.cmdEnterOnBasis = CreateButton(resources, "cmdEnterOnBasis", "Ввести на основании", (s, e) => Raise(EnterOnBasis));
            this.cmdRefresh = CreateButton(resources, "cmdRefresh", "Обновить", (s, e) => Raise(RefreshClick));
            this.cmdSave = CreateButton(resources, "cmdSave", "Сохранить", (s, e) => Raise(SaveClick));
            this.cmdUndelete = CreateButton(resources, "cmdUndelete", "Восстановить", (s, e) => Raise(UndeleteClick));
            this.cmdDelete = CreateButton(resources, "cmdDelete", "Удалить", (s, e) => Raise(DeleteClick));
            this.cmdEdit = CreateButton(resources, "cmdEdit", "Редактировать", (s, e) => Raise(EditClick));
            this.cmdCopy = CreateButton(resources, "cmdCopy", "Копировать", (s, e) => Raise(CopyClick));
            this.cmdAdd = CreateButton(resources, "cmdAdd", "Добавить", (s, e) => Raise(AddClick));
            // 
            // DataToolbar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.MaximumSize = new Size(0, 42);
            this.MinimumSize = new Size(0, 42);
            this.Name = "DataToolbar";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Every button is docked left at 42 by 42 with no margin, and its image is read from the
        /// resources under the name plus ".Image". The button is added to Controls here, so the
        /// call order sets the layout.
        /// </summary>
        private ToolbarButton CreateButton(ComponentResourceManager resources, string name, string toolTip, EventHandler click)
        {
            var button = new ToolbarButton
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                BackColor = Color.Transparent,
                Dock = DockStyle.Left,
                Image = (Image)resources.GetObject(name + ".Image"),
                Margin = new Padding(0),
                Name = name,
                Size = new Size(42, 42),
                ToolTip = toolTip
            };
            button.Click += click;
            this.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Events with no subscribers are skipped, so clicking an unhandled button does nothing.
        /// </summary>
        private void Raise(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises AddClick directly rather than through the button, so it fires even while the Add
        /// button is hidden or disabled.
        /// </summary>
        public void AddButtonPerformClick()
        {
            Raise(AddClick);
        }

        public void DeleteButtonPerformClick()
        {
            Raise(DeleteClick);
        }

        #region Button visibility

        /// <summary>
        /// Visibility properties read and write the buttons directly. A control's Visible reads
        /// false while its parent is not shown, so a getter can differ from the value last set.
        /// </summary>
        [Category("Button visibility"), DefaultValue(true)]
        public bool AddVisible { get { return cmdAdd.Visible; } set { cmdAdd.Visible = value; } }

        [Category("Button visibility"), DefaultValue(true)]
        public bool CopyVisible { get { return cmdCopy.Visible; } set { cmdCopy.Visible = value; } }

        [Category("Button visibility"), DefaultValue(true)]
        public bool EditVisible { get { return cmdEdit.Visible; } set { cmdEdit.Visible = value; } }

        [Category("Button visibility"), DefaultValue(true)]
        public bool DeleteVisible { get { return cmdDelete.Visible; } set { cmdDelete.Visible = value; } }

        [Category("Button visibility"), DefaultValue(true)]
        public bool UndeleteVisible { get { return cmdUndelete.Visible; } set { cmdUndelete.Visible = value; } }

        [Category("Button visibility"), DefaultValue(true)]
        public bool SaveVisible { get { return cmdSave.Visible; } set { cmdSave.Visible = value; } }

        [Category("Button visibility"), DefaultValue(true)]
        public bool RefreshVisible { get { return cmdRefresh.Visible; } set { cmdRefresh.Visible = value; } }

        [Category("Button visibility"), DefaultValue(true)]
        public bool EnterOnBasisVisible { get { return cmdEnterOnBasis.Visible; } set { cmdEnterOnBasis.Visible = value; } }

        /// <summary>
        /// Stores the requested value and recomputes the button's visibility at once.
        /// </summary>
        [Category("Button visibility"), DefaultValue(true)]
        public bool DocumentBindingVisible
        {
            get { return _documentBindingVisible; }
            set
            {
                _documentBindingVisible = value;
                UpdateDocumentBindingVisibility();
            }
        }

        /// <summary>
        /// Turning the auto rule off leaves the button following DocumentBindingVisible alone.
        /// </summary>
        [Category("Button visibility"), DefaultValue(true)]
        public bool DocumentBindingAutoVisibility
        {
            get { return _documentBindingAutoVisibility; }
            set
            {
                _documentBindingAutoVisibility = value;
                UpdateDocumentBindingVisibility();
            }
        }

        #endregion

        #region Button enabling

        /// <summary>
        /// Enabled properties also map straight to the buttons. Undelete has no Enabled property of
        /// its own and changes only through ReadOnly.
        /// </summary>
        [Category("Button enabling"), DefaultValue(true)]
        public bool AddEnabled { get { return cmdAdd.Enabled; } set { cmdAdd.Enabled = value; } }

        [Category("Button enabling"), DefaultValue(true)]
        public bool CopyEnabled { get { return cmdCopy.Enabled; } set { cmdCopy.Enabled = value; } }

        [Category("Button enabling"), DefaultValue(true)]
        public bool EditEnabled { get { return cmdEdit.Enabled; } set { cmdEdit.Enabled = value; } }

        [Category("Button enabling"), DefaultValue(true)]
        public bool DeleteEnabled { get { return cmdDelete.Enabled; } set { cmdDelete.Enabled = value; } }

        [Category("Button enabling"), DefaultValue(true)]
        public bool SaveEnabled { get { return cmdSave.Enabled; } set { cmdSave.Enabled = value; } }

        [Category("Button enabling"), DefaultValue(true)]
        public bool DocumentBindingEnabled { get { return cmdDocumentBinding.Enabled; } set { cmdDocumentBinding.Enabled = value; } }

        /// <summary>
        /// Только просмотр: изменяющие кнопки недоступны, обновление остается
        /// </summary>
        [Category("Button enabling"), DefaultValue(false)]
        public bool ReadOnly
        {
            // True only when all six changing buttons are disabled, so a single enabled one makes
            // it false. Refresh, enter on basis and document binding are not counted.
            get { return !cmdAdd.Enabled && !cmdCopy.Enabled && !cmdEdit.Enabled && !cmdDelete.Enabled && !cmdUndelete.Enabled && !cmdSave.Enabled; }
            // Writes the same value to all six. For example, ReadOnly = false re-enables every
            // one, including any disabled separately through AddEnabled and the like.
            set { cmdAdd.Enabled = cmdCopy.Enabled = cmdEdit.Enabled = cmdDelete.Enabled = cmdUndelete.Enabled = cmdSave.Enabled = !value; }
        }

        #endregion

        /// <summary>
        /// A new parent can put the toolbar on a different form, so the auto rule is checked again.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            UpdateDocumentBindingVisibility();
        }

        /// <summary>
        /// With DocumentBindingVisible true and the auto rule on, a form without the attribute
        /// hides the button, while the attribute or turning the rule off shows it. False always
        /// hides it. Only the form's own class is checked, not its base classes.
        /// </summary>
        private void UpdateDocumentBindingVisibility()
        {
            bool visible = _documentBindingVisible;
            if (visible && _documentBindingAutoVisibility)
            {
                // FindForm is null until the toolbar sits on a form, so the button stays hidden
                // until a later parent change or EndInit.
                Form form = FindForm();
                visible = form != null && form.GetType().GetCustomAttributes(typeof(DocumentStereotypeAttribute), false).Length > 0;
            }
            cmdDocumentBinding.Visible = visible;
        }

        #region ISupportInitialize

        /// <summary>
        /// Nothing is held back at BeginInit; the designer's setters update visibility as they run.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            // Rechecks once designer initialisation ends, when the parent and form are in place.
            UpdateDocumentBindingVisibility();
        }

        #endregion
    }
}
