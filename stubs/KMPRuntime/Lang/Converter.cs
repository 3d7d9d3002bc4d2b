// Stand-in for KMPRuntime.Lang.Converter, the runtime's conversions as plain static calls, written
// from ZenteNor's callers: a task that imports it with `using static` calls Str, ValBool, ValInt and
// StrEquals unqualified. Each gives what Language.Str / Language.ValBool / Language.ValInt /
// Strings.StrEquals give.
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
    }
}
