namespace TelreDor.UI.Core.Forms.ContentAdapters.Enums
{
    public enum DataSourceActionType
    {
        /// <summary>
        ///  нопка добавить
        /// </summary>
        AddItem,
        /// <summary>
        ///  нопка редактировать
        /// </summary>
        EditItem,
        /// <summary>
        ///  нопка ввод на основании
        /// </summary>
        EnterOnBasis,
        /// <summary>
        ///  нопка скопировать
        /// </summary>
        CopyItem,
        /// <summary>
        ///  нопка удалить
        /// </summary>
        DeleteItem,
        /// <summary>
        ///  нопка привази документ
        /// </summary>
        BindingFile,
        /// <summary>
        ///  нопка обновиить
        /// </summary>
        Refresh,

        /// <summary>
        /// Ќажата кнопка сохранить
        /// </summary>
        Save,

        /// <summary>
        /// Ќажата кнопка восстановить удаленный объект
        /// </summary>
        Undelete
    }
}
