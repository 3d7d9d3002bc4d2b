// Stand-in for KMPRuntime.Lang.Strings, the runtime's text functions, written from ZenteNor's
// callers. Positions are 1-based; a position or length past the end gives the part that exists.
// StrEquals ignores trailing blanks, as the callers that compare a field padded to its picture with a
// literal rely on (PAR_Funkcja, padded to 50, against "TWORZPK"): "A1" and "A1 " are equal.
// StrEquals and Repeat are called on the text too ("N".Repeat(12), PAR_ZerUstSzabl.StrEquals("Z")).
namespace KMPRuntime.Lang
{
    using System;
    using System.Text;

    public static class Strings
    {
        public static bool StrEquals(this string first, string second)
        {
            return string.Equals(RightTrim(first), RightTrim(second), StringComparison.Ordinal);
        }

        public static string STrim(string text)
        {
            return (text ?? "").Trim(' ');
        }

        public static string RightTrim(string text)
        {
            return (text ?? "").TrimEnd(' ');
        }

        public static int SLength(string text)
        {
            return (text ?? "").Length;
        }

        /// <summary>
        /// The text repeated count times ("" for a count below 1).
        /// </summary>
        public static string Repeat(this string text, long count)
        {
            return Repeat(text, (int)count);
        }

        /// <summary>
        /// The text repeated count times ("" for a count below 1).
        /// </summary>
        public static string Repeat(this string text, int count)
        {
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < count; i++)
                result.Append(text);
            return result.ToString();
        }

        /// <summary>
        /// length characters from the 1-based position start.
        /// </summary>
        public static string SSubstring(string text, int start, int length)
        {
            text = text ?? "";
            int from = Math.Max(start, 1) - 1;
            if (from >= text.Length || length <= 0)
                return "";
            return text.Substring(from, Math.Min(length, text.Length - from));
        }

        /// <summary>
        /// The same with positions given as the long columns of the tables (DlugNrInw - v_ile).
        /// </summary>
        public static string SSubstring(string text, long start, long length)
        {
            return SSubstring(text, (int)Math.Min(start, int.MaxValue), (int)Math.Min(length, int.MaxValue));
        }

        public static string LeftSubstring(string text, int length)
        {
            return SSubstring(text, 1, length);
        }

        /// <summary>
        /// The 1-based position of part in text, 0 when it is not there.
        /// </summary>
        public static int SIndexOf(string text, string part)
        {
            return (text ?? "").IndexOf(part ?? "", StringComparison.Ordinal) + 1;
        }

        /// <summary>
        /// The code of the first character (0 for an empty text).
        /// </summary>
        public static int Ascii(string text)
        {
            return string.IsNullOrEmpty(text) ? 0 : text[0];
        }

        public static bool IsNullOrEmpty(string text)
        {
            return string.IsNullOrEmpty(text);
        }
    }
}
