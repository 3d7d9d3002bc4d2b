// Stand-in for KMPRuntime.Database.RowBound, the runtime's named row positions of a data source,
// written from ZenteNor's callers (HasRow(RowBound.First), ReadRow(RowBound.First)).
namespace KMPRuntime.Database
{
    public static class RowBound
    {
        /// <summary>
        /// The first row of a source (row 0).
        /// </summary>
        public const int First = 0;
    }
}
