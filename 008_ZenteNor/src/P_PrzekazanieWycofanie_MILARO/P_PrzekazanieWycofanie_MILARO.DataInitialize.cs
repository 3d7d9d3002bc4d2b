/*
 * Loads the lookup rows shown by the P_PrzekazanieWycofanie_MILARO form and manages the form's run
 * and shutdown. InitDatabase configures five table links, each with a field list, a parameterised
 * filter, a sort key and a data source. DataInitialize then re-queries those sources from the
 * current year, plant, cost station, document symbol and document number, and copies the first
 * matching row into each link or fills defaults. RowLoadData wraps that reload with edit
 * finalisation, key and binding toggles and row initialisation. Run wires Terminate and
 * InitializeForm into an ExecutionControl. Terminate tears down child tasks, forms and data
 * sources in a fixed order, guarded against re-entry.
 */
namespace ZenteNor.P_PrzekazanieWycofanie_MILARO {
  using System;
  using System.Resources;
  using System.Data;
  using System.Windows.Forms;
  using KMPRuntime.Flow;
  using KMPRuntime.Database;
  using KMPRuntime.Lang;
  using RalsaDex;
  using ZenteNor.AllPrograms;
  using Language = KMPRuntime.Lang.Language;

  public partial class P_PrzekazanieWycofanie_MILARO : System.Windows.Forms.Form, IP_PrzekazanieWycofanie_MILARO {

    /// <summary>
    /// Must run before DataInitialize, because each lookup there is skipped while its DataSource
    /// field is null. Each link gets its column list, has its table created, and receives a WHERE
    /// clause naming @...Min parameters that DataInitialize fills later. Its data source is taken
    /// last, after filter and order are set.
    /// </summary>
    private void InitDatabase() {
      this.tableAMParAmorLink8.SetFields("[Okres_obrot.],ROK,MIES,Data_BO,Data_BZ");
      this.tableAMParAmorLink8.CreateTable();
      this.tableAMParAmorLink8.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
      // The sort uses key index 1 here; the document link below sorts by key index 4 instead.
      this.tableAMParAmorLink8.SetOrder(this.tableAMParAmorLink8.GetKey(1, true));
      this.DataSource8tableAMParAmor = this.tableAMParAmorLink8.GetSource();

      this.tableAMSZaklLink29.SetFields("Rok,SyZak,NaZak");
      this.tableAMSZaklLink29.CreateTable();
      this.tableAMSZaklLink29.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
      this.tableAMSZaklLink29.SetOrder(this.tableAMSZaklLink29.GetKey(1, true));
      this.DataSource29tableAMSZakl = this.tableAMSZaklLink29.GetSource();

      this.tableAMStanKoszLink43.SetFields("Rok,SyZak,SyStan,NaStan");
      this.tableAMStanKoszLink43.CreateTable();
      this.tableAMStanKoszLink43.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
      this.tableAMStanKoszLink43.SetOrder(this.tableAMStanKoszLink43.GetKey(1, true));
      this.DataSource43tableAMStanKosz = this.tableAMStanKoszLink43.GetSource();

      this.tableAMSlDokLink62.SetFields("Rok,SyDok,GrNr,NaDok");
      this.tableAMSlDokLink62.CreateTable();
      this.tableAMSlDokLink62.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
      this.tableAMSlDokLink62.SetOrder(this.tableAMSlDokLink62.GetKey(1, true));
      this.DataSource62tableAMSlDok = this.tableAMSlDokLink62.GetSource();

      this.tableAMDokOperLink78.SetFields("RokS,GrpNum,NR_dokumentu,Nazwa,Rok,Mies,SyDok,KRST,NrInw");
      this.tableAMDokOperLink78.CreateTable();
      // GrpNum is matched against the GrNr value read by the tableAMSlDok lookup, so that lookup
      // must be filled first in DataInitialize.
      this.tableAMDokOperLink78.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
      this.tableAMDokOperLink78.SetOrder(this.tableAMDokOperLink78.GetKey(4, true));
      this.DataSource78tableAMDokOper = this.tableAMDokOperLink78.GetSource();
    }

