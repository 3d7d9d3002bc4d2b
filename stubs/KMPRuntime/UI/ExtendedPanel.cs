// KMPRuntime stand-in (the converted platform's runtime is not served): the runtime's panel (the
// designers draw frames and lines with it), written from ZenteNor's callers, which use only what a
// WinForms Panel has.
namespace KMPRuntime.UI
{
    using System.Windows.Forms;

    public class ExtendedPanel : Panel
    {
    }
}
