// Stand-in for KMPRuntime.Database.SqlColumnView of the KMPRuntime runtime (not served anywhere).
// The RalsaDex tables' GetKey methods declare lists of it and call none of its members.
namespace KMPRuntime.Database
{
    public class SqlColumnView
    {
    }
}
