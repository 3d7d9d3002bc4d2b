/*
 * Derives a short database name. Run pushes an ExecutionControl, and TaskInitialize trims
 * PAR_Baza, turns backslashes into the platform's directory separator and stores the file name
 * without its last extension in RET_Nazwa_krotka; Terminate then runs and the control is popped.
 * Callers set PAR_Baza or pass it to the Run overload. Both strings are stored through
 * Language.ZeroStr, each in its own format, and are registered by name in the reflect FieldStack.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.IO;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiNazwa_krotka_bazy_PROC
{
    /// <summary>
    /// Gives the short name of a database (nazwa krótka bazy): the name PAR_Baza ends with, without its
    /// folder and extension, into RET_Nazwa_krotka. Nothing else names it (no contract, no caller
    /// besides Program.cs), so it does what the name says.
    /// </summary>
    public class PlusiNazwa_krotka_bazy_PROC
    {
        private const string format_PAR_Baza = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_RET_Nazwa_krotka = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public string field_PAR_Baza = Language.ZeroStr("", format_PAR_Baza);
        public bool isDirty_PAR_Baza;
        public event EventHandler eventUpdate_PAR_Baza;
        /// <summary>
        /// The result starts blank in its own format, so if TaskInitialize produces an empty name,
        /// the setter finds no change and raises no event.
        /// </summary>
        public string field_RET_Nazwa_krotka = Language.ZeroStr("", format_RET_Nazwa_krotka);
        public bool isDirty_RET_Nazwa_krotka;
        public event EventHandler eventUpdate_RET_Nazwa_krotka;

        public PlusiNazwa_krotka_bazy_PROC() { RegisterFields(); }

        public PlusiNazwa_krotka_bazy_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>Full name of the database (a path or a file name).</summary>
        public virtual string PAR_Baza
        {
            get { return field_PAR_Baza; }
            set
            {
                // The value is normalized before the comparison, so setting an equal path leaves
                // the dirty flag and the event alone.
                if (field_PAR_Baza != Language.ZeroStr(value, format_PAR_Baza))
                {
                    field_PAR_Baza = Language.ZeroStr(value, format_PAR_Baza);
                    isDirty_PAR_Baza = true;
                    if (eventUpdate_PAR_Baza != null) eventUpdate_PAR_Baza(this, null);
                }
            }
        }

        /// <summary>The short name.</summary>
        public virtual string RET_Nazwa_krotka
        {
            get { return field_RET_Nazwa_krotka; }
            set
            {
                // The value computed by TaskInitialize passes through the same normalization as
                // any other assignment.
                if (field_RET_Nazwa_krotka != Language.ZeroStr(value, format_RET_Nazwa_krotka))
                {
                    field_RET_Nazwa_krotka = Language.ZeroStr(value, format_RET_Nazwa_krotka);
                    isDirty_RET_Nazwa_krotka = true;
                    if (eventUpdate_RET_Nazwa_krotka != null) eventUpdate_RET_Nazwa_krotka(this, null);
                }
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // The property lambda normalizes and raises the event, while the raw lambda stores the
            // value exactly as given.
            reflect.Register("PAR Baza", null, typeof(string), () => { return PAR_Baza; }, val => PAR_Baza = (string)val, val => field_PAR_Baza = (string)val, () => { return isDirty_PAR_Baza; });
            reflect.Register("RET Nazwa krotka", null, typeof(string), () => { return RET_Nazwa_krotka; }, val => RET_Nazwa_krotka = (string)val, val => field_RET_Nazwa_krotka = (string)val, () => { return isDirty_RET_Nazwa_krotka; });
        }

        public static PlusiNazwa_krotka_bazy_PROC Provide(object parentControl)
        {
            return new PlusiNazwa_krotka_bazy_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            // Replacing '\\' lets Path.GetFileNameWithoutExtension drop the folder where the
            // separator is '/'; on Windows the replace changes nothing. Example:
            // "C:\Dane\Firma.mdb" gives "Firma", while "kopia.old.mdb" gives "kopia.old" because
            // only the last extension is removed. A path ending in a separator, or a blank
            // PAR_Baza, gives an empty name.
            RET_Nazwa_krotka = Path.GetFileNameWithoutExtension(Strings.STrim(PAR_Baza).Replace('\\', Path.DirectorySeparatorChar));
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(string ParamPAR_Baza, string ParamRET_Nazwa_krotka)
        {
            // Null keeps the current value, and a non-null one goes straight into the field with
            // no event. A seeded RET_Nazwa_krotka is always replaced by TaskInitialize.
            if (ParamPAR_Baza != null) field_PAR_Baza = Language.ZeroStr(ParamPAR_Baza, format_PAR_Baza);
            if (ParamRET_Nazwa_krotka != null) field_RET_Nazwa_krotka = Language.ZeroStr(ParamRET_Nazwa_krotka, format_RET_Nazwa_krotka);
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
