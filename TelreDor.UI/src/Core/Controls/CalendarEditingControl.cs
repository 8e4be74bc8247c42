/*
 * A DateTimePicker hosted by the grid as the editor for calendar cells. UseTime switches between a
 * time spinner and a short-date drop-down, and the formatted value is a date or date-time string
 * built from Value. Each value change flags the control and marks the grid's current cell dirty so
 * that the grid commits the edit.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TelreDor.UI.Core.Controls
{
    class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        private bool valueChanged = false;
        private bool _useTime;

        /// <summary>
        /// True shows only the time with up-down arrows; false shows the short date with the
        /// drop-down calendar. The constructor applies false.
        /// </summary>
        public bool UseTime
        {
            get { return _useTime;  }
            set
            {
                _useTime = value;
                if (_useTime)
                {
                    Format = DateTimePickerFormat.Time;
                    ShowUpDown = true;
                }
                else
                {
                    Format = DateTimePickerFormat.Short;
                    ShowUpDown = false;
                }
            }
        }



        public CalendarEditingControl()
        {
            UseTime = false;
        }

        /// <summary>
        /// преобразует в строку в форматоп даты/времени
        /// </summary>
        public object EditingControlFormattedValue
        {
            get
            {
                // In date mode the time part is dropped, so the string shows midnight of the
                // selected day.
                if (_useTime)
                {
                    return Value.ToString();
                }
                else
                {
                    return Value.Date.ToString();

                }
            }
            set
            {
                // Only strings are accepted, and they are parsed with DateTime.Parse, which throws
                // on unparsable text; other values are ignored.
                if (value is String)
                {
                    Value = DateTime.Parse((String)value);
                }
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            // An unchecked box yields null, which CalendarCell stores as a null value.
            if (Checked)
            {
                return EditingControlFormattedValue;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// применяет стиль ячейки для элемента управления
        /// </summary>
        /// <param name="dataGridViewCellStyle"></param>
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            CalendarForeColor = dataGridViewCellStyle.ForeColor;
            CalendarMonthBackground = dataGridViewCellStyle.BackColor;
        }

        public int EditingControlRowIndex
        {
            get;
            set;
        }

        public bool EditingControlWantsInputKey(Keys key,
            bool dataGridViewWantsInputKey)
        {
            // Modifiers are masked off, so the arrow keys, Home, End, Page Up and Page Down stay
            // with the picker even when Shift or Ctrl is held. Any other key goes to the picker
            // only when the grid does not want it.
            switch (key & Keys.KeyCode)
            {
                case Keys.Down:
                case Keys.End:
                case Keys.Home:
                case Keys.Left:
                case Keys.Next:
                case Keys.Prior:
                case Keys.Right:
                case Keys.Up:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll) { }

        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                return false;
            }
        }

        public DataGridView EditingControlDataGridView
        {
            get;
            set;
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

        public Cursor EditingPanelCursor
        {
            get
            {
                return base.Cursor;
            }
        }

        /// <summary>
        /// сообщает DataGridView об изменении значения
        /// </summary>
        /// <param name="eventargs"></param>
        protected override void OnValueChanged(EventArgs eventargs)
        {
            // The grid must already have set EditingControlDataGridView. The flag is raised before
            // the base event fires.
            valueChanged = true;
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnValueChanged(eventargs);
        }
    }
}
