// Stand-in for ComponentOne's C1FlexGrid for WinForms (C1.Win.C1FlexGrid), which no package registry
// serves. Written from AmorCS's callers (Browse, Infra.Formy.InfraFlexGrid); only the members they use.
using System;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// The grid's columns: Count counts the Fixed columns at the left (the row headers) too.
    /// </summary>
    public class ColumnCollection
    {
        private C1FlexGrid grid;
        private int fixedCols = 1;

        internal ColumnCollection(C1FlexGrid pGrid)
        {
            grid = pGrid;
        }

        public int Count
        {
            get { return fixedCols + grid.Columns.Count; }
            set
            {
                if (grid.DataSource == null)
                    grid.ColumnCount = Math.Max(0, value - fixedCols);
            }
        }

        /// <summary>Fixed columns at the left; the total Count stays.</summary>
        public int Fixed
        {
            get { return fixedCols; }
            set
            {
                int razem = Count;
                fixedCols = value;
                grid.RowHeadersVisible = value > 0;
                Count = razem;
            }
        }

        public Column this[int index]
        {
            get { return new Column(grid, index); }
        }

        /// <summary>Grid index of the column of that name, -1 when there is none.</summary>
        public int IndexOf(string name)
        {
            return grid.Columns.Contains(name) ? grid.Columns[name].Index + fixedCols : -1;
        }
    }
}
