namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly
{
    /// <summary>
    ///   Идентификаторы записей справочников, с которыми работает журнал быстрых анкет
    /// </summary>
    public static class DictionaryModel
    {
        /// <summary>
        ///   Статусы быстрой анкеты (T_SYS_SROMemberFormQuicklyStatus)
        /// </summary>
        public enum SROMemberFormQuicklyStatus
        {
            NotModerated = 1,
            Moderated = 2,
            RENO = 3
        }

        /// <summary>
        ///   Категории услуг (T_ServiceCategory): меньшие State - аттестации/аудиты
        /// </summary>
        public enum ServiceCategory
        {
            State = 1
        }
    }
}