    /// <summary>
    /// Builds a new ExecutionControl on every call and hooks PerformGUI as the flow, InitializeForm
    /// as form setup and Terminate as the shutdown path. Update handlers are registered before
    /// ShowDialog; Terminate and DataInitialize unregister them.
    /// </summary>
    public virtual void Run() {
      this.executionControl = new ExecutionControl('M', true, true, true, true);
      this.executionControl.Flow = new GUIFlowControl(PerformGUI);
      this.executionControl.FormInitMethod = InitializeForm;
      this.executionControl.TerminateMethod = Terminate;
      RegisterUpdateHandlers();
      this.executionControl.ShowDialog(this);
    }

    /// <summary>
    /// Normalises the incoming parameter with Language.ZeroStr and FormatPAR_PrzekazWycof and
    /// stores it in the field before delegating to the parameterless Run, so the stored value is
    /// already set when the dialog starts.
    /// </summary>
    public virtual void Run(string ParamPAR_PrzekazWycof) {
      this.field_PAR_PrzekazWycof = Language.ZeroStr(ParamPAR_PrzekazWycof, FormatPAR_PrzekazWycof);
      Run();
    }

    /// <summary>
    /// Reached both directly and from OnClosed. The IsTerminating flag makes every call after the
    /// first return at once, so a Close issued from CloseForm that raises OnClosed, which calls
    /// Terminate again, does not repeat the teardown.
    /// </summary>
    public virtual void Terminate() {
      if (this.executionControl.IsTerminating) return;
      this.executionControl.IsTerminating = true;
      // Pending edits are saved through RowFinalize only when a row is being edited and has
      // changed. This happens before TaskFinalize and before any child is shut down.
      if (this.executionControl.IsEditing && IsDirty()) RowFinalize();
      TaskFinalize();
      // Each child task or program is terminated only if it was created; children never started
      // are still null and are skipped.
      if (this.TaskUstal_SyDoki != null) this.TaskUstal_SyDoki.Terminate();
      if (this.TaskBlokada_Dokum_Kastra != null) this.TaskBlokada_Dokum_Kastra.Terminate();
      if (this.TaskKas_raporty != null) this.TaskKas_raporty.Terminate();
      if (this.TaskCzy_sa_bledy != null) this.TaskCzy_sa_bledy.Terminate();
      if (this.TaskF9 != null) this.TaskF9.Terminate();
      if (this.ProgPlusKawalek_startowego_TRANS != null) this.ProgPlusKawalek_startowego_TRANS.Terminate();
      if (this.ProgPlusDaj_Rok_ZENREREX != null) this.ProgPlusDaj_Rok_ZENREREX.Terminate();
      if (this.ProgPlusCzy_1_zaklad_PROC != null) this.ProgPlusCzy_1_zaklad_PROC.Terminate();
      if (this.ProgPlusCzy_1_stan_w_zakl_PROC != null) this.ProgPlusCzy_1_stan_w_zakl_PROC.Terminate();
      if (this.ProgDaj_parametry_Wpisz_domyslne != null) this.ProgDaj_parametry_Wpisz_domyslne.Terminate();
      if (this.ProgPlusiKomunikat_Plus_zabezp_ != null) this.ProgPlusiKomunikat_Plus_zabezp_.Terminate();
      if (this.ProgPlusiDaj_nazwe_miesiaca_nr != null) this.ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
      if (this.ProgP_Zaklady != null) this.ProgP_Zaklady.Terminate();
      if (this.ProgP_Stanowiska_kosztow != null) this.ProgP_Stanowiska_kosztow.Terminate();
      if (this.ProgDokumentyZrodlowe != null) this.ProgDokumentyZrodlowe.Terminate();
      if (this.ProgP_DokOper_PRZEG != null) this.ProgP_DokOper_PRZEG.Terminate();
      if (this.ProgiTN_decyzja != null) this.ProgiTN_decyzja.Terminate();
      if (this.ProgPlusPrzekazywanie_PR_MILARO != null) this.ProgPlusPrzekazywanie_PR_MILARO.Terminate();
      if (this.ProgPlusWycofywanie_PR_MILARO != null) this.ProgPlusWycofywanie_PR_MILARO.Terminate();
      if (this.ProgPlusPrzekazywanie_ZM_ODP_MILARO != null) this.ProgPlusPrzekazywanie_ZM_ODP_MILARO.Terminate();
      if (this.ProgPlusWycofanie_ZM_ODP_MILARO != null) this.ProgPlusWycofanie_ZM_ODP_MILARO.Terminate();
      if (this.ProgPlusOdblokowanie_MILARO != null) this.ProgPlusOdblokowanie_MILARO.Terminate();
      if (this.ProgP_Zapis_kroku_dokumentTRANS != null) this.ProgP_Zapis_kroku_dokumentTRANS.Terminate();
      if (this.ProgPlusWydruk_bledow_przekaz_MENU != null) this.ProgPlusWydruk_bledow_przekaz_MENU.Terminate();
      if (this.ProgNaprawa_RozKosz_za_miesiac != null) this.ProgNaprawa_RozKosz_za_miesiac.Terminate();
      if (this.ProgNacisnietoButtonOK != null) this.ProgNacisnietoButtonOK.Terminate();
      // Clearing IsActive stops the Click handler from refocusing. Handlers are unregistered
      // before the form and its children are closed.
      this.executionControl.IsActive = false;
      UnregisterUpdateHandlers();
      CloseForm();
      // Each data source is nulled and its link identity reset. After this, DataInitialize would
      // skip every lookup, since each of its blocks tests the source for null.
      this.DataSource8tableAMParAmor = null;
      this.tableAMParAmorLink8.ResetIdentity();
      this.DataSource29tableAMSZakl = null;
      this.tableAMSZaklLink29.ResetIdentity();
      this.DataSource43tableAMStanKosz = null;
      this.tableAMStanKoszLink43.ResetIdentity();
      this.DataSource62tableAMSlDok = null;
      this.tableAMSlDokLink62.ResetIdentity();
      this.DataSource78tableAMDokOper = null;
      this.tableAMDokOperLink78.ResetIdentity();
    }

