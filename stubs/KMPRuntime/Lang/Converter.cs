// Stand-in for KMPRuntime.Lang.Converter, the runtime's conversions as plain static calls, written
// from ZenteNor's callers: a task that imports it with `using static` calls Str, ValBool, ValInt,
// ZeroStr, StrEquals, Repeat and div unqualified. Each gives what Language.Str / Language.ValBool /
// Language.ValInt / Language.ZeroStr / Strings.StrEquals / Strings.Repeat / Numbers.div give.
namespace KMPRuntime.Lang
{
    public static class Converter
    {
        public static string Str(object value, string format)
        {
            return Language.Str(value, format);
        }

        public static bool ValBool(string value, string format)
        {
            return Language.ValBool(value, format);
        }

        public static int ValInt(string value, string format, string[] range, int defaultValue)
        {
            return Language.ValInt(value, format, range, defaultValue);
        }

        public static bool ValBool(string value, string format, string[] range)
        {
            return Language.ValBool(value, format, range);
        }

        public static bool StrEquals(string first, string second)
        {
            return Strings.StrEquals(first, second);
        }

        public static string ZeroStr(string value, string format)
        {
            return Language.ZeroStr(value, format);
        }

        public static string Repeat(string text, int count)
        {
            return Strings.Repeat(text, count);
        }

        public static decimal div(decimal dividend, decimal divisor)
        {
            return Numbers.div(dividend, divisor);
        }
    }
}
