// Stand-in for KMPRuntime.Lang.IRunnable, written from its one user (PlusPlan_Amortyzacji_war_2_W's
// Wydruk, which declares it among its bases): a task that can be run.
namespace KMPRuntime.Lang
{
    public interface IRunnable
    {
        void Run();
    }
}
