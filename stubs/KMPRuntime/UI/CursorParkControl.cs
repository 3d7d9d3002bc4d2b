// KMPRuntime stand-in (the converted platform's runtime is not served): the runtime's cursor park,
// written from ZenteNor's callers. Every record form places two of them off screen
// (recordInitControl, recordFinalizeControl) at the first and last tab positions; the focus parks
// on them between records, and their Enter/Validated events start and end a record's flow. So the
// control draws nothing but can take the focus.
namespace KMPRuntime.UI
{
    using System.Windows.Forms;

    public class CursorParkControl : Control
    {
        public CursorParkControl()
        {
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            TabStop = true;
        }
    }
}
