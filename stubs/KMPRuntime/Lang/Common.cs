// Stand-in for KMPRuntime.Lang.Common, helpers of the converted forms, written from ZenteNor's
// callers: the choice typed into a field with a range of texts, the row a table view moves to, and
// text shown in a multi-line editor.
namespace KMPRuntime.Lang
{
    using System;

    public static class Common
    {
        /// <summary>
        /// The range text that the typed text stands for: the first entry equal to it or starting
        /// with it (case ignored, "L" gives "L liniowa"); with no such entry the current value stays.
        /// With no range the typed text is taken.
        /// </summary>
        public static string FindRangedText(string typed, string current, string[] range)
        {
            if (range == null || range.Length == 0)
                return typed;
            string text = (typed ?? "").Trim();
            foreach (string entry in range)
                if (string.Equals(entry.Trim(), text, StringComparison.CurrentCultureIgnoreCase))
                    return entry;
            if (text.Length > 0)
                foreach (string entry in range)
                    if (entry.StartsWith(text, StringComparison.CurrentCultureIgnoreCase))
                        return entry;
            return current;
        }

        /// <summary>The row after moving by delta, kept between 0 and maximum.</summary>
        public static int TableRowChange(int value, int delta, int maximum)
        {
            return Math.Max(0, Math.Min(maximum, value + delta));
        }

        /// <summary>The text with its line breaks as a multi-line editor shows them ("\r\n").</summary>
        public static string PrepareMultilineText(string text)
        {
            return (text ?? "").Replace("\r\n", "\n").Replace('\r', '\n').Replace("\n", "\r\n");
        }
    }
}
