/*
 * Lets a grid column show and edit a property of a child object held in a list on the row's bound
 * item, rather than a property of the bound item itself. AdditionalContainerPropertyName names the
 * list. The child is the first item whose AdditionalPropertyKey value, as text, equals the
 * column's AdditionalPropertyKey. AdditionalPropertyName names the edited property. When no child
 * matches, NeedRegistrate handlers may supply one, and it is added to the list. Descriptors are
 * resolved from the first row that succeeds and cached for all later rows, so every row must use
 * the same types. Cells call InitializePropertyDescriptor before GetAdditionalObjectValue or
 * SetAdditionalObjectValue, because those two rely on the cached descriptors.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;
using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls.Columns
{
    /// <summary>
    /// Аргумент события регистрации дополнительного свойства
    /// </summary>
    public class AdditionalPropertyEventArgs : EventArgs
    {
        #region Fields

        private AdditionalPropertyColumn _column;

        private object _parentObject;

        #endregion

        #region Constructors
        /// <summary>
        /// Конструктор аргументов события
        /// </summary>
        /// <param name="column">Столбец дополнительного объекта</param>
        /// <param name="parentObject">Объект родительской таблицы</param>
        public AdditionalPropertyEventArgs(AdditionalPropertyColumn column, object parentObject)
        {
            _column = column;
            _parentObject = parentObject;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Столбец дополнительного объекта
        /// </summary>
        public AdditionalPropertyColumn Column
        {
            get { return _column; }
        }

        /// <summary>
        /// Объект родительской таблицы
        /// </summary>
        public object ParentObject
        {
            get { return _parentObject; }
        }

        /// <summary>
        /// Объект дополнительного свойства
        /// </summary>
        public object AdditionalPropertyObject { get; set; }

        /// <summary>
        /// Регистрация объекта (обязательно укажите дополнительный объект)
        /// </summary>
        public bool IsRegistrateObject { get; set; }

        #endregion
    }

    /// <summary>
    /// Столбец дополнительного свойства
    /// </summary>
    public class AdditionalPropertyColumn : DataGridViewColumn
    {
        #region Fields

        /// <summary>
        /// Ключевое дескриптора дополнительного свойства
        /// </summary>
        public const string AdditionalPropertyKeyField = "AdditionalPropertyKey";

        /// <summary>
        /// Дескриптор дополнительного свойства
        /// </summary>
        private PropertyDescriptor _additionalPropertyDescriptor;

        /// <summary>
        /// Дескриптор контейнера дополнительного свойства
        /// </summary>
        private PropertyDescriptor _additionalPropertyContainerDescriptor;

        /// <summary>
        /// Ключевой дескриптор дополнительного свойства
        /// </summary>
        private PropertyDescriptor _keyDescriptor;


        /// <summary>
        /// Тип редактирующего контрола
        /// </summary>
        internal Type _editingControl;

        /// <summary>
        /// Тип значения
        /// </summary>
        internal Type _valueType;

        #endregion

        #region Properties
        /// <summary>
        /// Кол-во знаков после запятой
        /// </summary>
        [Browsable(false)]
        public int DecimalCount
        {
            // Read only while the constructors build the "N" format. Changing it later does not
            // reformat the column.
            get;
            set;
        }

        /// <summary>
        /// Still true when the constructors test UseDecimalCount, because nothing can set it before
        /// then. The numeric format and right alignment are therefore always applied at
        /// construction.
        /// </summary>
        private bool _useDecimalCount = true;
        #endregion

        #region Constructors

        /// <summary>
        /// Конструктор стобца дополнительного свойства
        /// </summary>
        public AdditionalPropertyColumn()
            : base(new AdditionalPropertyTextBoxCell())
        {
            //По умолчанию... мы можем пересоздать ячейку свойства
            _editingControl = typeof(AdditionalPropertyEditingControl);
            //Валидатор значений
            _valueType = typeof(decimal);

            //клиентские настройки
            try
            {
                // If reading the client setting throws for any reason, two decimal places are
                // used.
                DecimalCount = ClientSettings.DecimalCount;
            }
            catch
            {
                DecimalCount = 2;
            }

            if (UseDecimalCount == true)
            {
                // For example, DecimalCount 2 gives "N2", so 1234.5 is shown as 1,234.50 under an
                // English culture. The format goes both on the cell template and on the column's
                // default style.
                base.CellTemplate.Style.Format = "N" + this.DecimalCount;
                base.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DefaultCellStyle.Format = "N" + DecimalCount;
            }
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one does not assign _editingControl or
        /// _valueType. CellWrap returns those fields as they are.
        /// </summary>
        public AdditionalPropertyColumn(DataGridViewCell cell) : base(cell)
        {
            //клиентские настройки
            try
            {
                DecimalCount = ClientSettings.DecimalCount;
            }
            catch
            {
                DecimalCount = 2;
            }

            if (UseDecimalCount == true)
            {
                base.CellTemplate.Style.Format = "N" + this.DecimalCount;
                base.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DefaultCellStyle.Format = "N" + DecimalCount;
            }
        }

        public bool UseDecimalCount
        {
            get { return _useDecimalCount; }
            set { _useDecimalCount = value; }
        }
        #endregion

        #region Events

        /// <summary>
        /// Raised from GetObject when no item in the container list matches AdditionalPropertyKey.
        /// The handler supplies the child through the event arguments.
        /// </summary>
        public event AdditionalPropertyEventHandler NeedRegistrate;

        #endregion

        #region Properties

        /// <summary>
        /// Наименование контейнерного свойства
        /// </summary>
        public string AdditionalContainerPropertyName { get; set; }

        /// <summary>
        /// Имя дополнительного объекта
        /// </summary>
        public string AdditionalPropertyName { get; set; }

        /// <summary>
        /// Дополнительный пользовательский объект
        /// </summary>
        public object AdditionalTag { get; set; }

        /// <summary>
        /// Значение ключа
        /// </summary>
        public string AdditionalPropertyKey { get; set; }

        #endregion

        #region Methods

        #region Other Methods

        /// <summary>
        /// Инициализация дескрипторов свойств
        /// </summary>
        /// <param name="rowIndex">Индекс ряда</param>
        /// <returns></returns>
        public bool InitializePropertyDescriptor(int rowIndex)
        {
            //Если уже был инициализирован объект дополнительного свойства
            if (_additionalPropertyDescriptor != null)
            {
                // Once the property descriptor is cached, the container descriptor is cached too,
                // and neither is ever reset. The first row that resolves decides the descriptors
                // for all rows.
                return true;
            }

            //Получим объект DataGridView-таблицы
            object dataBoundItem = GetDataBoundItem(rowIndex);

            // The search ignores case, so "Items" also matches a property named "items".
            _additionalPropertyContainerDescriptor
                = TypeDescriptor.GetProperties(dataBoundItem)
                    .Find(AdditionalContainerPropertyName, true);

            //Если не найден - попробуйте по старинке
            if (_additionalPropertyContainerDescriptor == null)
            {
                // False tells the cell to fall back to its own ordinary value storage.
                return false;
            }

            IList containerPropertyList = _additionalPropertyContainerDescriptor.GetValue(dataBoundItem) as IList;
            if (containerPropertyList == null)
            {
                if (_additionalPropertyContainerDescriptor.GetValue(dataBoundItem) == null)
                {
                    return false;
                }

                // The container property must hold an IList; any other value type throws here.
                throw new InvalidCastException();
            }

            // This call may raise NeedRegistrate and add a new child to the list.
            object additionalObject = GetObject(dataBoundItem, containerPropertyList);

            //Если не указан - оставайтесь.
            if (additionalObject == null)
            {
                // With no child and none registered, the property descriptor stays null. The next
                // call for any row tries again from the start.
                return false;
            }

            if (_additionalPropertyDescriptor == null)
            {
                _additionalPropertyDescriptor
                    = TypeDescriptor.GetProperties(additionalObject)
                        .Find(AdditionalPropertyName, true);
                if (_additionalPropertyDescriptor == null)
                {
                    // The child was found but has no property named AdditionalPropertyName; this
                    // is treated as a setup error.
                    throw new ArgumentOutOfRangeException("Дескриптор дополнительного свойства не найден");
                }
            }

            return _additionalPropertyDescriptor != null;
        }

        /// <summary>
        /// Получить значение дополнительного объекта
        /// </summary>
        /// <param name="rowIndex">Индекс ряда</param>
        /// <returns></returns>
        internal object GetAdditionalObjectValue(int rowIndex)
        {
            // The child is looked up again on every call instead of being cached, so a changed
            // list or key is seen at once.
            object dataBoundItem = GetDataBoundItem(rowIndex);

            IList containerPropertyList = _additionalPropertyContainerDescriptor.GetValue(dataBoundItem) as IList;

            if (containerPropertyList == null)
            {
                return null;
            }

            object additionalObject = GetObject(dataBoundItem, containerPropertyList);

            return _additionalPropertyDescriptor.GetValue(additionalObject);
        }

        /// <summary>
        /// Установить дополнительное свойство
        /// </summary>
        /// <param name="rowIndex">Индекс ряда</param>
        /// <param name="value">Значения дополнительного свойства</param>
        internal bool SetAdditionalObjectValue(int rowIndex, object value)
        {
            object dataBoundItem = GetDataBoundItem(rowIndex);

            IList containerPropertyList = _additionalPropertyContainerDescriptor.GetValue(dataBoundItem) as IList;

            if (containerPropertyList == null)
            {
                return false;
            }

            object additionalObject = GetObject(dataBoundItem, containerPropertyList);

            if (additionalObject == null)
            {
                return false;
            }

            // The value is written to the child object, not to the row's bound item.
            _additionalPropertyDescriptor.SetValue(additionalObject, value);

            //Если сущность состояния - пометим ее
            StateEntity stateEntity = dataBoundItem as StateEntity;
            if (stateEntity != null)
            {
                // The parent is told which container property changed, so its own state reflects
                // the edit made in the child.
                stateEntity.MarkedFromChildEntity(_additionalPropertyContainerDescriptor.Name);
            }

            return true;
        }


        /// <summary>
        /// Получить данные из таблицы
        /// </summary>
        /// <param name="rowIndex">Ряд</param>
        /// <returns></returns>
        private object GetDataBoundItem(int rowIndex)
        {
            // An index outside the grid's rows throws. A row that exists but has no bound item
            // returns null instead, because the throw below is caught.
            if (rowIndex < 0)
            {
                throw new ArgumentOutOfRangeException();
            }

            if (rowIndex >= DataGridView.Rows.Count)
            {
                throw new ArgumentOutOfRangeException();
            }

            try
            {
                object dataBoundItem = DataGridView.Rows[rowIndex].DataBoundItem;

                //Вернем данные из таблицы
                if (dataBoundItem == null)
                {
                    throw new ArgumentOutOfRangeException();
                }

                return dataBoundItem;
            }
            catch (Exception)
            {
                // Any failure while reading the row, including a null bound item, yields null.
                return null;
                //Возникают случаи, когда строки таблице еще не существует
            }
        }

        /// <summary>
        /// Получить объект дополнительного свойства
        /// </summary>
        /// <param name="parentObject">Родиетльский объект</param>
        /// <param name="containerPropertyList">Параметры контейнера</param>
        /// <returns></returns>
        private object GetObject(object parentObject, IList containerPropertyList)
        {
            object obj = GetByKeyDescriptor(containerPropertyList);

            //Если объект не найден - надо требовать его регистрации
            if (obj == null && NeedRegistrate != null)
            {
                AdditionalPropertyEventArgs args = new AdditionalPropertyEventArgs(this, parentObject);

                // A handler registers a child by setting IsRegistrateObject and
                // AdditionalPropertyObject; nothing is added unless both are set.
                NeedRegistrate(this, args);
                //Если зарегистрирован - добавим контейнер
                //Если объект не задан, сделайте добавление объекта в ней.Нет необходимости в регистрации
                if (args.IsRegistrateObject && args.AdditionalPropertyObject != null)
                {
                    //Способ защиты от переключаемого объекта сравнения
                    if (!containerPropertyList.OfType<object>().Contains(args.AdditionalPropertyObject))
                    {
                        containerPropertyList.Add(args.AdditionalPropertyObject);
                    }
                    obj = args.AdditionalPropertyObject;
                }

            }

            return obj;
        }

        /// <summary>
        /// Получить объекта по ключевому дескриптору
        /// </summary>
        /// <param name="containerPropertyList">Параметры контейнера</param>
        /// <returns></returns>
        private object GetByKeyDescriptor(IList containerPropertyList)
        {
            // An empty list never matches, so the key descriptor can't be resolved from it and the
            // caller goes on to registration.
            if (containerPropertyList.Count == 0)
            {
                return null;
            }

            if (_keyDescriptor == null)
            {
                // The key descriptor is taken from the first item's type and cached. Items in any
                // later list must have the same AdditionalPropertyKey property.
                _keyDescriptor =
                    TypeDescriptor.GetProperties(containerPropertyList[0])
                        .Find(AdditionalPropertyKeyField, true);
            }

            if (_keyDescriptor == null)
            {
                throw new NullReferenceException("Ключ дополнительного свойства не найден, добавьте ключ в объект");
            }

            foreach (object obj in containerPropertyList)
            {
                // Keys are compared as text. For example, an item key holding the int 5 matches a
                // column AdditionalPropertyKey of "5". The first match wins, and later items with
                // the same key are ignored.
                if (Convert.ToString(_keyDescriptor.GetValue(obj)) == Convert.ToString(AdditionalPropertyKey))
                {
                    return obj;
                }
            }

            return null;
        }
        #endregion

        #endregion
    }
}
