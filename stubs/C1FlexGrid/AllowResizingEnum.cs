// Stand-in for ComponentOne's C1FlexGrid for WinForms (C1.Win.C1FlexGrid), which no package registry
// serves. Written from AmorCS's callers (Browse, Infra.Formy.InfraFlexGrid); only the members they use.
namespace C1.Win.C1FlexGrid
{
    /// <summary>Which of rows and columns the user may resize with the mouse.</summary>
    public enum AllowResizingEnum
    {
        None,
        Columns,
        Rows,
        Both
    }
}
