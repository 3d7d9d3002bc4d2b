// Stand-in for ComponentOne's C1FlexGrid for WinForms (C1.Win.C1FlexGrid), which no package registry
// serves. Written from AmorCS's callers (Browse, Infra.Formy.InfraFlexGrid); only the members they use.
namespace C1.Win.C1FlexGrid
{
    /// <summary>One grid row; its cells by column index or by column name.</summary>
    public class Row
    {
        private C1FlexGrid grid;
        private int index;

        internal Row(C1FlexGrid pGrid, int pIndex)
        {
            grid = pGrid;
            index = pIndex;
        }

        public int Index
        {
            get { return index; }
        }

        public object this[int col]
        {
            get { return grid[index, col]; }
            set { grid[index, col] = value; }
        }

        /// <summary>The cell in the column of that name (for a bound grid, the field name).</summary>
        public object this[string colName]
        {
            get { return grid[index, grid.Cols.IndexOf(colName)]; }
            set { grid[index, grid.Cols.IndexOf(colName)] = value; }
        }
    }
}
