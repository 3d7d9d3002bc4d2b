/*
 * Adds every ROB Zbiorowka row with SyZak between 1 and 999 into a totals row of the same table
 * that has SyZak 0 and the same WNP and [SyGrp_WNP/ST]. Run opens two views of one static source.
 * tableROBZbiorowka walks the per-SyZak rows in order, and tableROBZbiorowkaLink12 holds the
 * matching totals row, which DataInitialize loads or builds with zero amounts. RowInitialize adds
 * the current row's seven amounts to the totals, then the mode branch changes the current row and
 * writes the totals. Handlers on the current row's keys keep the totals row in step.
 */
namespace ZenteNor.Synt_grup_zest_obr_i_stanHF {
    public class Przepisz_ROB {
        private const string format_v_ZBIOROWKA_0Plus0 = "X";
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Backing value for v_ZBIOROWKA_0Plus0; the raw setter registered with reflect writes it
        /// directly, with no dirty flag and no event.
        /// </summary>
        public bool field_v_ZBIOROWKA_0Plus0;
        /// <summary>
        /// Set only by the property setter when the value really changes, and cleared by ResetDirty
        /// after each row load.
        /// </summary>
        public bool isDirty_v_ZBIOROWKA_0Plus0;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Mc_Od_Do parent;
        /// <summary>
        /// Main cursor over rows with SyZak 1 to 999, built once in InitDatabase and read by row
        /// number in DataInitialize.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableROBZbiorowka;
        /// <summary>
        /// Lookup engine for the totals row; its parameters are replaced and the source
        /// reinitialised before every lookup.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource12tableROBZbiorowka;
        private System.EventHandler handlerUpdate_v_ZBIOROWKA_0Plus0;
        public RalsaDex.TableROBZbiorowka tableROBZbiorowka = new RalsaDex.TableROBZbiorowka();
        /// <summary>
        /// Second instance of the same table type, used only for the SyZak 0 totals row that
        /// matches the current row's WNP and group.
        /// </summary>
        public RalsaDex.TableROBZbiorowka tableROBZbiorowkaLink12 = new RalsaDex.TableROBZbiorowka();
        public Przepisz_ROB() {
            RegisterFields();
        }
        public Przepisz_ROB(Mc_Od_Do parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        public virtual string Formatv_ZBIOROWKA_0Plus0 {
            get {
                return "X";
            }
        }
        /// <summary>
        /// The setter does nothing on an equal value. Going from false to true stores true, marks
        /// the field dirty and raises the update event with null EventArgs. Setting true again
        /// leaves all three untouched.
        /// </summary>
        public virtual bool v_ZBIOROWKA_0Plus0 {
            get {
                return field_v_ZBIOROWKA_0Plus0;
            }
            set {
                if (field_v_ZBIOROWKA_0Plus0 != value) {
                    field_v_ZBIOROWKA_0Plus0 = value;
                    isDirty_v_ZBIOROWKA_0Plus0 = true;
                    if (handlerUpdate_v_ZBIOROWKA_0Plus0 != null) {
                        handlerUpdate_v_ZBIOROWKA_0Plus0.Invoke((object)this, (System.EventArgs)null);
                    }
                }
            }
        }
        /// <summary>
        /// Converts in both directions with the "X" format through the runtime's Str and ValBool,
        /// and the setter goes through the property so dirty marking and the event still apply.
        /// </summary>
        public virtual string v_ZBIOROWKA_0Plus0_String {
            get {
                return KMPRuntime.Lang.Language.Str((object)v_ZBIOROWKA_0Plus0, "X");
            }
            set {
                v_ZBIOROWKA_0Plus0 = KMPRuntime.Lang.Language.ValBool(value, "X", (string[])null, false);
            }
        }
        /// <summary>
        /// Synchronized on instance accessors locks the instance, so adds and removes on the same
        /// object run one at a time.
        /// </summary>
        public event System.EventHandler eventUpdate_v_ZBIOROWKA_0Plus0 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                handlerUpdate_v_ZBIOROWKA_0Plus0 += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                handlerUpdate_v_ZBIOROWKA_0Plus0 -= value;
            }
        }
        /// <summary>
        /// Runs when the current row's WNP changes outside DataInitialize, so the totals row
        /// follows the new key.
        /// </summary>
        private void Update_WNPTableROBZbiorowka(object sender, System.EventArgs e) {
            LoadTableRow12tableROBZbiorowka();
        }
        private void Update_SyGrpWNPSTTableROBZbiorowka(object sender, System.EventArgs e) {
            LoadTableRow12tableROBZbiorowka();
        }
        /// <summary>
        /// Repeats the totals lookup from DataInitialize for the current keys. For example, a row
        /// with WNP true and group G queries SyZak 0, WNP true, group G. A hit loads the stored
        /// totals, and a miss builds a zeroed row with those keys.
        /// </summary>
        private void LoadTableRow12tableROBZbiorowka() {
            if ((object)DataSource12tableROBZbiorowka != null) {
                // Each Min/Max pair gets the same value, and the filter names only the Min
                // parameters, so the match is exact on all three keys.
                DataSource12tableROBZbiorowka.AddQuery("SyZakMin", tableROBZbiorowkaLink12.PrepareSyZak(new decimal(0)));
                DataSource12tableROBZbiorowka.AddQuery("SyZakMax", tableROBZbiorowkaLink12.PrepareSyZak(new decimal(0)));
                DataSource12tableROBZbiorowka.AddQuery("WNPMin", tableROBZbiorowkaLink12.PrepareWNP(tableROBZbiorowka.WNP));
                DataSource12tableROBZbiorowka.AddQuery("WNPMax", tableROBZbiorowkaLink12.PrepareWNP(tableROBZbiorowka.WNP));
                DataSource12tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", tableROBZbiorowkaLink12.PrepareSyGrpWNPST(tableROBZbiorowka.SyGrpWNPST.SySlownik));
                DataSource12tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", tableROBZbiorowkaLink12.PrepareSyGrpWNPST(tableROBZbiorowka.SyGrpWNPST.SySlownik));
                DataSource12tableROBZbiorowka.ReinitSource();
            }
            if ((object)DataSource12tableROBZbiorowka != null) {
                if (DataSource12tableROBZbiorowka.HasRow(0)) {
                    System.Data.DataRowView dataRow = DataSource12tableROBZbiorowka.ReadRow(0);
                    tableROBZbiorowkaLink12.ReadIdentity(dataRow);
                    tableROBZbiorowkaLink12.ReadSyZak(dataRow);
                    tableROBZbiorowkaLink12.ReadWNP(dataRow);
                    tableROBZbiorowkaLink12.ReadSyGrpWNPST(dataRow);
                    tableROBZbiorowkaLink12.ReadWPBO(dataRow);
                    tableROBZbiorowkaLink12.ReadUmBO(dataRow);
                    tableROBZbiorowkaLink12.ReadWPPrzych(dataRow);
                    tableROBZbiorowkaLink12.ReadUmPrzych(dataRow);
                    tableROBZbiorowkaLink12.ReadWPRozch(dataRow);
                    tableROBZbiorowkaLink12.ReadUmRozch(dataRow);
                    tableROBZbiorowkaLink12.ReadUmBiezUmKor(dataRow);
                    // Returning here keeps the loaded totals from being overwritten by the zero
                    // defaults below.
                    return;
                }
                // No totals row exists yet for these keys, so one is built in memory with the keys
                // copied from the current row and all seven amounts at 0. The next RowInitialize
                // then starts the sums from zero.
                tableROBZbiorowkaLink12.ResetIdentity();
                tableROBZbiorowkaLink12.SyZak.SY_zakladu_Z = 0;
                tableROBZbiorowkaLink12.WNP = tableROBZbiorowka.WNP;
                tableROBZbiorowkaLink12.SyGrpWNPST.SySlownik = tableROBZbiorowka.SyGrpWNPST.SySlownik;
                tableROBZbiorowkaLink12.WPBO.S_Kwota = new decimal(0);
                tableROBZbiorowkaLink12.UmBO.S_Kwota = new decimal(0);
                tableROBZbiorowkaLink12.WPPrzych.S_Kwota = new decimal(0);
                tableROBZbiorowkaLink12.UmPrzych.S_Kwota = new decimal(0);
                tableROBZbiorowkaLink12.WPRozch.S_Kwota = new decimal(0);
                tableROBZbiorowkaLink12.UmRozch.S_Kwota = new decimal(0);
                tableROBZbiorowkaLink12.UmBiezUmKor.S_Kwota = new decimal(0);
            }
        }
        /// <summary>
        /// Ties LoadTableRow12tableROBZbiorowka to changes of the current row's WNP and group.
        /// DataInitialize detaches these while it loads and attaches them again before it returns.
        /// </summary>
        private void RegisterUpdateHandlers() {
            tableROBZbiorowka.eventUpdate_WNP += new System.EventHandler(Update_WNPTableROBZbiorowka);
            tableROBZbiorowka.SyGrpWNPST.eventUpdate_SySlownik += new System.EventHandler(Update_SyGrpWNPSTTableROBZbiorowka);
        }
        /// <summary>
        /// Removing with a new delegate still works, because delegates for the same method on the
        /// same instance compare equal.
        /// </summary>
        private void UnregisterUpdateHandlers() {
            tableROBZbiorowka.eventUpdate_WNP -= new System.EventHandler(Update_WNPTableROBZbiorowka);
            tableROBZbiorowka.SyGrpWNPST.eventUpdate_SySlownik -= new System.EventHandler(Update_SyGrpWNPSTTableROBZbiorowka);
        }
        /// <summary>
        /// Registers the current row's fields, then the boolean, then the totals row's fields on
        /// one FieldStack.
        /// </summary>
        private void RegisterFields() {
            reflect = new KMPRuntime.Lang.FieldStack((object)this, false);
            tableROBZbiorowka.RegisterSyZak(reflect);
            tableROBZbiorowka.RegisterWNP(reflect);
            tableROBZbiorowka.RegisterSyGrpWNPST(reflect);
            tableROBZbiorowka.RegisterWPBO(reflect);
            tableROBZbiorowka.RegisterUmBO(reflect);
            tableROBZbiorowka.RegisterWPPrzych(reflect);
            tableROBZbiorowka.RegisterUmPrzych(reflect);
            tableROBZbiorowka.RegisterWPRozch(reflect);
            tableROBZbiorowka.RegisterUmRozch(reflect);
            tableROBZbiorowka.RegisterUmBiezUmKor(reflect);
            // The boolean is registered under "v-ZBIOROWKA 0+0" with a getter, a setter that goes
            // through the property (dirty flag and event), a setter that writes the field
            // directly, and a dirty probe.
            reflect.Register("v-ZBIOROWKA 0+0", (string)null, typeof(bool), new KMPRuntime.Lang.FieldStack.GetValue(() => {
                return (object)v_ZBIOROWKA_0Plus0;
            } ), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {
                v_ZBIOROWKA_0Plus0 = (bool)val;
                return;
            } ), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {
                field_v_ZBIOROWKA_0Plus0 = (bool)val;
                return;
            } ), new KMPRuntime.Lang.FieldStack.IsDirty(() => {
                return isDirty_v_ZBIOROWKA_0Plus0;
            } ));
            tableROBZbiorowkaLink12.RegisterSyZak(reflect);
            tableROBZbiorowkaLink12.RegisterWNP(reflect);
            tableROBZbiorowkaLink12.RegisterSyGrpWNPST(reflect);
            tableROBZbiorowkaLink12.RegisterWPBO(reflect);
            tableROBZbiorowkaLink12.RegisterUmBO(reflect);
            tableROBZbiorowkaLink12.RegisterWPPrzych(reflect);
            tableROBZbiorowkaLink12.RegisterUmPrzych(reflect);
            tableROBZbiorowkaLink12.RegisterWPRozch(reflect);
            tableROBZbiorowkaLink12.RegisterUmRozch(reflect);
            tableROBZbiorowkaLink12.RegisterUmBiezUmKor(reflect);
        }
        /// <summary>
        /// Called after every row load, so values that were just read don't count as user edits.
        /// </summary>
        private void ResetDirty() {
            isDirty_v_ZBIOROWKA_0Plus0 = false;
            tableROBZbiorowka.ResetDirty();
            tableROBZbiorowkaLink12.ResetDirty();
        }
        public static Przepisz_ROB Provide(Mc_Od_Do parentControl) {
            return new Przepisz_ROB(parentControl);
        }
        /// <summary>
        /// Adds the current row's amounts onto the totals row, one field at a time. If the totals
        /// row held WPBO 100 and the current row has WPBO 50, the totals row ends with 150. A
        /// freshly built totals row starts at 0, so the first contribution becomes the total.
        /// </summary>
        private void RowInitialize() {
            tableROBZbiorowkaLink12.WPBO.S_Kwota = tableROBZbiorowkaLink12.WPBO.S_Kwota + tableROBZbiorowka.WPBO.S_Kwota;
            tableROBZbiorowkaLink12.UmBO.S_Kwota = tableROBZbiorowkaLink12.UmBO.S_Kwota + tableROBZbiorowka.UmBO.S_Kwota;
            tableROBZbiorowkaLink12.WPPrzych.S_Kwota = tableROBZbiorowkaLink12.WPPrzych.S_Kwota + tableROBZbiorowka.WPPrzych.S_Kwota;
            tableROBZbiorowkaLink12.UmPrzych.S_Kwota = tableROBZbiorowkaLink12.UmPrzych.S_Kwota + tableROBZbiorowka.UmPrzych.S_Kwota;
            tableROBZbiorowkaLink12.WPRozch.S_Kwota = tableROBZbiorowkaLink12.WPRozch.S_Kwota + tableROBZbiorowka.WPRozch.S_Kwota;
            tableROBZbiorowkaLink12.UmRozch.S_Kwota = tableROBZbiorowkaLink12.UmRozch.S_Kwota + tableROBZbiorowka.UmRozch.S_Kwota;
            tableROBZbiorowkaLink12.UmBiezUmKor.S_Kwota = tableROBZbiorowkaLink12.UmBiezUmKor.S_Kwota + tableROBZbiorowka.UmBiezUmKor.S_Kwota;
        }
        private void InitDatabaseNames() {
            // The source is static on TableROBZbiorowka, so both table instances read and write
            // the same file, taken from the trimmed Pelny_plik three parents up.
            RalsaDex.TableROBZbiorowka.SetSource(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.v_Plik_ROB_Zbiorowka.Pelny_plik));
        }
        private void InitDatabase() {
            // The mode is restored before the sort is chosen, because SetOrder below reads
            // IsCustomSort from the same control.
            executionControl.RestoreCurrentMode();
            tableROBZbiorowka.SetFields("SyZak,WNP,[SyGrp_WNP/ST],WPBO,UmBO,WPPrzych,UmPrzych,WPRozch,UmRozch,UmBiezUmKor,StanKosz");
            tableROBZbiorowka.CreateTable();
            // The range 1 to 999 leaves out SyZak 0, so totals rows written during the loop never
            // come back as inputs.
            tableROBZbiorowka.SetWhereFilter("(SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax)");
            tableROBZbiorowka.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROBZbiorowka.GetKey(1, true));
            DataSourcetableROBZbiorowka = tableROBZbiorowka.GetSource();
            if ((object)DataSourcetableROBZbiorowka != null) {
                // The range is fixed once with InitSource; only the totals lookup is re-queried
                // per row.
                DataSourcetableROBZbiorowka.AddQuery("SyZakMin", tableROBZbiorowka.PrepareSyZak(new decimal(1)));
                DataSourcetableROBZbiorowka.AddQuery("SyZakMax", tableROBZbiorowka.PrepareSyZak(new decimal(999)));
                DataSourcetableROBZbiorowka.InitSource();
            }
            tableROBZbiorowkaLink12.SetFields("SyZak,WNP,[SyGrp_WNP/ST],WPBO,UmBO,WPPrzych,UmPrzych,WPRozch,UmRozch,UmBiezUmKor,StanKosz");
            tableROBZbiorowkaLink12.CreateTable();
            // Finds the totals row for one WNP and group pair; DataInitialize and
            // LoadTableRow12tableROBZbiorowka supply the parameters before each read.
            tableROBZbiorowkaLink12.SetWhereFilter("(SyZak = @SyZakMin) AND (WNP = @WNPMin) AND ([SyGrp_WNP/ST] = @SyGrp_WNPSTMin)");
            tableROBZbiorowkaLink12.SetOrder(tableROBZbiorowkaLink12.GetKey(1, true));
            DataSource12tableROBZbiorowka = tableROBZbiorowkaLink12.GetSource();
        }
        public virtual void Run() {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, false);
            // Handlers are attached before the loop. DataInitialize detaches them during each
            // load, and Terminate detaches them at the end.
            RegisterUpdateHandlers();
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabaseNames();
            InitDatabase();
            // The loop ends when RowLoadData returns false, which happens only outside create
            // mode, when there is no source or no row at RowNumber.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
                // Totals are added before any branch, so every mode, delete included, writes
                // totals that already contain the current row's amounts.
                RowInitialize();
                if (executionControl.IsCreateMode) {
                    // Create mode inserts the prepared current row and then writes its totals row.
                    tableROBZbiorowka.Insert();
                    tableROBZbiorowkaLink12.Write();
                }
                if (executionControl.IsUpdateMode) {
                    tableROBZbiorowka.Update();
                    tableROBZbiorowkaLink12.Write();
                }
                // Select mode leaves the current row as it is and only writes the updated totals.
                if (executionControl.IsSelectMode) {
                    tableROBZbiorowkaLink12.Write();
                }
                if (executionControl.IsDeleteMode) {
                    // The row is deleted after its amounts have gone into the totals row written
                    // next.
                    tableROBZbiorowka.Delete();
                    tableROBZbiorowkaLink12.Write();
                }
                executionControl.ApplicationEvents();
            }
            // Terminate detaches the update handlers before the control leaves the FormStack and
            // the static source is reset.
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
            RalsaDex.TableROBZbiorowka.ResetSource();
        }
        public virtual void Terminate() {
            UnregisterUpdateHandlers();
        }
        public virtual void CloseForm() {
        }
        public virtual bool RowLoadData(int RowNumber) {
            // Keys are disabled while the row loads and enabled again on both exits.
            // CurrentDataRow is set whatever the load returns.
            executionControl.DisableKeys = true;
            bool dataInitializeResult = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (dataInitializeResult) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        private bool DataInitialize(int RowNumber) {
            // The handlers stay detached while fields are loaded, so update events raised during
            // the read don't run the totals lookup on a half-loaded row. Every return path
            // attaches them again.
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode) {
                tableROBZbiorowka.ResetIdentity();
                tableROBZbiorowkaLink12.ResetIdentity();
                // With no source or no row at this index the handlers are attached again and false
                // is returned, which ends the Run loop.
                if ((object)DataSourcetableROBZbiorowka == null) {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (!DataSourcetableROBZbiorowka.HasRow(RowNumber)) {
                    RegisterUpdateHandlers();
                    return false;
                }
                System.Data.DataRowView dataRow = DataSourcetableROBZbiorowka.ReadRow(RowNumber);
                tableROBZbiorowka.ReadIdentity(dataRow);
                tableROBZbiorowka.ReadSyZak(dataRow);
                tableROBZbiorowka.ReadWNP(dataRow);
                tableROBZbiorowka.ReadSyGrpWNPST(dataRow);
                tableROBZbiorowka.ReadWPBO(dataRow);
                tableROBZbiorowka.ReadUmBO(dataRow);
                tableROBZbiorowka.ReadWPPrzych(dataRow);
                tableROBZbiorowka.ReadUmPrzych(dataRow);
                tableROBZbiorowka.ReadWPRozch(dataRow);
                tableROBZbiorowka.ReadUmRozch(dataRow);
                tableROBZbiorowka.ReadUmBiezUmKor(dataRow);
                // The totals lookup uses the WNP and group just read, so each row pairs with its
                // own SyZak 0 row.
                if ((object)DataSource12tableROBZbiorowka != null) {
                    DataSource12tableROBZbiorowka.AddQuery("SyZakMin", tableROBZbiorowkaLink12.PrepareSyZak(new decimal(0)));
                    DataSource12tableROBZbiorowka.AddQuery("SyZakMax", tableROBZbiorowkaLink12.PrepareSyZak(new decimal(0)));
                    DataSource12tableROBZbiorowka.AddQuery("WNPMin", tableROBZbiorowkaLink12.PrepareWNP(tableROBZbiorowka.WNP));
                    DataSource12tableROBZbiorowka.AddQuery("WNPMax", tableROBZbiorowkaLink12.PrepareWNP(tableROBZbiorowka.WNP));
                    DataSource12tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", tableROBZbiorowkaLink12.PrepareSyGrpWNPST(tableROBZbiorowka.SyGrpWNPST.SySlownik));
                    DataSource12tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", tableROBZbiorowkaLink12.PrepareSyGrpWNPST(tableROBZbiorowka.SyGrpWNPST.SySlownik));
                    DataSource12tableROBZbiorowka.ReinitSource();
                }
                if ((object)DataSource12tableROBZbiorowka != null) {
                    if (DataSource12tableROBZbiorowka.HasRow(0)) {
                        System.Data.DataRowView dataRow2 = DataSource12tableROBZbiorowka.ReadRow(0);
                        tableROBZbiorowkaLink12.ReadIdentity(dataRow2);
                        tableROBZbiorowkaLink12.ReadSyZak(dataRow2);
                        tableROBZbiorowkaLink12.ReadWNP(dataRow2);
                        tableROBZbiorowkaLink12.ReadSyGrpWNPST(dataRow2);
                        tableROBZbiorowkaLink12.ReadWPBO(dataRow2);
                        tableROBZbiorowkaLink12.ReadUmBO(dataRow2);
                        tableROBZbiorowkaLink12.ReadWPPrzych(dataRow2);
                        tableROBZbiorowkaLink12.ReadUmPrzych(dataRow2);
                        tableROBZbiorowkaLink12.ReadWPRozch(dataRow2);
                        tableROBZbiorowkaLink12.ReadUmRozch(dataRow2);
                        tableROBZbiorowkaLink12.ReadUmBiezUmKor(dataRow2);
                    } else {
                        tableROBZbiorowkaLink12.ResetIdentity();
                        tableROBZbiorowkaLink12.SyZak.SY_zakladu_Z = 0;
                        tableROBZbiorowkaLink12.WNP = tableROBZbiorowka.WNP;
                        tableROBZbiorowkaLink12.SyGrpWNPST.SySlownik = tableROBZbiorowka.SyGrpWNPST.SySlownik;
                        tableROBZbiorowkaLink12.WPBO.S_Kwota = new decimal(0);
                        tableROBZbiorowkaLink12.UmBO.S_Kwota = new decimal(0);
                        tableROBZbiorowkaLink12.WPPrzych.S_Kwota = new decimal(0);
                        tableROBZbiorowkaLink12.UmPrzych.S_Kwota = new decimal(0);
                        tableROBZbiorowkaLink12.WPRozch.S_Kwota = new decimal(0);
                        tableROBZbiorowkaLink12.UmRozch.S_Kwota = new decimal(0);
                        tableROBZbiorowkaLink12.UmBiezUmKor.S_Kwota = new decimal(0);
                    }
                }
            } else {
                tableROBZbiorowka.ResetIdentity();
                tableROBZbiorowkaLink12.ResetIdentity();
                tableROBZbiorowka.SyZak.SY_zakladu_Z = 0;
                tableROBZbiorowka.WNP = false;
                tableROBZbiorowka.SyGrpWNPST.SySlownik = "";
                tableROBZbiorowka.WPBO.S_Kwota = new decimal(0);
                tableROBZbiorowka.UmBO.S_Kwota = new decimal(0);
                tableROBZbiorowka.WPPrzych.S_Kwota = new decimal(0);
                tableROBZbiorowka.UmPrzych.S_Kwota = new decimal(0);
                tableROBZbiorowka.WPRozch.S_Kwota = new decimal(0);
                tableROBZbiorowka.UmRozch.S_Kwota = new decimal(0);
                tableROBZbiorowka.UmBiezUmKor.S_Kwota = new decimal(0);
                if ((object)DataSource12tableROBZbiorowka != null) {
                    DataSource12tableROBZbiorowka.AddQuery("SyZakMin", tableROBZbiorowkaLink12.PrepareSyZak(new decimal(0)));
                    DataSource12tableROBZbiorowka.AddQuery("SyZakMax", tableROBZbiorowkaLink12.PrepareSyZak(new decimal(0)));
                    DataSource12tableROBZbiorowka.AddQuery("WNPMin", tableROBZbiorowkaLink12.PrepareWNP(tableROBZbiorowka.WNP));
                    DataSource12tableROBZbiorowka.AddQuery("WNPMax", tableROBZbiorowkaLink12.PrepareWNP(tableROBZbiorowka.WNP));
                    DataSource12tableROBZbiorowka.AddQuery("SyGrp_WNPSTMin", tableROBZbiorowkaLink12.PrepareSyGrpWNPST(tableROBZbiorowka.SyGrpWNPST.SySlownik));
                    DataSource12tableROBZbiorowka.AddQuery("SyGrp_WNPSTMax", tableROBZbiorowkaLink12.PrepareSyGrpWNPST(tableROBZbiorowka.SyGrpWNPST.SySlownik));
                    DataSource12tableROBZbiorowka.ReinitSource();
                }
                if ((object)DataSource12tableROBZbiorowka != null) {
                    if (DataSource12tableROBZbiorowka.HasRow(0)) {
                        System.Data.DataRowView dataRow3 = DataSource12tableROBZbiorowka.ReadRow(0);
                        tableROBZbiorowkaLink12.ReadIdentity(dataRow3);
                        tableROBZbiorowkaLink12.ReadSyZak(dataRow3);
                        tableROBZbiorowkaLink12.ReadWNP(dataRow3);
                        tableROBZbiorowkaLink12.ReadSyGrpWNPST(dataRow3);
                        tableROBZbiorowkaLink12.ReadWPBO(dataRow3);
                        tableROBZbiorowkaLink12.ReadUmBO(dataRow3);
                        tableROBZbiorowkaLink12.ReadWPPrzych(dataRow3);
                        tableROBZbiorowkaLink12.ReadUmPrzych(dataRow3);
                        tableROBZbiorowkaLink12.ReadWPRozch(dataRow3);
                        tableROBZbiorowkaLink12.ReadUmRozch(dataRow3);
                        tableROBZbiorowkaLink12.ReadUmBiezUmKor(dataRow3);
                    } else {
                        tableROBZbiorowkaLink12.ResetIdentity();
                        tableROBZbiorowkaLink12.SyZak.SY_zakladu_Z = 0;
                        tableROBZbiorowkaLink12.WNP = tableROBZbiorowka.WNP;
                        tableROBZbiorowkaLink12.SyGrpWNPST.SySlownik = tableROBZbiorowka.SyGrpWNPST.SySlownik;
                        tableROBZbiorowkaLink12.WPBO.S_Kwota = new decimal(0);
                        tableROBZbiorowkaLink12.UmBO.S_Kwota = new decimal(0);
                        tableROBZbiorowkaLink12.WPPrzych.S_Kwota = new decimal(0);
                        tableROBZbiorowkaLink12.UmPrzych.S_Kwota = new decimal(0);
                        tableROBZbiorowkaLink12.WPRozch.S_Kwota = new decimal(0);
                        tableROBZbiorowkaLink12.UmRozch.S_Kwota = new decimal(0);
                        tableROBZbiorowkaLink12.UmBiezUmKor.S_Kwota = new decimal(0);
                    }
                }
            }
            // Attaching the handlers here, after both tables are filled, means later key edits by
            // the user trigger a fresh totals lookup.
            RegisterUpdateHandlers();
            return true;
        }
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
