// Stand-in for the one-argument form of ISqlTable.GetKey that procedures call (table.GetKey(1)), written
// from ZenteNor's callers: the key in its normal (ascending) order.
namespace KMPRuntime.Database
{
    public static class SqlTableKeys
    {
        /// <summary>The ORDER BY text of key number key, in normal order; GetKey(key, true).</summary>
        public static string GetKey(this ISqlTable table, int key)
        {
            return table.GetKey(key, true);
        }
    }
}
