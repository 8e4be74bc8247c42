/*
 * Toolbar button that writes the visible contents of its form into a new Word document through
 * WordHelper. On click, FormWriteHelper groups the form's non-button child controls into rows
 * (FormLineList) by vertical position, sorts the rows top to bottom and each row left to right,
 * and writes each row as a one-row table. Each cell of that table holds a control's text, a check
 * or radio marker, a full table for a DataGridView, or, for a panel or container, its own rows
 * written recursively. Analize must run before SortByLocation or FormLineList is used, because it
 * creates the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Helpers;
using TelreDor.UI.Properties;

namespace TelreDor.UI.Core.Controls
{
    public class ExportToWordButton : ToolbarButton
    {
        #region private fields
        /// <summary>
        /// Passed to SetOrientation right after the document is created and before any content is
        /// written.
        /// </summary>
        private WordHelper.Orientation _orientation;
        #endregion
        #region private void InitializeComponent()
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            BackColor = System.Drawing.Color.Black;
            Image = Resources.Word_ico;
            Name = "ExportToWordButton";
            ResumeLayout(false);
        }
        #endregion
        #region public properties
        public WordHelper.Orientation Orientation
        {
            get
            {
                return _orientation;
            }
            set
            {
                _orientation = value;
            }
        }
        #endregion
        #region protected methods
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Form form = FindForm();
            // Throws when the button is not on a form, because there is nothing to export.
            if (form == null)
            {
                throw new NullReferenceException();
            }
            // Word is made visible as the last step inside the using block, after all rows are
            // written.
            using (WordHelper wordReflection = new WordHelper())
            {
                wordReflection.CreateDocument();
                wordReflection.SetOrientation(_orientation);
                FormWriteHelper formHelper = new FormWriteHelper(form);
                formHelper.Analize();
                formHelper.SortByLocation();
                foreach (FormLineList lineList in formHelper.FormLineList)
                {
                    lineList.WriteToWord(wordReflection);
                }
                wordReflection.Visible = true;
            }
        }

        #endregion
        #region public classes
        /// <summary>
        /// Wraps one control for export. A Panel or ContainerControl gets its own FormWriteHelper,
        /// so its children are laid out as nested rows.
        /// </summary>
        public class ControlLine
        {
            private Control _control;
            private FormWriteHelper _helper;
            public ControlLine(Control control)
            {
                _control = control;
                if (_control is Panel || _control is ContainerControl)
                {
                    _helper = new FormWriteHelper(_control);
                }
            }
            public void WriteToWord(WordHelper wordReflection)
            {
                if (IsDataGridView)
                {
                    DataGridView view = _control as DataGridView;
                    // Despite its name, this counts visible columns; it becomes the table's column
                    // count.
                    int columnOrjinalWidth = 0;
                    foreach (DataGridViewColumn columnOrjinal in view.Columns)
                    {
                        if (columnOrjinal.Visible)
                        {
                            columnOrjinalWidth++;
                        }
                    }
                    // The table has one column per visible grid column and one header row plus a
                    // row for each grid row; for example, 3 visible columns and 5 rows give 3 by
                    // 6.
                    wordReflection.AddTableToSelection(columnOrjinalWidth, view.Rows.Count + 1, 1, 0);
                    int columnWordCounting = 0;
                    foreach (DataGridViewColumn columnOrjinal in view.Columns)
                    {
                        if (columnOrjinal.Visible)
                        {
                            // Cell positions are 1-based (column, row): headers go in row 1, and
                            // grid row i goes in row i + 2. The counter advances only on visible
                            // columns, so hidden columns leave no gap.
                            wordReflection.SetLastTableCellValue(columnWordCounting + 1, 1, columnOrjinal.HeaderText);
                            for (int i = 0; i < view.Rows.Count; i++)
                            {
                                wordReflection.SetLastTableCellValue(columnWordCounting + 1, i + 2, view.Rows[i].Cells[columnOrjinal.Index].Value);
                            }
                            columnWordCounting++;
                        }
                    }
                    // Moves to the end of the document and adds an empty line after the grid
                    // table.
                    wordReflection.ToEndDocument();
                    wordReflection.WriteLine("");
                }
                else
                {
                    if (IsHelper)
                    {
                        // The nested container is analysed again on every write, so it reflects
                        // its current controls.
                        _helper.Analize();
                        _helper.SortByLocation();
                        foreach (FormLineList lineList in _helper.FormLineList)
                        {
                            lineList.WriteToWord(wordReflection);
                        }
                    }
                    else
                    {
                        wordReflection.WriteToSelection(Value);
                    }
                }
            }
            /// <summary>
            /// Only a DataGridView counts as single-line.
            /// </summary>
            public bool IsSingleLine
            {
                get
                {
                    return IsDataGridView;
                }
            }
            public bool IsHelper
            {
                get
                {
                    return !(_helper == null);
                }
            }
            public bool IsDataGridView
            {
                get
                {
                    return _control is DataGridView;
                }
            }
            public bool IsCheckBox
            {
                get
                {
                    return _control is CheckBox;
                }
            }
            public bool IsRadioBatton
            {
                get
                {
                    return _control is RadioButton;
                }
            }
            public Control Control
            {
                get
                {
                    return _control;
                }
            }
            public System.Drawing.Point Location
            {
                get
                {
                    return _control.Location;
                }
            }
            public int Width
            {
                get
                {
                    return _control.Width;
                }
            }
            public int Height
            {
                get
                {
                    return _control.Height;
                }
            }
            /// <summary>
            /// Check boxes get a "[ ]" or "[v]" prefix and radio buttons "( )" or "(*)"; other
            /// controls give their Text as is.
            /// </summary>
            public string Value
            {
                get
                {
                    if (IsCheckBox)
                    {
                        if (!(_control as CheckBox).Checked)
                        {
                            return "[ ] " + _control.Text;
                        }
                        else
                        {
                            return "[v] " + _control.Text;
                        }
                    }
                    else if (IsRadioBatton)
                    {
                        if (!(_control as RadioButton).Checked)
                        {
                            return "( ) " + _control.Text;
                        }
                        else
                        {
                            return "(*) " + _control.Text;
                        }
                    }
                    else
                    {
                        return _control.Text;
                    }
                }
            }
        }
        /// <summary>
        /// One visual row of controls, filled by Analize and written as a single-row Word table.
        /// </summary>
        public class FormLineList : List<ControlLine>
        {
            public void WriteToWord(WordHelper wordReflection)
            {
                // Creates one table cell per control, and each control is then written into cell
                // (i + 1, 1).
                wordReflection.AddTable(this.Count, 1, 0, 0);
                object currentTable = wordReflection.CurrentTable;
                for (int i = 0; i < Count; i++)
                {
                    // The table is restored before each cell because a nested grid or container
                    // adds its own tables while writing; this keeps the selection inside this
                    // row's table.
                    wordReflection.CurrentTable = currentTable;
                    wordReflection.SelectLastTableCell(i + 1, 1);
                    this[i].WriteToWord(wordReflection);
                }
                // Moves below the table and writes an empty line so the next row's table starts
                // separately.
                wordReflection.MoveDown(WordHelper.Units.wdLine, 1);
                wordReflection.WriteLine("");
            }


            #region private methods

            private int SortByXComparision(ControlLine control1, ControlLine control2)
            {
                if (control1.Location.X > control2.Location.X)
                {
                    return 1;
                }
                else if (control1.Location.X < control2.Location.X)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
            #endregion
            #region public methods
            public void SortByXLocation()
            {
                Sort(SortByXComparision);
            }
            #endregion
            #region public properties
            /// <summary>
            /// The smallest X and the smallest Y over the members, taken separately; an empty list
            /// returns int.MaxValue for both.
            /// </summary>
            public System.Drawing.Point Location
            {
                get
                {
                    int xMin = int.MaxValue;
                    int yMin = int.MaxValue;
                    foreach (ControlLine controlLine in this)
                    {
                        if (controlLine.Location.X < xMin)
                        {
                            xMin = controlLine.Location.X;
                        }
                        if (controlLine.Location.Y < yMin)
                        {
                            yMin = controlLine.Location.Y;
                        }
                    }
                    return new System.Drawing.Point(xMin, yMin);
                }
            }

            /// <summary>
            /// Rightmost edge minus the leftmost X: controls at X 10 width 50 and X 100 width 20
            /// give 120 minus 10, which is 110.
            /// </summary>
            public int Width
            {
                get
                {
                    int xMax = 0;
                    foreach (ControlLine controlLine in this)
                    {
                        if (controlLine.Width + controlLine.Location.X > xMax)
                        {
                            xMax = controlLine.Width + controlLine.Location.X;
                        }
                    }
                    return xMax - Location.X;
                }
            }
            public int Height
            {
                get
                {
                    int yMax = 0;
                    foreach (ControlLine controlLine in this)
                    {
                        if (controlLine.Height + controlLine.Location.Y > yMax)
                        {
                            yMax = controlLine.Height + controlLine.Location.Y;
                        }
                    }
                    return yMax - Location.Y;
                }
            }
            /// <summary>
            /// A control joins this row when the row is empty, when its top is within 3 pixels of
            /// the row's top, or when it lies fully inside the row's vertical span. For a row
            /// spanning Y 20 to 45, a control at Y 22 joins by the first rule and one at Y 30 with
            /// height 10 by the second; one at Y 50 does not join.
            /// </summary>
            public bool Analize(Control control)
            {
                #region create && first
                if (Count == 0)
                {
                    Add(new ControlLine(control));
                    return true;
                }
                #endregion
                if (Math.Abs(Location.Y - control.Location.Y) <= 3)
                {
                    Add(new ControlLine(control));
                    return true;
                }
                if (Location.Y <= control.Location.Y && Location.Y + Height >= control.Location.Y + control.Height)
                {
                    Add(new ControlLine(control));
                    return true;
                }
                return false;
            }
            #endregion
        }
        public class FormWriteHelper
        {
            #region private fields
            private List<FormLineList> _formLineList;
            private Control _container;
            #endregion
            #region public properties
            public List<FormLineList> FormLineList
            {
                get
                {
                    return _formLineList;
                }
            }
            #endregion
            #region public methods
            public FormWriteHelper(Control container)
            {
                _container = container;
            }
            private int SortByYComparision(FormLineList list1, FormLineList list2)
            {
                if (list1.Location.Y > list2.Location.Y)
                {
                    return 1;
                }
                else if (list1.Location.Y < list2.Location.Y)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
            /// <summary>
            /// Needs Analize first; before that, _formLineList is null.
            /// </summary>
            public void SortByLocation()
            {
                _formLineList.Sort(SortByYComparision);
                foreach (FormLineList list in _formLineList)
                {
                    list.SortByXLocation();
                }
            }
            public void Analize()
            {
                _formLineList = new List<FormLineList>();
                #region carsi basa tum componentleri aliyor.
                // Only direct children of the container are visited, and buttons are skipped.
                foreach (Control subControl in _container.Controls)
                {
                    if (!(subControl is Button))
                    {
                        #region if first
                        if (_formLineList.Count == 0)
                        {
                            _formLineList.Add(new FormLineList());
                        }
                        #endregion
                        #region create children && fill children
                        bool hasAdd = false;
                        // The first existing row that accepts the control wins. Rows widen as
                        // controls join, so the order of the container's Controls collection can
                        // change the grouping.
                        foreach (FormLineList line in _formLineList)
                        {
                            hasAdd = line.Analize(subControl);
                            if (hasAdd)
                            {
                                break;
                            }
                        }
                        #endregion
                        #region if not fill create new line
                        // A control no row accepts starts a new row; an empty row always accepts,
                        // so this call always succeeds.
                        if (!hasAdd)
                        {
                            _formLineList.Add(new FormLineList());
                            _formLineList[_formLineList.Count - 1].Analize(subControl);
                        }
                        #endregion
                    }
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
}
