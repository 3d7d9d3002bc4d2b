/*
 * Asks the user for a single key. Run(string) may seed the field directly, with no dirty flag or
 * event. Run() puts an 'M' execution control on FormStack, shows a modal window owned by the top
 * form, and stores the character through the RET_Znak setter after the window is gone. The setter
 * fits the value to a one-character mask; it marks dirty and raises eventUpdate_RET_Znak only when
 * the fitted value differs.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiPobierz_jeden_znak_z_klaw_
{
    /// <summary>
    /// Takes one character from the keyboard into RET_Znak, as its name says: a small window waits for
    /// a key and closes on the first character typed (Esc leaves RET_Znak blank). Nothing else names it
    /// (no contract, no caller besides Program.cs).
    /// </summary>
    public class PlusiPobierz_jeden_znak_z_klaw_
    {
        /// <summary>
        /// One-character mask used by every ZeroStr call on RET_Znak.
        /// </summary>
        private const string format_RET_Znak = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public string field_RET_Znak = Language.ZeroStr("", format_RET_Znak);
        /// <summary>
        /// Set only by the property setter; the raw setter registered with FieldStack and
        /// Run(string) leave it untouched.
        /// </summary>
        public bool isDirty_RET_Znak;
        public event EventHandler eventUpdate_RET_Znak;

        public PlusiPobierz_jeden_znak_z_klaw_() { RegisterFields(); }

        public PlusiPobierz_jeden_znak_z_klaw_(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The character typed; blank after Esc.</summary>
        public virtual string RET_Znak
        {
            get { return field_RET_Znak; }
            set
            {
                // The comparison is made after fitting, so assigning a value that fits to the
                // stored one raises no event.
                if (field_RET_Znak != Language.ZeroStr(value, format_RET_Znak))
                {
                    field_RET_Znak = Language.ZeroStr(value, format_RET_Znak);
                    isDirty_RET_Znak = true;
                    if (eventUpdate_RET_Znak != null) eventUpdate_RET_Znak(this, null);
                }
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // Registers a getter, the property setter (dirty flag plus event), a raw setter that
            // skips both, and a dirty-flag query.
            reflect.Register("RET Znak", null, typeof(string), () => { return RET_Znak; }, val => RET_Znak = (string)val, val => field_RET_Znak = (string)val, () => { return isDirty_RET_Znak; });
        }

        public static PlusiPobierz_jeden_znak_z_klaw_ Provide(object parentControl)
        {
            return new PlusiPobierz_jeden_znak_z_klaw_(parentControl);
        }

        private void TaskInitialize()
        {
            string typed = "";
            using (Form window = new Form())
            {
                window.Text = "Naciśnij klawisz";
                // Lets the form itself see the key before any control does.
                window.KeyPreview = true;
                window.StartPosition = FormStartPosition.CenterParent;
                window.ClientSize = new System.Drawing.Size(240, 40);
                // Only keys that produce a character raise KeyPress, so arrows or function keys
                // don't close the window. Any character closes it, and Esc ((char)Keys.Escape)
                // leaves typed empty.
                window.KeyPress += (sender, e) => { if (e.KeyChar != (char)Keys.Escape) typed = e.KeyChar.ToString(); window.Close(); };
                // Modal: execution waits here until the handler closes the window.
                window.ShowDialog(FormStack.Stack.TopForm());
            }
            // Assigned through the setter, so the event fires only if the result differs from what
            // was stored.
            RET_Znak = typed;
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(string ParamRET_Znak)
        {
            // Null keeps the previous value; the direct field write raises no event.
            if (ParamRET_Znak != null) field_RET_Znak = Language.ZeroStr(ParamRET_Znak, format_RET_Znak);
            Run();
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
