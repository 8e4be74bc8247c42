using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.UI.Core.Controls.Columns
{
    public class ServiceColumn : System.Windows.Forms.DataGridViewColumn, IAdapted
    {
        public ServiceColumn()
            : this(new ServiceColumnCell())
        {
        }

        public ServiceColumn(ServiceColumnCell cell) : base(cell)
        {
            CategoryManager = new LightLookupDataManager { LookUpType = LightLookUpType.ServiceCategory };
            ServiceManager = new LightLookupDataManager { LookUpType = LightLookUpType.Service };
        }

        /// <summary>
        /// Имя свойства, с помощью которого можно получить Id услуги из объекта строки DataGridView
        /// </summary>
        public string ServiceIdPropertyName { get; set; }

        /// <summary>
        /// Имя свойства, с помощью которого можно получить Id категории услуги из объекта строки DataGridView
        /// </summary>
        public string CategoryIdPropertyName { get; set; }

        /// <summary>
        /// Имя свойства, с помощью которого можно получить описание категории услуги из объекта строки DataGridView
        /// </summary>
        public string ServiceCategoryDescriptionPropertyName { get; set; }

        /// <summary>
        /// Период выполнения работ
        /// </summary>
        public int? PeriodId { get; set; }

        /// <summary>
        /// СРО подрядчика
        /// </summary>
        public int? SROId { get; set; }

        /// <summary>
        /// Связанная с услугой организация - строитель
        /// </summary>
        public bool IsOSR { get; set; }

        /// <summary>
        /// Связанная с услугой организация - заказчик
        /// </summary>
        public bool IsOS { get; set; }

        /// <summary>
        /// Способ проведения
        /// </summary>
        public int? EntryApplicationId { get; set; }

        internal IAdapter Adapter { get; private set; }
        internal LightLookupDataManager CategoryManager { get; private set; }
        internal LightLookupDataManager ServiceManager { get; private set; }

        public override object Clone()
        {
            var obj = base.Clone() as ServiceColumn;
            if (obj != null)
            {
                obj.CategoryManager = CategoryManager.Clone();
                obj.ServiceManager = ServiceManager.Clone();
                obj.SROId = SROId;
                obj.PeriodId = PeriodId;
                obj.CategoryIdPropertyName = CategoryIdPropertyName;
                obj.ServiceIdPropertyName = ServiceIdPropertyName;
                obj.ServiceCategoryDescriptionPropertyName = ServiceCategoryDescriptionPropertyName;
                obj.IsOS = IsOS;
                obj.IsOSR = IsOSR;
                obj.EntryApplicationId = EntryApplicationId;
                obj.SetAdapter(Adapter);
            }

            return obj;
        }

        public void SetAdapter(IAdapter adapter)
        {
            Adapter = adapter;
        }
    }
}
