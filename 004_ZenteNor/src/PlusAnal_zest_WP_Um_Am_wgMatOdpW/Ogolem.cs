/*
 * Appends one summary line to the parent report's output, choosing one of fourteen report layouts
 * from the PAR_Ogolem_co letter and the parent's wide/narrow flag. Run creates a fresh
 * ExecutionControl and registers it on FormStack.Stack, then InitDatabase prepares four filtered
 * lookup sources. Next, a row loop whose condition is RowLoadData fills the lookups through
 * DataInitialize before RowInitialize formats and appends the line. Amounts come from the parent's
 * v_ accumulators, and group, subgroup, KRST and WNP names come from the lookups, keyed by the
 * year and the parent's current tableROB_KASTRA row. All state is shared through the parent chain,
 * so that chain must be populated before Run.
 */
using System;
using System.Collections.Generic;
using System.Data;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Database;

using RalsaDex;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW {
    /// <summary>
    /// Reads three levels of parents. parent (a Wydruk) supplies tableROB_KASTRA, its own lookup
    /// links and the v_ totals. parent.parent supplies IODrukarkaEkranPlik, which receives the
    /// appended lines. parent.parent.parent supplies v0_rok, v_klucz, P_Szeroki, P_Cechy_odpisu and
    /// P_szerokosc_wydruku. None of these is null-checked, so every link must be set before Run.
    /// </summary>
    public class Ogolem {
        /// <summary>
        /// Replaced by a new ExecutionControl at the start of each Run. RowLoadData uses its
        /// CurrentDataRow and DisableKeys, and the Run loop reads its create, update and delete
        /// mode flags.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields, which both constructors call, so it exists as soon as the
        /// object does. It holds the PAR parameter and the columns of the four lookup tables.
        /// </summary>
        public FieldStack reflect;

        #region Parameters

        #region PAR Ogólem co

        /// <summary>
        /// Passed to Language.ZeroStr whenever PAR_Ogolem_co is normalised, both in the setter and
        /// in Run(String). It is exposed through FormatPAR_Ogolem_co.
        /// </summary>
        private const string format_PAR_Ogolem_co = "X";
        /// <summary>
        /// Set only by the PAR_Ogolem_co setter when the normalised value actually changes.
        /// ResetDirty clears it after each row load, and FieldStack reads it through the fourth
        /// registered delegate.
        /// </summary>
        public bool isDirty_PAR_Ogolem_co;
        /// <summary>
        /// Set by the constructor that takes a Wydruk and left null by the parameterless one. Run
        /// must not be called while it is null, because RowInitialize and DataInitialize
        /// dereference it on every row.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Four lookup tables, each paired with the DataEngine field that follows it.
        /// DataInitialize reloads them for every row, and RowInitialize reads their names for the
        /// G, P and K layouts.
        /// </summary>
        public TableSGrup tableSGrupLink2 = new TableSGrup();
        /// <summary>
        /// Stays null until InitDatabase assigns it from GetSource. DataInitialize skips both the
        /// query setup and the row read for a null source, so the table keeps whatever
        /// ResetIdentity left.
        /// </summary>
        private DataEngine DataSource2tableSGrup;
        public TableSPodGr tableSPodGrLink8 = new TableSPodGr();
        private DataEngine DataSource8tableSPodGr;
        public TableAMSKRST tableAMSKRSTLink14 = new TableAMSKRST();
        private DataEngine DataSource14tableAMSKRST;
        public TableAMSGrpWNP tableAMSGrpWNPLink21 = new TableAMSGrpWNP();
        private DataEngine DataSource21tableAMSGrpWNP;
        /// <summary>
        /// Starts from ZeroStr applied to an empty string with the same format the setter uses, so
        /// a new instance already holds a normalised value before any assignment.
        /// </summary>
        public string field_PAR_Ogolem_co = Language.ZeroStr("", "X");
        /// <summary>
        /// These fourteen report objects are created at the start of Run and set back to null at
        /// its end. RowInitialize appends output by passing the report type, not these instances.
        /// </summary>
        private Report_Ogolem_zaklad_szeroki_ok textDataOgolem_zaklad_szeroki_ok;
        private Report_Ogolem_wydruk_szeroki_8 textDataOgolem_wydruk_szeroki_8;
        private Report_Ogolem_StanKt_szeroki_ok textDataOgolem_StanKt_szeroki_ok;
        private Report_Ogolem_MatOdp_szeroki_ok textDataOgolem_MatOdp_szeroki_ok;
        private Report_Ogolem_Grupa_szeroki_7 textDataOgolem_Grupa_szeroki_7;
        private Report_Ogolem_PodGrp_szeroki_6 textDataOgolem_PodGrp_szeroki_6;
        private Report_Ogolem_KRST_szeroki_6 textDataOgolem_KRST_szeroki_6;
        private Report_Ogolem_zaklad_waski_ok textDataOgolem_zaklad_waski_ok;
        private Report_Ogolem_wydruk_waski_6 textDataOgolem_wydruk_waski_6;
        private Report_Ogolem_StanKt_waski_ok textDataOgolem_StanKt_waski_ok;
        private Report_Ogolem_MatOdp_waski_1 textDataOgolem_MatOdp_waski_1;
        private Report_Ogolem_Grupa_waski_6 textDataOgolem_Grupa_waski_6;
        private Report_Ogolem_PodGrp_waski_6 textDataOgolem_PodGrp_waski_6;
        private Report_Ogolem_KRST_waski_6 textDataOgolem_KRST_waski_6;

        /// <summary>
        /// Virtual, so a subclass can change the format that Run(String) uses. The setter uses the
        /// literal "X" directly rather than this property.
        /// </summary>
        public virtual String FormatPAR_Ogolem_co {
            get {
                return format_PAR_Ogolem_co;
            }
        }

        /// <summary>
        /// Selects the layout in RowInitialize. Only the letters Z, W, S, M, G, P and K append a
        /// line; any other value makes RowInitialize append nothing.
        /// </summary>
        public virtual String PAR_Ogolem_co {
            get {
                return field_PAR_Ogolem_co;
            }
            set {
                // The incoming value is normalised with ZeroStr before comparing. Assigning a
                // value that normalises to the current one therefore leaves the dirty flag and the
                // event untouched.
                if (field_PAR_Ogolem_co != Language.ZeroStr(value, "X")) {
                    field_PAR_Ogolem_co = Language.ZeroStr(value, "X");
                    isDirty_PAR_Ogolem_co = true;
                    // The delegate is copied to a local first, so a handler removed between the
                    // null check and the call cannot turn the invocation into a null dereference.
                    EventHandler handler = eventUpdate_PAR_Ogolem_co;
                    if (handler != null) handler(this, null);
                }
            }
        }

        /// <summary>
        /// Raised only from the PAR_Ogolem_co setter. Run(String) and the third delegate registered
        /// in RegisterFields write field_PAR_Ogolem_co directly and so never raise it.
        /// </summary>
        public event EventHandler eventUpdate_PAR_Ogolem_co;

        #endregion

        #endregion

        #region Initialize

        /// <summary>
        /// Leaves parent null. An instance built this way can register fields but cannot run until
        /// parent is assigned.
        /// </summary>
        public Ogolem() {
            RegisterFields();
        }

        /// <summary>
        /// Assigns parent before RegisterFields, although registration itself reads only this
        /// object's own members.
        /// </summary>
        public Ogolem(ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW.Wydruk parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Creates a new FieldStack over this instance and registers the PAR parameter with four
        /// delegates. The first reads the property. The second writes through the property, so it
        /// marks the field dirty and raises the event. The third writes the raw field, bypassing
        /// both. The fourth reports the dirty flag. The lookup tables then register their own
        /// columns on the same stack.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
            reflect.Register("PAR Ogółem co",
                null,
                typeof(String),
                delegate() { return PAR_Ogolem_co; }, delegate(object val) { PAR_Ogolem_co = (String)val; return; }, delegate(object val) { field_PAR_Ogolem_co = (String)val; return; }, delegate() { return isDirty_PAR_Ogolem_co; }
            );
            // Each table registers exactly the columns InitDatabase later lists in SetFields, in
            // the same order: year, key, then the name column or columns.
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
            tableAMSGrpWNPLink21.RegisterRok(reflect);
            tableAMSGrpWNPLink21.RegisterSyGrWNP(reflect);
            tableAMSGrpWNPLink21.RegisterNaGrWNP(reflect);
        }

        /// <summary>
        /// Called by RowLoadData after every DataInitialize, so values that DataInitialize just
        /// read from the lookups do not count as user changes.
        /// </summary>
        private void ResetDirty() {
            isDirty_PAR_Ogolem_co = false;
            tableSGrupLink2.ResetDirty();
            tableSPodGrLink8.ResetDirty();
            tableAMSKRSTLink14.ResetDirty();
            tableAMSGrpWNPLink21.ResetDirty();
        }

        /// <summary>
        /// Static factory equivalent to the Wydruk constructor; it always returns a new instance.
        /// </summary>
        public static Ogolem Provide(ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW.Wydruk parentControl) {
            return new Ogolem(parentControl);
        }

        #endregion

        #region Row


        /// <summary>
        /// Appends at most one line per call. The wide block runs when P_Szeroki.Tak_Nie_P is true
        /// and the narrow block when it is false, and inside each block the PAR_Ogolem_co letter
        /// picks the layout. Each argument is pre-formatted with Language.Str. The two trailing
        /// empty arrays are passed unchanged to Append.
        /// </summary>
        private void RowInitialize() {
            // Wide layouts carry nine amount columns and, in the Z, W and S layouts, extra
            // separator strings whose length depends on P_Cechy_odpisu. Narrow layouts instead add
            // the AmNKUP pair of amounts and omit the P_Cechy_odpisu separators.
            if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
                // When v_klucz equals 2, the Z line prints the v_Zak_ totals; otherwise it prints
                // the v_StanK_ totals. The S and M branches rotate the same choice: S picks StanK
                // or MatOd, and M picks MatOd or Zak.
                if (Strings.StrEquals(PAR_Ogolem_co, "Z")) {
                    // The first and last strings are dash lines and the second-to-last is spaces
                    // ending in "|". Integer division sets their length. When P_Cechy_odpisu is
                    // true, 211 / 10 = 21, minus 1 gives 20 characters, plus the final one makes
                    // 21. When it is false, 31 / 10 = 3, minus 1 gives 2, plus one makes 3.
                    parent.parent.IODrukarkaEkranPlik.Append(
                        typeof(Report_Ogolem_zaklad_szeroki_ok),
                        new object[] {
                            Language.Str(Strings.Repeat("-", (parent.parent.parent.P_Cechy_odpisu.Tak_Nie_P ? (211 / 10) : (31 / 10)) - 1) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"),
                            Language.Str(parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_Zak_WPBrutto.S_Kwota : parent.v_StanK_WPBrutto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_Zak_UmNarast.S_Kwota : parent.v_StanK_UmNarast.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_Zak_Netto.S_Kwota : parent.v_StanK_Netto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_Zak_UmBiez_MM.S_Kwota : parent.v_StanK_UmBiez_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_Zak_UmBiez_RR.S_Kwota : parent.v_StanK_UmBiez_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_Zak_AmBil_MM.S_Kwota : parent.v_StanK_AmBil_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_Zak_AmBil_RR.S_Kwota : parent.v_StanK_AmBil_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_Zak_AmPod_MM.S_Kwota : parent.v_StanK_AmPod_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_Zak_AmPod_RR.S_Kwota : parent.v_StanK_AmPod_RR.S_Kwota, "N#########.##C"),
                            Language.Str(Strings.Repeat(" ", (parent.parent.parent.P_Cechy_odpisu.Tak_Nie_P ? (211 / 10) : (31 / 10)) - 1) + "|", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(Strings.Repeat("-", (parent.parent.parent.P_Cechy_odpisu.Tak_Nie_P ? (211 / 10) : (31 / 10)) - 1) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        },
                        new object[0],
                        new object[0]
                    );
                };
                // The W layout always prints the v_Przed_ totals with no v_klucz choice and no
                // code or name column. It keeps the same three separator strings as Z.
                if (Strings.StrEquals(PAR_Ogolem_co, "W")) {
                    parent.parent.IODrukarkaEkranPlik.Append(
                        typeof(Report_Ogolem_wydruk_szeroki_8),
                        new object[] {
                            Language.Str(Strings.Repeat("-", (parent.parent.parent.P_Cechy_odpisu.Tak_Nie_P ? (211 / 10) : (31 / 10)) - 1) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(parent.v_Przed_WPBrutto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Przed_UmNarast.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Przed_Netto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Przed_UmBiez_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Przed_UmBiez_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Przed_AmBil_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Przed_AmBil_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Przed_AmPod_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Przed_AmPod_RR.S_Kwota, "N#########.##C"),
                            Language.Str(Strings.Repeat(" ", (parent.parent.parent.P_Cechy_odpisu.Tak_Nie_P ? (211 / 10) : (31 / 10)) - 1) + "|", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(Strings.Repeat("-", (parent.parent.parent.P_Cechy_odpisu.Tak_Nie_P ? (211 / 10) : (31 / 10)) - 1) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        },
                        new object[0],
                        new object[0]
                    );
                };
                // The code comes from SyStan.Konto_anal_ and the name from the parent's
                // tableAMStanKoszLink91, so both follow the parent's current row rather than a
                // lookup in this class.
                if (Strings.StrEquals(PAR_Ogolem_co, "S")) {
                    parent.parent.IODrukarkaEkranPlik.Append(
                        typeof(Report_Ogolem_StanKt_szeroki_ok),
                        new object[] {
                            Language.Str(Strings.Repeat("-", (parent.parent.parent.P_Cechy_odpisu.Tak_Nie_P ? (211 / 10) : (31 / 10)) - 1) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"),
                            Language.Str(parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_StanK_WPBrutto.S_Kwota : parent.v_MatOd_WPBrutto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_StanK_UmNarast.S_Kwota : parent.v_MatOd_UmNarast.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_StanK_Netto.S_Kwota : parent.v_MatOd_Netto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_StanK_UmBiez_MM.S_Kwota : parent.v_MatOd_UmBiez_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_StanK_UmBiez_RR.S_Kwota : parent.v_MatOd_UmBiez_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_StanK_AmBil_MM.S_Kwota : parent.v_MatOd_AmBil_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_StanK_AmBil_RR.S_Kwota : parent.v_MatOd_AmBil_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_StanK_AmPod_MM.S_Kwota : parent.v_MatOd_AmPod_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_StanK_AmPod_RR.S_Kwota : parent.v_MatOd_AmPod_RR.S_Kwota, "N#########.##C"),
                            Language.Str(Strings.Repeat(" ", (parent.parent.parent.P_Cechy_odpisu.Tak_Nie_P ? (211 / 10) : (31 / 10)) - 1) + "|", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(Strings.Repeat("-", (parent.parent.parent.P_Cechy_odpisu.Tak_Nie_P ? (211 / 10) : (31 / 10)) - 1) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        },
                        new object[0],
                        new object[0]
                    );
                };
                // Unlike Z, W and S, the line ends with "=" repeated P_szerokosc_wydruku times and
                // has no P_Cechy_odpisu separators.
                if (Strings.StrEquals(PAR_Ogolem_co, "M")) {
                    parent.parent.IODrukarkaEkranPlik.Append(
                        typeof(Report_Ogolem_MatOdp_szeroki_ok),
                        new object[] {
                            Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"),
                            Language.Str(parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_WPBrutto.S_Kwota : parent.v_Zak_WPBrutto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_UmNarast.S_Kwota : parent.v_Zak_UmNarast.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_Netto.S_Kwota : parent.v_Zak_Netto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_UmBiez_MM.S_Kwota : parent.v_Zak_UmBiez_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_UmBiez_RR.S_Kwota : parent.v_Zak_UmBiez_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_AmBil_MM.S_Kwota : parent.v_Zak_AmBil_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_AmBil_RR.S_Kwota : parent.v_Zak_AmBil_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_AmPod_MM.S_Kwota : parent.v_Zak_AmPod_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_AmPod_RR.S_Kwota : parent.v_Zak_AmPod_RR.S_Kwota, "N#########.##C"),
                            Language.Str(Strings.Repeat("=", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        },
                        new object[0],
                        new object[0]
                    );
                };
                // With WskWNP set, the code and name come from SyGrWNP.SySlownik and
                // tableAMSGrpWNPLink21. Otherwise the code is KRST with its last two digits
                // removed before Numbers.div by 100 (for example, 4821 becomes 4800), and the name
                // comes from tableSGrupLink2, which DataInitialize looked up with that same
                // expression.
                if (Strings.StrEquals(PAR_Ogolem_co, "G")) {
                    parent.parent.IODrukarkaEkranPlik.Append(
                        typeof(Report_Ogolem_Grupa_szeroki_7),
                        new object[] {
                            Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div((parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100), 100), "#"), "XXXXXX"),
                            Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMSGrpWNPLink21.NaGrWNP : tableSGrupLink2.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(parent.v_Grp_WPBrutto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Grp_UmNarast.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Grp_Netto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Grp_UmBiez_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Grp_UmBiez_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Grp_AmBil_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Grp_AmBil_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Grp_AmPod_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Grp_AmPod_RR.S_Kwota, "N#########.##C"),
                            Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        },
                        new object[0],
                        new object[0]
                    );
                };
                // The code drops only the last KRST digit (4821 becomes 4820 before Numbers.div by
                // 10), matching the SyPodgr key DataInitialize used for tableSPodGrLink8. The
                // closing line repeats "- " for width divided by two: a width of 132 gives 66
                // pairs, or 132 characters.
                if (Strings.StrEquals(PAR_Ogolem_co, "P")) {
                    parent.parent.IODrukarkaEkranPlik.Append(
                        typeof(Report_Ogolem_PodGrp_szeroki_6),
                        new object[] {
                            Language.Str(Numbers.div((parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10), 10), "##"),
                            Language.Str(tableSPodGrLink8.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(parent.v_PodGr_WPBrutto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_PodGr_UmNarast.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_PodGr_Netto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_PodGr_UmBiez_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_PodGr_UmBiez_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_PodGr_AmBil_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_PodGr_AmBil_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_PodGr_AmPod_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_PodGr_AmPod_RR.S_Kwota, "N#########.##C"),
                            Language.Str(Strings.Repeat("- ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        },
                        new object[0],
                        new object[0]
                    );
                };
                // The raw KRST code is paired with Nazwa1 from the KRST lookup; Nazwa2 is loaded
                // but not printed here. The closing "-  " pattern is three characters, so a width
                // of 132 gives 44 repeats, or 132 characters.
                if (Strings.StrEquals(PAR_Ogolem_co, "K")) {
                    parent.parent.IODrukarkaEkranPlik.Append(
                        typeof(Report_Ogolem_KRST_szeroki_6),
                        new object[] {
                            Language.Str(parent.tableROB_KASTRA.KRST.KRST, "###Z0"),
                            Language.Str(tableAMSKRSTLink14.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(parent.v_KRST_WPBrutto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_KRST_UmNarast.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_KRST_Netto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_KRST_UmBiez_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_KRST_UmBiez_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_KRST_AmBil_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_KRST_AmBil_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_KRST_AmPod_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_KRST_AmPod_RR.S_Kwota, "N#########.##C"),
                            Language.Str(Strings.Repeat("-  ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        },
                        new object[0],
                        new object[0]
                    );
                };
            };

            // A separate test on the negated flag, not an else. The flag is read again here, so
            // the result depends on P_Szeroki not changing during the wide block's Append calls.
            if (!parent.parent.parent.P_Szeroki.Tak_Nie_P) {
                // In the narrow layouts the code and name columns, where present, sit between the
                // five _MM amounts and the five _RR amounts. Each array is positional, so
                // reordering entries changes what each report column receives.
                if (Strings.StrEquals(PAR_Ogolem_co, "Z")) {
                    parent.parent.IODrukarkaEkranPlik.Append(
                        typeof(Report_Ogolem_zaklad_waski_ok),
                        new object[] {
                            Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"),
                            Language.Str(parent.tableAMSZaklLink85.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_Zak_WPBrutto.S_Kwota : parent.v_StanK_WPBrutto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_Zak_UmBiez_MM.S_Kwota : parent.v_StanK_UmBiez_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_Zak_AmBil_MM.S_Kwota : parent.v_StanK_AmBil_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_Zak_AmPod_MM.S_Kwota : parent.v_StanK_AmPod_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_Zak_AmNKUP_MM.S_Kwota : parent.v_StanK_AmNKUP_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_Zak_UmNarast.S_Kwota : parent.v_StanK_UmNarast.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_Zak_UmBiez_RR.S_Kwota : parent.v_StanK_UmBiez_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_Zak_AmBil_RR.S_Kwota : parent.v_StanK_AmBil_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_Zak_AmPod_RR.S_Kwota : parent.v_StanK_AmPod_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_Zak_AmNKUP_RR.S_Kwota : parent.v_StanK_AmNKUP_RR.S_Kwota, "N#########.##C")
                        },
                        new object[0],
                        new object[0]
                    );
                };
                // Ten amounts with no code, name or separator: the _MM group first, then UmNarast
                // and the _RR group.
                if (Strings.StrEquals(PAR_Ogolem_co, "W")) {
                    parent.parent.IODrukarkaEkranPlik.Append(
                        typeof(Report_Ogolem_wydruk_waski_6),
                        new object[] {
                            Language.Str(parent.v_Przed_WPBrutto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Przed_UmBiez_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Przed_AmBil_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Przed_AmPod_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Przed_AmNKUP_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Przed_UmNarast.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Przed_UmBiez_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Przed_AmBil_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Przed_AmPod_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Przed_AmNKUP_RR.S_Kwota, "N#########.##C")
                        },
                        new object[0],
                        new object[0]
                    );
                };
                // The code and name are placed after the five _MM amounts rather than first,
                // unlike the wide S layout.
                if (Strings.StrEquals(PAR_Ogolem_co, "S")) {
                    parent.parent.IODrukarkaEkranPlik.Append(
                        typeof(Report_Ogolem_StanKt_waski_ok),
                        new object[] {
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_StanK_WPBrutto.S_Kwota : parent.v_MatOd_WPBrutto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_StanK_UmBiez_MM.S_Kwota : parent.v_MatOd_UmBiez_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_StanK_AmBil_MM.S_Kwota : parent.v_MatOd_AmBil_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_StanK_AmPod_MM.S_Kwota : parent.v_MatOd_AmPod_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_StanK_AmNKUP_MM.S_Kwota : parent.v_MatOd_AmNKUP_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"),
                            Language.Str(parent.tableAMStanKoszLink91.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_StanK_UmNarast.S_Kwota : parent.v_MatOd_UmNarast.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_StanK_UmBiez_RR.S_Kwota : parent.v_MatOd_UmBiez_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_StanK_AmBil_RR.S_Kwota : parent.v_MatOd_AmBil_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_StanK_AmPod_RR.S_Kwota : parent.v_MatOd_AmPod_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_StanK_AmNKUP_RR.S_Kwota : parent.v_MatOd_AmNKUP_RR.S_Kwota, "N#########.##C")
                        },
                        new object[0],
                        new object[0]
                    );
                };
                // The code is printed first and the name only after the _MM amounts. The same
                // v_klucz choice between MatOd and Zak totals applies as in the wide M line.
                if (Strings.StrEquals(PAR_Ogolem_co, "M")) {
                    parent.parent.IODrukarkaEkranPlik.Append(
                        typeof(Report_Ogolem_MatOdp_waski_1),
                        new object[] {
                            Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_WPBrutto.S_Kwota : parent.v_Zak_WPBrutto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_UmBiez_MM.S_Kwota : parent.v_Zak_UmBiez_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_AmBil_MM.S_Kwota : parent.v_Zak_AmBil_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_AmPod_MM.S_Kwota : parent.v_Zak_AmPod_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_AmNKUP_MM.S_Kwota : parent.v_Zak_AmNKUP_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.tableAMSMOdLink99.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_UmNarast.S_Kwota : parent.v_Zak_UmNarast.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_UmBiez_RR.S_Kwota : parent.v_Zak_UmBiez_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_AmBil_RR.S_Kwota : parent.v_Zak_AmBil_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_AmPod_RR.S_Kwota : parent.v_Zak_AmPod_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.parent.parent.v_klucz == 2 ? parent.v_MatOd_AmNKUP_RR.S_Kwota : parent.v_Zak_AmNKUP_RR.S_Kwota, "N#########.##C"),
                            Language.Str(Strings.Repeat("=", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        },
                        new object[0],
                        new object[0]
                    );
                };
                // Uses the same WskWNP switch for code and name as the wide G line, with the name
                // placed after the _MM amounts.
                if (Strings.StrEquals(PAR_Ogolem_co, "G")) {
                    parent.parent.IODrukarkaEkranPlik.Append(
                        typeof(Report_Ogolem_Grupa_waski_6),
                        new object[] {
                            Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div((parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100), 100), "#"), "XXXXXX"),
                            Language.Str(parent.v_Grp_WPBrutto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Grp_UmBiez_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Grp_AmBil_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Grp_AmPod_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Grp_AmNKUP_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMSGrpWNPLink21.NaGrWNP : tableSGrupLink2.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(parent.v_Grp_UmNarast.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Grp_UmBiez_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Grp_AmBil_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Grp_AmPod_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_Grp_AmNKUP_RR.S_Kwota, "N#########.##C"),
                            Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        },
                        new object[0],
                        new object[0]
                    );
                };
                // Uses the same subgroup code expression and tableSPodGrLink8 name as the wide P
                // line, with the same "- " closing line.
                if (Strings.StrEquals(PAR_Ogolem_co, "P")) {
                    parent.parent.IODrukarkaEkranPlik.Append(
                        typeof(Report_Ogolem_PodGrp_waski_6),
                        new object[] {
                            Language.Str(Numbers.div((parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10), 10), "##"),
                            Language.Str(parent.v_PodGr_WPBrutto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_PodGr_UmBiez_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_PodGr_AmBil_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_PodGr_AmPod_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_PodGr_AmNKUP_MM.S_Kwota, "N#########.##C"),
                            Language.Str(tableSPodGrLink8.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(parent.v_PodGr_UmNarast.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_PodGr_UmBiez_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_PodGr_AmBil_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_PodGr_AmPod_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_PodGr_AmNKUP_RR.S_Kwota, "N#########.##C"),
                            Language.Str(Strings.Repeat("- ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        },
                        new object[0],
                        new object[0]
                    );
                };
                // Uses the same KRST code, Nazwa1 name and "-  " closing line as the wide K line.
                if (Strings.StrEquals(PAR_Ogolem_co, "K")) {
                    parent.parent.IODrukarkaEkranPlik.Append(
                        typeof(Report_Ogolem_KRST_waski_6),
                        new object[] {
                            Language.Str(parent.tableROB_KASTRA.KRST.KRST, "###Z0"),
                            Language.Str(parent.v_KRST_WPBrutto.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_KRST_UmBiez_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_KRST_AmBil_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_KRST_AmPod_MM.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_KRST_AmNKUP_MM.S_Kwota, "N#########.##C"),
                            Language.Str(tableAMSKRSTLink14.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                            Language.Str(parent.v_KRST_UmNarast.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_KRST_UmBiez_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_KRST_AmBil_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_KRST_AmPod_RR.S_Kwota, "N#########.##C"),
                            Language.Str(parent.v_KRST_AmNKUP_RR.S_Kwota, "N#########.##C"),
                            Language.Str(Strings.Repeat("-  ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                        },
                        new object[0],
                        new object[0]
                    );
                };
            };
        }

        #endregion

         #region Load data

        /// <summary>
        /// Must run before the first DataInitialize, which leaves any source still null untouched.
        /// Each table gets its column list, is created, gets a filter on year and key, is ordered
        /// by its first key, and then its DataEngine is stored.
        /// </summary>
        private void InitDatabase() {
            // The column list matches the ReadRok, ReadSyGrupy and ReadNazwa calls in
            // DataInitialize; a column dropped here would leave nothing for the matching read.
            tableSGrupLink2.SetFields("Rok,SyGrupy,Nazwa");
            tableSGrupLink2.CreateTable();
            // The filter names only the Min parameters. DataInitialize supplies both Min and Max
            // for each key, always with equal values.
            tableSGrupLink2.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
            tableSGrupLink2.SetOrder(tableSGrupLink2.GetKey(1, true));
            // The returned engine is kept so that DataInitialize can attach query values and
            // reinitialise it for each row.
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
            tableAMSGrpWNPLink21.SetFields("Rok,SyGrWNP,NaGrWNP");
            tableAMSGrpWNPLink21.CreateTable();
            tableAMSGrpWNPLink21.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
            tableAMSGrpWNPLink21.SetOrder(tableAMSGrpWNPLink21.GetKey(1, true));
            DataSource21tableAMSGrpWNP = tableAMSGrpWNPLink21.GetSource();
        }
        #endregion

        #region Run

        /// <summary>
        /// The order matters. The report objects and the FormStack registration come before any
        /// data, InitDatabase comes before the loop, and Terminate runs before the control leaves
        /// FormStack.Stack. RowLoadData is the loop condition, so DataInitialize fills the lookups
        /// before each RowInitialize reads them.
        /// </summary>
        public virtual void Run() {
            // The character and four flags are passed straight to ExecutionControl. The mode
            // checks in the loop below read them back through IsCreateMode, IsUpdateMode and
            // IsDeleteMode.
            executionControl = new ExecutionControl('M', true, true, true, true);
            textDataOgolem_zaklad_szeroki_ok = new Report_Ogolem_zaklad_szeroki_ok(this);
            textDataOgolem_wydruk_szeroki_8 = new Report_Ogolem_wydruk_szeroki_8(this);
            textDataOgolem_StanKt_szeroki_ok = new Report_Ogolem_StanKt_szeroki_ok(this);
            textDataOgolem_MatOdp_szeroki_ok = new Report_Ogolem_MatOdp_szeroki_ok(this);
            textDataOgolem_Grupa_szeroki_7 = new Report_Ogolem_Grupa_szeroki_7(this);
            textDataOgolem_PodGrp_szeroki_6 = new Report_Ogolem_PodGrp_szeroki_6(this);
            textDataOgolem_KRST_szeroki_6 = new Report_Ogolem_KRST_szeroki_6(this);
            textDataOgolem_zaklad_waski_ok = new Report_Ogolem_zaklad_waski_ok(this);
            textDataOgolem_wydruk_waski_6 = new Report_Ogolem_wydruk_waski_6(this);
            textDataOgolem_StanKt_waski_ok = new Report_Ogolem_StanKt_waski_ok(this);
            textDataOgolem_MatOdp_waski_1 = new Report_Ogolem_MatOdp_waski_1(this);
            textDataOgolem_Grupa_waski_6 = new Report_Ogolem_Grupa_waski_6(this);
            textDataOgolem_PodGrp_waski_6 = new Report_Ogolem_PodGrp_waski_6(this);
            textDataOgolem_KRST_waski_6 = new Report_Ogolem_KRST_waski_6(this);
            // Registered before any data is read and removed only after Terminate. An exception
            // inside the loop would skip the removal, since there is no try/finally.
            FormStack.Stack.Add(executionControl);
            // Rebuilds the four filtered sources on every Run, discarding engines from an earlier
            // run.
            InitDatabase();
            // Continues while RowLoadData returns true. Because RowLoadData returns false once
            // CurrentDataRow is no longer -1, a control that starts at -1 gets exactly one pass,
            // for row 0.
            for (Int32 rowCounter = 0; RowLoadData(rowCounter); rowCounter++) {
                RowInitialize();
                // Each of the three modes calls Update on all four lookup tables. If more than one
                // flag is set, Update runs once per matching mode.
                if (executionControl.IsCreateMode) {
                    tableSGrupLink2.Update();
                    tableSPodGrLink8.Update();
                    tableAMSKRSTLink14.Update();
                    tableAMSGrpWNPLink21.Update();
                }
                if (executionControl.IsUpdateMode) {
                    tableSGrupLink2.Update();
                    tableSPodGrLink8.Update();
                    tableAMSKRSTLink14.Update();
                    tableAMSGrpWNPLink21.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tableSGrupLink2.Update();
                    tableSPodGrLink8.Update();
                    tableAMSKRSTLink14.Update();
                    tableAMSGrpWNPLink21.Update();
                }
                // Called once per row after output and table updates, giving the runtime a chance
                // to handle pending application events before the next loop test.
                executionControl.ApplicationEvents();
            }
            // Called after the loop and before executionControl leaves FormStack.Stack, so an
            // override still runs with the control registered.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            // The report objects are dropped only on a normal exit. The next Run creates new ones
            // regardless.
            textDataOgolem_zaklad_szeroki_ok = null;
            textDataOgolem_wydruk_szeroki_8 = null;
            textDataOgolem_StanKt_szeroki_ok = null;
            textDataOgolem_MatOdp_szeroki_ok = null;
            textDataOgolem_Grupa_szeroki_7 = null;
            textDataOgolem_PodGrp_szeroki_6 = null;
            textDataOgolem_KRST_szeroki_6 = null;
            textDataOgolem_zaklad_waski_ok = null;
            textDataOgolem_wydruk_waski_6 = null;
            textDataOgolem_StanKt_waski_ok = null;
            textDataOgolem_MatOdp_waski_1 = null;
            textDataOgolem_Grupa_waski_6 = null;
            textDataOgolem_PodGrp_waski_6 = null;
            textDataOgolem_KRST_waski_6 = null;
        }

        /// <summary>
        /// Assigns the raw field rather than the property, so this path neither sets
        /// isDirty_PAR_Ogolem_co nor raises eventUpdate_PAR_Ogolem_co before Run starts.
        /// </summary>
        public virtual void Run(String ParamPAR_Ogolem_co) {
            // Normalises the argument with the virtual FormatPAR_Ogolem_co, so a subclass that
            // overrides the format changes what is stored here.
            field_PAR_Ogolem_co = Language.ZeroStr(ParamPAR_Ogolem_co, FormatPAR_Ogolem_co);
            Run();
        }

        #endregion

        /// <summary>
        /// Empty virtual hook. Run calls it once after the row loop ends.
        /// </summary>
        public virtual void Terminate() {
        }

        /// <summary>
        /// Empty virtual hook with no body in this class.
        /// </summary>
        public virtual void CloseForm() {
        }

        #region Rows

        /// <summary>
        /// Returns false without loading anything if a row is already current (CurrentDataRow not
        /// -1). Otherwise it loads the lookups for RowNumber, records RowNumber as current and
        /// clears dirty flags. DisableKeys is raised for the duration and lowered on every return
        /// path.
        /// </summary>
        public virtual Boolean RowLoadData(Int32 RowNumber) {
            executionControl.DisableKeys = true;
            Boolean btmp;
            // This is what stops the Run loop: after row 0 is loaded, CurrentDataRow is 0, and the
            // next call returns false here.
            if (executionControl.CurrentDataRow != -1) {
                executionControl.DisableKeys = false;
                return false;
            }
            // RowNumber is only passed along; DataInitialize reads its keys from the parent's
            // current row, not from this index.
            btmp = DataInitialize(RowNumber);
            // Recorded before the result is checked, so even a failed load would mark the row as
            // current and end the loop on the next call.
            executionControl.CurrentDataRow = RowNumber;
            if (btmp) {
                // Both branches clear dirty flags, so fields set by DataInitialize's reads or
                // defaults start each row as clean.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            } else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        #endregion

        /// <summary>
        /// For each of the four lookups, it sets year and key parameters from the parent chain,
        /// re-runs the source, then copies row 0 into the table, or fills zero and empty defaults
        /// when no row matches. Identities are reset first so a table whose source is null does not
        /// keep the previous row's identity. As written it always returns true.
        /// </summary>
        private Boolean DataInitialize(Int32 RowNumber) {
            // Clears all four identities before any query, so a lookup that ends up without a row
            // cannot carry over the previous row's identity.
            tableSGrupLink2.ResetIdentity();
            tableSPodGrLink8.ResetIdentity();
            tableAMSKRSTLink14.ResetIdentity();
            tableAMSGrpWNPLink21.ResetIdentity();

            // Inicjalizacja DataSource
            if (DataSource2tableSGrup != null) {
                // Every lookup is filtered to the same year, read from
                // parent.parent.parent.v0_rok. Min and Max always receive the same value.
                DataSource2tableSGrup.AddQuery("RokMin", tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource2tableSGrup.AddQuery("RokMax", tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
                // Subtracting KRST % 100 first makes the dividend an exact multiple of 100 (for
                // example, 4821 becomes 4800). The same expression produces the group code printed
                // by the G layouts.
                DataSource2tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink2.PrepareSyGrupy(Numbers.div((parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100), 100)));
                DataSource2tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink2.PrepareSyGrupy(Numbers.div((parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100), 100)));
                // Must follow all AddQuery calls so the new parameter values take effect before
                // HasRow and ReadRow are checked below.
                DataSource2tableSGrup.ReinitSource();
            }
            if (DataSource2tableSGrup != null) {
                // Only the first matching row is read, and the source is ordered by the first key,
                // so if several rows match the same year and key, row 0 in that order wins.
                if (DataSource2tableSGrup.HasRow(0)) {
                    DataRowView dataRow2tableSGrup = DataSource2tableSGrup.ReadRow(0);
                    tableSGrupLink2.ReadIdentity(dataRow2tableSGrup);
                    tableSGrupLink2.ReadRok(dataRow2tableSGrup);
                    tableSGrupLink2.ReadSyGrupy(dataRow2tableSGrup);
                    tableSGrupLink2.ReadNazwa(dataRow2tableSGrup);
                } else {
                    // With no match, the key and name are zero and an empty string, so the G
                    // layout prints an empty group name instead of a stale one.
                    tableSGrupLink2.ResetIdentity();
                    tableSGrupLink2.Rok.Rok = 0;
                    tableSGrupLink2.SyGrupy.SyGrupy = 0;
                    tableSGrupLink2.Nazwa.S_Opis = "";
                }
            }
            // Inicjalizacja DataSource
            if (DataSource8tableSPodGr != null) {
                DataSource8tableSPodGr.AddQuery("RokMin", tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource8tableSPodGr.AddQuery("RokMax", tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
                // Subtracting KRST % 10 makes the value an exact multiple of 10 (4821 becomes
                // 4820), matching the code printed by the P layouts.
                DataSource8tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink8.PrepareSyPodgr(Numbers.div((parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10), 10)));
                DataSource8tableSPodGr.AddQuery("SyPodgrMax", tableSPodGrLink8.PrepareSyPodgr(Numbers.div((parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10), 10)));
                DataSource8tableSPodGr.ReinitSource();
            }
            if (DataSource8tableSPodGr != null) {
                if (DataSource8tableSPodGr.HasRow(0)) {
                    DataRowView dataRow8tableSPodGr = DataSource8tableSPodGr.ReadRow(0);
                    tableSPodGrLink8.ReadIdentity(dataRow8tableSPodGr);
                    tableSPodGrLink8.ReadRok(dataRow8tableSPodGr);
                    tableSPodGrLink8.ReadSyPodgr(dataRow8tableSPodGr);
                    tableSPodGrLink8.ReadNazwa(dataRow8tableSPodGr);
                } else {
                    tableSPodGrLink8.ResetIdentity();
                    tableSPodGrLink8.Rok.Rok = 0;
                    tableSPodGrLink8.SyPodgr.SyPodgr = 0;
                    tableSPodGrLink8.Nazwa.S_Opis = "";
                }
            }
            // Inicjalizacja DataSource
            if (DataSource14tableAMSKRST != null) {
                DataSource14tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink14.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource14tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink14.PrepareRok(parent.parent.parent.v0_rok.Rok));
                // The KRST lookup uses the full code unchanged, the same value the K layouts print
                // next to Nazwa1.
                DataSource14tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink14.PrepareKRST(parent.tableROB_KASTRA.KRST.KRST));
                DataSource14tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink14.PrepareKRST(parent.tableROB_KASTRA.KRST.KRST));
                DataSource14tableAMSKRST.ReinitSource();
            }
            if (DataSource14tableAMSKRST != null) {
                if (DataSource14tableAMSKRST.HasRow(0)) {
                    DataRowView dataRow14tableAMSKRST = DataSource14tableAMSKRST.ReadRow(0);
                    tableAMSKRSTLink14.ReadIdentity(dataRow14tableAMSKRST);
                    tableAMSKRSTLink14.ReadRok(dataRow14tableAMSKRST);
                    tableAMSKRSTLink14.ReadKRST(dataRow14tableAMSKRST);
                    tableAMSKRSTLink14.ReadNazwa1(dataRow14tableAMSKRST);
                    tableAMSKRSTLink14.ReadNazwa2(dataRow14tableAMSKRST);
                } else {
                    tableAMSKRSTLink14.ResetIdentity();
                    // This table's fields are assigned as plain long and string values, while the
                    // SGrup and SPodGr defaults above go through nested members such as Rok.Rok
                    // and Nazwa.S_Opis.
                    tableAMSKRSTLink14.Rok = 0L;
                    tableAMSKRSTLink14.KRST = 0L;
                    tableAMSKRSTLink14.Nazwa1 = "";
                    tableAMSKRSTLink14.Nazwa2 = "";
                }
            }
            // Inicjalizacja DataSource
            if (DataSource21tableAMSGrpWNP != null) {
                DataSource21tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink21.PrepareRok(parent.parent.parent.v0_rok.Rok));
                DataSource21tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink21.PrepareRok(parent.parent.parent.v0_rok.Rok));
                // The WNP lookup is keyed by SyGrWNP.SySlownik, the same value the G layouts print
                // as the code when WskWNP is set.
                DataSource21tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink21.PrepareSyGrWNP(parent.tableROB_KASTRA.SyGrWNP.SySlownik));
                DataSource21tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink21.PrepareSyGrWNP(parent.tableROB_KASTRA.SyGrWNP.SySlownik));
                DataSource21tableAMSGrpWNP.ReinitSource();
            }
            if (DataSource21tableAMSGrpWNP != null) {
                if (DataSource21tableAMSGrpWNP.HasRow(0)) {
                    DataRowView dataRow21tableAMSGrpWNP = DataSource21tableAMSGrpWNP.ReadRow(0);
                    tableAMSGrpWNPLink21.ReadIdentity(dataRow21tableAMSGrpWNP);
                    tableAMSGrpWNPLink21.ReadRok(dataRow21tableAMSGrpWNP);
                    tableAMSGrpWNPLink21.ReadSyGrWNP(dataRow21tableAMSGrpWNP);
                    tableAMSGrpWNPLink21.ReadNaGrWNP(dataRow21tableAMSGrpWNP);
                } else {
                    tableAMSGrpWNPLink21.ResetIdentity();
                    tableAMSGrpWNPLink21.Rok = 0L;
                    // With no match, NaGrWNP becomes an empty string, so a G line with WskWNP set
                    // prints an empty name.
                    tableAMSGrpWNPLink21.SyGrWNP = "";
                    tableAMSGrpWNPLink21.NaGrWNP = "";
                }
            }
            // Returned whatever the four lookups found. RowLoadData therefore takes its true
            // branch on every load that reaches this method.
            return true;
        }

        /// <summary>
        /// Always returns false and ignores sendKeyBack.
        /// </summary>
        public virtual Boolean ProcessKeys(Boolean sendKeyBack) {
            return false;
        }
    }
}
