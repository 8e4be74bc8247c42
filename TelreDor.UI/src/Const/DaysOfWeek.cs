namespace TelreDor.UI.Const
{
    /// <summary>
    /// Константы для работы с днями недели
    /// </summary>
    public static class DaysOfWeek
    {
        public static readonly string[] Day = new string[]{ "Вс", "Пн", "Вт", "Ср", "Чт", "Пт", "Сб"};
    }
}
