/*
 * Shows a modal password dialog. Run pushes an ExecutionControl, and TaskInitialize builds a small
 * form with a masked TextBox and OK and Anuluj buttons, shows it over FormStack.Stack.TopForm(),
 * and stores the outcome in RET_Czy_OK_ and RET_Haslo before the form is disposed; Terminate then
 * runs and the control is popped. Both results are registered in the reflect FieldStack, and each
 * change raises its update event.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiPodaj_haslo_PROC
{
    /// <summary>
    /// Asks for a password (podaj hasło): a window with a masked entry; OK gives the typed text in
    /// RET_Haslo and RET_Czy_OK_ true, Cancel or Esc leave RET_Haslo blank and RET_Czy_OK_ false. It
    /// checks nothing itself; nothing else names it (no contract, no caller besides Program.cs).
    /// </summary>
    public class PlusiPodaj_haslo_PROC
    {
        private const string format_RET_Haslo = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_RET_Czy_OK_ = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public string field_RET_Haslo = Language.ZeroStr("", format_RET_Haslo);
        public bool isDirty_RET_Haslo;
        public event EventHandler eventUpdate_RET_Haslo;
        public bool field_RET_Czy_OK_;
        public bool isDirty_RET_Czy_OK_;
        public event EventHandler eventUpdate_RET_Czy_OK_;

        public PlusiPodaj_haslo_PROC() { RegisterFields(); }

        public PlusiPodaj_haslo_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The password typed, blank after Cancel.</summary>
        public virtual string RET_Haslo
        {
            get { return field_RET_Haslo; }
            set
            {
                // The password is normalized to the RET_Haslo format before it is compared and
                // stored.
                if (field_RET_Haslo != Language.ZeroStr(value, format_RET_Haslo))
                {
                    field_RET_Haslo = Language.ZeroStr(value, format_RET_Haslo);
                    isDirty_RET_Haslo = true;
                    if (eventUpdate_RET_Haslo != null) eventUpdate_RET_Haslo(this, null);
                }
            }
        }

        /// <summary>Whether the password was confirmed with OK.</summary>
        public virtual bool RET_Czy_OK_
        {
            get { return field_RET_Czy_OK_; }
            set
            {
                if (field_RET_Czy_OK_ != value)
                {
                    field_RET_Czy_OK_ = value;
                    isDirty_RET_Czy_OK_ = true;
                    if (eventUpdate_RET_Czy_OK_ != null) eventUpdate_RET_Czy_OK_(this, null);
                }
            }
        }

        public virtual string RET_Czy_OK__String
        {
            get { return Language.Str(RET_Czy_OK_, format_RET_Czy_OK_); }
            set { RET_Czy_OK_ = Language.ValBool(value, format_RET_Czy_OK_); }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            reflect.Register("RET Haslo", null, typeof(string), () => { return RET_Haslo; }, val => RET_Haslo = (string)val, val => field_RET_Haslo = (string)val, () => { return isDirty_RET_Haslo; });
            reflect.Register("RET Czy OK", null, typeof(bool), () => { return RET_Czy_OK_; }, val => RET_Czy_OK_ = (bool)val, val => field_RET_Czy_OK_ = (bool)val, () => { return isDirty_RET_Czy_OK_; });
        }

        public static PlusiPodaj_haslo_PROC Provide(object parentControl)
        {
            return new PlusiPodaj_haslo_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            // The using block disposes the form and its child controls when the dialog is done, so
            // entry.Text is read inside it.
            using (Form window = new Form())
            {
                TextBox entry = new TextBox();
                Button ok = new Button();
                Button cancel = new Button();
                window.Text = "Podaj hasło";
                window.StartPosition = FormStartPosition.CenterParent;
                // Layout in pixels of the 260 by 70 client area: the entry spans x 10 to 250, OK
                // spans 90 to 165 and Anuluj 175 to 250, so the buttons end flush with the entry's
                // right edge.
                window.ClientSize = new System.Drawing.Size(260, 70);
                entry.UseSystemPasswordChar = true;
                entry.SetBounds(10, 10, 240, 20);
                ok.Text = "OK";
                // Giving each button a DialogResult makes a click close the modal dialog with that
                // result, so no click handler is needed.
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(90, 40, 75, 23);
                cancel.Text = "Anuluj";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(175, 40, 75, 23);
                window.Controls.AddRange(new Control[] { entry, ok, cancel });
                // Enter presses OK and Esc presses Anuluj. Closing the window from its title bar
                // also returns Cancel.
                window.AcceptButton = ok;
                window.CancelButton = cancel;
                // This call blocks until the dialog closes. RET_Czy_OK_ is set first because the
                // next line chooses the password by it.
                RET_Czy_OK_ = window.ShowDialog(FormStack.Stack.TopForm()) == DialogResult.OK;
                // After Cancel the typed text is dropped and RET_Haslo becomes empty, so a caller
                // must test RET_Czy_OK_ rather than the password to tell Cancel from an OK with
                // nothing typed.
                RET_Haslo = RET_Czy_OK_ ? entry.Text : "";
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(string ParamRET_Haslo)
        {
            // A seeded password is always replaced by TaskInitialize. RET_Czy_OK_ has no parameter
            // here and keeps its earlier value until the dialog returns.
            if (ParamRET_Haslo != null) field_RET_Haslo = Language.ZeroStr(ParamRET_Haslo, format_RET_Haslo);
            Run();
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Returns false whatever sendKeyBack is.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