    /// <summary>
    /// IsOnClosed is set before Terminate so that CloseForm, reached through Terminate, sees the
    /// form is already closing and does not call Close on it again. Focus then returns to the
    /// parent form before the base handler runs.
    /// </summary>
    protected override void OnClosed(EventArgs e) {
      this.executionControl.IsOnClosed = true;
      Terminate();
      KMPRuntime.Lang.Runtime.FocusParent(this);
      base.OnClosed(e);
    }

    /// <summary>
    /// Closes the forms of every child task and program that exists, in the same order Terminate
    /// uses, then closes this form last.
    /// </summary>
    public virtual void CloseForm() {
      if (this.TaskUstal_SyDoki != null) this.TaskUstal_SyDoki.CloseForm();
      if (this.TaskBlokada_Dokum_Kastra != null) this.TaskBlokada_Dokum_Kastra.CloseForm();
      if (this.TaskKas_raporty != null) this.TaskKas_raporty.CloseForm();
      if (this.TaskCzy_sa_bledy != null) this.TaskCzy_sa_bledy.CloseForm();
      if (this.TaskF9 != null) this.TaskF9.CloseForm();
      if (this.ProgPlusKawalek_startowego_TRANS != null) this.ProgPlusKawalek_startowego_TRANS.CloseForm();
      if (this.ProgPlusDaj_Rok_ZENREREX != null) this.ProgPlusDaj_Rok_ZENREREX.CloseForm();
      if (this.ProgPlusCzy_1_zaklad_PROC != null) this.ProgPlusCzy_1_zaklad_PROC.CloseForm();
      if (this.ProgPlusCzy_1_stan_w_zakl_PROC != null) this.ProgPlusCzy_1_stan_w_zakl_PROC.CloseForm();
      if (this.ProgDaj_parametry_Wpisz_domyslne != null) this.ProgDaj_parametry_Wpisz_domyslne.CloseForm();
      if (this.ProgPlusiKomunikat_Plus_zabezp_ != null) this.ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
      if (this.ProgPlusiDaj_nazwe_miesiaca_nr != null) this.ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
      if (this.ProgP_Zaklady != null) this.ProgP_Zaklady.CloseForm();
      if (this.ProgP_Stanowiska_kosztow != null) this.ProgP_Stanowiska_kosztow.CloseForm();
      if (this.ProgDokumentyZrodlowe != null) this.ProgDokumentyZrodlowe.CloseForm();
      if (this.ProgP_DokOper_PRZEG != null) this.ProgP_DokOper_PRZEG.CloseForm();
      if (this.ProgiTN_decyzja != null) this.ProgiTN_decyzja.CloseForm();
      if (this.ProgPlusPrzekazywanie_PR_MILARO != null) this.ProgPlusPrzekazywanie_PR_MILARO.CloseForm();
      if (this.ProgPlusWycofywanie_PR_MILARO != null) this.ProgPlusWycofywanie_PR_MILARO.CloseForm();
      if (this.ProgPlusPrzekazywanie_ZM_ODP_MILARO != null) this.ProgPlusPrzekazywanie_ZM_ODP_MILARO.CloseForm();
      if (this.ProgPlusWycofanie_ZM_ODP_MILARO != null) this.ProgPlusWycofanie_ZM_ODP_MILARO.CloseForm();
      if (this.ProgPlusOdblokowanie_MILARO != null) this.ProgPlusOdblokowanie_MILARO.CloseForm();
      if (this.ProgP_Zapis_kroku_dokumentTRANS != null) this.ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
      if (this.ProgPlusWydruk_bledow_przekaz_MENU != null) this.ProgPlusWydruk_bledow_przekaz_MENU.CloseForm();
      if (this.ProgNaprawa_RozKosz_za_miesiac != null) this.ProgNaprawa_RozKosz_za_miesiac.CloseForm();
      if (this.ProgNacisnietoButtonOK != null) this.ProgNacisnietoButtonOK.CloseForm();
      // Close is skipped when the form is hidden or when this path started in OnClosed, which
      // avoids closing a form that is already in its closing event.
      if (this.Visible && !this.executionControl.IsOnClosed) Close();
    }

