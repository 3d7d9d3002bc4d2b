// Stand-in for KMPRuntime.Database.DataFilter of the KMPRuntime runtime (not served anywhere),
// written from its callers: the browse tables size it from DataEngine.RowCount() and map a
// visible row to a data row with Index, -1 past the end.
namespace KMPRuntime.Database
{
    public class DataFilter
    {
        private int size;
        private System.Collections.Generic.List<int> rows;

        public DataFilter(int size)
        {
            this.size = size;
        }

        /// <summary>The data row shown at position, or -1 when there is none.</summary>
        public int Index(int position)
        {
            if (position < 0 || position >= size)
                return -1;
            return rows == null ? position : rows[position];
        }

        public int IndexSize()
        {
            return size;
        }

        /// <summary>Shows only these data rows, in this order (TableHandler applies the view's Range).</summary>
        internal void Keep(System.Collections.Generic.List<int> dataRows)
        {
            rows = new System.Collections.Generic.List<int>(dataRows);
            size = rows.Count;
        }
    }
}
