/*
 * Sets up and runs a modal print form that reads records through a filtered, sorted main table and
 * several lookup tables. Run creates the execution control with its flow, init and terminate
 * delegates, creates the report objects, then shows the form. InitDatabase builds the main table
 * from parameters on parent.parent, binds them and initialises its source, and prepares the lookup
 * tables. Terminate can be reached from both OnClosed and CloseForm, so the IsTerminating and
 * IsOnClosed flags stop teardown and Close from running twice. RowLoadData loads one row with keys
 * disabled and binds controls only when loading succeeds and ESC was not pressed.
 */
namespace ZenteNor.PlusWydruk_arkusza_spisowego_W {
    using System;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Database;
    using ZenteNor.AllPrograms;
    using RalsaDex;
    
    
    public partial class Wydruk : System.Windows.Forms.Form {
        
        private void InitDatabase() {
            // Restore runtime mode
            executionControl.RestoreCurrentMode();
            // Create data tables
            this.tableDalrafenInw.SetFields("Rok,Mies,SyPoSpis,SyRoInw,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,NrDalrafen,LpDalrafen,IloKs,IloSp,WarKs,WarSp,IloCzSklKs,IloCzSklSp,UwagiKom1,UwagiKom2,PrzeTran,Kom1,RokProd,NrFabr");
            this.tableDalrafenInw.CreateTable();
            // Rok and Mies must match exactly, and the KRST, SyZak, SyStan, SyMod and NrDalrafen
            // ranges are always applied as inclusive bounds. Each SyPoSpis and NrInw bound is
            // paired with an @...Option = 1 test, so when that flag is 1 the bound drops out and
            // that side of the range is open.
            this.tableDalrafenInw.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND ((@SyPoSpisMinOption = 1) OR ((SyPoSpis >= @SyPoSpisMin))) AND ((@SyPoSpisMaxOption = 1) OR ((SyPoSpis <= @SyPoSpisMax))) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND (SyMod >= @SyModMin) AND (SyMod <= @SyModMax) AND (NrDalrafen >= @NrDalrafenMin) AND (NrDalrafen <= @NrDalrafenMax)");
            // A custom sort wins whenever one is set. Otherwise P_Klucz picks the key index: "1"
            // gives 1, "2" gives 3, "3" gives 4, "4" gives 5 and "5" gives 6, and any other value
            // falls through to 7. For example, P_Klucz "4" orders by key 5.
            this.tableDalrafenInw.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableDalrafenInw.GetKey(Strings.StrEquals(parent.parent.P_Klucz, "1")? 1 : Strings.StrEquals(parent.parent.P_Klucz, "2")? 3 : Strings.StrEquals(parent.parent.P_Klucz, "3")? 4 : Strings.StrEquals(parent.parent.P_Klucz, "3")? 4 : Strings.StrEquals(parent.parent.P_Klucz, "4")? 5 : Strings.StrEquals(parent.parent.P_Klucz, "5")? 6 : 7, true));
            this.DataSourcetableDalrafenInw = this.tableDalrafenInw.GetSource();
            // Parameters are bound and the source initialised only when GetSource returned a
            // source; otherwise the main data source stays null.
            if (this.DataSourcetableDalrafenInw != null)
            {
                this.DataSourcetableDalrafenInw.AddQuery("RokMin", this.tableDalrafenInw.PrepareRok(parent.parent.P_rok.Rok));
                this.DataSourcetableDalrafenInw.AddQuery("RokMax", this.tableDalrafenInw.PrepareRok(parent.parent.P_rok.Rok));
                this.DataSourcetableDalrafenInw.AddQuery("MiesMin", this.tableDalrafenInw.PrepareMies(parent.parent.P_mc.Miesiac));
                this.DataSourcetableDalrafenInw.AddQuery("MiesMax", this.tableDalrafenInw.PrepareMies(parent.parent.P_mc.Miesiac));
                // The lower bound is passed through Language.CondValue, gated on it comparing
                // greater than an empty string, while the matching upper bound on the next line is
                // passed in directly. NrInwMin and NrInwMax follow the same pattern.
                this.DataSourcetableDalrafenInw.AddOption("SyPoSpisMin", this.tableDalrafenInw.PrepareSyPoSpis(Language.CondValue((Language.ObjCompare(parent.parent.P_PoleSpis_od.SySlownik, "") > 0), parent.parent.P_PoleSpis_od.SySlownik)));
                this.DataSourcetableDalrafenInw.AddOption("SyPoSpisMax", this.tableDalrafenInw.PrepareSyPoSpis(parent.parent.P_PoleSpis_do.SySlownik));
                this.DataSourcetableDalrafenInw.AddQuery("KRSTMin", this.tableDalrafenInw.PrepareKRST(parent.parent.P_KRST_od));
                this.DataSourcetableDalrafenInw.AddQuery("KRSTMax", this.tableDalrafenInw.PrepareKRST(parent.parent.P_KRST_do));
                this.DataSourcetableDalrafenInw.AddOption("NrInwMin", this.tableDalrafenInw.PrepareNrInw(Language.CondValue((Language.ObjCompare(parent.parent.P_NrInw_od.S_Indeks, "") > 0), parent.parent.P_NrInw_od.S_Indeks)));
                this.DataSourcetableDalrafenInw.AddOption("NrInwMax", this.tableDalrafenInw.PrepareNrInw(parent.parent.P_NrInw_do.S_Indeks));
                this.DataSourcetableDalrafenInw.AddQuery("SyZakMin", this.tableDalrafenInw.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
                this.DataSourcetableDalrafenInw.AddQuery("SyZakMax", this.tableDalrafenInw.PrepareSyZak(parent.parent.P_zakl_do.SY_zakladu_Z));
                this.DataSourcetableDalrafenInw.AddQuery("SyStanMin", this.tableDalrafenInw.PrepareSyStan(parent.parent.P_StanKosz_od.Konto_anal_));
                this.DataSourcetableDalrafenInw.AddQuery("SyStanMax", this.tableDalrafenInw.PrepareSyStan(parent.parent.P_StanKosz_do.Konto_anal_));
                this.DataSourcetableDalrafenInw.AddQuery("SyModMin", this.tableDalrafenInw.PrepareSyMod(parent.parent.P_MatOdp_od.Konto_anal_));
                this.DataSourcetableDalrafenInw.AddQuery("SyModMax", this.tableDalrafenInw.PrepareSyMod(parent.parent.P_MatOdp_do.Konto_anal_));
                this.DataSourcetableDalrafenInw.AddQuery("NrDalrafenMin", this.tableDalrafenInw.PrepareNrDalrafen(parent.parent.P_NrDalrafen_od));
                this.DataSourcetableDalrafenInw.AddQuery("NrDalrafenMax", this.tableDalrafenInw.PrepareNrDalrafen(parent.parent.P_NrDalrafen_do));
                // InitSource runs only after every query and option parameter has been added,
                // because the filter refers to all of them.
                this.DataSourcetableDalrafenInw.InitSource();
            }
            // Each lookup table below is built the same way: fields, create, equality filter on
            // its key columns, then key 1 ascending. Unlike the main table, none of them gets
            // parameters bound or InitSource called in this method.
            this.tableAMSZaklLink32.SetFields("Rok,SyZak,NaZak");
            this.tableAMSZaklLink32.CreateTable();
            this.tableAMSZaklLink32.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            this.tableAMSZaklLink32.SetOrder(this.tableAMSZaklLink32.GetKey(1, true));
            this.DataSource32tableAMSZakl = this.tableAMSZaklLink32.GetSource();
            this.tableAMStanKoszLink38.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
            this.tableAMStanKoszLink38.CreateTable();
            this.tableAMStanKoszLink38.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            this.tableAMStanKoszLink38.SetOrder(this.tableAMStanKoszLink38.GetKey(1, true));
            this.DataSource38tableAMStanKosz = this.tableAMStanKoszLink38.GetSource();
            this.tableAMSMOdLink46.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
            this.tableAMSMOdLink46.CreateTable();
            this.tableAMSMOdLink46.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
            this.tableAMSMOdLink46.SetOrder(this.tableAMSMOdLink46.GetKey(1, true));
            this.DataSource46tableAMSMOd = this.tableAMSMOdLink46.GetSource();
            this.tableNagInwLink54.SetFields("Rok,Mies,SyPoSpis,Podmiot,NaPoSpis,DzSpisu,SyRoInw,SposPrzepr,Przewod,Czl1,Czl2,Czl3,Czl4,Czl5,Czl6,DzRozp,DzZak,GodzRozp,GodzZak,Wycenil,Sprawdzil");
            this.tableNagInwLink54.CreateTable();
            this.tableNagInwLink54.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin)");
            this.tableNagInwLink54.SetOrder(this.tableNagInwLink54.GetKey(1, true));
            this.DataSource54tableNagInw = this.tableNagInwLink54.GetSource();
            this.tableAMCzSklLink96.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl");
            this.tableAMCzSklLink96.CreateTable();
            this.tableAMCzSklLink96.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            this.tableAMCzSklLink96.SetOrder(this.tableAMCzSklLink96.GetKey(1, true));
            this.DataSource96tableAMCzSkl = this.tableAMCzSklLink96.GetSource();
        }
        
