/*
 * Lets the user choose a file. Run(string) may seed the stored name directly. Run() puts an 'M'
 * control on FormStack and opens an OpenFileDialog owned by the top form, starting from the
 * trimmed current name. It records whether OK was pressed and, only then, writes the chosen name.
 * Both results go through setters that mark dirty and raise their update event only on a real
 * change. The same setters are registered with FieldStack under display names.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiPobranie_PLIKU_DO_WYDRUK
{
    /// <summary>
    /// Picks a file to print (pobranie pliku do wydruku): an open-file window, RET_Plik the file chosen
    /// and RET_Czy_OK_ true; cancelled, RET_Plik stays as it was. Nothing but Program.cs names it.
    /// </summary>
    public class PlusiPobranie_PLIKU_DO_WYDRUK
    {
        /// <summary>
        /// Mask every stored file name is fitted to by ZeroStr, including the name the dialog
        /// returns.
        /// </summary>
        private const string format_RET_Plik = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_RET_Czy_OK_ = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public string field_RET_Plik = Language.ZeroStr("", format_RET_Plik);
        public bool isDirty_RET_Plik;
        public event EventHandler eventUpdate_RET_Plik;
        /// <summary>
        /// False until a run ends with OK.
        /// </summary>
        public bool field_RET_Czy_OK_;
        public bool isDirty_RET_Czy_OK_;
        public event EventHandler eventUpdate_RET_Czy_OK_;

        public PlusiPobranie_PLIKU_DO_WYDRUK() { RegisterFields(); }

        public PlusiPobranie_PLIKU_DO_WYDRUK(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The file picked.</summary>
        public virtual string RET_Plik
        {
            get { return field_RET_Plik; }
            set
            {
                // The value is fitted before comparing, so an equal fitted name raises no event.
                if (field_RET_Plik != Language.ZeroStr(value, format_RET_Plik))
                {
                    field_RET_Plik = Language.ZeroStr(value, format_RET_Plik);
                    isDirty_RET_Plik = true;
                    if (eventUpdate_RET_Plik != null) eventUpdate_RET_Plik(this, null);
                }
            }
        }

        /// <summary>Whether a file was picked.</summary>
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

        /// <summary>
        /// String view of the flag through its one-character mask; setting it parses with ValBool
        /// and goes through the flag's setter.
        /// </summary>
        public virtual string RET_Czy_OK__String
        {
            get { return Language.Str(RET_Czy_OK_, format_RET_Czy_OK_); }
            set { RET_Czy_OK_ = Language.ValBool(value, format_RET_Czy_OK_); }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // The third delegate writes the field directly, bypassing the dirty flag and event
            // that the second one triggers.
            reflect.Register("RET Plik", null, typeof(string), () => { return RET_Plik; }, val => RET_Plik = (string)val, val => field_RET_Plik = (string)val, () => { return isDirty_RET_Plik; });
            reflect.Register("RET Czy OK", null, typeof(bool), () => { return RET_Czy_OK_; }, val => RET_Czy_OK_ = (bool)val, val => field_RET_Czy_OK_ = (bool)val, () => { return isDirty_RET_Czy_OK_; });
        }

        public static PlusiPobranie_PLIKU_DO_WYDRUK Provide(object parentControl)
        {
            return new PlusiPobranie_PLIKU_DO_WYDRUK(parentControl);
        }

        private void TaskInitialize()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Plik do wydruku";
                // Trimmed so the mask's padding isn't shown in the dialog.
                dialog.FileName = Strings.STrim(RET_Plik);
                // Written on every run, so cancelling after an earlier OK turns the flag back to
                // false and raises its event.
                RET_Czy_OK_ = dialog.ShowDialog(FormStack.Stack.TopForm()) == DialogResult.OK;
                // On cancel the stored name is left as it was.
                if (RET_Czy_OK_) RET_Plik = dialog.FileName;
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

        public virtual void Run(string ParamRET_Plik)
        {
            // Null keeps the previous name; this direct write raises no event.
            if (ParamRET_Plik != null) field_RET_Plik = Language.ZeroStr(ParamRET_Plik, format_RET_Plik);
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
