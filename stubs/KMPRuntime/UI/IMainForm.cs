// KMPRuntime stand-in (the converted platform's runtime is not served): the contract of the program's
// main window, written from ZenteNor's MainForm, which implements it: the text of its status line
// and the point task windows are placed from.
namespace KMPRuntime.UI
{
    public interface IMainForm
    {
        string Message { get; set; }

        System.Drawing.Point InitLocation { get; }
    }
}
