// Stand-in for KMPRuntime.Database.ISqlTable of the KMPRuntime runtime (not served anywhere): the
// interface that every RalsaDex Table* class implements, with the members its callers use through it.
namespace KMPRuntime.Database
{
    public interface ISqlTable
    {
        int KeyCount();
        string GetKey(int key, bool normalOrder);
    }
}
