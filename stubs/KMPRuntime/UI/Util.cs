// Stand-in for the runtime's form helper Util (KMPRuntime is not served): written from its caller,
// a form's constructor, which lets the runtime pick the form's OK and cancel buttons by their text.
namespace KMPRuntime
{
    using System.Windows.Forms;

    public static class Util
    {
        /// <summary>
        /// The button reading "O.K."/"OK" becomes the form's AcceptButton, the one reading
        /// "Anuluj"/"Cancel" its CancelButton (an accelerator "&amp;" does not count); with
        /// nested, buttons inside panels and group boxes count too.
        /// </summary>
        public static void AutoSetAcceptButtonCancelButton(Form form, bool nested)
        {
            Scan(form, form.Controls, nested);
        }

        private static void Scan(Form form, Control.ControlCollection controls, bool nested)
        {
            foreach (Control control in controls)
            {
                IButtonControl button = control as IButtonControl;
                string text = (control.Text ?? "").Replace("&", "").Trim().ToUpperInvariant();
                if (button != null && (text == "O.K." || text == "OK") && form.AcceptButton == null)
                    form.AcceptButton = button;
                if (button != null && (text == "ANULUJ" || text == "CANCEL") && form.CancelButton == null)
                    form.CancelButton = button;
                if (nested && control.HasChildren)
                    Scan(form, control.Controls, nested);
            }
        }
    }
}
