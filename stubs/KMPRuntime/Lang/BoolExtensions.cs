// KMPRuntime stand-in (the converted platform's runtime is not served): the negation the converted
// conditions call on a truth value (executionControl.BindControls.Not()), written from ZenteNor's
// callers.
namespace KMPRuntime.Lang
{
    public static class BoolExtensions
    {
        /// <summary>The opposite truth value.</summary>
        public static bool Not(this bool value)
        {
            return !value;
        }
    }
}
