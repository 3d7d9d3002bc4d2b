// KMPRuntime stand-in (the converted platform's runtime is not served): the runtime's check box,
// written from ZenteNor's callers, which use only what a WinForms CheckBox has.
namespace KMPRuntime.UI
{
    using System.Windows.Forms;

    public class ExtendedCheckBox : CheckBox
    {
    }
}
