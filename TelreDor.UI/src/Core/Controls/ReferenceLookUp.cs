/*
 * A read-only text box with an open button and a clear button shows one record of a reference
 * list. Value holds the selected key. The text comes from scanning DataSource for the item whose
 * ValueMember property matches the key and reading that item's DisplayMember property by
 * reflection. The open button shows a selection dialog built from the configured columns and
 * assigns the chosen item's key to Value, and the clear button assigns null. Every change to Value
 * passes through the control's Validating event, which can reject it, before the text is refreshed
 * and SelectedValueChanged fires.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using TelreDor.Common.Core.Attributes;

namespace TelreDor.UI.Core.Controls
{
    /// <summary>
    /// Контрол, отображающий значение из справочника
    /// </summary>
    [BindingControl("lookUp")]
    [BindingControlSelectedValue("Value")]
    public class ReferenceLookUp : UserControl
    {
        #region ctor

        public ReferenceLookUp()
        {
            InitializeComponent();
            // These defaults let data objects with Id and Name properties work without further
            // setup.
            this.ValueMember = "Id";
            this.DisplayMember = "Name";
        }

        #endregion

        #region Events

        /// <summary>
        ///     Изменение выделенного значения
        /// </summary>
        public event EventHandler SelectedValueChanged;

        #endregion

        #region Public

        public bool cmdEmptyVisible
        {
            get { return cmdEmpty.Visible; }
            set { cmdEmpty.Visible = value; }
        }

        public bool CommandEmptyEnabled
        {
            get { return cmdEmpty.Enabled; }
            set { cmdEmpty.Enabled = value; }
        }

        /// <summary>
        ///     Наименование справочника
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        ///     Список данных
        /// </summary>
        public IEnumerable DataSource { get; set; }

        /// <summary>
        ///     Свойство данных, отображаемое 
        /// </summary>
        public string DisplayMember { get; set; }

        /// <summary>
        ///     Свойство списка, хранящее значение связанное с выбранным значением
        /// </summary>
        public string ValueMember { get; set; }

        /// <summary>
        ///     Выбранное значение
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public object Value
        {
            get { return _value; }
            set
            {
                // A non-nullable lookup stores 0 in place of null, so clearing it gives 0, which
                // SetTextValue shows as empty text.
                if (!IsNullable && value == null)
                {
                    value = 0;
                }
                if (!object.Equals(_value, value))
                {
                    object oldValue = _value;
                    // The new value is stored before Validating is raised, so handlers that read
                    // Value see the candidate. A cancel restores the old value and skips the text
                    // update and both later events.
                    _value = value;
                    CancelEventArgs e = new CancelEventArgs();
                    OnValidating(e);
                    if (e.Cancel)
                    {
                        _value = oldValue;
                        return;
                    }
                    SetTextValue();
                    OnValidated(new EventArgs());

                    // Fires only for accepted changes, after the text already shows the new
                    // record.
                    if (SelectedValueChanged != null)
                        SelectedValueChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        ///     Выбранная запись
        /// </summary>
        public object SelectedItem
        {
            get
            {
                // The scan runs again on every read, and nothing is cached.
                return GetSelectedItem();
            }
        }

        public bool IsNullable
        {
            get { return _isNullable; }
            set { _isNullable = value; }
        }

        #endregion

        #region Protected

        /// <summary>
        ///     ReadOnly для текстбокса
        /// </summary>
        protected bool IsTextReadOnly
        {
            get { return txtValue.ReadOnly; }
            set { txtValue.ReadOnly = value; }
        }

        #endregion

        #region Private

        /// <summary>
        ///     Выбранное значение
        /// </summary>
        private object _value;

        /// <summary>
        ///     Колонки в диалоге выбора значения
        /// </summary>
        private List<Column> _columns = new List<Column>();

        /// <summary>
        /// New lookups allow null until this is set otherwise.
        /// </summary>
        private bool _isNullable = true;

        private System.ComponentModel.IContainer components;
        private TelreDor.UI.Core.Controls.Base.VKTextBox txtValue;
        private TelreDor.UI.Core.Controls.Base.BaseButton cmdOpen;
        private TelreDor.UI.Core.Controls.Base.BaseButton cmdEmpty;

        #endregion

        #region Private methods

        /// <summary>
        ///     Получить выбранную запись
        /// </summary>
        /// <returns></returns>
        private object GetSelectedItem()
        {
            if (DataSource != null)
            {
                foreach (var item in DataSource)
                {
                    // ValueMember must name a public property on every item. The first item whose
                    // value equals the current value is returned, and an item
                    // with a null value matches a null current value.
                    PropertyInfo pi = item.GetType().GetProperty(ValueMember);
                    object value = pi.GetValue(item, null);
                    if (value != null && _value != null
                        && value.Equals(_value))
                    {
                        return item;
                    }
                    else if (value == null && _value == null)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        ///     Задать текст
        /// </summary>
        private void SetTextValue()
        {
            // With IsNullable false and Value 0, the text is cleared. With Value 5, the item whose
            // key matches 5 supplies the text. If no item matches, the previous text stays.
            if (_value == null || (!IsNullable && Convert.ToInt32(_value) == 0))
            {
                this.txtValue.Text = string.Empty;
                return;
            }
            else
            {
                object selectedItem = GetSelectedItem();
                if (selectedItem != null)
                {
                    PropertyInfo pi = selectedItem.GetType().GetProperty(DisplayMember);
                    // DisplayMember must name a string property, because the result is cast to
                    // string.
                    this.txtValue.Text = (string)pi.GetValue(selectedItem, null);
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        ///     Задать колонки для отображения в диалоге выбора значения
        /// </summary>
        /// <param name="columns"></param>
        public void SetColumns(params Column[] columns)
        {
            // Columns accumulate across calls, because nothing clears the earlier ones.
            _columns.AddRange(columns);
        }

        /// <summary>
        ///     Встроенная колонка
        /// </summary>
        public class Column
        {
            #region Public

            public Column()
            {
            }
            public Column(string caption, string displayMember)
            {
                this.Caption = caption;
                this.DisplayMember = displayMember;
            }
            public string Caption { get; set; }

            public string DisplayMember { get; set; }

            #endregion
        }

        /// <summary>
        ///     Команда открытия диалога справочника
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdOpen_Click(object sender, EventArgs e)
        {
            using (var dialog = new TelreDor.UI.Core.Dialogs.ReferenceSelect(_columns, this.DataSource))
            {
                // Falls back to the default prompt when Caption is unset.
                dialog.Text = this.Caption ?? "Выберите значение";
                System.Windows.Forms.DialogResult result = dialog.ShowDialog();
                // Any result other than OK leaves Value untouched.
                if (result != DialogResult.OK)
                    return;
                PropertyInfo pi = dialog.SelectedValue.GetType().GetProperty(this.ValueMember);
                // Assigns through the Value setter, so the choice is still validated and can be
                // rejected.
                this.Value = pi.GetValue(dialog.SelectedValue, null);
            }
        }

        /// <summary>
        ///     Команда очистки значения
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdEmpty_Click(object sender, EventArgs e)
        {
            // For a non-nullable lookup, this stores 0.
            this.Value = null;
        }

        #endregion

        #region Designer Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtValue = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.cmdOpen = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.cmdEmpty = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.SuspendLayout();
            // 
            // txtValue
            // 
            this.txtValue.BackColor = System.Drawing.SystemColors.Window;
            this.txtValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtValue.Location = new System.Drawing.Point(0, 0);
            this.txtValue.Name = "txtValue";
            this.txtValue.ReadOnly = true;
            this.txtValue.Size = new System.Drawing.Size(215, 20);
            this.txtValue.TabIndex = 0;
            // 
            // cmdOpen
            // 
            this.cmdOpen.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdOpen.Location = new System.Drawing.Point(215, 0);
            this.cmdOpen.Name = "cmdOpen";
            this.cmdOpen.Size = new System.Drawing.Size(32, 20);
            this.cmdOpen.TabIndex = 1;
            this.cmdOpen.Text = "...";
            this.cmdOpen.UseVisualStyleBackColor = true;
            this.cmdOpen.Click += new System.EventHandler(this.cmdOpen_Click);
            // 
            // cmdEmpty
            // 
            this.cmdEmpty.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdEmpty.Location = new System.Drawing.Point(247, 0);
            this.cmdEmpty.Name = "cmdEmpty";
            this.cmdEmpty.Size = new System.Drawing.Size(32, 20);
            this.cmdEmpty.TabIndex = 2;
            this.cmdEmpty.Text = "X";
            this.cmdEmpty.UseVisualStyleBackColor = true;
            this.cmdEmpty.Click += new System.EventHandler(this.cmdEmpty_Click);
            // 
            // ReferenceLookUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.cmdOpen);
            this.Controls.Add(this.cmdEmpty);
            this.MaximumSize = new System.Drawing.Size(1000, 20);
            this.Name = "ReferenceLookUp";
            this.Size = new System.Drawing.Size(279, 20);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
