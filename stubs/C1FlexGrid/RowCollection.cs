// Stand-in for ComponentOne's C1FlexGrid for WinForms (C1.Win.C1FlexGrid), which no package registry
// serves. Written from AmorCS's callers (Browse, Infra.Formy.InfraFlexGrid); only the members they use.
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// The grid's rows: Count counts the Fixed rows at the top too. Unbound, Count sets how many
    /// rows there are; bound, the records do.
    /// </summary>
    public class RowCollection
    {
        private C1FlexGrid grid;
        private int fixedRows = 1;

        internal RowCollection(C1FlexGrid pGrid)
        {
            grid = pGrid;
        }

        public int Count
        {
            get { return fixedRows + grid.GridRows.Count; }
            set
            {
                if (grid.DataSource != null || grid.Columns.Count == 0)
                    return;
                int dane = System.Math.Max(0, value - fixedRows);
                int nowy = grid.AllowUserToAddRows ? 1 : 0;
                while (grid.GridRows.Count - nowy > dane)
                    grid.GridRows.RemoveAt(grid.GridRows.Count - nowy - 1);
                if (grid.GridRows.Count - nowy < dane)
                    grid.GridRows.Add(dane - (grid.GridRows.Count - nowy));
            }
        }

        /// <summary>Fixed rows at the top; the total Count stays.</summary>
        public int Fixed
        {
            get { return fixedRows; }
            set
            {
                int razem = Count;
                fixedRows = value;
                Count = razem;
            }
        }

        /// <summary>
        /// Height of a row in pixels; never lower than the grid's text needs, since DataGridView
        /// draws no text in a cell lower than its font and padding.
        /// </summary>
        public int DefaultSize
        {
            get { return grid.RowTemplate.Height; }
            set { grid.RowTemplate.Height = System.Math.Max(value, grid.Font.Height + 5); }
        }

        public Row this[int index]
        {
            get { return new Row(grid, index); }
        }
    }
}
