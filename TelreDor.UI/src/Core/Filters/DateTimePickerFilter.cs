/*
 * Binds a DateTimePicker to the filter framework. Initialize stores the settings and subscribes to
 * ValueChanged; after that, every change raises FilterChanged with the filter name, the picked
 * date and the silent and client flags. When the picker shows a checkbox, an unchecked box sends
 * null instead of a date. Accept snapshots the value and checked state, and Undo puts that
 * snapshot back without raising FilterChanged.
 */
using System;
using System.Windows.Forms;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters.Interfaces;

namespace TelreDor.UI.Core.Filters
{
    /// <summary>
    /// Фильтр по <see cref="DateTimePicker"/>
    /// </summary>
    public class DateTimePickerFilter: IFilter
    {
        #region Поля

        private string _name;
        /// <summary>
        /// Both keep their defaults until Accept runs; Undo restores whatever was last accepted.
        /// </summary>
        private DateTime _lastValue;
        private bool _lastChecked;
        private bool _silent;
        private bool _isClient;

        private DateTimePicker _dateTimePicker;

        #endregion

        #region События

        /// <summary>
        /// Событие, при изменении фильтра
        /// </summary>
        public event FilterEventHandler FilterChanged;

        /// <summary>
        /// Обработчик изменения даты
        /// </summary>
        /// <param name="sender">Источник события</param>
        /// <param name="e">Параметры события</param>
        private void _dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (_dateTimePicker == null)
            {
                throw new NullReferenceException();
            }

            FilterEventArgs filterEventArgs;

            // With ShowCheckBox on and the box cleared, the event carries null; without a
            // checkbox, Checked is ignored and the date is always sent.
            if (_dateTimePicker.ShowCheckBox)
            {
                filterEventArgs = new FilterEventArgs(_name, _dateTimePicker.Checked ? (DateTime?)_dateTimePicker.Value : null, _silent, _isClient);
            }
             else
            {
                filterEventArgs = new FilterEventArgs(_name, _dateTimePicker.Value, _silent, _isClient);
            }            

            // With no subscribers the change is dropped.
            if (FilterChanged != null)
            {
                FilterChanged(this, filterEventArgs);
            }
        }

        #endregion

        #region Свойства

        /// <summary>
        /// Название фильтра
        /// </summary>
        public string Name
        {
            get { return _name; }
        }

        #endregion

        #region Публичные методы

        /// <summary>
        /// инициализация фильтра
        /// </summary>
        /// <param name="name">Название</param>
        /// <param name="control">Используемый элемент управления</param>
        /// <param name="silent">Сигнал при изменении</param>
        /// <param name="isClient">Использовать на клиенте</param>
        public void Initialize(string name, object control, bool silent, bool isClient)
        {
            _name = name;
            _silent = silent;
            _isClient = isClient;
            // A control of any other type, or null, makes the cast yield null, and the method
            // throws before subscribing.
            _dateTimePicker = control as DateTimePicker;

            if (_dateTimePicker == null)
            {
                throw new NullReferenceException();
            }
            _dateTimePicker.ValueChanged += _dateTimePicker_ValueChanged;
        }

        /// <summary>
        /// подтверждение текущего значения, как прошлое
        /// </summary>
        public void Accept()
        {
            // Undo depends on this having run at least once: before that, _lastValue is
            // DateTime.MinValue, which lies below DateTimePicker.MinDate, and the Value setter
            // rejects it.
            _lastValue = _dateTimePicker.Value;
            _lastChecked = _dateTimePicker.Checked;
        }

        /// <summary>
        /// Отмена последнего действия, востановление прошлого значения
        /// </summary>
        public void Undo()
        {
            // Detaching the handler around the restore keeps the reverted value from raising
            // FilterChanged; it is attached again afterwards, so the number of subscriptions stays
            // the same.
            _dateTimePicker.ValueChanged -= _dateTimePicker_ValueChanged;
            try
            {
                _dateTimePicker.Value = _lastValue;
                // The checked state is written back only when the checkbox is shown.
                if(_dateTimePicker.ShowCheckBox)
                    _dateTimePicker.Checked = _lastChecked;
            }
            finally
            {
                _dateTimePicker.ValueChanged += _dateTimePicker_ValueChanged;
            }
        }

        #endregion
    }
}
