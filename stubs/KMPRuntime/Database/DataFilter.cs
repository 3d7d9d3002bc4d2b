// Stand-in for KMPRuntime.Database.DataFilter of the KMPRuntime runtime (not served anywhere),
// written from its callers: the browse tables size it from DataEngine.RowCount() and map a
// visible row to a data row with Index, -1 past the end.
namespace KMPRuntime.Database
{
    public class DataFilter
    {
        private readonly int size;

        public DataFilter(int size)
        {
            this.size = size;
        }

        /// <summary>The data row shown at position, or -1 when there is none.</summary>
        public int Index(int position)
        {
            return position >= 0 && position < size ? position : -1;
        }

        public int IndexSize()
        {
            return size;
        }
    }
}