    /// <summary>
    /// A click on the form only moves focus back to the current control while the execution is
    /// active; after Terminate clears IsActive, clicks do nothing.
    /// </summary>
    private void P_PrzekazanieWycofanie_MILARO_Click(object sender, EventArgs e) {
      if (this.executionControl.IsActive) {
        this.executionControl.FocusCurrent();
      }
    }

    /// <summary>
    /// Keys stay disabled for the whole reload and are re-enabled on both exits. Pending edits of
    /// the previous row are saved only when it is being edited, is dirty and a row is current
    /// (CurrentDataRow is not -1). Binding is switched off while DataInitialize overwrites link
    /// fields, then switched back on before any controls are bound.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
      this.executionControl.DisableKeys = true;
      if (this.executionControl.IsEditing && IsDirty() && this.executionControl.CurrentDataRow != -1) {
        RowFinalize();
      }
      this.executionControl.BindControls = false;
      bool moreData = DataInitialize(RowNumber);
      // CurrentDataRow is set to the requested row whether or not data was found.
      this.executionControl.CurrentDataRow = RowNumber;
      bool resetDataRow = false;
      this.executionControl.BindControls = true;
      // On the data path, controls are bound and the dirty state cleared before RowInitialize
      // runs. BindControls is called a second time after RowInitialize, so controls are bound
      // again once initialisation has run.
      if (moreData && !resetDataRow) {
        BindControls();
        ResetDirty();
        this.executionControl.DisableKeys = false;
        RowInitialize();
        BindControls();
        return true;
      } else {
        // Without data, the dirty state is still cleared and keys re-enabled, but RowInitialize
        // and binding are skipped and false is returned.
        ResetDirty();
        this.executionControl.DisableKeys = false;
        return false;
      }
    }

