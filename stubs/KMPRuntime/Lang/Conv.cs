// Stand-in for KMPRuntime.Lang.Conv, the runtime's conversion of a whole number into the platform's
// arithmetic (decimal) value, written from its caller (P_PrzekazanieWycofanie_MILARO's BindControls,
// which compares the value of a conditional expression whose branches are an int and a short).
namespace KMPRuntime.Lang
{
    public static class Conv
    {
        /// <summary>The number as a decimal.</summary>
        public static decimal ToArithmetic(int value)
        {
            return value;
        }

        /// <summary>The number as a decimal.</summary>
        public static decimal ToArithmetic(short value)
        {
            return value;
        }
    }
}
