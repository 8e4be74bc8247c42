using System;
using System.ComponentModel;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DataContracts.LightLookUpView;

    /// <summary>
    /// Класс представления записи из таблицы "Банки" для справочника.
    /// </summary>
     [Serializable]
    public class BankLookUpItem : BaseLookUpItem
    {
        /// <summary>
        /// Название банка для отображения.
        /// </summary>
         [DisplayName("Название")]
         public string FullName { get; set; }
        public const string FullNameField = "FullName";

        /// <summary>
        /// БИК для отображения.
        /// </summary>
         [DisplayName("БИК")]
         public string BIK { get; set; }
        public const string BIKField = "BIK";

        /// <summary>
        /// Корреспондирующий счет для отображения.
        /// </summary>
         [DisplayName("Корреспондирующий счет")]
         public string CorrAccount { get; set; }
        public const string CorrAccountField = "CorrAccount";

        /// <summary>
        /// Выдает тип обрабатываемой сущности.
        /// </summary>
        /// <returns>Возвращает тип.</returns>
        internal override Type GetTableType()
        {
            return typeof(T_Bank);
        }
    }
}
