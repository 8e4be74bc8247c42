/*
 * Maps a date to the lowercase Russian name of its weekday. Only DayOfWeek is used, so the time
 * part and the kind of the DateTime play no role.
 */
using System;

namespace TelreDor.Common.Helpers
{
    public static class WeekDayHelper
    {
        // Метод для получения название дня недели из даты
        public static string GetWeekDayName(DateTime weekDay)
        {
            switch (weekDay.DayOfWeek)
            {
                case DayOfWeek.Monday :
                    return "понедельник";
                case DayOfWeek.Tuesday :
                    return "вторник";
                case DayOfWeek.Wednesday :
                    return "среда";
                case DayOfWeek.Thursday :
                    return "четверг";
                case DayOfWeek.Friday :
                    return "пятница";
                case DayOfWeek.Saturday :
                    return "суббота";
                case DayOfWeek.Sunday :
                    return "воскресенье";
                // DateTime.DayOfWeek is always one of the seven cases above; the empty string
                // covers any other enum value.
                default :
                    return String.Empty;
            }
        }
    }
}
