using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Enums;


namespace TelreDor.UI.Core.Controls.TypedComboBoxColumn
{
    /// <summary>
    /// Класс колонки, поддерживающей ComboBox и типизированное в рамках SRO_NG.UI.Core.Controls.TypedComboBoxColumn.TypedComboBoxColumn
    /// наличие свойства SelectedItem
    /// </summary>
    public class TypedComboBoxColumn : DataGridViewColumn, IAdapted
    {
        /// <summary>
        /// Адаптер 
        /// </summary>
        private IAdapter _adapter;

        /// <summary>
        /// DataAccessSponsor
        /// </summary>
        private ISponsor _dataAccessSponsor;

        private FormParameterList _parametrList;

        /// <summary>
        /// Создает новый экземпляр класса <see cref="TypedComboBoxColumn"/>
        /// </summary>
        public TypedComboBoxColumn()
            : this( new TypedComboBoxCell() ) { }

        /// <summary>
        /// Создает новый экземпляр класса <see cref="TypedComboBoxColumn"/>
        /// с заданной ячейкой
        /// </summary>
        /// <param name="cell">Ячейка, связанная с колонкой</param>
        public TypedComboBoxColumn( TypedComboBoxCell cell )
            : base( cell ) { }

        /// <summary>
        /// Режим Get. Отправляет в datasource.Value вместо datasource.Id
        /// </summary>
        public bool GetOnlyMode { get; set; }

        /// <summary>
        /// Возвращает текущее значение
        /// </summary>
        public object SelectedItem
        {
            get
            {
                var combo = DataGridView.EditingControl as WELVIZAComboBox;
                return combo == null ? null : combo.SelectedItem;
            }
        }

        /// <summary>
        /// Свойство, хранящее тип загружаемого Справочника
        /// </summary>
        [DefaultValue(TComboBoxEnum.None)]
        [Category( "Behavior" )]
        public TComboBoxEnum ComboBoxType { get; set; }

        /// <summary>
        /// Свойство, содержащее строковое значение для Null в ComboBox. По умолчанию строка пуста.
        /// </summary>
        [Category( "Behavior" )]
        [DefaultValue(null)]
        public string NullableValueString { get; set; }

        /// <summary>
        /// Получает список параметров фильтрации
        /// </summary>
        [Browsable( false )]
        public FormParameterList FilterList { get { return _parametrList; } }

        /// <summary>
        /// Получает отображаемый столбец
        /// </summary>
        [Browsable( false )]
        public virtual string DisplayMember { get { return "Value"; } }

        /// <summary>
        /// Получает элемент данных
        /// </summary>
        [Browsable( false )]
        public virtual string ValueMember {  get { return GetOnlyMode ? "Value" : "Id"; } }

        /// <summary>
        /// Cell template
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                //Ensure that the cell used for the template is a TypedComboBoxCell.
                if ((value != null) &&
                    !typeof( TypedComboBoxCell ).IsAssignableFrom( value.GetType() ))
                {
                    const string message = "Cell type is not based upon the TypedComboBoxCell.";
                    throw new InvalidCastException( message );
                }
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Возвращает шлюз модели данных, находящейся глубоко на нижних слоях программы
        /// </summary>
        internal DataAccess DataAccess
        {
            get
            {
                if (_dataAccessSponsor == null)
                {
                    _dataAccessSponsor = _adapter.ProvidePresenter().ProvideSponsor<DataAccess>();

                }
                return _dataAccessSponsor.GetSponsorService<DataAccess>();
            }
        }

        internal IAdapter Adapter
        {
            get
            {
                return _adapter;
            }
        }

        /// <summary>
        /// Перезагрузить значения фильтра 
        /// </summary>
        /// <param name="parametrList"></param>
        public void ReloadFilter( FormParameterList parametrList )
        {
            _parametrList = parametrList;
        }

        /// <summary>
        /// Возвращает клонированную колонку
        /// </summary>
        /// <returns>Клонированная колонка</returns>
        public override object Clone()
        {
            var clone = (TypedComboBoxColumn)base.Clone();
            if (clone != null)
            {
                clone.ComboBoxType = ComboBoxType;
                clone.NullableValueString = NullableValueString;
                clone.GetOnlyMode = GetOnlyMode;
                clone._adapter = _adapter;
                clone._parametrList = _parametrList;
            }
            return clone;
        }

        /// <summary>
        /// Устанавливает адаптер
        /// </summary>
        /// <param name="adapter">Адаптер</param>
        public void SetAdapter( IAdapter adapter )
        {
            _adapter = adapter;
        }

        /// <summary>
        /// Сбрасывает значения фильтра
        /// </summary>
        public void ClearFilter()
        {
            ReloadFilter( new FormParameterList() );
        }
    }
}
