// Stand-in for ComponentOne's C1FlexGrid for WinForms (C1.Win.C1FlexGrid), which no package registry
// serves. Written from AmorCS's callers (Browse, Infra.Formy.InfraFlexGrid); only the members they use.
namespace C1.Win.C1FlexGrid
{
    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
}