    /// <summary>
    /// Update handlers are detached while link fields are overwritten, and re-attached at the end.
    /// All five identities are reset first, so a lookup that finds nothing does not keep the
    /// previous row's identity. Each lookup passes the same value as both its Min and Max
    /// parameter, then calls ReinitSource before reading row 0. The RowNumber argument is not used
    /// in the queries.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
      UnregisterUpdateHandlers();
      this.tableAMParAmorLink8.ResetIdentity();
      this.tableAMSZaklLink29.ResetIdentity();
      this.tableAMStanKoszLink43.ResetIdentity();
      this.tableAMSlDokLink62.ResetIdentity();
      this.tableAMDokOperLink78.ResetIdentity();
      if (this.DataSource8tableAMParAmor != null) {
        // The Okres_obrot parameter is derived from v0_rok.Rok through PrepareOkres_obrot, so this
        // lookup follows the selected year only.
        this.DataSource8tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink8.PrepareOkres_obrot(this.v0_rok.Rok));
        this.DataSource8tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink8.PrepareOkres_obrot(this.v0_rok.Rok));
        this.DataSource8tableAMParAmor.ReinitSource();
      }
      if (this.DataSource8tableAMParAmor != null) {
        if (this.DataSource8tableAMParAmor.HasRow(0)) {
          DataRowView SourceRow8_tableAMParAmor = this.DataSource8tableAMParAmor.ReadRow(0);
          this.tableAMParAmorLink8.ReadIdentity(SourceRow8_tableAMParAmor);
          this.tableAMParAmorLink8.ReadOkres_obrot(SourceRow8_tableAMParAmor);
          this.tableAMParAmorLink8.ReadROK(SourceRow8_tableAMParAmor);
          this.tableAMParAmorLink8.ReadMIES(SourceRow8_tableAMParAmor);
          this.tableAMParAmorLink8.ReadData_BO(SourceRow8_tableAMParAmor);
          this.tableAMParAmorLink8.ReadData_BZ(SourceRow8_tableAMParAmor);
        } else {
          this.tableAMParAmorLink8.ResetIdentity();
          this.tableAMParAmorLink8.Okres_obrot = 0;
          this.tableAMParAmorLink8.ROK = 0;
          this.tableAMParAmorLink8.MIES = 0;
          this.tableAMParAmorLink8.Data_BO = Dates.InitialDate;
          this.tableAMParAmorLink8.Data_BZ = Dates.InitialDate;
        }
      }
      if (this.DataSource29tableAMSZakl != null) {
        this.DataSource29tableAMSZakl.AddQuery("RokMin", this.tableAMSZaklLink29.PrepareRok(this.v0_rok.Rok));
        this.DataSource29tableAMSZakl.AddQuery("RokMax", this.tableAMSZaklLink29.PrepareRok(this.v0_rok.Rok));
        // The plant value comes from v_SyZak_od.SY_zakladu_Z; together with the year it selects
        // one tableAMSZakl row.
        this.DataSource29tableAMSZakl.AddQuery("SyZakMin", this.tableAMSZaklLink29.PrepareSyZak(this.v_SyZak_od.SY_zakladu_Z));
        this.DataSource29tableAMSZakl.AddQuery("SyZakMax", this.tableAMSZaklLink29.PrepareSyZak(this.v_SyZak_od.SY_zakladu_Z));
        this.DataSource29tableAMSZakl.ReinitSource();
      }
      if (this.DataSource29tableAMSZakl != null) {
        if (this.DataSource29tableAMSZakl.HasRow(0)) {
          DataRowView SourceRow29_tableAMSZakl = this.DataSource29tableAMSZakl.ReadRow(0);
          this.tableAMSZaklLink29.ReadIdentity(SourceRow29_tableAMSZakl);
          this.tableAMSZaklLink29.ReadRok(SourceRow29_tableAMSZakl);
          this.tableAMSZaklLink29.ReadSyZak(SourceRow29_tableAMSZakl);
          this.tableAMSZaklLink29.ReadNaZak(SourceRow29_tableAMSZakl);
          // v_jest_Z_A_K_L_A_D records whether the plant row was found. The other lookups set
          // their own v_jest flags the same way.
          this.v_jest_Z_A_K_L_A_D = true;
        } else {
          this.tableAMSZaklLink29.ResetIdentity();
          this.tableAMSZaklLink29.Rok = 0;
          this.tableAMSZaklLink29.SyZak = 0;
          // On a miss, NaZak becomes an empty string and the numeric keys 0, alongside the false
          // flag.
          this.tableAMSZaklLink29.NaZak = "";
          this.v_jest_Z_A_K_L_A_D = false;
        }
      }
      if (this.DataSource43tableAMStanKosz != null) {
        this.DataSource43tableAMStanKosz.AddQuery("RokMin", this.tableAMStanKoszLink43.PrepareRok(this.v0_rok.Rok));
        this.DataSource43tableAMStanKosz.AddQuery("RokMax", this.tableAMStanKoszLink43.PrepareRok(this.v0_rok.Rok));
        this.DataSource43tableAMStanKosz.AddQuery("SyZakMin", this.tableAMStanKoszLink43.PrepareSyZak(this.v_SyZak_od.SY_zakladu_Z));
        this.DataSource43tableAMStanKosz.AddQuery("SyZakMax", this.tableAMStanKoszLink43.PrepareSyZak(this.v_SyZak_od.SY_zakladu_Z));
        // The cost station parameter is taken from v_SyStan_od.Konto_anal_, combined with the same
        // year and plant values used above.
        this.DataSource43tableAMStanKosz.AddQuery("SyStanMin", this.tableAMStanKoszLink43.PrepareSyStan(this.v_SyStan_od.Konto_anal_));
        this.DataSource43tableAMStanKosz.AddQuery("SyStanMax", this.tableAMStanKoszLink43.PrepareSyStan(this.v_SyStan_od.Konto_anal_));
        this.DataSource43tableAMStanKosz.ReinitSource();
      }
      if (this.DataSource43tableAMStanKosz != null) {
        if (this.DataSource43tableAMStanKosz.HasRow(0)) {
          DataRowView SourceRow43_tableAMStanKosz = this.DataSource43tableAMStanKosz.ReadRow(0);
          this.tableAMStanKoszLink43.ReadIdentity(SourceRow43_tableAMStanKosz);
          this.tableAMStanKoszLink43.ReadRok(SourceRow43_tableAMStanKosz);
          this.tableAMStanKoszLink43.ReadSyZak(SourceRow43_tableAMStanKosz);
          this.tableAMStanKoszLink43.ReadSyStan(SourceRow43_tableAMStanKosz);
          this.tableAMStanKoszLink43.ReadNaStan(SourceRow43_tableAMStanKosz);
          this.v_jest_S_T_A_N_K_OSZ = true;
        } else {
          this.tableAMStanKoszLink43.ResetIdentity();
          this.tableAMStanKoszLink43.Rok = 0;
          this.tableAMStanKoszLink43.SyZak = 0;
          this.tableAMStanKoszLink43.SyStan = 0;
          this.tableAMStanKoszLink43.NaStan = "";
          this.v_jest_S_T_A_N_K_OSZ = false;
        }
      }
      if (this.DataSource62tableAMSlDok != null) {
        this.DataSource62tableAMSlDok.AddQuery("RokMin", this.tableAMSlDokLink62.PrepareRok(this.v0_rok.Rok));
        this.DataSource62tableAMSlDok.AddQuery("RokMax", this.tableAMSlDokLink62.PrepareRok(this.v0_rok.Rok));
        // The document symbol comes from v_SyDok_od.SY_dokumentu_Z; SyDok here is a string, so a
        // miss resets it to "" rather than 0.
        this.DataSource62tableAMSlDok.AddQuery("SyDokMin", this.tableAMSlDokLink62.PrepareSyDok(this.v_SyDok_od.SY_dokumentu_Z));
        this.DataSource62tableAMSlDok.AddQuery("SyDokMax", this.tableAMSlDokLink62.PrepareSyDok(this.v_SyDok_od.SY_dokumentu_Z));
        this.DataSource62tableAMSlDok.ReinitSource();
      }
      if (this.DataSource62tableAMSlDok != null) {
        if (this.DataSource62tableAMSlDok.HasRow(0)) {
          DataRowView SourceRow62_tableAMSlDok = this.DataSource62tableAMSlDok.ReadRow(0);
          this.tableAMSlDokLink62.ReadIdentity(SourceRow62_tableAMSlDok);
          this.tableAMSlDokLink62.ReadRok(SourceRow62_tableAMSlDok);
          this.tableAMSlDokLink62.ReadSyDok(SourceRow62_tableAMSlDok);
          this.tableAMSlDokLink62.ReadGrNr(SourceRow62_tableAMSlDok);
          this.tableAMSlDokLink62.ReadNaDok(SourceRow62_tableAMSlDok);
          // The GrNr read on this path feeds the GrpNum parameter of the next lookup.
          this.v_jest_S_D_O_K = true;
        } else {
          this.tableAMSlDokLink62.ResetIdentity();
          this.tableAMSlDokLink62.Rok = 0;
          this.tableAMSlDokLink62.SyDok = "";
          this.tableAMSlDokLink62.GrNr = "";
          this.tableAMSlDokLink62.NaDok = "";
          this.v_jest_S_D_O_K = false;
        }
      }
      if (this.DataSource78tableAMDokOper != null) {
        this.DataSource78tableAMDokOper.AddQuery("RokSMin", this.tableAMDokOperLink78.PrepareRokS(this.v0_rok.Rok));
        this.DataSource78tableAMDokOper.AddQuery("RokSMax", this.tableAMDokOperLink78.PrepareRokS(this.v0_rok.Rok));
        // GrpNum is taken from tableAMSlDokLink62.GrNr as just filled, so this block must stay
        // after the tableAMSlDok block. For example, if no tableAMSlDok row matched, GrNr was set
        // to "" and the query here runs with GrpNum = "".
        this.DataSource78tableAMDokOper.AddQuery("GrpNumMin", this.tableAMDokOperLink78.PrepareGrpNum(this.tableAMSlDokLink62.GrNr));
        this.DataSource78tableAMDokOper.AddQuery("GrpNumMax", this.tableAMDokOperLink78.PrepareGrpNum(this.tableAMSlDokLink62.GrNr));
        // The document number comes from v_Nr_od.NR_dokumentu, completing the three-part match of
        // RokS, GrpNum and NR_dokumentu.
        this.DataSource78tableAMDokOper.AddQuery("NR_dokumentuMin", this.tableAMDokOperLink78.PrepareNR_dokumentu(this.v_Nr_od.NR_dokumentu));
        this.DataSource78tableAMDokOper.AddQuery("NR_dokumentuMax", this.tableAMDokOperLink78.PrepareNR_dokumentu(this.v_Nr_od.NR_dokumentu));
        this.DataSource78tableAMDokOper.ReinitSource();
      }
      if (this.DataSource78tableAMDokOper != null) {
        if (this.DataSource78tableAMDokOper.HasRow(0)) {
          DataRowView SourceRow78_tableAMDokOper = this.DataSource78tableAMDokOper.ReadRow(0);
          this.tableAMDokOperLink78.ReadIdentity(SourceRow78_tableAMDokOper);
          this.tableAMDokOperLink78.ReadRokS(SourceRow78_tableAMDokOper);
          this.tableAMDokOperLink78.ReadGrpNum(SourceRow78_tableAMDokOper);
          this.tableAMDokOperLink78.ReadNR_dokumentu(SourceRow78_tableAMDokOper);
          this.tableAMDokOperLink78.ReadNazwa(SourceRow78_tableAMDokOper);
          this.tableAMDokOperLink78.ReadRok(SourceRow78_tableAMDokOper);
          this.tableAMDokOperLink78.ReadMies(SourceRow78_tableAMDokOper);
          this.tableAMDokOperLink78.ReadSyDok(SourceRow78_tableAMDokOper);
          this.tableAMDokOperLink78.ReadKRST(SourceRow78_tableAMDokOper);
          this.tableAMDokOperLink78.ReadNrInw(SourceRow78_tableAMDokOper);
          // Only the first matching row is read, even if the filter returns several.
          this.v_jest_N_R_D_O_K = true;
        } else {
          // A miss clears all nine fields: numeric ones to 0 and text ones to "".
          this.tableAMDokOperLink78.ResetIdentity();
          this.tableAMDokOperLink78.RokS = 0;
          this.tableAMDokOperLink78.GrpNum = "";
          this.tableAMDokOperLink78.NR_dokumentu = 0;
          this.tableAMDokOperLink78.Nazwa = "";
          this.tableAMDokOperLink78.Rok = 0;
          this.tableAMDokOperLink78.Mies = 0;
          this.tableAMDokOperLink78.SyDok = "";
          this.tableAMDokOperLink78.KRST = 0;
          this.tableAMDokOperLink78.NrInw = "";
          this.v_jest_N_R_D_O_K = false;
        }
      }
      // Handlers are re-attached only after every lookup has finished. The method returns true
      // whether or not rows were found; callers tell hits from misses by the v_jest flags.
      RegisterUpdateHandlers();
      return true;
    }
  }
}