        /// <summary>
        /// executionControl must exist before the handlers, report objects or form use it, so it is
        /// created first. ShowDialog comes last, so every field that Terminate later clears is
        /// already set when the form opens.
        /// </summary>
        public virtual void Run() {
            // Create execution control and set flow method
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // PerformGUI drives the form's flow, InitializeForm runs when the form initialises,
            // and Terminate is the teardown the control calls.
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            // Listen for data update events
            this.RegisterUpdateHandlers();
            // Create directed print jobs
            this.textDataWydruk_Naglowek_STR_pelny_1_W = new Report_Wydruk_Naglowek_STR_pelny_1_W(this);
            this.textDataWydruk_Naglowek_STR_pelny_1_PlusW = new Report_Wydruk_Naglowek_STR_pelny_1_PlusW(this);
            this.textDataWydruk_Plus_ = new Report_Wydruk_Plus_(this);
            this.textDataWydruk_Suma_str = new Report_Wydruk_Suma_str(this);
            this.textDataWydruk_Do_Przen = new Report_Wydruk_Do_Przen(this);
            this.textDataWydruk_Plus__1 = new Report_Wydruk_Plus__1(this);
            this.textDataWydruk_Koniec_STR_17 = new Report_Wydruk_Koniec_STR_17(this);
            this.textDataWydruk_Naglowek_STR_krot_1_W = new Report_Wydruk_Naglowek_STR_krot_1_W(this);
            this.textDataWydruk_Naglowek_STR_krot_1_PlusW = new Report_Wydruk_Naglowek_STR_krot_1_PlusW(this);
            this.textDataWydruk_Rekordy_W = new Report_Wydruk_Rekordy_W(this);
            this.textDataWydruk_Rekordy_PlusW = new Report_Wydruk_Rekordy_PlusW(this);
            this.textDataWydruk_Podkreslenie_1 = new Report_Wydruk_Podkreslenie_1(this);
            // Opens this form modally through the execution control, which invokes the delegates
            // assigned above.
            this.executionControl.ShowDialog((Form)this);
        }
        
