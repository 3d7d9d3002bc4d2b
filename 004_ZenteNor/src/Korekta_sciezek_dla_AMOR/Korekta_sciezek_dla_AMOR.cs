/*
 * Sets the paths of one fixed program by handing it to the PlusiUstaw_sciezki_PROG_PROC helper.
 * Run pushes an ExecutionControl on FormStack and calls TaskInitialize. TaskInitialize overwrites
 * v_program, calls the helper with a code chosen by v_archiwum and terminates the helper; after
 * that the control is popped. v_archiwum is the only input that changes the call, and Run(bool?)
 * sets it without raising its update event. Both values are also published through reflect, so the
 * runtime can read and write them by name.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.Korekta_sciezek_dla_AMOR
{
    /// <summary>
    /// Corrects the paths of the program AMOR (korekta ścieżek): its logical names are set again from
    /// its paths row (Sciezki) through PlusiUstaw_sciezki_PROG_PROC, the current paths, or with
    /// v_archiwum the previous (archive) ones. The dictionaries XNagObEw and XSlAnal hold it; v_sciezka
    /// stands in its contract only.
    /// </summary>
    public class Korekta_sciezek_dla_AMOR : IKorekta_sciezek_dla_AMOR
    {
        /// <summary>
        /// Format strings handed to Language.Str, ValBool and ZeroStr for the two values.
        /// </summary>
        private const string format_v_archiwum = "X";
        private const string format_v_program = "XXXXXXXXXX";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public bool field_v_archiwum;
        public bool isDirty_v_archiwum;
        public event EventHandler eventUpdate_v_archiwum;
        /// <summary>
        /// Starts as ZeroStr of an empty string, so the field already has the normalised form that
        /// the setter compares against.
        /// </summary>
        public string field_v_program = Language.ZeroStr("", format_v_program);
        public bool isDirty_v_program;
        public event EventHandler eventUpdate_v_program;
        private RalsaDex.DataPelny_plik data_v_sciezka = new RalsaDex.DataPelny_plik();

        public Korekta_sciezek_dla_AMOR() { RegisterFields(); }

        public Korekta_sciezek_dla_AMOR(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>Set the archive (previous) paths instead of the current ones.</summary>
        public virtual bool v_archiwum
        {
            get { return field_v_archiwum; }
            set
            {
                // Only a real change marks the value dirty and raises eventUpdate_v_archiwum;
                // assigning the same value again does nothing.
                if (field_v_archiwum != value)
                {
                    field_v_archiwum = value;
                    isDirty_v_archiwum = true;
                    if (eventUpdate_v_archiwum != null) eventUpdate_v_archiwum(this, null);
                }
            }
        }

        public virtual string v_archiwum_String
        {
            get { return Language.Str(v_archiwum, format_v_archiwum); }
            set { v_archiwum = Language.ValBool(value, format_v_archiwum); }
        }

        /// <summary>The program whose paths are set.</summary>
        public virtual string v_program
        {
            get { return field_v_program; }
            set
            {
                // Compares against the normalised form, so a value that ZeroStr turns into the
                // current text counts as no change and raises no event.
                if (field_v_program != Language.ZeroStr(value, format_v_program))
                {
                    field_v_program = Language.ZeroStr(value, format_v_program);
                    isDirty_v_program = true;
                    if (eventUpdate_v_program != null) eventUpdate_v_program(this, null);
                }
            }
        }

        /// <summary>A path; its contract shows it, nothing reads it.</summary>
        public virtual RalsaDex.DataPelny_plik v_sciezka
        {
            get { return data_v_sciezka; }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // Each entry gets a getter, a setter through the property (dirty flag and event), a
            // raw setter straight to the field that skips both, and the dirty-flag getter.
            reflect.Register("v archiwum", null, typeof(bool), () => { return v_archiwum; }, val => v_archiwum = (bool)val, val => field_v_archiwum = (bool)val, () => { return isDirty_v_archiwum; });
            reflect.Register("v program", null, typeof(string), () => { return v_program; }, val => v_program = (string)val, val => field_v_program = (string)val, () => { return isDirty_v_program; });
            data_v_sciezka.Register(reflect, "v sciezka");
        }

        public static Korekta_sciezek_dla_AMOR Provide(object parentControl)
        {
            return new Korekta_sciezek_dla_AMOR(parentControl);
        }

        private void TaskInitialize()
        {
            // Overwrites any v_program given before Run, so the helper always gets this program
            // name.
            v_program = "AMOR";
            IPlusiUstaw_sciezki_PROG_PROC paths = ClassRepository.Repository.Provide<IPlusiUstaw_sciezki_PROG_PROC>(this);
            // v_archiwum true passes code "3" and false passes "1"; the helper is terminated right
            // after the call.
            paths.Run(v_program, v_archiwum ? "3" : "1");
            paths.Terminate();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            // The control stays on FormStack for the whole of TaskInitialize and is removed only
            // after Terminate.
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(bool? Paramv_archiwum)
        {
            // Writes the field directly, so no dirty flag is set and eventUpdate_v_archiwum is not
            // raised; null leaves the previous value in place.
            if (Paramv_archiwum != null) field_v_archiwum = Paramv_archiwum.Value;
            Run();
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Never consumes a key: it always returns false, whatever sendKeyBack says.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
