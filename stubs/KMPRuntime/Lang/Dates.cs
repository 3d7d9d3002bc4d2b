// Stand-in for KMPRuntime.Lang.Dates, the runtime's date functions, written from ZenteNor's
// callers. The empty date is InitialDate (new DateTime(0)); functions keep it empty, except Add,
// whose callers build a date as the empty date plus a year, a month and a day.
namespace KMPRuntime.Lang
{
    using System;

    public static class Dates
    {
        public static readonly DateTime InitialDate = new DateTime(0);

        public static int Month(DateTime date)
        {
            return date == InitialDate ? 0 : date.Month;
        }

        public static int Day(DateTime date)
        {
            return date == InitialDate ? 0 : date.Day;
        }

        public static string DateToString(this DateTime date, string format)
        {
            return Language.Str(date, format);
        }

        /// <summary>
        /// The date moved by years, months and days (31.01 + 1 month = 28/29.02). The empty date
        /// counts from year 0, month 0, day 0: plus 2026 years, 3 months and 1 day it is 01.03.2026.
        /// </summary>
        public static DateTime Add(DateTime date, int years, int months, int days)
        {
            if (date == InitialDate)
                return years > 0 && months > 0 && days > 0 ? new DateTime(years, 1, 1).AddMonths(months - 1).AddDays(days - 1) : date;
            return date.AddYears(years).AddMonths(months).AddDays(days);
        }

        /// <summary>The date moved by years and months.</summary>
        public static DateTime Add(DateTime date, int years, int months)
        {
            return Add(date, years, months, 0);
        }

        public static DateTime BeginOfMonth(this DateTime date)
        {
            return date == InitialDate ? date : new DateTime(date.Year, date.Month, 1);
        }

        public static DateTime EndOfMonth(this DateTime date)
        {
            return date == InitialDate ? date : new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }

        public static DateTime EndOfYear(DateTime date)
        {
            return date == InitialDate ? date : new DateTime(date.Year, 12, 31);
        }
    }
}
