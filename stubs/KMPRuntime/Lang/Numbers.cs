// Stand-in for KMPRuntime.Lang.Numbers, the runtime's number functions, written from ZenteNor's
// callers (Round, div, IsInRange, Max, Min). Round and div are called on the number too (value.Round(2)).
namespace KMPRuntime.Lang
{
    using System;

    public static class Numbers
    {
        /// <summary>
        /// Rounds to the given decimals, halves away from zero (12.345 -> 12.35).
        /// </summary>
        public static decimal Round(this decimal value, int decimals)
        {
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Round(value, length, decimals): the picture form, a field of length digits with decimals
        /// after the point; rounds to the decimals as Round(value, decimals) does.
        /// </summary>
        public static decimal Round(decimal value, int length, int decimals)
        {
            return Round(value, decimals);
        }

        /// <summary>
        /// The quotient; dividing by zero gives 0.
        /// </summary>
        public static decimal div(this decimal dividend, decimal divisor)
        {
            return divisor == 0m ? 0m : dividend / divisor;
        }

        public static decimal div(this long dividend, decimal divisor)
        {
            return div((decimal)dividend, divisor);
        }

        public static decimal div(this int dividend, decimal divisor)
        {
            return div((decimal)dividend, divisor);
        }

        public static bool IsInRange<T>(T value, T low, T high) where T : IComparable<T>
        {
            return value.CompareTo(low) >= 0 && value.CompareTo(high) <= 0;
        }

        public static T Max<T>(T first, T second) where T : IComparable<T>
        {
            return first.CompareTo(second) >= 0 ? first : second;
        }

        public static T Min<T>(T first, T second) where T : IComparable<T>
        {
            return first.CompareTo(second) <= 0 ? first : second;
        }

        /// <summary>The number as the runtime's decimal (0.ToDecimal() is 0m).</summary>
        public static decimal ToDecimal(this int value)
        {
            return value;
        }

        /// <summary>The whole part of the number as a long (an editor's decimal value as a key).</summary>
        public static long ToLong(this decimal value)
        {
            return (long)value;
        }
    }
}
