/*
 * Extension helpers that move a date onto a billing day within its own month, step a date forward
 * by one tax period, and scale a monthly amount to that period's length. None counts as one month
 * in both switches, and an unlisted enum value throws ArgumentOutOfRangeException.
 */
using System;

namespace TelreDor.WCFServer.DAL.Enums
{
    public static class TaxPeriodHelper
    {
        public static DateTime ConvertToNextBillDay(this DateTime dateTime, int billDay)
        {
            // billDay is clamped into 1..days-in-month, so 31 with a February 2023 date gives 28
            // February; the time of day is dropped and the result can fall before dateTime.
            if (billDay < 1)
            {
                billDay = 1;
            }
            if (billDay > DateTime.DaysInMonth(dateTime.Year, dateTime.Month))
            {
                billDay = DateTime.DaysInMonth(dateTime.Year, dateTime.Month);
            }
            return new DateTime(dateTime.Year, dateTime.Month, billDay);
        }

        /// <summary>
        /// AddMonths clamps to month end, so 31 January plus Month gives the last day of February.
        /// </summary>
        public static DateTime AddTaxPeriodEnum(this DateTime date, TaxPeriodEnum taxPeriodEnum)
        {
            switch (taxPeriodEnum)
            {
                    case TaxPeriodEnum.None:
                return date.AddMonths(1);
                    case TaxPeriodEnum.Month:
                    return date.AddMonths(1);
                    case TaxPeriodEnum.SixMonth:
                    return date.AddMonths(6);
                    case TaxPeriodEnum.ThreeMonth:
                    return date.AddMonths(3);
                    case TaxPeriodEnum.Year:
                    return date.AddYears(1);
            }

            throw new ArgumentOutOfRangeException("taxPeriodEnum");
        }

        public static decimal AddPeriodDecimal(this decimal forMonth, TaxPeriodEnum taxPeriodEnum)
        {
            switch (taxPeriodEnum)
            {
                case TaxPeriodEnum.None:
                    return forMonth;
                case TaxPeriodEnum.Month:
                    return forMonth;
                case TaxPeriodEnum.Year:
                    // A yearly period is twelve monthly amounts, matching the AddYears(1) step
                    // above.
                    return forMonth*12;
                case TaxPeriodEnum.SixMonth:
                    return forMonth*6;
                case TaxPeriodEnum.ThreeMonth:
                    return forMonth*3;
            }

            throw new ArgumentOutOfRangeException("taxPeriodEnum");
        }
    }
}
