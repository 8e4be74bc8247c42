namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Представление для типа Группы специализаций для справочника и списков.
    /// </summary>
     [Serializable]
    public struct LV_TypeActivityGroup
    {
        /// <summary>
        /// Идентификатор записи.
        /// </summary>
        [Browsable(false)]
        public int Id { get; set; }
        public const string IdField = "Id";

        /// <summary>
        /// Идентификатор типа специализации.
        /// </summary>
        public const string TypeActivityGroupIdField = "TypeActivityGroupId";

        /// <summary>
        /// Название типа Группы специализаций для отображения пользователю.
        /// </summary>
        [DisplayName("Наименование")]
        public string Name { get; set; }
        public const string NameField = "Name";
    }
}