        /// <summary>
        /// Terminate can be re-entered, because CloseForm may call Close, which raises OnClosed,
        /// which calls Terminate again. The IsTerminating flag makes every call after the first
        /// return at once.
        /// </summary>
        public virtual void Terminate() {
            if (this.executionControl.IsTerminating) {
                return;
            }
            this.executionControl.IsTerminating = true;
            // Terminate tasks and processes
            this.RowFinalize();
            this.TaskFinalize();
            // Each sub-task or sub-program is terminated only if it was created, so one that never
            // started is skipped.
            if (this.TaskOpcje_wydruku != null) {
                this.TaskOpcje_wydruku.Terminate();
            }
            if (this.TaskNiepotrzebne_Pocz_STRONY != null) {
                this.TaskNiepotrzebne_Pocz_STRONY.Terminate();
            }
            if (this.TaskNagl_dalrafen != null) {
                this.TaskNagl_dalrafen.Terminate();
            }
            if (this.TaskKoniec_arkusza != null) {
                this.TaskKoniec_arkusza.Terminate();
            }
            if (this.TaskNaglowek_wydr_ != null) {
                this.TaskNaglowek_wydr_.Terminate();
            }
            if (ProgPlusStopka_wydruku_ZENREREX != null) {
                ProgPlusStopka_wydruku_ZENREREX.Terminate();
            }
            if (ProgiTN_decyzja != null) {
                ProgiTN_decyzja.Terminate();
            }
            // Clearing IsActive stops Wydruk_Click from refocusing the form during and after
            // teardown.
            this.executionControl.IsActive = false;
            // Unregister events
            this.UnregisterUpdateHandlers();
            // Close form
            this.CloseForm();
            // Free data sources
            this.DataSourcetableDalrafenInw = null;
            // Each data source reference is dropped, then its table's identity is reset, so a
            // later InitDatabase starts from fresh tables.
            this.tableDalrafenInw.ResetIdentity();
            this.DataSource32tableAMSZakl = null;
            this.tableAMSZaklLink32.ResetIdentity();
            this.DataSource38tableAMStanKosz = null;
            this.tableAMStanKoszLink38.ResetIdentity();
            this.DataSource46tableAMSMOd = null;
            this.tableAMSMOdLink46.ResetIdentity();
            this.DataSource54tableNagInw = null;
            this.tableNagInwLink54.ResetIdentity();
            this.DataSource96tableAMCzSkl = null;
            this.tableAMCzSklLink96.ResetIdentity();
            // Free non runtime resources
            this.textDataWydruk_Naglowek_STR_pelny_1_W = null;
            this.textDataWydruk_Naglowek_STR_pelny_1_PlusW = null;
            this.textDataWydruk_Plus_ = null;
            this.textDataWydruk_Suma_str = null;
            this.textDataWydruk_Do_Przen = null;
            this.textDataWydruk_Plus__1 = null;
            this.textDataWydruk_Koniec_STR_17 = null;
            this.textDataWydruk_Naglowek_STR_krot_1_W = null;
            this.textDataWydruk_Naglowek_STR_krot_1_PlusW = null;
            this.textDataWydruk_Rekordy_W = null;
            this.textDataWydruk_Rekordy_PlusW = null;
            this.textDataWydruk_Podkreslenie_1 = null;
        }
        
