/*
 * Wraps one run of the Parametry task. This object carries the request (PAR_Program, PAR_Rok,
 * PAR_Parametr) and the result fields, and Parametry gets it as parent. Values reach it either
 * through the Run overloads, which write the backing fields, or through the properties and the
 * FieldStack, which also track what changed. Run pushes an ExecutionControl, replaces any earlier
 * Parametry task and runs it; Terminate then ends the task and closes its form before the control
 * is popped.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Daj_parametry_Wpisz_domyslne
{
    /// <summary>
    /// Gives one additional parameter (program, year, name) from the parameters table, and writes
    /// its built-in default there when it is not stored yet. The value comes back in RET_LOG,
    /// RET_NUM or RET_ALFA by the parameter's type, with RET_OPIS and RET_PICTURE; a value passed
    /// in for a RET_ field stays there when the parameter has no value of that type.
    /// </summary>
    public class Daj_parametry_Wpisz_domyslne : IDaj_parametry_Wpisz_domyslne
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        private const string format_PAR_Program = "XXXXXXXXXX";
        /// <summary>
        /// Starts as an empty string formatted with Language.ZeroStr, the same form every later
        /// value is stored in, so the setter's comparison compares like with like.
        /// </summary>
        public string field_PAR_Program = Language.ZeroStr ("", format_PAR_Program);
        /// <summary>
        /// Set only by the property setter on a real change; Run's arguments and the raw delegate
        /// in RegisterFields never touch it.
        /// </summary>
        public bool isDirty_PAR_Program = false;
        /// <summary>
        /// PAR_Rok and the RET_ values are data objects with their own fields. The properties hand
        /// out the object, so a caller changes its contents, never the object itself.
        /// </summary>
        private DataRok data_PAR_Rok = new DataRok ();
        private const string format_PAR_Parametr = "XXXXXXXXXX";
        public string field_PAR_Parametr = Language.ZeroStr ("", format_PAR_Parametr);
        public bool isDirty_PAR_Parametr = false;
        private DataTak_Nie_P data_RET_LOG = new DataTak_Nie_P ();
        private DataS_Kwota data_RET_NUM = new DataS_Kwota ();
        private DataNazwaTresc_operacji data_RET_ALFA = new DataNazwaTresc_operacji ();
        private DataNazwaTresc_operacji data_RET_OPIS = new DataNazwaTresc_operacji ();
        private DataNazwaTresc_operacji data_RET_PICTURE = new DataNazwaTresc_operacji ();

        [ParentProgram (true, true)]
        public object parent;
        public Parametry TaskParametry;

        public Daj_parametry_Wpisz_domyslne () {
            RegisterFields ();
        }

        public Daj_parametry_Wpisz_domyslne (object parentControl) {
            parent = parentControl;
            RegisterFields ();
        }

        public virtual string PAR_Program {
            set {
                // Compares the formatted value, so a new value that formats to the stored one does
                // not mark the field dirty.
                if ((field_PAR_Program != Language.ZeroStr (value, format_PAR_Program))) {
                    field_PAR_Program = Language.ZeroStr (value, format_PAR_Program);
                    isDirty_PAR_Program = true;
                }
            }
            get { return field_PAR_Program; }
        }

        public virtual DataRok PAR_Rok { get { return data_PAR_Rok; } }

        public virtual string PAR_Parametr {
            set {
                if ((field_PAR_Parametr != Language.ZeroStr (value, format_PAR_Parametr))) {
                    field_PAR_Parametr = Language.ZeroStr (value, format_PAR_Parametr);
                    isDirty_PAR_Parametr = true;
                }
            }
            get { return field_PAR_Parametr; }
        }

        public virtual DataTak_Nie_P RET_LOG { get { return data_RET_LOG; } }
        public virtual DataS_Kwota RET_NUM { get { return data_RET_NUM; } }
        public virtual DataNazwaTresc_operacji RET_ALFA { get { return data_RET_ALFA; } }
        public virtual DataNazwaTresc_operacji RET_OPIS { get { return data_RET_OPIS; } }
        public virtual DataNazwaTresc_operacji RET_PICTURE { get { return data_RET_PICTURE; } }

        private void RegisterFields () {
            reflect = new FieldStack (this, true);
            // Each registration gives four delegates: read, write through the property (which
            // marks it dirty), write straight to the field without the flag, and read the dirty
            // flag.
            reflect.Register ("PAR Program", null, typeof(string), delegate { return PAR_Program; },
                delegate (object val) { PAR_Program = (string)val; },
                delegate (object val) { field_PAR_Program = (string)val; }, delegate { return isDirty_PAR_Program; });
            // The data objects register their own fields under these names, so they answer the
            // same way through reflect.
            data_PAR_Rok.Register (reflect, "PAR Rok");
            reflect.Register ("PAR Parametr", null, typeof(string), delegate { return PAR_Parametr; },
                delegate (object val) { PAR_Parametr = (string)val; },
                delegate (object val) { field_PAR_Parametr = (string)val; }, delegate { return isDirty_PAR_Parametr; });
            data_RET_LOG.Register (reflect, "RET LOG");
            data_RET_NUM.Register (reflect, "RET NUM");
            data_RET_ALFA.Register (reflect, "RET ALFA");
            data_RET_OPIS.Register (reflect, "RET OPIS");
            data_RET_PICTURE.Register (reflect, "RET PICTURE");
        }

        public static Daj_parametry_Wpisz_domyslne Provide (object parentControl) {
            return new Daj_parametry_Wpisz_domyslne (parentControl);
        }

        /// <summary>
        /// Runs the Parametry task once: it reads the parameter (or builds its default), writes
        /// the row and fills the RET_ fields.
        /// </summary>
        public virtual void Run () {
            executionControl = new ExecutionControl ('Q', true, true, true, true);
            FormStack.Stack.Add (executionControl);
            // A task kept from an earlier Run is terminated before a new one replaces it.
            if (TaskParametry != null)
                TaskParametry.Terminate ();
            TaskParametry = Parametry.Provide (this);
            TaskParametry.Run ();
            // Terminate runs the task's own Terminate and CloseForm, so the Parametry task is
            // finished before the control leaves FormStack.
            Terminate ();
            FormStack.Stack.Remove (executionControl);
        }

        public virtual void Run (string ParamPAR_Program, int? ParamPAR_Rok, string ParamPAR_Parametr) {
            // Shorter overloads pass null for the rest, so the RET_ fields they omit keep their
            // current values, such as a RET_NUM left from the previous call.
            Run (ParamPAR_Program, ParamPAR_Rok, ParamPAR_Parametr, null, null, null, null, null);
        }

        public virtual void Run (string ParamPAR_Program, int? ParamPAR_Rok, string ParamPAR_Parametr, bool? ParamRET_LOG) {
            Run (ParamPAR_Program, ParamPAR_Rok, ParamPAR_Parametr, ParamRET_LOG, null, null, null, null);
        }

        public virtual void Run (string ParamPAR_Program, int? ParamPAR_Rok, string ParamPAR_Parametr, bool? ParamRET_LOG, decimal? ParamRET_NUM) {
            Run (ParamPAR_Program, ParamPAR_Rok, ParamPAR_Parametr, ParamRET_LOG, ParamRET_NUM, null, null, null);
        }

        public virtual void Run (string ParamPAR_Program, int? ParamPAR_Rok, string ParamPAR_Parametr, bool? ParamRET_LOG, decimal? ParamRET_NUM, string ParamRET_ALFA) {
            Run (ParamPAR_Program, ParamPAR_Rok, ParamPAR_Parametr, ParamRET_LOG, ParamRET_NUM, ParamRET_ALFA, null, null);
        }

        public virtual void Run (string ParamPAR_Program, int? ParamPAR_Rok, string ParamPAR_Parametr, bool? ParamRET_LOG, decimal? ParamRET_NUM, string ParamRET_ALFA, string ParamRET_OPIS, string ParamRET_PICTURE) {
            // Arguments set the fields directly: they are inputs, not changes.
            if (ParamPAR_Program != null)
                field_PAR_Program = Language.ZeroStr (ParamPAR_Program, format_PAR_Program);
            // PAR_Rok goes into the data object's field_Rok directly, past its property.
            if (ParamPAR_Rok != null)
                PAR_Rok.field_Rok = (int)ParamPAR_Rok;
            // ZeroStr is applied here as in the setter, so a value set by argument and the same
            // value set by the property are stored alike.
            if (ParamPAR_Parametr != null)
                field_PAR_Parametr = Language.ZeroStr (ParamPAR_Parametr, format_PAR_Parametr);
            if (ParamRET_LOG != null)
                RET_LOG.field_Tak_Nie_P = (bool)ParamRET_LOG;
            if (ParamRET_NUM != null)
                RET_NUM.field_S_Kwota = (decimal)ParamRET_NUM;
            if (ParamRET_ALFA != null)
                RET_ALFA.field_NazwaTresc_operacji = ParamRET_ALFA;
            if (ParamRET_OPIS != null)
                RET_OPIS.field_NazwaTresc_operacji = ParamRET_OPIS;
            if (ParamRET_PICTURE != null)
                RET_PICTURE.field_NazwaTresc_operacji = ParamRET_PICTURE;
            Run ();
        }

        public virtual void Terminate () {
            if (TaskParametry != null)
                TaskParametry.Terminate ();
            // Closing the form is part of termination, so every Run ends with both.
            CloseForm ();
        }

        public virtual void CloseForm () {
            if (TaskParametry != null)
                TaskParametry.CloseForm ();
        }

        public virtual bool ProcessKeys (bool sendKeyBack) {
            // The task's answer is not passed on: keys are always reported as unhandled.
            if (TaskParametry != null)
                TaskParametry.ProcessKeys (sendKeyBack);
            return false;
        }
    }
}
