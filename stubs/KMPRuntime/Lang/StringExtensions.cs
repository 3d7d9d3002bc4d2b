// KMPRuntime stand-in (the converted platform's runtime is not served): Strings.STrim called on the
// text (tableAMNKaSTra.Nazwa.STrim()), written from ZenteNor's callers. It stands apart from Strings
// because the files that import Strings with "using static" call STrim(text) by its simple name,
// which an extension method does not offer.
namespace KMPRuntime.Lang
{
    public static class StringExtensions
    {
        /// <summary>The text without its leading and trailing blanks, as Strings.STrim.</summary>
        public static string STrim(this string text)
        {
            return Strings.STrim(text);
        }
    }
}
