/*
 * Provides the cells for AdditionalPropertyColumn: a text cell and a check-box cell. Each sends
 * value reads and writes through the owning column when that column can resolve a child object for
 * the row, and uses ordinary cell storage when it can't. CellWrap, shared by both cells, finds the
 * owning column from the cell's grid and column index. It also gives the edit and value types,
 * with fixed defaults for a cell not yet in a grid, such as a column's template. Text values are
 * converted from their string form with a TypeConverter for the column's value type; check-box
 * values use Convert.ToBoolean.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls.Columns
{
    #region Publics
    /// <summary>
    /// Расширение ячейки (с содержанием доп. свойств)
    /// </summary>
    internal class CellWrap
    {
        /// <summary>
        /// Обертываемая ячейка
        /// </summary>
        private DataGridViewCell _cell;

        /// <summary>
        /// Конструктор обертки ячейки
        /// </summary>
        /// <param name="cell">Ячейка</param>
        internal CellWrap(DataGridViewCell cell)
        {
            // Holds the cell it serves so that every property read finds the owning column again,
            // which tracks moves between columns and grids.
            _cell = cell;
        }

        /// <summary>
        /// Тип для редактирования ячейки
        /// </summary>
        internal Type EditType
        {
            get
            {
                if (_cell.DataGridView == null)
                {
                    // A cell with no grid, such as a column's CellTemplate, has no column to ask,
                    // so the default editor type is returned.
                    return typeof(AdditionalPropertyEditingControl);
                }

                //Тип указан в таблице
                return CellColumn._editingControl;
            }
        }

        /// <summary>
        /// Тип данных
        /// </summary>
        internal Type ValueType
        {
            get
            {
                if (_cell.DataGridView == null)
                {
                    // Defaults to decimal, the same value type the parameterless column
                    // constructor sets.
                    return typeof(decimal);
                }

                //Тип данных указан в таблице
                return CellColumn._valueType;
            }
        }

        /// <summary>
        /// Столбец таблицы
        /// </summary>
        internal AdditionalPropertyColumn CellColumn
        {
            get
            {
                if (_cell.DataGridView == null)
                {
                    // This property works only for a cell that is already placed in a grid.
                    throw new NullReferenceException();
                }
                //В таблице указан столбец
                if (_cell.ColumnIndex > _cell.DataGridView.Columns.Count)
                {
                    throw new ArgumentOutOfRangeException();
                }

                // The cell's column must be an AdditionalPropertyColumn; any other column type
                // throws.
                AdditionalPropertyColumn propertyColumn = _cell.DataGridView.Columns[_cell.ColumnIndex] as AdditionalPropertyColumn;

                if (propertyColumn == null)
                {
                    throw new NullReferenceException();
                }

                //Возвращаемый столбец
                return propertyColumn;
            }
        }
    }
    #endregion

    #region DataGridViewAdditionalPropertyCells
    /// <summary>
    /// Ячейка таблицы с поддержкой доп. свойств
    /// </summary>
    public class AdditionalPropertyTextBoxCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Объект обернутой ячейки
        /// </summary>
        private CellWrap _wrap;

        /// <summary>
        /// Конструктор ячейки с поддержкой доп. свойств
        /// </summary>
        public AdditionalPropertyTextBoxCell()
            : base()
        {
            // The wrapper is built with this cell, so CellColumn always resolves from this cell's
            // own position.
            _wrap = new CellWrap(this);
        }

        /// <summary>
        /// Получить значение
        /// </summary>
        /// <param name="rowIndex">Индекс рядя</param>
        /// <returns></returns>
        protected override object GetValue(int rowIndex)
        {
            // A cell with no grid has no row to read and yields null.
            if (this.DataGridView == null)
            {
                return null;
            }

            // Runs on every read, but returns at once once the descriptors are cached. On false
            // the value comes from the grid's usual data binding.
            if (!_wrap.CellColumn.InitializePropertyDescriptor(rowIndex))
            {
                //Получим значение обычным способом
                return base.GetValue(rowIndex);
            }

            // The displayed value is the child object's property, found again for this row.
            return _wrap.CellColumn.GetAdditionalObjectValue(rowIndex);
        }

        /// <summary>
        /// Присвоить значение
        /// </summary>
        /// <param name="rowIndex">Индекс рядя</param>
        /// <param name="value">Присваиваемое значение</param>
        /// <returns></returns>
        protected override bool SetValue(int rowIndex, object value)
        {
            if (this.DataGridView == null)
            {
                // A cell with no grid can't store anything, so the write reports failure.
                return false;
            }

            // When the child path is active, the value is turned into a string and then parsed
            // with the converter for the value type. For example, a typed "12.5" becomes the
            // decimal 12.5 before it is written to the child.
            if (!_wrap.CellColumn.InitializePropertyDescriptor(rowIndex))
            {
                //Установим значение обычным способом
                return base.SetValue(rowIndex, value);
            }

            //Конвертор значений по умолчанию  
            TypeConverter converter = TypeDescriptor.GetConverter(_wrap.ValueType);

            //Установить значение
            string text = Convert.ToString(value);
            return _wrap.CellColumn.SetAdditionalObjectValue(rowIndex
                , string.IsNullOrEmpty(text) ? null : converter.ConvertFromString(text));
        }
    }

    /// <summary>
    /// Ячейка таблицы с поддержкой доп. свойств и чекбоксом
    /// </summary>
    public class AdditionalPropertyCheckBoxCell : DataGridViewCheckBoxCell
    {
        /// <summary>
        /// Объект обернутой ячейки
        /// </summary>
        private CellWrap _wrap;

        /// <summary>
        /// Конструктор ячейки с поддержкой доп. свойств
        /// </summary>
        public AdditionalPropertyCheckBoxCell()
            : base()
        {
            _wrap = new CellWrap(this);
        }

        /// <summary>
        /// Получить значение
        /// </summary>
        /// <param name="rowIndex">Индекс рядя</param>
        /// <returns></returns>
        protected override object GetValue(int rowIndex)
        {
            if (this.DataGridView == null)
            {
                return null;
            }

            // Uses the same fallback rule as the text cell: if no child can be resolved, the check
            // box reads its normal bound value.
            if (!_wrap.CellColumn.InitializePropertyDescriptor(rowIndex))
            {
                //Получим значение обычным способом
                return base.GetValue(rowIndex);
            }

            return _wrap.CellColumn.GetAdditionalObjectValue(rowIndex);
        }

        /// <summary>
        /// Присвоить значение
        /// </summary>
        /// <param name="rowIndex">Индекс рядя</param>
        /// <param name="value">Присваиваемое значение</param>
        /// <returns></returns>
        protected override bool SetValue(int rowIndex, object value)
        {
            if (this.DataGridView == null)
            {
                return false;
            }

            // On the child path the value is forced to bool with Convert.ToBoolean. For example,
            // true or "True" gives true, and a null value gives false.
            if (!_wrap.CellColumn.InitializePropertyDescriptor(rowIndex))
            {
                //Установим значение обычным способом
                return base.SetValue(rowIndex, value);
            }
            //Установить значение
            return _wrap.CellColumn.SetAdditionalObjectValue(rowIndex, Convert.ToBoolean(value));
        }
    }
    #endregion

    #region DataGridViewAdditionalPropertyEditingControl

    /// <summary>
    /// Редактирующий элемент дополнительного свойства
    /// </summary>
    public class AdditionalPropertyEditingControl : TelreDor.UI.Core.Controls.MaskedTextBoxEditingControl
    {
        #region Constructors

        /// <summary>
        /// Констурктор нового реадктирующего элемента
        /// </summary>
        public AdditionalPropertyEditingControl()
            : base()
        {
        }

        #endregion
    }
    #endregion
}