        /// <summary>
        /// IsOnClosed is set before Terminate so that CloseForm, reached through Terminate, does
        /// not call Close on a form that is already closing. The parent is then refocused before
        /// base handling finishes.
        /// </summary>
        protected override void OnClosed(EventArgs e) {
            this.executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        
        /// <summary>
        /// Closes the forms of any sub-tasks and sub-programs that were created, then this form
        /// itself.
        /// </summary>
        public virtual void CloseForm() {
            if (this.TaskOpcje_wydruku != null) {
                this.TaskOpcje_wydruku.CloseForm();
            }
            if (this.TaskNiepotrzebne_Pocz_STRONY != null) {
                this.TaskNiepotrzebne_Pocz_STRONY.CloseForm();
            }
            if (this.TaskNagl_dalrafen != null) {
                this.TaskNagl_dalrafen.CloseForm();
            }
            if (this.TaskKoniec_arkusza != null) {
                this.TaskKoniec_arkusza.CloseForm();
            }
            if (this.TaskNaglowek_wydr_ != null) {
                this.TaskNaglowek_wydr_.CloseForm();
            }
            if (ProgPlusStopka_wydruku_ZENREREX != null) {
                ProgPlusStopka_wydruku_ZENREREX.CloseForm();
            }
            if (ProgiTN_decyzja != null) {
                ProgiTN_decyzja.CloseForm();
            }
            // Close is called only for a visible form whose closing did not start in OnClosed,
            // which avoids a second close request.
            if (this.Visible && !this.executionControl.IsOnClosed) {
                Close();
            }
        }
        
        /// <summary>
        /// While the form is active, a click returns focus to the current form held by the
        /// execution control.
        /// </summary>
        private void Wydruk_Click(object sender, EventArgs e) {
            // If the form has not been closed
            if (this.executionControl.IsActive) {
                // Refocus form
                this.executionControl.FocusCurrent();
            }
        }
        
        /// <summary>
        /// Keys are disabled and control binding is switched off while DataInitialize loads the
        /// row. CurrentDataRow is set to RowNumber whether or not loading succeeds. ESC is read
        /// from parent.parent after loading, so a press during the load counts. The method returns
        /// true only when data loaded and ESC was not pressed. For example, a successful load with
        /// v_Czy_nacis_ESC true returns false with keys re-enabled and no controls bound.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            this.executionControl.DisableKeys = true;
            this.executionControl.BindControls = false;
            bool Data_loaded = DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            bool esc_key_pressed = parent.parent.v_Czy_nacis_ESC;
            this.executionControl.BindControls = true;
            if (Data_loaded && !esc_key_pressed) {
                // Controls are bound once while keys are still disabled and once more after they
                // are re-enabled.
                BindControls();
                this.executionControl.DisableKeys = false;
                BindControls();
                return true;
            }
            this.executionControl.DisableKeys = false;
            return false;
        }
    }
}
