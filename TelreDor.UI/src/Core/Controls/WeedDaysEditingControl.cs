/*
 * A DataGridView editing control for a seven-position day mask such as "1.3...7". Position i holds
 * the digit i+1 when that day is on and '.' when it is off. Digit keys 1 to 7, on the main row or
 * the numpad, toggle a position, and Backspace turns positions back to '.'. Every other typed
 * character is suppressed, so the text changes only when OnKeyDown rewrites it. The grid reads the
 * value with the dots removed. Each text change marks the cell dirty in the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.UI.Core.Controls
{
    public class WeedDaysEditingControl : VKTextBox, IDataGridViewEditingControl
    {
        
         
         /// <summary>
         /// The grid assigns this through EditingControlDataGridView; until then it is null, which
         /// NotifyDataGridViewOfValueChange checks for.
         /// </summary>
         protected DataGridView dataGridView;
         
         protected int rowIndex;
         /// <summary>
         /// This is set true on every text change and can be reset by the grid through
         /// EditingControlValueChanged. It also decides whether PageUp and PageDown stay in the
         /// control.
         /// </summary>
         protected bool valueChanged;
         
         protected override void OnKeyPress(KeyPressEventArgs e)
         {
             //подавляем стандартную обработку нажатий клавиш
             base.OnKeyPress(e);
             // Handled is set after the base call so no typed character is ever inserted into the
             // text.
             e.Handled = true;             
         }
         protected override void OnKeyDown(KeyEventArgs e)
         {
             //Обработка нажатия клавиш с 1 по 7
             int dayBegin;
             // The key handling edits this copy by index, so it expects the text to hold at least
             // seven characters.
             char[] wDaysInText = Text.ToCharArray();

             if (e.KeyCode >= Keys.D1 && e.KeyCode <= Keys.D7)
             {
                 // Keys.D1 through Keys.D7 are consecutive values; for example, D3 minus D1 gives
                 // index 2, which toggles between '3' and '.'.
                 dayBegin = e.KeyCode - Keys.D1;
                 if (wDaysInText[dayBegin] == '.')
                 {
                     // dayBegin+1 is a single digit from 1 to 7, so char.Parse turns its string
                     // form into that digit character.
                     wDaysInText[dayBegin] = char.Parse((dayBegin + 1).ToString());
                 }
                 else
                 {
                     wDaysInText[dayBegin] = '.';
                 }
                 this.Text = new string(wDaysInText);
             }
             if (e.KeyCode >= Keys.NumPad1 && e.KeyCode <= Keys.NumPad7)
             {               
                 // The numpad keys use the same mapping: NumPad5 gives index 4, which toggles
                 // between '5' and '.'.
                 dayBegin = e.KeyCode - Keys.NumPad1;
                 if (wDaysInText[dayBegin] == '.')
                 {
                     wDaysInText[dayBegin] = char.Parse((dayBegin + 1).ToString());
                 }
                 else
                 {
                     wDaysInText[dayBegin] = '.';
                 }
                 this.Text = new string(wDaysInText);
             }

             //клавиша Back
             if (e.KeyCode == Keys.Back)
             {
                 // Each selected position becomes '.', so the text keeps its length; for example,
                 // start 1 and length 2 on "1234567" gives "1..4567".
                 for (int i = this.SelectionStart; i < this.SelectionStart + this.SelectionLength; i++)
                 {
                     wDaysInText[i] = '.';
                 }
                 // With no selection, only the position left of the caret is cleared; at the start
                 // of the text nothing changes.
                 if (this.SelectionLength == 0 && this.SelectionStart != 0)
                 {
                     wDaysInText[this.SelectionStart - 1] = '.';
                 }
                 // Assigning Text raises OnTextChanged, which notifies the grid.
                 this.Text = new string(wDaysInText);
             }
             
             //подавляем обработку всех нажатий клавиш кроме стрелок массива, вводы, эскейпа, Home и End 
             if (e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && e.KeyCode != Keys.Return && e.KeyCode != Keys.Escape && e.KeyCode != Keys.Home && e.KeyCode != Keys.End)
             {
                 // Suppressing the key stops its character from arriving; the navigation keys,
                 // Enter and Escape pass through so the caret can move and the grid can commit or
                 // cancel the edit.
                 e.SuppressKeyPress = true;
             }
             base.OnKeyDown(e);
         }
         #region Реализация интерфейса IDataGridViewEditingControl
        /// <summary>
        /// Курсор, который используется, когда мышь находятся над частью ячейки, не занятой редактирующим элементом. Если он имеет значение по умолчанию, этот курсор имеет значение по умолчанию текущей ячейки.
        /// </summary>
        public Cursor EditingPanelCursor
        {
            get { return Cursors.IBeam; }
        }
        /// <summary>
        /// Грид, которому пренадлежит ячейка
        /// </summary>
         public DataGridView EditingControlDataGridView
         {
             get{return dataGridView;}
             set{dataGridView = value;}
         }
        /// <summary>
        /// Текущее значение ячейки (преобразованное грид-вью)
        /// </summary>
         public object EditingControlFormattedValue
         {
             // The dots are removed, so "1.3...7" becomes "137" in the grid.
             get { return this.Text.Replace(".", ""); }
             set 
             {
                 // The value is shown as given, without putting dots back in. Setting Text already
                 // triggers a notification through OnTextChanged before the explicit call below.
                 this.Text = value.ToString();
                 this.NotifyDataGridViewOfValueChange();
             }
         }
        /// <summary>
        /// Получает отформатированное значение в заданный контекст.
        /// </summary>
         public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
         {
             return this.Text.Replace(".", "");
         }
        /// <summary>
        /// Определяет, нужен ли редактирующему элементу ввод для заданного ключа.
        /// </summary>
         public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
         {
             // Returning true keeps the key in the control; returning !dataGridViewWantsInputKey
             // hands it to the grid whenever the grid asks for it.
             switch (keyData & Keys.KeyCode)
             {
                 case Keys.Right:
                     // Right arrow at the end of the text with nothing selected can pass to the
                     // grid, for example to move to the next cell.
                     if (SelectionLength == 0 && SelectionStart == this.Text.Length)
                     {
                         return !dataGridViewWantsInputKey;
                     }
                     return true;
                 case Keys.Left:
                     if (SelectionLength == 0 && SelectionStart == 0)
                     {
                         return !dataGridViewWantsInputKey;
                     }
                     return true;
                 case Keys.Home:
                 case Keys.End:
                     // Home and End go to the grid only when the whole text is selected.
                     if (SelectionLength == (this.Text.Length))
                     {
                         return !dataGridViewWantsInputKey;
                     }
                     return true;
                 case Keys.Prior:
                 case Keys.Next:
                     // PageUp and PageDown go to the grid only while the value is unchanged.
                     if (!valueChanged)
                     {
                        return !dataGridViewWantsInputKey;
                     }
                     return true;
                 case Keys.Delete:
                     if (SelectionLength <= 0 && SelectionStart >= this.Text.Length)
                     {
                         return !dataGridViewWantsInputKey;
                     }
                     return true;                     
                 default:
                     return !dataGridViewWantsInputKey;                     
             }
         }
        /// <summary>
        /// Готовит элемент управления для редактирования текущего значения ячейки. (DataGridView)
        /// </summary>
         public void PrepareEditingControlForEdit(bool selectAll)
         {
             // With selectAll, the whole text is selected, so one Backspace clears all seven days.
             if (selectAll)
             {
                 SelectAll();
             }
             else
             {
                 SelectionStart = this.ToString().Length;
             }
         }
        /// <summary>
        /// Возвращает значение свойства «RepositionEditingControlOnValueChange»
        /// </summary>
         public bool RepositionEditingControlOnValueChange
         {
             // Returning false means the grid does not reposition the control when the value
             // changes.
             get { return false; }
         }
        /// <summary>
        /// Получает или задает номер строки, содержащей ячейку, в настоящее время находится в режиме редактирования.
        /// </summary>
         public int EditingControlRowIndex
         {
             get
             {
                 return rowIndex;
             }
             set
             {
                 rowIndex = value;
             }
         }
        /// <summary>
        /// Задает свойства редактирующего элемента, чтобы они совпадали со свойствами стиля ячейки.
        /// </summary>
         public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
         {
             Font = dataGridViewCellStyle.Font;
             ForeColor = dataGridViewCellStyle.ForeColor;
             BackColor = dataGridViewCellStyle.BackColor;
             // Only the horizontal part of the cell alignment is used; see translateAlignment.
             TextAlign = translateAlignment(dataGridViewCellStyle.Alignment);
         }
         public bool EditingControlValueChanged
         {
             get
             {
                 return valueChanged;
             }
             set
             {
                 valueChanged = value;
             }
         }
         #endregion
         #region служебные функции
         protected override void OnTextChanged(EventArgs e)
         {
             //уведомление грида об изменении значения ячейке
             base.OnTextChanged(e);
             // This fires for every change, including rewrites from OnKeyDown and the
             // EditingControlFormattedValue setter.
             this.NotifyDataGridViewOfValueChange();
         }

         protected virtual void NotifyDataGridViewOfValueChange()
         {
             // The flag is set before the null check, so changes are recorded even when no grid is
             // attached.
             valueChanged = true;
             if (this.dataGridView != null)
             {
                 this.dataGridView.NotifyCurrentCellDirty(true);
             }
         }

         /// <summary>
         /// The vertical component is ignored, so top, middle and bottom map to the same horizontal
         /// value; any other input, such as NotSet, throws ArgumentException.
         /// </summary>
         private static HorizontalAlignment translateAlignment(DataGridViewContentAlignment align)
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
                 default:
                     throw new ArgumentException("Error: Invalid Content Alignment!");
             }
         }
         #endregion
    }
}
