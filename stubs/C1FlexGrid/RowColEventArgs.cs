// Stand-in for ComponentOne's C1FlexGrid for WinForms (C1.Win.C1FlexGrid), which no package registry
// serves. Written from AmorCS's callers (Browse, Infra.Formy.InfraFlexGrid); only the members they use.
namespace C1.Win.C1FlexGrid
{
    /// <summary>The grid row and column (fixed ones counted) that an event is about.</summary>
    public class RowColEventArgs : System.EventArgs
    {
        public RowColEventArgs(int row, int col)
        {
            Row = row;
            Col = col;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
    }
}
