/*
 * Runs one printing pass for its parent program. It opens a text output on the parent's P_plik_LOS
 * file, points TableROB_Opcje at the chosen option's file, starts the IPlusiCentr wait notice and
 * runs Wydruk. It then shuts the children down, generates the output and restores the table's
 * source. v_sa_bledy is cleared before Wydruk runs and is reachable both as a property and through
 * the FieldStack entry "v-sa bledy", so code that works by field name reads and writes the same
 * flag.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
    /// <summary>
    /// The printing task: the output file, the wait notice and Wydruk, which reads the asset cards
    /// and prints them; v_sa_bledy collects whether any printed card has amounts that do not
    /// agree (Wydruk then prints the legend).
    /// </summary>
    public class Selekcja
    {
        /// <summary>
        /// One mask serves both the text form of v_sa_bledy and its parsing, so the two conversions
        /// in v_sa_bledy_String always agree.
        /// </summary>
        private const string format_v_sa_bledy = "X";

        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Drukarka/Ekran/Plik
        /// </summary>
        public TextOutputEngine IODrukarkaEkranPlik;
        /// <summary>
        /// Backing value of v_sa_bledy; the raw FieldStack setter writes it directly and so skips
        /// both the dirty flag and the update event.
        /// </summary>
        public bool field_v_sa_bledy;
        public bool isDirty_v_sa_bledy;

        [ParentProgram(false, true)]
        public PlusAnal_zest_amort_z_ulga_inw_W parent;

        public Wydruk TaskWydruk;
        public IPlusiCentr ProgPlusiCentr;

        public event EventHandler eventUpdate_v_sa_bledy;

        public Selekcja() { RegisterFields(); }

        public Selekcja(PlusAnal_zest_amort_z_ulga_inw_W parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        public virtual string Formatv_sa_bledy { get { return format_v_sa_bledy; } }
        public virtual bool v_sa_bledy {
            get { return field_v_sa_bledy; }
            set {
                // Only a real change stores the value, marks it dirty and raises
                // eventUpdate_v_sa_bledy. Assigning the current value again does nothing, so
                // listeners see one event per change.
                if (field_v_sa_bledy != value) {
                    field_v_sa_bledy = value;
                    isDirty_v_sa_bledy = true;
                    if (eventUpdate_v_sa_bledy != null) eventUpdate_v_sa_bledy(this, null);
                }
            }
        }
        public virtual string v_sa_bledy_String {
            // Rendered through Language.Str and parsed back with ValBool under the same mask. The
            // parsed value goes through the property, so it too raises the event only on a change.
            get { return Language.Str(v_sa_bledy, format_v_sa_bledy); }
            set { v_sa_bledy = Language.ValBool(value, format_v_sa_bledy); }
        }

        private void RegisterFields()
        {
            // The entry gets four accessors: a getter, a setter through the property (dirty flag
            // and event), a raw setter that writes the field alone, and a reader of the dirty
            // flag.
            reflect = new FieldStack(this, false);
            reflect.Register("v-sa bledy", null, typeof(bool),
                delegate { return v_sa_bledy; },
                delegate (object val) { v_sa_bledy = (bool)val; },
                delegate (object val) { field_v_sa_bledy = (bool)val; },
                delegate { return isDirty_v_sa_bledy; });
        }

        public static Selekcja Provide(PlusAnal_zest_amort_z_ulga_inw_W parentControl)
        {
            // Every call builds a new task, so no flag or child reference carries over from an
            // earlier printout.
            return new Selekcja(parentControl);
        }

        /// <summary>
        /// The options file of the chosen option (v_Plik_Opcja) is the source Wydruk reads the
        /// option's assets from.
        /// </summary>
        private void InitDatabaseNames()
        {
            TableROB_Opcje.SetSource(Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q');
            // The engine exists before Wydruk runs. It is generated only after the children are
            // terminated and the execution control is removed, and is then cleared so this
            // instance holds no engine after the run.
            IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.P_plik_LOS.Pelny_plik), false, true);
            FormStack.Stack.Add(executionControl);
            // TableROB_Opcje is set through a static call, so the source is shared state; it must
            // be in place before Wydruk runs and is undone by ResetSource as the last step.
            InitDatabaseNames();
            // On a fresh instance the flag is already false, so this raises no event; it matters
            // only when Run is called again on the same instance.
            v_sa_bledy = false;
            ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
            // The wait notice starts before Wydruk and is shut down only by Terminate after Wydruk
            // returns.
            ProgPlusiCentr.Run("Proszę czekać przygotowuję wydruk");
            TaskWydruk = Wydruk.Provide(this);
            TaskWydruk.Run();
            Terminate();
            FormStack.Stack.Remove(executionControl);
            if (IODrukarkaEkranPlik != null) IODrukarkaEkranPlik.Generate();
            IODrukarkaEkranPlik = null;
            TableROB_Opcje.ResetSource();
        }

        public virtual void Terminate()
        {
            // Only children that were created are terminated, Wydruk before the wait notice;
            // CloseForm then closes both, so each child gets Terminate followed by CloseForm.
            if (TaskWydruk != null) TaskWydruk.Terminate();
            if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (TaskWydruk != null) TaskWydruk.CloseForm();
            if (ProgPlusiCentr != null) ProgPlusiCentr.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskWydruk != null) TaskWydruk.ProcessKeys(sendKeyBack);
            // Keys go to Wydruk only; its answer is ignored and this method always reports false.
            return false;
        }
    }
}
