/*
 * Date helpers: a Monday-first weekday digit, and comparisons that ignore the parts of a date
 * finer than a chosen unit. The unit is a code string: yy/yyyy, m/mm, d/dd, hh, mi/n and s/ss,
 * plus ms for the tolerance shift only. CompareTwoDatesWithPrecision builds on
 * CompareTwoDatesWithRound by also comparing dt1 shifted a given number of units either way.
 */
using System;

namespace TelreDor.Common.Helpers
{
    public static class DateTimeExtension
    {
        public static char DayOfWeekAsChar(this DateTime dt)
        {
            // Monday maps to '1' through Sunday to '7'; the '0' default is reached only by a value
            // outside the DayOfWeek members.
            switch (dt.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    return '1';
                case DayOfWeek.Tuesday:
                    return '2';
                case DayOfWeek.Wednesday:
                    return '3';
                case DayOfWeek.Thursday:
                    return '4';
                case DayOfWeek.Friday:
                    return '5';
                case DayOfWeek.Saturday:
                    return '6';
                case DayOfWeek.Sunday:
                    return '7';
                default:
                    return '0';
            }
        }

        public static int CompareTwoDatesWithPrecision(DateTime dt1, DateTime dt2, string roundDatePartCode, int precision)
        {
            int result = CompareTwoDatesWithRound(dt1, dt2, roundDatePartCode);
            // Dates that are already equal at the rounded level need no tolerance check.
            if (result == 0)
                return result;

            DateTime dtPlusPrecision = dt1;
            DateTime dtMinusPrecision = dt1;

            // Only dt1 is shifted. An unknown code leaves both shifted copies equal to dt1, so the
            // plain rounded result is returned. The Add methods throw ArgumentOutOfRangeException
            // if the shift leaves the DateTime range, and AddMonths moves day 31 to the last day
            // of a shorter month.
            switch (roundDatePartCode)
            {
                case "yy":
                case "yyyy":
                    dtPlusPrecision = dt1.AddYears(precision);
                    dtMinusPrecision = dt1.AddYears(precision * -1);
                    break;
                case "m":
                case "mm":
                    dtPlusPrecision = dt1.AddMonths(precision);
                    dtMinusPrecision = dt1.AddMonths(precision * -1);
                    break;
                case "d":
                case "dd":
                    dtPlusPrecision = dt1.AddDays(precision);
                    dtMinusPrecision = dt1.AddDays(precision * -1);
                    break;
                case "hh":
                    dtPlusPrecision = dt1.AddHours(precision);
                    dtMinusPrecision = dt1.AddHours(precision * -1);
                    break;
                case "mi":
                case "n":
                    dtPlusPrecision = dt1.AddMinutes(precision);
                    dtMinusPrecision = dt1.AddMinutes(precision * -1);
                    break;
                case "s":
                case "ss":
                    dtPlusPrecision = dt1.AddSeconds(precision);
                    dtMinusPrecision = dt1.AddSeconds(precision * -1);
                    break;
                case "ms":
                    dtPlusPrecision = dt1.AddMilliseconds(precision);
                    dtMinusPrecision = dt1.AddMilliseconds(precision * -1);
                    break;
            }

            int resultPlusPrecision = CompareTwoDatesWithRound(dtPlusPrecision, dt2, roundDatePartCode);
            int resultMinusPrecision = CompareTwoDatesWithRound(dtMinusPrecision, dt2, roundDatePartCode);

            // Returns 0 when dt2 lies within precision units of dt1. For example, with "dd", dt1
            // on day 10 and dt2 on day 12 compare negative. With precision 1 the shifts give days
            // 11 and 9, both still before 12, so the negative result stands. Precision 2 puts the
            // plus side on day 12, equal, so 0 is returned. With precision 3 the two sides differ
            // in sign, which also gives 0.
            if (result == 0 || resultPlusPrecision == 0 || resultMinusPrecision == 0 || resultMinusPrecision != resultPlusPrecision)
                return 0;

            return result;
        }

        public static int CompareTwoDatesWithRound(DateTime dt1, DateTime dt2, string roundDatePartCode)
        {
            // Null and empty codes, "ms" and any unknown code match no case below, so the
            // untouched values are compared down to the tick.
            if (string.IsNullOrEmpty(roundDatePartCode))
                roundDatePartCode = string.Empty;

            DateTime roundDt1 = dt1;
            DateTime roundDt2 = dt2;

            switch (roundDatePartCode)
            {
                case "yy":
                case "yyyy":
                    // Truncation keeps the parts down to the chosen unit and zeroes the rest. With
                    // "mm", days 15 and 20 of one month both become day 1 and compare equal, while
                    // with "dd" they compare negative.
                    roundDt1 = new DateTime(dt1.Year, 1, 1, 0, 0, 0);
                    roundDt2 = new DateTime(dt2.Year, 1, 1, 0, 0, 0);
                    break;
                case "m":
                case "mm":
                    roundDt1 = new DateTime(dt1.Year, dt1.Month, 1, 0, 0, 0);
                    roundDt2 = new DateTime(dt2.Year, dt2.Month, 1, 0, 0, 0);
                    break;
                case "d":
                case "dd":
                    roundDt1 = new DateTime(dt1.Year, dt1.Month, dt1.Day, 0, 0, 0);
                    roundDt2 = new DateTime(dt2.Year, dt2.Month, dt2.Day, 0, 0, 0);
                    break;
                case "hh":
                    roundDt1 = new DateTime(dt1.Year, dt1.Month, dt1.Day, dt1.Hour, 0, 0);
                    roundDt2 = new DateTime(dt2.Year, dt2.Month, dt2.Day, dt2.Hour, 0, 0);
                    break;
                case "mi":
                case "n":
                    roundDt1 = new DateTime(dt1.Year, dt1.Month, dt1.Day, dt1.Hour, dt1.Minute, 0);
                    roundDt2 = new DateTime(dt2.Year, dt2.Month, dt2.Day, dt2.Hour, dt2.Minute, 0);
                    break;
                case "s":
                case "ss":
                    roundDt1 = new DateTime(dt1.Year, dt1.Month, dt1.Day, dt1.Hour, dt1.Minute, dt1.Second);
                    roundDt2 = new DateTime(dt2.Year, dt2.Month, dt2.Day, dt2.Hour, dt2.Minute, dt2.Second);
                    break;
            }

            // The result is negative, zero or positive as roundDt1 is earlier than, equal to or
            // later than roundDt2.
            return DateTime.Compare(roundDt1, roundDt2);
        }
    }
}
