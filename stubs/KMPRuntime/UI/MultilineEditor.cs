// KMPRuntime stand-in (the converted platform's runtime is not served): the runtime's multi-line
// text box, written from ZenteNor's callers. Designers set AcceptsReturn, BorderStyle and TextAlign
// as a HorizontalAlignment; BindControls pushes the prepared text with SetValueIfDifferent.
namespace KMPRuntime.UI
{
    using System.Windows.Forms;

    public class MultilineEditor : TextEditor
    {
        public MultilineEditor()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public new HorizontalAlignment TextAlign
        {
            get { return ((TextBox)this).TextAlign; }
            set { ((TextBox)this).TextAlign = value; }
        }

        public void SetValueIfDifferent(string value)
        {
            SetTextIfDifferent(value);
        }
    }
}
