// Stand-in for ComponentOne's C1FlexGrid for WinForms (C1.Win.C1FlexGrid), which no package registry
// serves. Written from AmorCS's callers (Browse, Infra.Formy.InfraFlexGrid); only the members they use.
namespace C1.Win.C1FlexGrid
{
    /// <summary>What Enter or Tab does in the grid: nothing, move down, move across, or move across
    /// and leave the grid after the last cell.</summary>
    public enum KeyActionEnum
    {
        None,
        MoveDown,
        MoveAcross,
        MoveAcrossOut
    }
}
