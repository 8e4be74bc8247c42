/*
 * Cell editing control for a DataGridView, made of a text box and a ".." button, that forwards its
 * events to the SimpleLookupColumn owning the current cell. Typing flows from the inner box into
 * Text, which records the change and, through OnTextChanged, marks the grid cell dirty. The button
 * asks the column to open a lookup. Validation of the box reports the typed text to the column,
 * but only if it changed since InitText. The grid drives the IDataGridViewEditingControl members
 * to pass in styles, row index and value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.UI.Core.Controls
{
    [ToolboxItem(false)]
    public class SimpleLookupControl : UserControl, IDataGridViewEditingControl
    {
        private IContainer components;
        private BaseButton btnOpenLookup;
        private VKTextBox txtLookupText;
        private Panel panel1;
        /// <summary>
        /// Null until the grid assigns EditingControlDataGridView; while it is null, every
        /// forwarding call is skipped.
        /// </summary>
        protected DataGridView _dataGridView;
        protected int _rowIndex;
        /// <summary>
        /// Set on each text change and reported to the grid as EditingControlValueChanged.
        /// </summary>
        protected bool _valueChanged;
        private bool _enabled;
        private bool _readOnly;
        /// <summary>
        /// True once Text receives a different value after the last InitText; only then is the
        /// selected-value notification sent.
        /// </summary>
        private bool _textChanged = false;
        private string _text;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelreDor.UI.Core.Controls.SimpleLookupControl));
            this.btnOpenLookup = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.txtLookupText = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOpenLookup
            // 
            this.btnOpenLookup.AutoSize = true;
            this.btnOpenLookup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOpenLookup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOpenLookup.BackgroundImage")));
            this.btnOpenLookup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOpenLookup.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOpenLookup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOpenLookup.FlatAppearance.BorderSize = 0;
            this.btnOpenLookup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenLookup.Location = new System.Drawing.Point(205, 0);
            this.btnOpenLookup.MaximumSize = new System.Drawing.Size(25, 20);
            this.btnOpenLookup.MinimumSize = new System.Drawing.Size(25, 20);
            this.btnOpenLookup.Name = "btnOpenLookup";
            this.btnOpenLookup.Size = new System.Drawing.Size(25, 20);
            this.btnOpenLookup.TabIndex = 1;
            this.btnOpenLookup.Text = "..";
            this.btnOpenLookup.UseVisualStyleBackColor = true;
            this.btnOpenLookup.Click += new System.EventHandler(this.btnOpenLookup_Click);
            // 
            // txtLookupText
            // 
            this.txtLookupText.BackColor = System.Drawing.Color.White;
            this.txtLookupText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLookupText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLookupText.Location = new System.Drawing.Point(0, 0);
            this.txtLookupText.MinimumSize = new System.Drawing.Size(2, 20);
            this.txtLookupText.Name = "txtLookupText";
            this.txtLookupText.Size = new System.Drawing.Size(205, 20);
            this.txtLookupText.TabIndex = 0;
            this.txtLookupText.TextChanged += new System.EventHandler(this.txtLookupText_TextChanged);
            this.txtLookupText.Validated += new System.EventHandler(this.txtLookupText_Validated);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtLookupText);
            this.panel1.Controls.Add(this.btnOpenLookup);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(230, 20);
            this.panel1.TabIndex = 0;
            // 
            // SimpleLookupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(1000, 20);
            this.Name = "SimpleLookupControl";
            this.Size = new System.Drawing.Size(230, 20);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        public SimpleLookupControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the column of the grid's current cell, so that column is expected to be a
        /// SimpleLookupColumn.
        /// </summary>
        private void RasiseOpenButtonClick()
        {
            if (_dataGridView != null)
            {
                ((SimpleLookupColumn)(_dataGridView.Columns[_dataGridView.CurrentCell.ColumnIndex])).RasiseOpenButtonClick(this);
            }
        }

        private void RasiseSelectedValueChanged()
        {
            // Sent on validation only when the text changed; for example, InitText("A") followed
            // by leaving the box untouched sends nothing.
            if (_dataGridView != null && _textChanged)
            {
                ((SimpleLookupColumn)(_dataGridView.Columns[_dataGridView.CurrentCell.ColumnIndex])).RasiseSelectedValueChanged(this, txtLookupText.Text);
            }
        }

        private void NotifyDataGridViewOfValueChange()
        {
            // Flags the change and marks the current cell dirty, so the grid knows the cell holds
            // an uncommitted value.
            _valueChanged = true;
            if (_dataGridView != null)
            {
                _dataGridView.NotifyCurrentCellDirty(true);
            }
        }

        /// <summary>
        /// A simple function that maps a DataGridViewContentAlignment value to a horizontalalignment value.
        /// </summary>
        /// <param name="align">DataGridViewContentAlignment</param>
        /// <returns>HorizontalAlignment</returns>
        static private HorizontalAlignment TranslateAlignment(DataGridViewContentAlignment align)
        {
            switch (align)
            {
                case DataGridViewContentAlignment.TopLeft:
                case DataGridViewContentAlignment.MiddleLeft:
                case DataGridViewContentAlignment.BottomLeft:
                    return HorizontalAlignment.Left;
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    return HorizontalAlignment.Center;
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.BottomRight:
                    return HorizontalAlignment.Right;
                // NotSet and any combined value land here, so a cell style with unset alignment
                // makes ApplyCellStyleToEditingControl throw.
                default:
                    throw (new ArgumentException("Error: Invalid Content Alignment!"));
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Every change to Text, whether typed or set by the grid, ends here and dirties the
            // cell.
            NotifyDataGridViewOfValueChange();
        }

        public void InitText(string text)
        {
            // Assigning the box fires TextChanged, which sets _textChanged through Text, so the
            // flag can only be cleared after this line for the text to count as unchanged.
            txtLookupText.Text = text;
            _textChanged = false;
        }

        public override string Text
        {
            get { return _text; }
            set
            {
                // Kept in _text rather than read from the inner box; the change flag is raised
                // only when the value actually differs.
                if (_text != value)
                {
                    _text = value;
                    _textChanged = true;
                }
                base.Text = value;
            }
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            // Enabled also writes txtLookupText.ReadOnly, so whichever of the two is set last
            // decides whether the box is editable.
            set { txtLookupText.ReadOnly = value; _readOnly = value; }
        }

        public bool Enabled
        {
            get { return _enabled; }
            // Hides the inherited Enabled: the control itself stays enabled, and only the box
            // turns read-only and the button disabled.
            set { txtLookupText.ReadOnly = !value; btnOpenLookup.Enabled = value; _enabled = value; }
        }

        private void btnOpenLookup_Click(object sender, EventArgs e)
        {
            RasiseOpenButtonClick();
        }

        private void txtLookupText_Validated(object sender, EventArgs e)
        {
            RasiseSelectedValueChanged();
        }

        private void txtLookupText_TextChanged(object sender, EventArgs e)
        {
            // Copies the box text up, so the grid and the column see typed input through Text.
            Text = txtLookupText.Text;
        }

        #region IDataGridViewEditingControl Members

        // Implements the IDataGridViewEditingControl.EditingControlFormattedValue 
        // property.
        public object EditingControlFormattedValue
        {
            get
            {
                return Text;
            }
            set
            {
                // Goes through Text, so a value set here counts as a change for the validation
                // notification unless InitText resets the flag.
                Text = value.ToString();
                NotifyDataGridViewOfValueChange();
            }
        }

        // Implements the 
        // IDataGridViewEditingControl.GetEditingControlFormattedValue method.
        public object GetEditingControlFormattedValue(
            DataGridViewDataErrorContexts context)
        {
            // No preprocessing needs to be done.
            return Text;
        }

        // Implements the 
        // IDataGridViewEditingControl.ApplyCellStyleToEditingControl method.
        public void ApplyCellStyleToEditingControl(
            DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.txtLookupText.Font = dataGridViewCellStyle.Font;
            txtLookupText.ForeColor = dataGridViewCellStyle.ForeColor;
            this.txtLookupText.BackColor = dataGridViewCellStyle.BackColor;
            // Only the horizontal part of the cell alignment survives TranslateAlignment.
            txtLookupText.TextAlign = TranslateAlignment(dataGridViewCellStyle.Alignment);
        }

        // Implements the IDataGridViewEditingControl.EditingControlRowIndex 
        // property.
        public int EditingControlRowIndex
        {
            get
            {
                return _rowIndex;
            }
            set
            {
                _rowIndex = value;
            }
        }

        // Implements the IDataGridViewEditingControl.EditingControlWantsInputKey method.
        public bool EditingControlWantsInputKey(
            Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Left, Right, Home and End stay in the box for caret movement; other keys go to the
            // control only when the grid does not claim them.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        // Implements the IDataGridViewEditingControl.PrepareEditingControlForEdit 
        // method.
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // Without selectAll, focus goes to the lookup button instead of the text box.
            if (selectAll)
            {
                txtLookupText.SelectAll();
            }
            else
            {
                btnOpenLookup.Focus();
            }
        }

        // Implements the IDataGridViewEditingControl
        // .RepositionEditingControlOnValueChange property.
        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                return false;
            }
        }

        // Implements the IDataGridViewEditingControl
        // .EditingControlDataGridView property.
        public DataGridView EditingControlDataGridView
        {
            get
            {
                return _dataGridView;
            }
            set
            {
                _dataGridView = value;
            }
        }

        // Implements the IDataGridViewEditingControl
        // .EditingControlValueChanged property.
        public bool EditingControlValueChanged
        {
            get
            {
                return _valueChanged;
            }
            set
            {
                // NotifyDataGridViewOfValueChange sets this to true, and the setter lets the grid
                // clear it.
                _valueChanged = value;
            }
        }

        // Implements the IDataGridViewEditingControl
        // .EditingPanelCursor property.
        public Cursor EditingPanelCursor
        {
            get
            {
                return Cursors.IBeam;
            }
        }

        #endregion

    }
}
