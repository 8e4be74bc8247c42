namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
    /// <summary>
    /// Структура, содержащая информацию о статусе заявления на вступление.
    /// </summary>
    [System.Serializable]
    public struct LV_EntryApplicationStatus
    {
        /// <summary>
        /// Уникальный идентификатор
        /// </summary>
        public const string IdField = "Id";

        /// <summary>
        /// Название
        /// </summary>
        public const string ValueField = "Value";

        /// <summary>
        /// Уникальный идентификатор
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Id { get; set; }

        /// <summary>
        /// Название
        /// </summary>
        [System.ComponentModel.DisplayName("Наименование")]
        public string Value { get; set; }
    }
}
