// Stand-in for the runtime's MessageStatus (KMPRuntime is not served): the answer of a question, of which
// the callers (PlusZakres_na_wydruk_8_PROC's BindControls) use OK and Cancel.
namespace KMPRuntime.UI
{
    public enum MessageStatus
    {
        OK,
        Cancel
    }
}
