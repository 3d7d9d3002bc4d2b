// Stand-in for KMPRuntime.Database.Storage of the KMPRuntime runtime (not served anywhere),
// written from its callers: the RalsaDex Table* classes turn field values into database values
// (the Prepare* methods, Insert, Update) and row values back into field values (the Read* methods).
// Dates go to char(8) columns as text in the order of the picture ("YYYY/MM/DD": yyyyMMdd, the
// separators left out), to int columns as yyyyMMdd; times to char(6) as HHmmss and to bigint as
// ticks. The empty date is new DateTime(0); a picture ending in Z stores it as blanks. The code calls
// the conversions both as Storage.X(value) and as value.X(), so those are extension methods.
using System;
using System.Globalization;
using System.Text;

namespace KMPRuntime.Database
{
    public static class Storage
    {
        /// <summary>
        /// Trailing blanks go: SQL Server compares text without them, so a field padded to its
        /// picture finds the row that a trimmed value wrote, and the other way round.
        /// </summary>
        public static object StringToDbString(this string value)
        {
            return value == null ? (object)DBNull.Value : value.TrimEnd(' ');
        }

        public static string DbStringToString(this object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static object BooleanToDbBit(this bool value)
        {
            return value;
        }

        public static bool DbBoolToBoolean(this object value)
        {
            if (value == null || value is DBNull)
            {
                return false;
            }
            if (value is bool)
            {
                return (bool)value;
            }
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0;
        }

        public static decimal NumberToDecimal(this object value)
        {
            return value == null || value is DBNull ? 0m : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        public static decimal DbNumberToDecimal(object value)
        {
            return NumberToDecimal(value);
        }

        public static int DbIntegerToInt(this object value)
        {
            return value == null || value is DBNull ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        public static long DbIntegerToLong(object value)
        {
            return value == null || value is DBNull ? 0L : Convert.ToInt64(value, CultureInfo.InvariantCulture);
        }

        public static string DecimalToDbString(decimal value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public static decimal DbStringToDecimal(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? 0m : decimal.Parse(value.Trim(), CultureInfo.InvariantCulture);
        }

        public static object DateToDbDate(this DateTime value)
        {
            return value;
        }

        public static DateTime DbDateToDate(object value)
        {
            return value == null || value is DBNull ? new DateTime(0) : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
        }

        public static int DateToDbInt(this DateTime value)
        {
            return value.Ticks == 0 ? 0 : value.Year * 10000 + value.Month * 100 + value.Day;
        }

        public static DateTime DbIntToDate(int value)
        {
            return value <= 0 ? new DateTime(0) : new DateTime(value / 10000, value / 100 % 100, value % 100);
        }

        /// <summary>The date as the digits of picture's YYYY, MM and DD in picture order.</summary>
        public static string DateToDbString(DateTime value, string picture)
        {
            StringBuilder text = new StringBuilder();
            foreach (string part in DateParts(picture))
            {
                if (value.Ticks == 0 && picture.EndsWith("Z"))
                {
                    text.Append(' ', part.Length);
                }
                else if (part == "YYYY")
                {
                    text.Append(value.Year.ToString("0000"));
                }
                else
                {
                    text.Append((part == "MM" ? value.Month : value.Day).ToString("00"));
                }
            }
            return text.ToString();
        }

        public static DateTime DbStringToDate(string value, string picture)
        {
            if (string.IsNullOrWhiteSpace(value) || value.Trim().Trim('0').Length == 0)
            {
                return new DateTime(0);
            }
            int year = 1, month = 1, day = 1, at = 0;
            foreach (string part in DateParts(picture))
            {
                int number = int.Parse(value.Substring(at, part.Length), CultureInfo.InvariantCulture);
                at += part.Length;
                if (part == "YYYY") year = number; else if (part == "MM") month = number; else day = number;
            }
            return new DateTime(year, month, day);
        }

        public static string TimeToDbString(TimeSpan value)
        {
            return value.Hours.ToString("00") + value.Minutes.ToString("00") + value.Seconds.ToString("00");
        }

        public static TimeSpan DbStringToTime(object value)
        {
            string text = DbStringToString(value).Trim();
            if (text.Length == 0)
            {
                return TimeSpan.Zero;
            }
            text = text.PadRight(6, '0');
            return new TimeSpan(int.Parse(text.Substring(0, 2)), int.Parse(text.Substring(2, 2)), int.Parse(text.Substring(4, 2)));
        }

        public static long TimeToDbInt(TimeSpan value)
        {
            return value.Ticks;
        }

        public static TimeSpan DbIntToTime(long value)
        {
            return new TimeSpan(value);
        }

        /// <summary>DataEngine.MakeSafeName called on the name itself.</summary>
        public static string MakeSafeName(this string name)
        {
            return DataEngine.MakeSafeName(name);
        }

        /// <summary>The YYYY, MM and DD parts of a date picture, in its order.</summary>
        private static string[] DateParts(string picture)
        {
            string upper = picture.ToUpperInvariant();
            int year = upper.IndexOf("YYYY"), month = upper.IndexOf("MM"), day = upper.IndexOf("DD");
            string[] parts = { "YYYY", "MM", "DD" };
            int[] at = { year, month, day };
            Array.Sort(at, parts);
            return parts;
        }
    }
}
