/*
 * Builds parts of a printed report that runs under a Wydruk parent, using four step classes that
 * share one Run pattern: push a fresh ExecutionControl onto FormStack.Stack, loop RowLoadData and
 * RowInitialize, call Terminate, then remove the control. Opcje_wydruku turns filter parameters
 * held at parent.parent.parent into header text in the parent's vLinia1 to vLinia3. Ogolem and
 * DrukStanZakl each look up one TableXTPKOpis row for the parent's current row and send report
 * lines to parent.IOPrinter, picked by a short code. Sumy adds the current row's amounts into
 * indexed accumulator fields. The classes never reference each other and share state only through
 * the parent objects.
 */
namespace ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_ {
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Data;
    using KMPRuntime;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using FC = KMPRuntime.Lang.FieldStack;
    using LN = KMPRuntime.Lang.Language;
    using ST = KMPRuntime.Lang.Strings;
    using RT = KMPRuntime.Lang.Runtime;
    using KB = KMPRuntime.Lang.Keyboard;
    using TableXTPKOpis = RalsaDex.TableXTPKOpis;
    using DataNazwa_miesiaca = RalsaDex.DataNazwa_miesiaca;
    /// <summary>
    /// Computes header strings on the parent in one pass per Run, reading only parameters found
    /// three levels up the parent chain.
    /// </summary>
    public class Opcje_wydruku { 
        public ExecutionControl executionControl;
        public FC reflect;
        [ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Backing objects for the two read-only properties below; RegisterFields registers them
        /// and ResetDirty clears their dirty flags after each loaded row.
        /// </summary>
        private DataNazwa_miesiaca data_v_nazwa_mies_od = new DataNazwa_miesiaca();
        private DataNazwa_miesiaca data_v_nazwa_mies_do = new DataNazwa_miesiaca();
        /// <summary>
        /// With this constructor parent stays null, so it must be assigned before Run, because
        /// RowInitialize dereferences parent.parent.parent.
        /// </summary>
        public Opcje_wydruku() {
            RegisterFields();
        }
        public Opcje_wydruku(Wydruk parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }
        public virtual DataNazwa_miesiaca v_nazwa_mies_od {
            get { return this.data_v_nazwa_mies_od; }
        }
        public virtual DataNazwa_miesiaca v_nazwa_mies_do {
            get { return this.data_v_nazwa_mies_do; }
        }
        /// <summary>
        /// Creates the FieldStack for this instance and registers both month-name objects on it
        /// under the given names, so this must run before either is used through reflect.
        /// </summary>
        private void RegisterFields() {
            reflect = new FC(this, false);
            data_v_nazwa_mies_od.Register(reflect, "v-nazwa mies od");
            data_v_nazwa_mies_do.Register(reflect, "v-nazwa mies do");
        }
        /// <summary>
        /// Clears the dirty flags after a row load, so that only later assignments mark these
        /// fields as changed.
        /// </summary>
        private void ResetDirty() {
            v_nazwa_mies_od.isDirty_Nazwa_miesiaca = false;
            v_nazwa_mies_do.isDirty_Nazwa_miesiaca = false;
        }
        public static Opcje_wydruku Provide(Wydruk parentControl) {
            return new Opcje_wydruku(parentControl);
        }
        private void RowInitialize() {
            // vLinia1 is rewritten only when at least one of the four bounds differs from 0, 999,
            // 0 and 9999999 respectively; otherwise it keeps whatever value the parent already
            // held.
            if ((((((parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0) 
                || (parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)) 
                || (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0)) 
                || (parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)))) {
                // Cleared first so the stanowisko part below can append to it even when the
                // SY_zakladu_Z part is skipped.
                parent.vLinia1 = "";
                if (((parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0) 
                    || (parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999))) {
                    // Equal bounds give the single-value text and different bounds give the range
                    // text, with each number formatted by LN.Str using the same format. For
                    // example, 12 to 12 gives "Zakład " followed by 12, while 12 to 40 gives the
                    // "Zakłady od … do …" form.
                    parent.vLinia1 = ((parent.parent.parent.P_zakl_od.SY_zakladu_Z 
                        == parent.parent.parent.P_zakl_do.SY_zakladu_Z) ? "Zakład " + LN.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") : "Zakłady od " + LN.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + LN.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0"));
                }
                if (((parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0) 
                    || (parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999))) {
                    // Appended after the trimmed vLinia1 and one space, so when the SY_zakladu_Z
                    // part was skipped the resulting line starts with a single leading space. The
                    // single-value or range choice follows the same rule as above, using the
                    // seven-digit format.
                    parent.vLinia1 = (ST.STrim(parent.vLinia1) + " " 
                                + ((parent.parent.parent.P_StanKosz_od.Konto_anal_ 
                                    == parent.parent.parent.P_StanKosz_do.Konto_anal_) 
                                    ? "Stanowisko kosztow " + LN.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") 
                                    : "Stanowiska kosztow od " + LN.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + LN.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0")));
                }
            }
            // Without this condition vLinia2 is left unchanged; when it holds, the text always
            // shows both bounds, even when they are equal.
            if (parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999) {
                parent.vLinia2 = "";
                parent.vLinia2 = ("KRŚT od " + LN.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") 
                            + " do " + LN.Str(parent.parent.parent.P_KRST_do, "#3P0Z0"));
            }
            // The range text is written unless the trimmed lower bound is empty and the upper
            // bound equals "ZZZZZZ". If this is skipped, vLinia3 keeps its earlier value, and the
            // next step appends to that value.
            if (!(ST.StrEquals(ST.STrim(parent.parent.parent.P_RoMaj_Od.SySlownik), "") 
                && ST.StrEquals(parent.parent.parent.P_RoMaj_Do.SySlownik, "ZZZZZZ"))) {
                parent.vLinia3 = (("Rodzaj majątku od " 
                            + (parent.parent.parent.P_RoMaj_Od.SySlownik + (" do " 
                            + parent.parent.parent.P_RoMaj_Do.SySlownik))));
            }
            // Runs on every pass and appends after two spaces: "W" and "P" each select their own
            // text, and any other value, including empty, falls to the last text.
            parent.vLinia3 = (ST.STrim(parent.vLinia3) + "  " 
                        + (ST.StrEquals(parent.parent.parent.P_Wart_WszMilaroNMilaro, "W") 
                            ? "Wszystkie wartości" 
                            : (ST.StrEquals(parent.parent.parent.P_Wart_WszMilaroNMilaro, "P") 
                                ? "Wartości przekazane do FK" : "Wartości nie przekazane do FK")));
            // The option text is upper-cased and then trimmed before it is appended after the
            // trimmed vLinia3.
            if (parent.parent.parent.v_Czy_Opcja) {
                parent.vLinia3 = (ST.STrim(parent.vLinia3) + " z uwzglednieniem opcji " + ST.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper()));
            }
        }
        /// <summary>
        /// Terminate is called while executionControl is still on FormStack.Stack, and the control
        /// is removed only afterwards.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            for (int RowNumber = 0 ; RowLoadData(RowNumber) ; RowNumber++) {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate() {
        }
        public virtual void CloseForm() {
        }
        /// <summary>
        /// isFirstItem is always true here, so the first call that finds CurrentDataRow other than
        /// -1 ends the loop. Each successful call stores RowNumber in CurrentDataRow, so the call
        /// with RowNumber 1 sees 0 and returns false, which limits each Run to one pass. Keys are
        /// disabled while loading and re-enabled on every exit path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool proceedToRead;
            bool isFirstItem = true;
            if (executionControl.CurrentDataRow != -1) {
                if (isFirstItem) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // CurrentDataRow is set whether or not the read succeeds, so the next call is stopped
            // by the check above in either case.
            proceedToRead = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (proceedToRead) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        /// <summary>
        /// There is no data source here; returning true lets the single pass run.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            return true;
        }
        /// <summary>
        /// Does nothing with sendKeyBack and always reports the keys as unhandled.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
    /// <summary>
    /// Prints one totals line, chosen by PAR_Ogolem_co, for the parent's current row after reading
    /// the TableXTPKOpis row that matches the period and MPKKlucz.
    /// </summary>
    public class Ogolem {
        public ExecutionControl executionControl;
        public FC reflect;
        /// <summary>
        /// Set only by the PAR_Ogolem_co setter, and cleared by ResetDirty after each row load.
        /// </summary>
        public bool isDirty_PAR_Ogolem_co;
        [ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Assigned by InitDatabase, so it is null until Run is called; DataInitialize skips both
        /// the query and the read while it is null.
        /// </summary>
        private DataEngine DataSource2tableXTPKOpis;
        private const string format_PAR_Ogolem_co = "XX";
        public TableXTPKOpis tableXTPKOpisLink2 = new TableXTPKOpis();
        /// <summary>
        /// Starts as the empty string normalized through LN.ZeroStr with the same format the setter
        /// uses, so the first comparison in the setter is made between values in the same form.
        /// </summary>
        public string field_PAR_Ogolem_co = LN.ZeroStr("", format_PAR_Ogolem_co);
        public Ogolem() {
            RegisterFields();
        }
        public Ogolem(Wydruk parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }
        public virtual string FormatPAR_Ogolem_co {
            get { return format_PAR_Ogolem_co; }
        }
        /// <summary>
        /// The setter normalizes the value through LN.ZeroStr before comparing it, so an assignment
        /// that normalizes to the stored value neither sets the dirty flag nor raises the update
        /// event.
        /// </summary>
        public virtual string PAR_Ogolem_co {
            get { return field_PAR_Ogolem_co; }
            set {
                if ((this.field_PAR_Ogolem_co != LN.ZeroStr(value, format_PAR_Ogolem_co))) {
                    this.field_PAR_Ogolem_co = LN.ZeroStr(value, format_PAR_Ogolem_co);
                    isDirty_PAR_Ogolem_co = true;
                    if ((handlerUpdate_PAR_Ogolem_co != null)) {
                        handlerUpdate_PAR_Ogolem_co(this, null);
                    }
                }
            }
        }
        private EventHandler handlerUpdate_PAR_Ogolem_co;
        /// <summary>
        /// MethodImplOptions.Synchronized makes add and remove lock on this instance; the setter
        /// reads the delegate without taking that lock.
        /// </summary>
        public event EventHandler eventUpdate_PAR_Ogolem_co {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.handlerUpdate_PAR_Ogolem_co += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.handlerUpdate_PAR_Ogolem_co -= value; }
        }
        private void RegisterFields() {
            reflect = new FC(this, false);
            // Registers a getter, a setter that goes through the property (dirty flag and event),
            // a raw setter that writes the field directly, and a reader for the dirty flag.
            reflect.Register("PAR Ogółem co", null, typeof(string), () => PAR_Ogolem_co,
                (object val) => PAR_Ogolem_co = (string)val, (object val) => field_PAR_Ogolem_co = (string)val,
                () => isDirty_PAR_Ogolem_co);
            // The three table columns go on the same FieldStack as PAR Ogółem co, which must exist
            // before these calls.
            tableXTPKOpisLink2.RegisterOkresO(reflect);
            tableXTPKOpisLink2.RegisterKonto(reflect);
            tableXTPKOpisLink2.RegisterNzKonta(reflect);
        }
        /// <summary>
        /// Also clears the table's own dirty state, which DataInitialize has just filled through
        /// its Read calls.
        /// </summary>
        private void ResetDirty() {
            isDirty_PAR_Ogolem_co = false;
            tableXTPKOpisLink2.ResetDirty();
        }
        public static Ogolem Provide(Wydruk parentControl) {
            return new Ogolem(parentControl);
        }
        /// <summary>
        /// "SY" and "ST" are compared as stored, while "Z" and "W" are compared after trimming.
        /// Each code prints its own report section with its matching group of parent sums (Synt,
        /// Stan, Zak, Wydr), and a code that matches none of them prints nothing.
        /// </summary>
        private void RowInitialize() {
            if (ST.StrEquals(PAR_Ogolem_co, "SY")) {
                parent.IOPrinter.
                    Append("AMor.DrateVio_Bravedor_ksg_kosztow_am_", "Report_Ogolem_Syntetyka_2", new object[] { LN.Str(parent.tableROB_Rozkosz.MPKKlucz, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), LN.Str(parent.v_S_AmBil_Synt.S_Kwota, "N#########.##C"), LN.Str(parent.v_S_AmPod_Synt.S_Kwota, "N#########.##C"), LN.Str(parent.v_S_AmNKUP_Synt.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
            }
            if (ST.StrEquals(PAR_Ogolem_co, "ST")) {
                parent.IOPrinter.
                    Append("AMor.DrateVio_Bravedor_ksg_kosztow_am_", "Report_Ogolem_StanKoszt_2", new object[] { LN.Str(parent.tableROB_Rozkosz.SyStan.Konto_anal_, "#######P0Z0"), LN.Str(parent.v_S_AmBil_Stan.S_Kwota, "N#########.##C"), LN.Str(parent.v_S_AmPod_Stan.S_Kwota, "N#########.##C"), LN.Str(parent.v_S_AmNKUP_Stan.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
            }
            if (ST.StrEquals(ST.STrim(PAR_Ogolem_co), "Z")) {
                parent.IOPrinter.
                    Append("AMor.DrateVio_Bravedor_ksg_kosztow_am_", "Report_Ogolem_Zaklad_2", new object[] { LN.Str(parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z, "###P0Z0"), LN.Str(parent.v_S_AmBil_Zak.S_Kwota, "N#########.##C"), LN.Str(parent.v_S_AmPod_Zak.S_Kwota, "N#########.##C"), LN.Str(parent.v_S_AmNKUP_Zak.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
            }
            if (ST.StrEquals(ST.STrim(PAR_Ogolem_co), "W")) {
                // The fourth value is filled only when v_PnB is set; otherwise an empty string is
                // passed through the fifteen-character format.
                parent.IOPrinter.
                    Append("AMor.DrateVio_Bravedor_ksg_kosztow_am_", "Report_Ogolem_Wydruk_2", new object[] { LN.Str(parent.v_S_AmBil_Wydr.S_Kwota, "N#########.##C"), LN.Str(parent.v_S_AmPod_Wydr.S_Kwota, "N#########.##C"), LN.Str(parent.v_S_AmNKUP_Wydr.S_Kwota, "N#########.##C"), LN.Str(parent.parent.parent.v_PnB ? LN.Str(parent.v_S_AmPB_Wydr.S_Kwota, "N#9.2C") : "", "XXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }
            // When v_PnB is set, code "W" also prints the difference between the bil and pod
            // totals; for example, 1500.00 minus 1200.00 prints 300.00.
            if (ST.StrEquals(ST.STrim(PAR_Ogolem_co), "W") && parent.parent.parent.v_PnB) {
                parent.IOPrinter.
                    Append("AMor.DrateVio_Bravedor_ksg_kosztow_am_", "Report_Ogolem_Ogolna_roznica_2", new object[] { LN.Str((parent.v_S_AmBil_Wydr.S_Kwota - parent.v_S_AmPod_Wydr.S_Kwota), "N#########.##C") }, new object[0], new object[0]);
            }
        }
        /// <summary>
        /// Fixes the column list, the filter and the sort key once per Run, so it must come before
        /// DataInitialize. The filter names only the Min parameters, which DataInitialize binds
        /// before each read.
        /// </summary>
        private void InitDatabase() {
            tableXTPKOpisLink2.SetFields("OkresO,Konto,NzKonta");
            tableXTPKOpisLink2.CreateTable();
            tableXTPKOpisLink2.SetWhereFilter("(OkresO = @OkresOMin) AND (Konto = @KontoMin)");
            tableXTPKOpisLink2.SetOrder(tableXTPKOpisLink2.GetKey(1, true));
            DataSource2tableXTPKOpis = tableXTPKOpisLink2.GetSource();
        }
        /// <summary>
        /// InitDatabase has to run before the loop so that DataInitialize has a source to query.
        /// Each mode flag that is set leads to its own Update call.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int RowNumber = 0 ; RowLoadData(RowNumber) ; RowNumber++) {
                RowInitialize();
                if (executionControl.IsCreateMode) {
                    tableXTPKOpisLink2.Update();
                }
                if (executionControl.IsUpdateMode) {
                    tableXTPKOpisLink2.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tableXTPKOpisLink2.Update();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Writes the field directly, so neither the dirty flag nor the update event fires; the
        /// value is still normalized with the same format as the setter.
        /// </summary>
        public virtual void Run(string ParamPAR_Ogolem_co) {
            field_PAR_Ogolem_co = LN.ZeroStr(ParamPAR_Ogolem_co, FormatPAR_Ogolem_co);
            Run();
        }
        public virtual void Terminate() {
        }
        public virtual void CloseForm() {
        }
        /// <summary>
        /// Uses the same one-pass rule as Opcje_wydruku.RowLoadData; ResetDirty here runs after the
        /// lookup, so values read from the table do not count as changes.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool proceedToRead;
            bool isFirstItem = true;
            if (executionControl.CurrentDataRow != -1) {
                if (isFirstItem) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            proceedToRead = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (proceedToRead) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        /// <summary>
        /// Binds the parameters from v_OkresO at parent.parent.parent and from the parent's current
        /// MPKKlucz, rebuilds the source and copies row 0 into the table fields. When no row
        /// matches, the identity and all three columns are reset to 0 or empty, so an earlier
        /// lookup cannot carry over. It returns true in every case.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            tableXTPKOpisLink2.ResetIdentity();
            if (DataSource2tableXTPKOpis != null) {
                DataSource2tableXTPKOpis.AddQuery("OkresOMin", tableXTPKOpisLink2.PrepareOkresO(parent.parent.parent.v_OkresO));
                DataSource2tableXTPKOpis.AddQuery("OkresOMax", tableXTPKOpisLink2.PrepareOkresO(parent.parent.parent.v_OkresO));
                DataSource2tableXTPKOpis.AddQuery("KontoMin", tableXTPKOpisLink2.PrepareKonto(parent.tableROB_Rozkosz.MPKKlucz));
                DataSource2tableXTPKOpis.AddQuery("KontoMax", tableXTPKOpisLink2.PrepareKonto(parent.tableROB_Rozkosz.MPKKlucz));
                DataSource2tableXTPKOpis.ReinitSource();
            }
            if (DataSource2tableXTPKOpis != null) {
                if (DataSource2tableXTPKOpis.HasRow(0)) {
                    DataRowView dataRowDataSource2tableXTPKOpis = DataSource2tableXTPKOpis.ReadRow(0);
                    tableXTPKOpisLink2.ReadIdentity(dataRowDataSource2tableXTPKOpis);
                    tableXTPKOpisLink2.ReadOkresO(dataRowDataSource2tableXTPKOpis);
                    tableXTPKOpisLink2.ReadKonto(dataRowDataSource2tableXTPKOpis);
                    tableXTPKOpisLink2.ReadNzKonta(dataRowDataSource2tableXTPKOpis);
                }
                else {
                    tableXTPKOpisLink2.ResetIdentity();
                    tableXTPKOpisLink2.OkresO = 0;
                    tableXTPKOpisLink2.Konto = "";
                    tableXTPKOpisLink2.NzKonta = "";
                }
            }
            return true;
        }
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
    /// <summary>
    /// Prints a heading line for the parent's current row: "Z" prints SY_zakladu_Z with NaZak from
    /// tableAMSZaklLink24, and "ST" also prints Konto_anal_ with NaStan from tableAMStanKoszLink30.
    /// Before printing, it runs the same TableXTPKOpis lookup and the same update steps as Ogolem.
    /// </summary>
    public class DrukStanZakl {
        public ExecutionControl executionControl;
        public FC reflect;
        public bool isDirty_PAR_CO;
        [ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Remains null until InitDatabase runs, and DataInitialize checks it before every use.
        /// </summary>
        private DataEngine DataSource2tableXTPKOpis;
        private const string format_PAR_CO = "XX";
        public TableXTPKOpis tableXTPKOpisLink2 = new TableXTPKOpis();
        public string field_PAR_CO = LN.ZeroStr("", format_PAR_CO);
        public DrukStanZakl() {
            RegisterFields();
        }
        public DrukStanZakl(Wydruk parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }
        public virtual string FormatPAR_CO {
            get { return format_PAR_CO; }
        }
        /// <summary>
        /// Normalizes through LN.ZeroStr before comparing, so only a real change sets
        /// isDirty_PAR_CO and raises eventUpdate_PAR_CO.
        /// </summary>
        public virtual string PAR_CO {
            get { return field_PAR_CO; }
            set {
                if ((this.field_PAR_CO != LN.ZeroStr(value, format_PAR_CO))) {
                    this.field_PAR_CO = LN.ZeroStr(value, format_PAR_CO);
                    isDirty_PAR_CO = true;
                    if ((handlerUpdate_PAR_CO != null)) {
                        handlerUpdate_PAR_CO(this, null);
                    }
                }
            }
        }
        private EventHandler handlerUpdate_PAR_CO;
        /// <summary>
        /// Both accessors lock on this instance through MethodImplOptions.Synchronized.
        /// </summary>
        public event EventHandler eventUpdate_PAR_CO {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.handlerUpdate_PAR_CO += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.handlerUpdate_PAR_CO -= value; }
        }
        /// <summary>
        /// Builds the FieldStack and registers PAR CO with a property setter, a raw field setter
        /// and a dirty-flag reader, followed by the three table columns.
        /// </summary>
        private void RegisterFields() {
            reflect = new FC(this, false);
            reflect.Register("PAR CO", null, typeof(string), () => PAR_CO,
                (object val) => PAR_CO = (string)val, (object val) => field_PAR_CO = (string)val,
                () => isDirty_PAR_CO);
            tableXTPKOpisLink2.RegisterOkresO(reflect);
            tableXTPKOpisLink2.RegisterKonto(reflect);
            tableXTPKOpisLink2.RegisterNzKonta(reflect);
        }
        private void ResetDirty() {
            isDirty_PAR_CO = false;
            tableXTPKOpisLink2.ResetDirty();
        }
        public static DrukStanZakl Provide(Wydruk parentControl) {
            return new DrukStanZakl(parentControl);
        }
        /// <summary>
        /// PAR_CO is compared untrimmed in both branches; any other code prints nothing.
        /// </summary>
        private void RowInitialize() {
            if (ST.StrEquals(PAR_CO, "Z")) {
                parent.IOPrinter.
                    Append("AMor.DrateVio_Bravedor_ksg_kosztow_am_", "Report_DrukStanZakl_Zaklad_2", new object[] { LN.Str(parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z, "###P0Z0"), LN.Str(parent.tableAMSZaklLink24.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }
            if (ST.StrEquals(PAR_CO, "ST")) {
                parent.IOPrinter.
                    Append("AMor.DrateVio_Bravedor_ksg_kosztow_am_", "Report_DrukStanZakl_StanKosz_2", new object[] { LN.Str(parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z, "###P0Z0"), LN.Str(parent.tableAMSZaklLink24.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), LN.Str(parent.tableROB_Rozkosz.SyStan.Konto_anal_, "#######P0Z0"), LN.Str(parent.tableAMStanKoszLink30.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }
        }
        /// <summary>
        /// Sets the columns, the filter on the Min parameters and the sort key once, before any row
        /// is read.
        /// </summary>
        private void InitDatabase() {
            tableXTPKOpisLink2.SetFields("OkresO,Konto,NzKonta");
            tableXTPKOpisLink2.CreateTable();
            tableXTPKOpisLink2.SetWhereFilter("(OkresO = @OkresOMin) AND (Konto = @KontoMin)");
            tableXTPKOpisLink2.SetOrder(tableXTPKOpisLink2.GetKey(1, true));
            DataSource2tableXTPKOpis = tableXTPKOpisLink2.GetSource();
        }
        /// <summary>
        /// Creates the source before the loop, and each mode flag that is set triggers its own
        /// Update call.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int RowNumber = 0 ; RowLoadData(RowNumber) ; RowNumber++) {
                RowInitialize();
                if (executionControl.IsCreateMode) {
                    tableXTPKOpisLink2.Update();
                }
                if (executionControl.IsUpdateMode) {
                    tableXTPKOpisLink2.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tableXTPKOpisLink2.Update();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Bypasses the setter, so no dirty flag or event results, but the value is normalized with
        /// the same format.
        /// </summary>
        public virtual void Run(string ParamPAR_CO) {
            field_PAR_CO = LN.ZeroStr(ParamPAR_CO, FormatPAR_CO);
            Run();
        }
        public virtual void Terminate() {
        }
        public virtual void CloseForm() {
        }
        /// <summary>
        /// Allows at most one pass per Run, because CurrentDataRow stores 0 after the first load
        /// and the next call then returns false.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool proceedToRead;
            bool isFirstItem = true;
            if (executionControl.CurrentDataRow != -1) {
                if (isFirstItem) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            proceedToRead = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (proceedToRead) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        /// <summary>
        /// Queries by the grand-grandparent's v_OkresO and the parent's MPKKlucz; on a miss, it
        /// clears the identity and zeroes or empties the three columns, and it returns true either
        /// way.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            tableXTPKOpisLink2.ResetIdentity();
            if (DataSource2tableXTPKOpis != null) {
                DataSource2tableXTPKOpis.AddQuery("OkresOMin", tableXTPKOpisLink2.PrepareOkresO(parent.parent.parent.v_OkresO));
                DataSource2tableXTPKOpis.AddQuery("OkresOMax", tableXTPKOpisLink2.PrepareOkresO(parent.parent.parent.v_OkresO));
                DataSource2tableXTPKOpis.AddQuery("KontoMin", tableXTPKOpisLink2.PrepareKonto(parent.tableROB_Rozkosz.MPKKlucz));
                DataSource2tableXTPKOpis.AddQuery("KontoMax", tableXTPKOpisLink2.PrepareKonto(parent.tableROB_Rozkosz.MPKKlucz));
                DataSource2tableXTPKOpis.ReinitSource();
            }
            if (DataSource2tableXTPKOpis != null) {
                if (DataSource2tableXTPKOpis.HasRow(0)) {
                    DataRowView dataRowDataSource2tableXTPKOpis = DataSource2tableXTPKOpis.ReadRow(0);
                    tableXTPKOpisLink2.ReadIdentity(dataRowDataSource2tableXTPKOpis);
                    tableXTPKOpisLink2.ReadOkresO(dataRowDataSource2tableXTPKOpis);
                    tableXTPKOpisLink2.ReadKonto(dataRowDataSource2tableXTPKOpis);
                    tableXTPKOpisLink2.ReadNzKonta(dataRowDataSource2tableXTPKOpis);
                }
                else {
                    tableXTPKOpisLink2.ResetIdentity();
                    tableXTPKOpisLink2.OkresO = 0;
                    tableXTPKOpisLink2.Konto = "";
                    tableXTPKOpisLink2.NzKonta = "";
                }
            }
            return true;
        }
        /// <summary>
        /// Ignores sendKeyBack and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
    /// <summary>
    /// Adds the parent's current row amounts into accumulator fields reached by number through
    /// reflect. The groups start at FieldNum 106, 111, 116 and 121, and the position within each
    /// group comes from RT.IterCount(this, 0) minus one.
    /// </summary>
    public class Sumy {
        public ExecutionControl executionControl;
        public FC reflect;
        [ParentProgram(false, true)]
        public Wydruk parent;
        public Sumy() {
            RegisterFields();
        }
        public Sumy(Wydruk parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// No named fields are registered; RowInitialize reaches its targets only through FieldNum.
        /// </summary>
        private void RegisterFields() {
            reflect = new FC(this, false);
        }
        public static Sumy Provide(Wydruk parentControl) {
            return new Sumy(parentControl);
        }
        private void RowInitialize() {
            // Each value is read, added to the amount with LN.AddObj and written back. For
            // example, when IterCount is 3, the AmBil amount goes to FieldNum(106)+2 and the AmPod
            // amount to FieldNum(111)+2.
            reflect.FieldSetCurr((reflect.FieldNum(106) + (RT.IterCount(this, 0) - 1)), LN.AddObj(reflect.FieldGetCurr<object>((reflect.FieldNum(106) + (RT.IterCount(this, 0) - 1))), parent.tableROB_Rozkosz.AmBil.S_Kwota));
            reflect.FieldSetCurr((reflect.FieldNum(111) + (RT.IterCount(this, 0) - 1)), LN.AddObj(reflect.FieldGetCurr<object>((reflect.FieldNum(111) + (RT.IterCount(this, 0) - 1))), parent.tableROB_Rozkosz.AmPod.S_Kwota));
            // v_PnB selects the source for the third group, AmNKUP when it is unset and Kol8 when
            // it is set; the fourth group is filled only when it is set.
            if (!parent.parent.parent.v_PnB) {
                reflect.FieldSetCurr((reflect.FieldNum(116) + (RT.IterCount(this, 0) - 1)), LN.AddObj(reflect.FieldGetCurr<object>((reflect.FieldNum(116) + (RT.IterCount(this, 0) - 1))), parent.tableROB_Rozkosz.AmNKUP.S_Kwota));
            }
            if (parent.parent.parent.v_PnB) {
                reflect.FieldSetCurr((reflect.FieldNum(116) + (RT.IterCount(this, 0) - 1)), LN.AddObj(reflect.FieldGetCurr<object>((reflect.FieldNum(116) + (RT.IterCount(this, 0) - 1))), parent.tableROB_Rozkosz.Kol8.S_Kwota));
                reflect.FieldSetCurr((reflect.FieldNum(121) + (RT.IterCount(this, 0) - 1)), LN.AddObj(reflect.FieldGetCurr<object>((reflect.FieldNum(121) + (RT.IterCount(this, 0) - 1))), parent.tableROB_Rozkosz.Kol9.S_Kwota));
            }
        }
        /// <summary>
        /// Unlike the single-pass classes, this loop can run several times; RowLoadData decides
        /// when it stops.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            for (int RowNumber = 0 ; RowLoadData(RowNumber) ; RowNumber++) {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate() {
        }
        public virtual void CloseForm() {
        }
        /// <summary>
        /// The first call passes if CurrentDataRow is -1; every later call stops once
        /// RT.IterCount(this, 0) reaches 5 or KB.PoolEscKey returns true. KB.PoolEscKey is called
        /// on every pass, the first included. No dirty flags are reset here.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool proceedToRead;
            bool isFirstItem = (((RT.IterCount(this, 0) >= 5) || KB.PoolEscKey()));
            if (executionControl.CurrentDataRow != -1) {
                if (isFirstItem) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            proceedToRead = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (proceedToRead) {
                executionControl.DisableKeys = false;
                return true;
            }
            else {
                executionControl.DisableKeys = false;
                return false;
            }
        }
        /// <summary>
        /// Has no source to read; returning true leaves the stop decision to the check in
        /// RowLoadData.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            return true;
        }
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
