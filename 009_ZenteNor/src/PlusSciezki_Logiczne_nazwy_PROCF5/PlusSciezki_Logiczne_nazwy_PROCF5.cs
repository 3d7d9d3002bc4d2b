/*
 * A picker over the paths table returns a chosen logical name. Run pushes its ExecutionControl and
 * calls TaskInitialize, which queries Nazaprogramu, NazwaLogiczna and SCbiezacy, filtered by
 * PAR_Program. For each row it builds a display line and a matching trimmed name, and passes the
 * lines to PlusRejestry_F5.Wybierz with the current RET_Nazwa_Logiczna preselected. The returned
 * index is mapped back through the names list; the overload of Run with parameters seeds both
 * fields first.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Collections.Generic;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSciezki_Logiczne_nazwy_PROCF5
{
    /// <summary>
    /// The F5 list of the logical path names (Sciezki: program, logical name, current path) of the
    /// program PAR_Program, all programs when it is blank: Enter takes the marked logical name into
    /// RET_Nazwa_Logiczna, Esc leaves it as it was. Nothing names it but Program.cs; the list is what
    /// its name and the paths table say.
    /// </summary>
    public class PlusSciezki_Logiczne_nazwy_PROCF5
    {
        /// <summary>
        /// Masks used by Language.ZeroStr and Language.Str: 10 positions for the program and 20 for
        /// the logical name, and the display columns use the same widths.
        /// </summary>
        private const string format_PAR_Program = "XXXXXXXXXX";
        private const string format_RET_Nazwa_Logiczna = "XXXXXXXXXXXXXXXXXXXX";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        /// <summary>
        /// Starts as the formatted empty string, so the property getters never see an unset field.
        /// </summary>
        public string field_PAR_Program = Language.ZeroStr("", format_PAR_Program);
        public bool isDirty_PAR_Program;
        public event EventHandler eventUpdate_PAR_Program;
        public string field_RET_Nazwa_Logiczna = Language.ZeroStr("", format_RET_Nazwa_Logiczna);
        public bool isDirty_RET_Nazwa_Logiczna;
        public event EventHandler eventUpdate_RET_Nazwa_Logiczna;
        public TableSciezki tableSciezki = new TableSciezki();

        public PlusSciezki_Logiczne_nazwy_PROCF5() { RegisterFields(); }

        public PlusSciezki_Logiczne_nazwy_PROCF5(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The program whose paths are listed; blank lists all.</summary>
        public virtual string PAR_Program
        {
            get { return field_PAR_Program; }
            set
            {
                // The incoming value is formatted before the comparison, so a value equal after
                // formatting sets no dirty flag and raises no event.
                if (field_PAR_Program != Language.ZeroStr(value, format_PAR_Program))
                {
                    field_PAR_Program = Language.ZeroStr(value, format_PAR_Program);
                    isDirty_PAR_Program = true;
                    if (eventUpdate_PAR_Program != null) eventUpdate_PAR_Program(this, null);
                }
            }
        }

        /// <summary>The logical name: the one given, or the one picked.</summary>
        public virtual string RET_Nazwa_Logiczna
        {
            get { return field_RET_Nazwa_Logiczna; }
            set
            {
                // Only a real change marks the field dirty and fires
                // eventUpdate_RET_Nazwa_Logiczna; this also applies to the name stored after a
                // pick.
                if (field_RET_Nazwa_Logiczna != Language.ZeroStr(value, format_RET_Nazwa_Logiczna))
                {
                    field_RET_Nazwa_Logiczna = Language.ZeroStr(value, format_RET_Nazwa_Logiczna);
                    isDirty_RET_Nazwa_Logiczna = true;
                    if (eventUpdate_RET_Nazwa_Logiczna != null) eventUpdate_RET_Nazwa_Logiczna(this, null);
                }
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // Each entry gets a getter, a setter through the property that marks the field dirty
            // and raises its event, a raw field setter that does neither, and the dirty reader.
            reflect.Register("PAR Program", null, typeof(string), () => { return PAR_Program; }, val => PAR_Program = (string)val, val => field_PAR_Program = (string)val, () => { return isDirty_PAR_Program; });
            reflect.Register("RET Nazwa Logiczna", null, typeof(string), () => { return RET_Nazwa_Logiczna; }, val => RET_Nazwa_Logiczna = (string)val, val => field_RET_Nazwa_Logiczna = (string)val, () => { return isDirty_RET_Nazwa_Logiczna; });
        }

        public static PlusSciezki_Logiczne_nazwy_PROCF5 Provide(object parentControl)
        {
            return new PlusSciezki_Logiczne_nazwy_PROCF5(parentControl);
        }

        private void TaskInitialize()
        {
            tableSciezki.CreateTable();
            tableSciezki.SetFields("Nazaprogramu,NazwaLogiczna,SCbiezacy");
            tableSciezki.SetWhereFilter("(@ProgramOption = 1) OR (Nazaprogramu = @Program)");
            tableSciezki.SetOrder(tableSciezki.GetKey(1, true));
            DataEngine source = tableSciezki.GetSource();
            // A blank program is passed as null instead of as padding; the filter's @ProgramOption
            // branch is paired with that option.
            source.AddOption("Program", Strings.STrim(PAR_Program) == "" ? null : Strings.STrim(PAR_Program));
            source.InitSource();
            // The two lists stay index-aligned, entry i of each coming from source row i, so one
            // index from Wybierz addresses both.
            List<string> names = new List<string>();
            List<string> rows = new List<string>();
            for (int i = 0; source.HasRow(i); i++)
            {
                // Trimmed so that IndexOf can match it against the trimmed current name.
                names.Add(Strings.STrim(Storage.DbStringToString(source.ReadRow(i)["NazwaLogiczna"])));
                // Each line shows program and name padded by the 10- and 20-position masks, then
                // the trimmed current path, separated by single spaces.
                rows.Add(Language.Str(Storage.DbStringToString(source.ReadRow(i)["Nazaprogramu"]), "XXXXXXXXXX") + " " + Language.Str(names[i], "XXXXXXXXXXXXXXXXXXXX") + " " + Strings.STrim(Storage.DbStringToString(source.ReadRow(i)["SCbiezacy"])));
            }
            // The preselection is the first row whose name equals the trimmed current name, or -1
            // if none does; a name listed under two programs highlights the earlier row.
            int picked = ZenteNor.PlusRejestry_F5.PlusRejestry_F5.Wybierz("Ścieżki - nazwy logiczne", rows, names.IndexOf(Strings.STrim(RET_Nazwa_Logiczna)));
            // A negative result leaves RET_Nazwa_Logiczna as it was; a pick goes through the
            // property, so a different name is marked dirty and its event fires.
            if (picked >= 0) RET_Nazwa_Logiczna = names[picked];
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(string ParamPAR_Program, string ParamRET_Nazwa_Logiczna)
        {
            // Null arguments keep the current values; other arguments are formatted and written
            // straight to the fields, so no dirty flag or event results.
            if (ParamPAR_Program != null) field_PAR_Program = Language.ZeroStr(ParamPAR_Program, format_PAR_Program);
            if (ParamRET_Nazwa_Logiczna != null) field_RET_Nazwa_Logiczna = Language.ZeroStr(ParamRET_Nazwa_Logiczna, format_RET_Nazwa_Logiczna);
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
