namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
    using System;
    using System.ComponentModel;

    /// <summary>
    ///     Представление для тестового типа договора для справочника и списков.
    /// </summary>
     [Serializable]
    public struct LV_Test
    {
        /// <summary>
        ///     Идентификатор записи.
        /// </summary>
        [Browsable(false)]
        public int Id { get; set; }
        public const string IdField = "Id";

        /// <summary>
        ///     Название типа договора для отображения пользователю.
        /// </summary>
        [DisplayName("Наименование")]
        public string Name { get; set; }
        public const string NameField = "Name";

        /// <summary>
        ///     Статус типа договора - удалено.
        /// </summary>
        [DisplayName("Удален")]
        [Browsable(false)]
        public bool IsDeleted { get; set; }
        public const string IsDeletedField = "IsDeleted";
    }
}
