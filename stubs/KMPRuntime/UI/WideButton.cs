// KMPRuntime stand-in (the converted platform's runtime is not served): the runtime's push button,
// written from ZenteNor's callers, which use only what a WinForms Button has.
namespace KMPRuntime.UI
{
    using System.Windows.Forms;

    public class WideButton : Button
    {
    }
}
