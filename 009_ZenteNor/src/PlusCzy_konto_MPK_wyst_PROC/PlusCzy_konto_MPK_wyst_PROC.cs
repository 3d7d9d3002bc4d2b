/*
 * Answers whether a cost-centre account is still used by an account definition of one settlement
 * year. The caller fills PAR_Rok_S and PAR_Konto, either through the properties or through
 * Run(int?, string, bool?). Run then pushes an ExecutionControl onto FormStack.Stack and calls
 * TaskInitialize, which runs one filtered query and sets RET_Wystepuje from whether a first row
 * exists. The control is removed afterwards. RegisterFields publishes the parameters and the
 * result in a FieldStack, so the runtime can read and write them by name.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Auth;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusCzy_konto_MPK_wyst_PROC
{
    /// <summary>
    /// Whether a cost-centre (MPK) account occurs in the account definitions (DefKontMPK, table
    /// AMDefKont) of the settlement year PAR_Rok_S, as the account charged (MPKSKUP) or the one not
    /// charged (MPKNSKUP): RET_Wystepuje. The MPK account dictionary (KontaMPK, Usun) runs it before
    /// deleting an account and keeps an account that is still used.
    /// </summary>
    public class PlusCzy_konto_MPK_wyst_PROC : IPlusCzy_konto_MPK_wyst_PROC
    {
        private const string format_PAR_Konto = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_RET_Wystepuje = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        /// <summary>
        /// Starts as the ZeroStr form of an empty string, the same normalisation the setter applies
        /// to every value.
        /// </summary>
        public string field_PAR_Konto = Language.ZeroStr("", format_PAR_Konto);
        /// <summary>
        /// Set only when the setter sees a real change; no code in this class clears it.
        /// </summary>
        public bool isDirty_PAR_Konto;
        public event EventHandler eventUpdate_PAR_Konto;
        public bool field_RET_Wystepuje;
        public bool isDirty_RET_Wystepuje;
        public event EventHandler eventUpdate_RET_Wystepuje;
        private RalsaDex.DataRok data_PAR_Rok_S = new RalsaDex.DataRok();

        public PlusCzy_konto_MPK_wyst_PROC() { RegisterFields(); }

        public PlusCzy_konto_MPK_wyst_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The cost-centre (MPK) account.</summary>
        public virtual string PAR_Konto
        {
            get { return field_PAR_Konto; }
            set
            {
                // Compares against the normalised form, so assigning a value that normalises to
                // the current one neither marks the field dirty nor raises eventUpdate_PAR_Konto.
                if (field_PAR_Konto != Language.ZeroStr(value, format_PAR_Konto))
                {
                    field_PAR_Konto = Language.ZeroStr(value, format_PAR_Konto);
                    isDirty_PAR_Konto = true;
                    if (eventUpdate_PAR_Konto != null) eventUpdate_PAR_Konto(this, null);
                }
            }
        }

        /// <summary>Whether an account definition of the year uses it.</summary>
        public virtual bool RET_Wystepuje
        {
            get { return field_RET_Wystepuje; }
            set
            {
                // Only a real change sets the dirty flag and raises the event; assigning the same
                // bool again does nothing.
                if (field_RET_Wystepuje != value)
                {
                    field_RET_Wystepuje = value;
                    isDirty_RET_Wystepuje = true;
                    if (eventUpdate_RET_Wystepuje != null) eventUpdate_RET_Wystepuje(this, null);
                }
            }
        }

        public virtual string RET_Wystepuje_String
        {
            // A string view of the result. The setter parses with ValBool and goes through
            // RET_Wystepuje, so the dirty flag and event still apply.
            get { return Language.Str(RET_Wystepuje, format_RET_Wystepuje); }
            set { RET_Wystepuje = Language.ValBool(value, format_RET_Wystepuje); }
        }

        /// <summary>Settlement year.</summary>
        public virtual RalsaDex.DataRok PAR_Rok_S
        {
            // Read-only, so it always returns the same DataRok instance; callers change its fields
            // in place, as Run does with field_Rok.
            get { return data_PAR_Rok_S; }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // The first setter lambda goes through the property and so marks the field dirty and
            // raises the event. The second writes the backing field directly and skips both; the
            // last lambda reports the dirty flag.
            reflect.Register("PAR Konto", null, typeof(string), () => { return PAR_Konto; }, val => PAR_Konto = (string)val, val => field_PAR_Konto = (string)val, () => { return isDirty_PAR_Konto; });
            reflect.Register("RET Wystepuje", null, typeof(bool), () => { return RET_Wystepuje; }, val => RET_Wystepuje = (bool)val, val => field_RET_Wystepuje = (bool)val, () => { return isDirty_RET_Wystepuje; });
            // The year object registers its own fields in the same FieldStack under the name "PAR
            // Rok S".
            data_PAR_Rok_S.Register(reflect, "PAR Rok S");
        }

        public static PlusCzy_konto_MPK_wyst_PROC Provide(object parentControl)
        {
            return new PlusCzy_konto_MPK_wyst_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            TableDefKontMPK tableDefKontMPK = new TableDefKontMPK();
            tableDefKontMPK.CreateTable();
            tableDefKontMPK.SetFields("RokS,KRST,MPKSKUP,MPKNSKUP");
            // The one @Konto parameter is tested against both columns, so an account found only as
            // MPKNSKUP in the year's rows still counts as used.
            tableDefKontMPK.SetWhereFilter("(RokS = @RokSMin) AND ((MPKSKUP = @Konto) OR (MPKNSKUP = @Konto))");
            // The order does not change the answer, because only the existence of a first row is
            // checked.
            tableDefKontMPK.SetOrder(tableDefKontMPK.GetKey(1, true));
            DataEngine used = tableDefKontMPK.GetSource();
            used.AddQuery("RokSMin", PAR_Rok_S.Rok);
            // The account is bound trimmed by STrim, not in the normalised form the property
            // holds.
            used.AddQuery("Konto", Strings.STrim(PAR_Konto));
            used.InitSource();
            // Assigned on every run, so a result preset by the caller or left by an earlier run is
            // overwritten. With no matching row it becomes false.
            RET_Wystepuje = used.HasRow(0);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(int? ParamPAR_Rok_S, string ParamPAR_Konto, bool? ParamRET_Wystepuje)
        {
            // A null argument leaves that value as it is. Non-null values go straight into backing
            // fields, so no dirty flag is set and no event is raised.
            if (ParamPAR_Rok_S != null) PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
            if (ParamPAR_Konto != null) field_PAR_Konto = Language.ZeroStr(ParamPAR_Konto, format_PAR_Konto);
            // This preset never survives, because TaskInitialize always assigns RET_Wystepuje
            // afterwards.
            if (ParamRET_Wystepuje != null) field_RET_Wystepuje = ParamRET_Wystepuje.Value;
            Run();
        }

        /// <summary>
        /// Run calls this after the query; there is nothing to release.
        /// </summary>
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
