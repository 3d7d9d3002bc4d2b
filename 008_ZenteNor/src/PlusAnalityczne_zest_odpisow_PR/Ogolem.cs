/*
 * Prints one summary line of a fixed-asset depreciation report, choosing its layout by the
 * one-letter parameter PAR_Ogolem_co. Depending on the letter, the line covers a plant, the whole
 * firm, a cost-account state, a group, a subgroup or a single KRST code. Run registers an
 * ExecutionControl on FormStack and builds five lookup tables in InitDatabase. It then drives
 * RowLoadData, which calls DataInitialize to fetch names keyed by the parent's year and the
 * current ROB_KASTRA row. RowInitialize then formats the parent's seven running amounts (v_S_16 to
 * v_S_22) into the matching report type and appends it to the grandparent's printer/screen/file
 * output. The five lookup tables are owned by this object; the amounts, current row and output
 * channel all come from the parent chain.
 */
#region Using directives

using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

#endregion

namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
    /// <summary>
    /// Child step of a Wydruk program. Every value it prints is reached through parent,
    /// parent.parent or parent.parent.parent, so an instance built with the parameterless
    /// constructor has a null parent and fails in DataInitialize or RowInitialize.
    /// </summary>
    public class Ogolem
    {
        /// <summary>
        /// Owning report program; the attribute marks this link for the runtime.
        /// </summary>
        [ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Mask passed to Language.ZeroStr to normalise the parameter in the setter, in Run(String)
        /// and in the initial value.
        /// </summary>
        private const string format_PAR_Ogolem_co = "X";
        public ExecutionControl executionControl;
        /// <summary>
        /// Registry of this step's fields. It is rebuilt by RegisterFields in each constructor, so
        /// it exists before Run is called.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Set by the PAR_Ogolem_co setter when the value really changes, and cleared by ResetDirty
        /// after each row load.
        /// </summary>
        public bool isDirty_PAR_Ogolem_co;
        /// <summary>
        /// Lookup tables, one per dictionary; the number in each name pairs it with its DataSource
        /// field below. DataInitialize fills each from the first matching row, or blanks it when
        /// there is none.
        /// </summary>
        public TableSGrup tableSGrupLink2 = new TableSGrup();
        public TableSPodGr tableSPodGrLink8 = new TableSPodGr();
        public TableAMSKRST tableAMSKRSTLink14 = new TableAMSKRST();
        public TableAMRodzWNP tableAMRodzWNPLink21 = new TableAMRodzWNP();
        public TableAMSGrpWNP tableAMSGrpWNPLink27 = new TableAMSGrpWNP();
        /// <summary>
        /// Query engines for the lookup tables. They are set by InitDatabase and stay null until
        /// then, which makes DataInitialize skip every lookup.
        /// </summary>
        private DataEngine DataSource2tableSGrup;
        private DataEngine DataSource8tableSPodGr;
        private DataEngine DataSource14tableAMSKRST;
        private DataEngine DataSource21tableAMRodzWNP;
        private DataEngine DataSource27tableAMSGrpWNP;
        public String field_PAR_Ogolem_co = Language.ZeroStr("", "X");
        /// <summary>
        /// Report line objects, created at the start of Run and nulled at its end. RowInitialize
        /// selects the line layout by type rather than through these instances.
        /// </summary>
        private Report_Ogolem_zaklad_szeroki_5 textDataOgolem_zaklad_szeroki_5;
        private Report_Ogolem_wydruk_szeroki_5 textDataOgolem_wydruk_szeroki_5;
        private Report_Ogolem_StanKt_szeroki_4 textDataOgolem_StanKt_szeroki_4;
        private Report_Ogolem_Grupa_szeroki_5 textDataOgolem_Grupa_szeroki_5;
        private Report_Ogolem_PodGrp_szeroki_4 textDataOgolem_PodGrp_szeroki_4;
        private Report_Ogolem_KRST_szeroki_4 textDataOgolem_KRST_szeroki_4;

        /// <summary>
        /// Backing delegate for eventUpdate_PAR_Ogolem_co. It is invoked only from the property
        /// setter, so direct writes to field_PAR_Ogolem_co raise no event.
        /// </summary>
        private EventHandler handlerUpdate_PAR_Ogolem_co;

        /// <summary>
        /// Leaves parent null; the instance can register fields but cannot print without a parent
        /// assigned afterwards.
        /// </summary>
        public Ogolem()
        {
            RegisterFields();
        }

        /// <summary>
        /// Stores the owning program first, then registers fields, so the field stack exists as
        /// soon as construction ends.
        /// </summary>
        public Ogolem(Wydruk parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        public virtual String FormatPAR_Ogolem_co
        {
            get { return format_PAR_Ogolem_co; }
        }

        /// <summary>
        /// Selects the report layout. Recognised letters are Z, W, S, G, P and K; any other value
        /// makes RowInitialize append nothing.
        /// </summary>
        public virtual String PAR_Ogolem_co
        {
            get { return field_PAR_Ogolem_co; }
            set
            {
                // Compares against the normalised value, so assigning a value that normalises to
                // the current one neither marks the field dirty nor fires the event.
                if (field_PAR_Ogolem_co != Language.ZeroStr(value, "X"))
                {
                    field_PAR_Ogolem_co = Language.ZeroStr(value, "X");
                    isDirty_PAR_Ogolem_co = true;
                    // Subscribers receive this object and a null EventArgs, and the dirty flag is
                    // already set when they run.
                    if (handlerUpdate_PAR_Ogolem_co != null)
                        handlerUpdate_PAR_Ogolem_co(this, null);
                }
            }
        }

        /// <summary>
        /// Explicit add/remove accessors forward to the private delegate, so the setter can test it
        /// for null and invoke it directly.
        /// </summary>
        public event EventHandler eventUpdate_PAR_Ogolem_co
        {
            add { handlerUpdate_PAR_Ogolem_co += value; }
            remove { handlerUpdate_PAR_Ogolem_co -= value; }
        }

        /// <summary>
        /// Called from both constructors, before any table is queried.
        /// </summary>
        private void
            RegisterFields()
        {
            reflect = new FieldStack(this, false);
            // The two setters differ: the first goes through the property (dirty flag plus event),
            // the second writes the backing field silently. The last delegate reports the dirty
            // flag.
            reflect.Register("PAR Ogółem co", null,
                typeof (String), () => PAR_Ogolem_co,
                val => PAR_Ogolem_co = (String) val,
                val => field_PAR_Ogolem_co = (String) val,
                () => isDirty_PAR_Ogolem_co);
            // Exposes the columns each lookup table loads in InitDatabase through the same field
            // stack, table by table.
            tableSGrupLink2.RegisterRok(reflect);
            tableSGrupLink2.RegisterSyGrupy(reflect);
            tableSGrupLink2.RegisterNazwa(reflect);
            tableSPodGrLink8.RegisterRok(reflect);
            tableSPodGrLink8.RegisterSyPodgr(reflect);
            tableSPodGrLink8.RegisterNazwa(reflect);
            tableAMSKRSTLink14.RegisterRok(reflect);
            tableAMSKRSTLink14.RegisterKRST(reflect);
            tableAMSKRSTLink14.RegisterNazwa1(reflect);
            tableAMSKRSTLink14.RegisterNazwa2(reflect);
            tableAMRodzWNPLink21.RegisterRok(reflect);
            tableAMRodzWNPLink21.RegisterSyRodzWNP(reflect);
            tableAMRodzWNPLink21.RegisterNaRodzWNP(reflect);
            tableAMSGrpWNPLink27.RegisterRok(reflect);
            tableAMSGrpWNPLink27.RegisterSyGrWNP(reflect);
            tableAMSGrpWNPLink27.RegisterNaGrWNP(reflect);
        }

        /// <summary>
        /// Clears the parameter's flag and every lookup table's flags. RowLoadData calls it after
        /// loading, so values read from the database are not taken for user edits.
        /// </summary>
        private void
            ResetDirty()
        {
            isDirty_PAR_Ogolem_co = false;
            tableSGrupLink2.ResetDirty();
            tableSPodGrLink8.ResetDirty();
            tableAMSKRSTLink14.ResetDirty();
            tableAMRodzWNPLink21.ResetDirty();
            tableAMSGrpWNPLink27.ResetDirty();
        }

        /// <summary>
        /// Factory equivalent to the parent-taking constructor.
        /// </summary>
        public static Ogolem
            Provide(Wydruk parentControl)
        {
            return new Ogolem(parentControl);
        }


        /// <summary>
        /// Builds one output line from the letter in PAR_Ogolem_co. The six tests are independent
        /// and compare the same string against distinct letters, so at most one Append runs. Each
        /// call passes the formatted values first, followed by two empty arrays.
        /// </summary>
        private void
            RowInitialize()
        {
            // Plant level: the plant code from the current ROB_KASTRA row, the plant name from the
            // parent's plant lookup, then the seven per-plant amounts.
            if (Strings.StrEquals(PAR_Ogolem_co, "Z"))
            {
                parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_Ogolem_zaklad_szeroki_5),
                    new object[]
                    {
                        Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"),
                        Language.Str(parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(parent.v_S_16_Zakl.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_17_Zakl.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_18_Zakl.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_19_Zakl.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_20_Zakl.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_21_Zakl.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_22_Zakl.S_Kwota, "N#########.##C")
                    }, new object[0], new object[0]);
            }

            // Whole-firm level: only the seven firm-wide amounts, with no key or name column.
            if (Strings.StrEquals(PAR_Ogolem_co, "W"))
            {
                parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_Ogolem_wydruk_szeroki_5),
                    new object[]
                    {
                        Language.Str(parent.v_S_16_Przeds.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_17_Przeds.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_18_Przeds.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_19_Przeds.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_20_Przeds.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_21_Przeds.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_22_Przeds.S_Kwota, "N#########.##C")
                    }, new object[0], new object[0]);
            }

            // Cost-account state level: the analytic account from the current row, its name from
            // the parent's lookup, then the seven per-state amounts.
            if (Strings.StrEquals(PAR_Ogolem_co, "S"))
            {
                parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_Ogolem_StanKt_szeroki_4),
                    new object[]
                    {
                        Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"),
                        Language.Str(parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(parent.v_S_16_Stan.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_17_Stan.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_18_Stan.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_19_Stan.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_20_Stan.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_21_Stan.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_22_Stan.S_Kwota, "N#########.##C")
                    }, new object[0], new object[0]);
            }

            // Group level, framed by two full-width rules built from one dash per print column.
            // Example: a print width of 132 gives 132 dashes. The code column depends on the WNP
            // flag of the current row. When the flag is set, the row's WNP group symbol is printed
            // with its name from tableAMSGrpWNPLink27. Otherwise the group number is the KRST code
            // with its last two digits removed, as in 491 - 91 = 400, then 400 / 100 = 4, and its
            // name comes from tableSGrupLink2.
            if (Strings.StrEquals(PAR_Ogolem_co, "G"))
            {
                parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_Ogolem_Grupa_szeroki_5),
                    new object[]
                    {
                        Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku),
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(
                            (parent.tableROB_KASTRA.WskWNP.Tak_Nie_P
                                ? parent.tableROB_KASTRA.SyGrWNP.SySlownik
                                : Language.Str(Numbers.div(parent.tableROB_KASTRA.KRST.KRST -
                                                           parent.tableROB_KASTRA.KRST.KRST%100,
                                    100), "#"))
                            , "XXXXXX"),
                        Language.Str(
                            (parent.tableROB_KASTRA.WskWNP.Tak_Nie_P
                                ? tableAMSGrpWNPLink27.NaGrWNP
                                : tableSGrupLink2.Nazwa.S_Opis)
                            , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(parent.v_S_16_Grp.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_17_Grp.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_18_Grp.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_19_Grp.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_20_Grp.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_21_Grp.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_22_Grp.S_Kwota, "N#########.##C"),
                        Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku),
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                    }, new object[0], new object[0]);
            }

            // Subgroup level. The number is the KRST code without its last digit, as in 491 - 1 =
            // 490, then 490 / 10 = 49; DataInitialize uses the same key to load the name into
            // tableSPodGrLink8. The closing rule repeats the two-character "- " width / 2 times;
            // the cast drops any fraction, so a width of 132 gives 66 repeats (132 characters) and
            // a width of 133 gives one character short.
            if (Strings.StrEquals(PAR_Ogolem_co, "P"))
            {
                parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_Ogolem_PodGrp_szeroki_4),
                    new object[]
                    {
                        Language.Str(
                            Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10), "##"),
                        Language.Str(tableSPodGrLink8.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(parent.v_S_16_PodGrp.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_17_PodGrp.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_18_PodGrp.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_19_PodGrp.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_20_PodGrp.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_21_PodGrp.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_22_PodGrp.S_Kwota, "N#########.##C"),
                        Language.Str(Strings.Repeat("- ", (int) Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)),
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                    }, new object[0], new object[0]);
            }

            // KRST level, closed by a rule of "-  " repeated width / 3 times (132 gives 44
            // repeats, 132 characters). The WNP flag switches three columns together: the label
            // ("Rodzaj" or "K R Ś T"), the code (the WNP kind symbol or the KRST number), and the
            // name (from tableAMRodzWNPLink21 or from Nazwa1 of tableAMSKRSTLink14).
            if (Strings.StrEquals(PAR_Ogolem_co, "K"))
            {
                parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_Ogolem_KRST_szeroki_4),
                    new object[]
                    {
                        Language.Str((parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? "Rodzaj" : "K R Ś T"), "XXXXXXXX"),
                        Language.Str(
                            (parent.tableROB_KASTRA.WskWNP.Tak_Nie_P
                                ? parent.tableROB_KASTRA.SyRodzWNP.SySlownik
                                : Language.Str(parent.tableROB_KASTRA.KRST.KRST, "#3P0Z0"))
                            , "XXXXXX"),
                        Language.Str(
                            (parent.tableROB_KASTRA.WskWNP.Tak_Nie_P
                                ? tableAMRodzWNPLink21.NaRodzWNP
                                : tableAMSKRSTLink14.Nazwa1)
                            , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                        Language.Str(parent.v_S_16_KRST.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_17_KRST.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_18_KRST.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_19_KRST.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_20_KRST.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_21_KRST.S_Kwota, "N#########.##C"),
                        Language.Str(parent.v_S_22_KRST.S_Kwota, "N#########.##C"),
                        Language.Str(Strings.Repeat("-  ", (int) Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)),
                            "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                    }, new object[0], new object[0]);
            }
        }

        /// <summary>
        /// Must run before the first DataInitialize, since it assigns the DataSource fields that
        /// DataInitialize tests for null. Each table gets the same sequence: choose columns, create
        /// the table, filter by year plus one key, order by its first key, then fetch the engine.
        /// </summary>
        private void
            InitDatabase()
        {
            tableSGrupLink2.SetFields("Rok,SyGrupy,Nazwa");
            tableSGrupLink2.CreateTable();
            // The filter uses only the @...Min parameters; the matching @...Max values added in
            // DataInitialize are not referenced by it.
            tableSGrupLink2.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
            tableSGrupLink2.SetOrder(tableSGrupLink2.GetKey(1, true));
            // Keeps the engine so each row can rebind parameters and requery without rebuilding
            // the table.
            DataSource2tableSGrup = tableSGrupLink2.GetSource();
            tableSPodGrLink8.SetFields("Rok,SyPodgr,Nazwa");
            tableSPodGrLink8.CreateTable();
            tableSPodGrLink8.SetWhereFilter("(Rok = @RokMin) AND (SyPodgr = @SyPodgrMin)");
            tableSPodGrLink8.SetOrder(tableSPodGrLink8.GetKey(1, true));
            DataSource8tableSPodGr = tableSPodGrLink8.GetSource();
            tableAMSKRSTLink14.SetFields("Rok,KRST,Nazwa1,Nazwa2");
            tableAMSKRSTLink14.CreateTable();
            tableAMSKRSTLink14.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
            tableAMSKRSTLink14.SetOrder(tableAMSKRSTLink14.GetKey(1, true));
            DataSource14tableAMSKRST = tableAMSKRSTLink14.GetSource();
            tableAMRodzWNPLink21.SetFields("Rok,SyRodzWNP,NaRodzWNP");
            tableAMRodzWNPLink21.CreateTable();
            tableAMRodzWNPLink21.SetWhereFilter("(Rok = @RokMin) AND (SyRodzWNP = @SyRodzWNPMin)");
            tableAMRodzWNPLink21.SetOrder(tableAMRodzWNPLink21.GetKey(1, true));
            DataSource21tableAMRodzWNP = tableAMRodzWNPLink21.GetSource();
            tableAMSGrpWNPLink27.SetFields("Rok,SyGrWNP,NaGrWNP");
            tableAMSGrpWNPLink27.CreateTable();
            tableAMSGrpWNPLink27.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
            tableAMSGrpWNPLink27.SetOrder(tableAMSGrpWNPLink27.GetKey(1, true));
            DataSource27tableAMSGrpWNP = tableAMSGrpWNPLink27.GetSource();
        }

        /// <summary>
        /// Order matters: report objects and the ExecutionControl are created first, then the
        /// control is pushed on FormStack, then the database is set up, and the row loop runs last.
        /// After the loop the control is popped and the report objects released.
        /// </summary>
        public virtual void
            Run()
        {
            // The control's CurrentDataRow, DisableKeys and mode flags drive RowLoadData and the
            // loop below.
            executionControl = new ExecutionControl('M', true, true, true, true);
            textDataOgolem_zaklad_szeroki_5 = new Report_Ogolem_zaklad_szeroki_5(this);
            textDataOgolem_wydruk_szeroki_5 = new Report_Ogolem_wydruk_szeroki_5(this);
            textDataOgolem_StanKt_szeroki_4 = new Report_Ogolem_StanKt_szeroki_4(this);
            textDataOgolem_Grupa_szeroki_5 = new Report_Ogolem_Grupa_szeroki_5(this);
            textDataOgolem_PodGrp_szeroki_4 = new Report_Ogolem_PodGrp_szeroki_4(this);
            textDataOgolem_KRST_szeroki_4 = new Report_Ogolem_KRST_szeroki_4(this);
            // Registers this step's control as the active one for the duration of the run; it is
            // removed again only after Terminate returns.
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // RowLoadData both loads and decides whether to continue. It stores the row number in
            // CurrentDataRow, and refuses any later call while that value is not -1. Unless
            // something resets it in between, the body therefore runs at most once, for row 0.
            for (int
                    RowNumber = 0;
                RowLoadData(RowNumber);
                RowNumber++)
            {
                RowInitialize();
                // The create, update and delete branches make the same five Update calls. Each
                // branch tests its own mode flag, so a control reporting several modes runs the
                // calls more than once.
                if (executionControl.IsCreateMode)
                {
                    tableSGrupLink2.Update();
                    tableSPodGrLink8.Update();
                    tableAMSKRSTLink14.Update();
                    tableAMRodzWNPLink21.Update();
                    tableAMSGrpWNPLink27.Update();
                }

                if (executionControl.IsUpdateMode)
                {
                    tableSGrupLink2.Update();
                    tableSPodGrLink8.Update();
                    tableAMSKRSTLink14.Update();
                    tableAMRodzWNPLink21.Update();
                    tableAMSGrpWNPLink27.Update();
                }

                if (executionControl.IsDeleteMode)
                {
                    tableSGrupLink2.Update();
                    tableSPodGrLink8.Update();
                    tableAMSKRSTLink14.Update();
                    tableAMRodzWNPLink21.Update();
                    tableAMSGrpWNPLink27.Update();
                }

                // Lets the runtime process pending events once per row before the next RowLoadData
                // check.
                executionControl.ApplicationEvents();
            }
            // Overridable hook called before the control leaves FormStack; empty here.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            // Drops the report objects created at the start of Run.
            textDataOgolem_zaklad_szeroki_5 = null;
            textDataOgolem_wydruk_szeroki_5 = null;
            textDataOgolem_StanKt_szeroki_4 = null;
            textDataOgolem_Grupa_szeroki_5 = null;
            textDataOgolem_PodGrp_szeroki_4 = null;
            textDataOgolem_KRST_szeroki_4 = null;
        }

        /// <summary>
        /// Writes the backing field directly, so a preset parameter neither sets the dirty flag nor
        /// fires the update event before Run starts.
        /// </summary>
        public virtual void
            Run(String ParamPAR_Ogolem_co)
        {
            // Applies the same normalisation as the property setter, using the mask from
            // FormatPAR_Ogolem_co.
            field_PAR_Ogolem_co = Language.ZeroStr(ParamPAR_Ogolem_co, FormatPAR_Ogolem_co);
            Run();
        }

        /// <summary>
        /// Empty, overridable end-of-run hook.
        /// </summary>
        public virtual void
            Terminate()
        {
        }

        /// <summary>
        /// Empty, overridable hook; nothing here calls it.
        /// </summary>
        public virtual void
            CloseForm()
        {
        }

        /// <summary>
        /// Returns true only when no row is current (CurrentDataRow == -1) and DataInitialize
        /// succeeds. Every exit path restores DisableKeys to false.
        /// </summary>
        public virtual bool
            RowLoadData(int RowNumber)
        {
            // Blocks key handling while lookups run, so no input is processed against half-loaded
            // fields.
            executionControl.DisableKeys = true;
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            {
                // DataInitialize is called before CurrentDataRow is updated, so the lookups run
                // while the control still reports no current row.
                bool Loaded = DataInitialize(RowNumber);
                executionControl.CurrentDataRow = RowNumber;
                if (Loaded)
                {
                    ResetDirty();
                    executionControl.DisableKeys = false;
                    return true;
                }
                // Flags are cleared on the failure path as well, so blanked or partly read values
                // are not reported as edits.
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Refreshes every lookup from the current ROB_KASTRA row and the year held three parent
        /// levels up. For each table it binds the year and key, requeries, and then copies row 0 or
        /// blanks the fields. It always returns true, so the caller's false branch is reached only
        /// through CurrentDataRow.
        /// </summary>
        private bool
            DataInitialize(int RowNumber)
        {
            // Clears each table's identity before its query, so a lookup skipped because its
            // source is null keeps no identity from the previous row.
            tableSGrupLink2.ResetIdentity();
            tableSPodGrLink8.ResetIdentity();
            tableAMSKRSTLink14.ResetIdentity();
            tableAMRodzWNPLink21.ResetIdentity();
            tableAMSGrpWNPLink27.ResetIdentity();
            // Group key: the KRST code with its last two digits removed (491 gives 4). Subtracting
            // the remainder first makes the division exact whatever rounding div applies.
            if (DataSource2tableSGrup != null)
            {
                DataSource2tableSGrup.AddQuery("RokMin",
                    tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource2tableSGrup.AddQuery("RokMax",
                    tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource2tableSGrup.AddQuery("SyGrupyMin",
                    tableSGrupLink2.PrepareSyGrupy(
                        Numbers.div(
                            parent.tableROB_KASTRA.KRST.KRST -
                            parent.tableROB_KASTRA.KRST.KRST%100,
                            100)));
                DataSource2tableSGrup.AddQuery("SyGrupyMax",
                    tableSGrupLink2.PrepareSyGrupy(
                        Numbers.div(
                            parent.tableROB_KASTRA.KRST.KRST -
                            parent.tableROB_KASTRA.KRST.KRST%100,
                            100)));
                // Requery with the newly bound parameters; HasRow and ReadRow below see its
                // result.
                DataSource2tableSGrup.ReinitSource();
            }
            // Only the first row is used. The filter fixes the year and key, and InitDatabase
            // orders by the first key, so with duplicate matches row 0 wins.
            if (DataSource2tableSGrup != null)
            {
                if (DataSource2tableSGrup.HasRow(0))
                {
                    System.Data.DataRowView DataRow2tableSGrup = DataSource2tableSGrup.ReadRow(0);
                    tableSGrupLink2.ReadIdentity(DataRow2tableSGrup);
                    tableSGrupLink2.ReadRok(DataRow2tableSGrup);
                    tableSGrupLink2.ReadSyGrupy(DataRow2tableSGrup);
                    tableSGrupLink2.ReadNazwa(DataRow2tableSGrup);
                }
                else
                {
                    // No match: the fields are zeroed or emptied so RowInitialize prints blanks
                    // instead of the previous row's name.
                    tableSGrupLink2.ResetIdentity();
                    tableSGrupLink2.Rok.Rok = 0;
                    tableSGrupLink2.SyGrupy.SyGrupy = 0;
                    tableSGrupLink2.Nazwa.S_Opis = "";
                }
            }
            if (DataSource8tableSPodGr != null)
            {
                DataSource8tableSPodGr.AddQuery("RokMin",
                    tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource8tableSPodGr.AddQuery("RokMax",
                    tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
                // Subgroup key: the KRST code without its last digit (491 gives 49), the same
                // value RowInitialize prints in layout P.
                DataSource8tableSPodGr.AddQuery("SyPodgrMin",
                    tableSPodGrLink8.PrepareSyPodgr(
                        Numbers.div(
                            parent.tableROB_KASTRA.KRST.KRST -
                            parent.tableROB_KASTRA.KRST.KRST%10,
                            10)));
                DataSource8tableSPodGr.AddQuery("SyPodgrMax",
                    tableSPodGrLink8.PrepareSyPodgr(
                        Numbers.div(
                            parent.tableROB_KASTRA.KRST.KRST -
                            parent.tableROB_KASTRA.KRST.KRST%10,
                            10)));
                DataSource8tableSPodGr.ReinitSource();
            }
            if (DataSource8tableSPodGr != null)
            {
                if (DataSource8tableSPodGr.HasRow(0))
                {
                    System.Data.DataRowView DataRow8tableSPodGr = DataSource8tableSPodGr.ReadRow(0);
                    tableSPodGrLink8.ReadIdentity(DataRow8tableSPodGr);
                    tableSPodGrLink8.ReadRok(DataRow8tableSPodGr);
                    tableSPodGrLink8.ReadSyPodgr(DataRow8tableSPodGr);
                    tableSPodGrLink8.ReadNazwa(DataRow8tableSPodGr);
                }
                else
                {
                    tableSPodGrLink8.ResetIdentity();
                    tableSPodGrLink8.Rok.Rok = 0;
                    tableSPodGrLink8.SyPodgr.SyPodgr = 0;
                    tableSPodGrLink8.Nazwa.S_Opis = "";
                }
            }
            if (DataSource14tableAMSKRST != null)
            {
                DataSource14tableAMSKRST.AddQuery("RokMin",
                    tableAMSKRSTLink14.PrepareRok(
                        parent.parent.parent.v0_rok.Rok));
                DataSource14tableAMSKRST.AddQuery("RokMax",
                    tableAMSKRSTLink14.PrepareRok(
                        parent.parent.parent.v0_rok.Rok));
                // The full KRST code is the key here, converted to decimal for PrepareKRST.
                DataSource14tableAMSKRST.AddQuery("KRSTMin",
                    tableAMSKRSTLink14.PrepareKRST((decimal) parent.tableROB_KASTRA.KRST.KRST));
                DataSource14tableAMSKRST.AddQuery("KRSTMax",
                    tableAMSKRSTLink14.PrepareKRST((decimal) parent.tableROB_KASTRA.KRST.KRST));
                DataSource14tableAMSKRST.ReinitSource();
            }
            if (DataSource14tableAMSKRST != null)
            {
                if (DataSource14tableAMSKRST.HasRow(0))
                {
                    System.Data.DataRowView DataRow14tableAMSKRST = DataSource14tableAMSKRST.ReadRow(0);
                    tableAMSKRSTLink14.ReadIdentity(DataRow14tableAMSKRST);
                    tableAMSKRSTLink14.ReadRok(DataRow14tableAMSKRST);
                    tableAMSKRSTLink14.ReadKRST(DataRow14tableAMSKRST);
                    tableAMSKRSTLink14.ReadNazwa1(DataRow14tableAMSKRST);
                    tableAMSKRSTLink14.ReadNazwa2(DataRow14tableAMSKRST);
                }
                else
                {
                    // The KRST, WNP kind and WNP group tables expose their columns as plain
                    // values, so the not-found branch assigns them directly, unlike the nested
                    // members of the group and subgroup tables.
                    tableAMSKRSTLink14.ResetIdentity();
                    tableAMSKRSTLink14.Rok = 0L;
                    tableAMSKRSTLink14.KRST = 0L;
                    tableAMSKRSTLink14.Nazwa1 = "";
                    tableAMSKRSTLink14.Nazwa2 = "";
                }
            }
            if (DataSource21tableAMRodzWNP != null)
            {
                DataSource21tableAMRodzWNP.AddQuery("RokMin",
                    tableAMRodzWNPLink21.PrepareRok(
                        parent.parent.parent.v0_rok.Rok));
                DataSource21tableAMRodzWNP.AddQuery("RokMax",
                    tableAMRodzWNPLink21.PrepareRok(
                        parent.parent.parent.v0_rok.Rok));
                // The key is the WNP kind symbol of the current row. It is loaded even when the
                // WNP flag is off, although RowInitialize then prints the KRST name instead.
                DataSource21tableAMRodzWNP.AddQuery("SyRodzWNPMin",
                    tableAMRodzWNPLink21.PrepareSyRodzWNP(parent.tableROB_KASTRA.SyRodzWNP.SySlownik));
                DataSource21tableAMRodzWNP.AddQuery("SyRodzWNPMax",
                    tableAMRodzWNPLink21.PrepareSyRodzWNP(parent.tableROB_KASTRA.SyRodzWNP.SySlownik));
                DataSource21tableAMRodzWNP.ReinitSource();
            }
            if (DataSource21tableAMRodzWNP != null)
            {
                if (DataSource21tableAMRodzWNP.HasRow(0))
                {
                    System.Data.DataRowView DataRow21tableAMRodzWNP = DataSource21tableAMRodzWNP.ReadRow(0);
                    tableAMRodzWNPLink21.ReadIdentity(DataRow21tableAMRodzWNP);
                    tableAMRodzWNPLink21.ReadRok(DataRow21tableAMRodzWNP);
                    tableAMRodzWNPLink21.ReadSyRodzWNP(DataRow21tableAMRodzWNP);
                    tableAMRodzWNPLink21.ReadNaRodzWNP(DataRow21tableAMRodzWNP);
                }
                else
                {
                    tableAMRodzWNPLink21.ResetIdentity();
                    tableAMRodzWNPLink21.Rok = 0L;
                    tableAMRodzWNPLink21.SyRodzWNP = "";
                    tableAMRodzWNPLink21.NaRodzWNP = "";
                }
            }
            // The WNP group lookup is keyed by the row's WNP group symbol; layout G prints its
            // name when the WNP flag is set.
            if (DataSource27tableAMSGrpWNP != null)
            {
                DataSource27tableAMSGrpWNP.AddQuery("RokMin",
                    tableAMSGrpWNPLink27.PrepareRok(
                        parent.parent.parent.v0_rok.Rok));
                DataSource27tableAMSGrpWNP.AddQuery("RokMax",
                    tableAMSGrpWNPLink27.PrepareRok(
                        parent.parent.parent.v0_rok.Rok));
                DataSource27tableAMSGrpWNP.AddQuery("SyGrWNPMin",
                    tableAMSGrpWNPLink27.PrepareSyGrWNP(parent.tableROB_KASTRA.SyGrWNP.SySlownik));
                DataSource27tableAMSGrpWNP.AddQuery("SyGrWNPMax",
                    tableAMSGrpWNPLink27.PrepareSyGrWNP(parent.tableROB_KASTRA.SyGrWNP.SySlownik));
                DataSource27tableAMSGrpWNP.ReinitSource();
            }
            if (DataSource27tableAMSGrpWNP != null)
            {
                if (DataSource27tableAMSGrpWNP.HasRow(0))
                {
                    System.Data.DataRowView DataRow27tableAMSGrpWNP = DataSource27tableAMSGrpWNP.ReadRow(0);
                    tableAMSGrpWNPLink27.ReadIdentity(DataRow27tableAMSGrpWNP);
                    tableAMSGrpWNPLink27.ReadRok(DataRow27tableAMSGrpWNP);
                    tableAMSGrpWNPLink27.ReadSyGrWNP(DataRow27tableAMSGrpWNP);
                    tableAMSGrpWNPLink27.ReadNaGrWNP(DataRow27tableAMSGrpWNP);
                }
                else
                {
                    tableAMSGrpWNPLink27.ResetIdentity();
                    tableAMSGrpWNPLink27.Rok = 0L;
                    tableAMSGrpWNPLink27.SyGrWNP = "";
                    tableAMSGrpWNPLink27.NaGrWNP = "";
                }
            }
            // No failure path exists here; a missing lookup row only blanks that table's fields.
            return true;
        }

        /// <summary>
        /// Overridable key hook; this version handles no keys and always returns false.
        /// </summary>
        public virtual bool
            ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
