/*
 * Shows the contents of the file P_Plik in a modal, read-only, non-wrapping text window with a
 * monospace font, or a message when the file does not exist. Run pushes an ExecutionControl,
 * TaskInitialize does the check and the display, and the control is popped after the empty
 * Terminate.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.IO;
using System.Windows.Forms;
using ZenteNor.AllPrograms;

namespace ZenteNor.iView_dr_DR_PROC
{
    /// <summary>
    /// Shows a printout file (view, druk) P_Plik on the screen in a read-only window in a fixed-width
    /// font; a missing file is said so. Nothing but Program.cs names it; it does what the name says.
    /// </summary>
    public class iView_dr_DR_PROC
    {
        private const string format_P_Plik = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public string field_P_Plik = Language.ZeroStr("", format_P_Plik);
        public bool isDirty_P_Plik;
        public event EventHandler eventUpdate_P_Plik;

        public iView_dr_DR_PROC() { RegisterFields(); }

        public iView_dr_DR_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The printout file to show.</summary>
        public virtual string P_Plik
        {
            get { return field_P_Plik; }
            set
            {
                if (field_P_Plik != Language.ZeroStr(value, format_P_Plik))
                {
                    field_P_Plik = Language.ZeroStr(value, format_P_Plik);
                    isDirty_P_Plik = true;
                    if (eventUpdate_P_Plik != null) eventUpdate_P_Plik(this, null);
                }
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            reflect.Register("P Plik", null, typeof(string), () => { return P_Plik; }, val => P_Plik = (string)val, val => field_P_Plik = (string)val, () => { return isDirty_P_Plik; });
        }

        public static iView_dr_DR_PROC Provide(object parentControl)
        {
            return new iView_dr_DR_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            // The trimmed path is used both for the existence check and for the read.
            string file = Strings.STrim(P_Plik);
            // File.Exists is false for a directory, an empty path or a path the process may not
            // query, so all of these take the message branch.
            if (!File.Exists(file))
            {
                // The message comes from the IPlusiKomunikat_Plus_zabezp_ procedure obtained from
                // ClassRepository, with the path appended; no window opens afterwards.
                ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this).Run("Brak pliku " + file, true);
                return;
            }
            using (Form window = new Form())
            {
                TextBox view = new TextBox();
                window.Text = file;
                window.StartPosition = FormStartPosition.CenterParent;
                window.ClientSize = new System.Drawing.Size(800, 500);
                view.Multiline = true;
                view.ReadOnly = true;
                view.WordWrap = false;
                view.ScrollBars = ScrollBars.Both;
                view.Dock = DockStyle.Fill;
                view.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9);
                // File.ReadAllText reads the whole file at once, using a byte order mark to pick
                // the encoding and UTF-8 otherwise. An IOException, for example from a file locked
                // by another process, is not caught here.
                view.Text = File.ReadAllText(file);
                window.Controls.Add(view);
                window.ShowDialog(FormStack.Stack.TopForm());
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

        public virtual void Run(string ParamP_Plik)
        {
            // A null argument keeps the current P_Plik. A non-null one is written past the setter,
            // so no dirty flag and no event.
            if (ParamP_Plik != null) field_P_Plik = Language.ZeroStr(ParamP_Plik, format_P_Plik);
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
