/*
 * Drives a parameter dialog whose fields hold from/to pairs that a caller can fill through Run,
 * with each null argument keeping the value already present. Run builds an ExecutionControl whose
 * flow, init and terminate callbacks point back into this form. TaskInitialize asks helper
 * programs whether one plant and one station exist and narrows or widens the bounds. RowLoadData
 * loads a record and calls RowInitialize, and RowFinalize writes the eleven linked tables back;
 * InitDatabase gives each link its fields, filter, order and source. Shutdown runs through
 * Terminate, which finalizes row and task, ends every child program and closes every child form
 * before this one; IsTerminating and IsOnClosed stop it from running twice.
 */
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;
using ZenteNor;
using System;
using System.Windows.Forms;

namespace ZenteNor.PlusZakres_na_wydruk_8_PROC
{
    public partial class PlusZakres_na_wydruk_8_PROC : Form, IPlusZakres_na_wydruk_8_PROC
    {
        private void TaskInitialize()
        {
            // Binding stays off from here until the last line of the method, so every parameter
            // change below is made while BindControls is false.
            executionControl.BindControls = false;
            // The helper gets the year, the current single-plant flag and the lower plant code.
            // Its results come back as year, RET_Czy_jeden_zakl into v_1_zaklad and RET_SyZak into
            // PAR_Zakl_od. Everything after this depends on v_1_zaklad, so this call must come
            // first.
            ProgPlusCzy_1_zaklad_PROC = ClassRepository.Repository.Provide<IPlusCzy_1_zaklad_PROC>(this);
            ProgPlusCzy_1_zaklad_PROC.Run(PAR_Rok_S.Rok, v_1_zaklad, PAR_Zakl_od.SY_zakladu_Z);
            PAR_Rok_S.Rok = ProgPlusCzy_1_zaklad_PROC.PAR_Rok.Rok;
            v_1_zaklad = ProgPlusCzy_1_zaklad_PROC.RET_Czy_jeden_zakl;
            PAR_Zakl_od.SY_zakladu_Z = ProgPlusCzy_1_zaklad_PROC.RET_SyZak.SY_zakladu_Z;
            ProcessKeys(true);
            // When PAR_Nie_inicjuj is true, none of these three lines changes anything and the _do
            // values are left as they are. Example: the helper reports a single plant with code 5,
            // so PAR_Zakl_do becomes 5. With more than one plant, PAR_Zakl_do becomes 999 and
            // PAR_StanKosz_do becomes 9999999.
            if (v_1_zaklad && (PAR_Nie_inicjuj == false)) PAR_Zakl_do.SY_zakladu_Z = PAR_Zakl_od.SY_zakladu_Z;
            if (v_1_zaklad == false && (PAR_Nie_inicjuj == false)) PAR_Zakl_do.SY_zakladu_Z = 999;
            if (v_1_zaklad == false && (PAR_Nie_inicjuj == false)) PAR_StanKosz_do.Konto_anal_ = 9999999;
            // The station check runs only for a single plant with initialization allowed. It
            // receives the plant code returned by the first helper and the current
            // PAR_StanKosz_od, and both are overwritten with its results.
            if (v_1_zaklad && (PAR_Nie_inicjuj == false))
            {
                ProgPlusCzy_1_stan_w_zakl_PROC = ClassRepository.Repository.Provide<IPlusCzy_1_stan_w_zakl_PROC>(this);
                ProgPlusCzy_1_stan_w_zakl_PROC.Run(PAR_Rok_S.Rok, v_1_stanowisko, PAR_Zakl_od.SY_zakladu_Z, PAR_StanKosz_od.Konto_anal_);
                v_1_stanowisko = ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_;
                PAR_Zakl_od.SY_zakladu_Z = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyZak.SY_zakladu_Z;
                PAR_StanKosz_od.Konto_anal_ = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan.Konto_anal_;
                ProcessKeys(true);
                // Inside this block PAR_Nie_inicjuj is already false. A single station makes the
                // upper station equal the lower one; otherwise the upper station is set to
                // 9999999.
                if (v_1_stanowisko) PAR_StanKosz_do.Konto_anal_ = PAR_StanKosz_od.Konto_anal_;
                if (v_1_stanowisko == false && (PAR_Nie_inicjuj == false)) PAR_StanKosz_do.Konto_anal_ = 9999999;
            }
            // Fills only the upper ends of the ranges, plus the lower date: KRST to 999, five
            // dictionary bounds to six "Z" characters, the date range from a fixed start to the
            // logged-in user's date, and the amount to 99999999.99.
            if (PAR_Nie_inicjuj == false)
            {
                PAR_KRST_do = 999;
                PAR_GrpMaj_do.SySlownik = Strings.Repeat("Z", 6);
                PAR_RoMaj_do.SySlownik = Strings.Repeat("Z", 6);
                PAR_SSGW_do.SySlownik = Strings.Repeat("Z", 6);
                PAR_RodzDz_do.SySlownik = Strings.Repeat("Z", 6);
                PAR_Typ_do.SySlownik = Strings.Repeat("Z", 6);
                PAR_DzEkspl_od.Data = new DateTime(1901, 1, 1);
                PAR_DzEkspl_do.Data = KMPRuntime.Auth.Users.LoggedUserDate;
                PAR_Wartosc_Do.S_Kwota = 99999999.99m;
            }
            // Runs whatever PAR_Nie_inicjuj holds. A start date of zero ticks (DateTime.MinValue)
            // is replaced with the same fixed start date used above.
            if (PAR_DzEkspl_od.Data == new DateTime(0)) PAR_DzEkspl_od.Data = new DateTime(1901, 1, 1);
            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            // Called with "AMOR", the year, "CZY_ZAKRES" and the current v_czy_zakres. The
            // returned year and RET_LOG.Tak_Nie_P are copied back into PAR_Rok_S and v_czy_zakres.
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "CZY_ZAKRES", v_czy_zakres);
            PAR_Rok_S.Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
            v_czy_zakres = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
            ProcessKeys(true);
            executionControl.BindControls = true;
        }

        public virtual void TaskFinalize()
        {
            // Since the last line sets IsActive to false, a second call returns here and does
            // nothing.
            if (!executionControl.IsActive)
                return;
            // v_test stores the same condition that the if below tests.
            v_test = (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && PAR_Tylko_pokaz == false) && (!v_moj_esc);
            // Esc is put back into the keyboard queue only if it was the last key and neither
            // PAR_Tylko_pokaz nor v_moj_esc is set. RowInitialize sets PAR_Tylko_pokaz to true, so
            // once a row has been initialized this branch is skipped.
            if ((Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc) && PAR_Tylko_pokaz == false && v_moj_esc == false))
            {
                Keyboard.KeyPut(EventDefs.KeyEsc);
            }
            executionControl.IsActive = false;
        }

        public virtual void RowInitialize()
        {
            // Clearing FinalizeRecord lets RowFinalize run once for this record.
            executionControl.FinalizeRecord = false;
            // Unless initialization is suppressed, the upper inventory number is taken from
            // MaxNrInw of the current ParAmor row.
            if (PAR_Nie_inicjuj == false) PAR_NrInw_do.S_Indeks = tableAMParAmorLink110.MaxNrInw;
            // With PAR_Idz_od_tylu set, an end-of-row event is queued.
            if (PAR_Idz_od_tylu == true) Keyboard.KeyPut(EventDefs.EventEndRow);
            recordInitControl.Visible = false;
            // This also affects other methods. RowLoadData reads this flag to choose its branch,
            // and TaskFinalize reads it to decide whether to re-queue Esc.
            PAR_Tylko_pokaz = true;
            ProcessKeys(true);
        }

        public virtual void RowFinalize()
        {
            // FinalizeRecord makes a repeated call for the same record return at once.
            // RowInitialize clears it again for the next record.
            if (executionControl.FinalizeRecord)
                return;
            executionControl.FinalizeRecord = true;
            // Queued keys are processed before any table is written.
            ProcessKeys(true);
            // Update mode writes all eleven links in a fixed order, starting with ParAmor.
            if (executionControl.IsUpdateMode)
            {
                tableAMParAmorLink110.Update();
                tableAMSZaklLink119.Update();
                tableAMStanKoszLink125.Update();
                tableAMSMOdLink131.Update();
                tableAMSKRSTLink138.Update();
                tableAMNKaSTraLink143.Update();
                tableAMGrupRoMaLink150.Update();
                tableAMRoMajLink155.Update();
                tableAMSSGWLink160.Update();
                tableAMRodzDzLink165.Update();
                tableAMSTypLink170.Update();
            }
            // Create mode writes the same eleven links in the same order as update mode.
            if (executionControl.IsCreateMode)
            {
                tableAMParAmorLink110.Update();
                tableAMSZaklLink119.Update();
                tableAMStanKoszLink125.Update();
                tableAMSMOdLink131.Update();
                tableAMSKRSTLink138.Update();
                tableAMNKaSTraLink143.Update();
                tableAMGrupRoMaLink150.Update();
                tableAMRoMajLink155.Update();
                tableAMSSGWLink160.Update();
                tableAMRodzDzLink165.Update();
                tableAMSTypLink170.Update();
            }
        }

        /// <summary>
        /// User action 11 and the Tab key run identical code. Each call gets a TAB task from
        /// Provide, runs it and processes keys twice. TaskTAB is kept in a field so Terminate and
        /// CloseForm can shut it.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_11()
        {
            TaskTAB = TAB.Provide(this);
            TaskTAB.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        public virtual void EventCustomKeyTab()
        {
            TaskTAB = TAB.Provide(this);
            TaskTAB.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// User action 9 and the F9 key both run F9_Przepisz the same way, keeping it in
        /// TaskF9_Przepisz for shutdown.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_9()
        {
            TaskF9_Przepisz = F9_Przepisz.Provide(this);
            TaskF9_Przepisz.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        public virtual void EventCustomKeyF9()
        {
            TaskF9_Przepisz = F9_Przepisz.Provide(this);
            TaskF9_Przepisz.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        private void InitDatabase()
        {
            // The field Okres_obrot. is written in brackets because its name contains a period.
            // The filter compares it with the @Okres_obrotMin parameter.
            tableAMParAmorLink110.SetFields("[Okres_obrot.],WzorNrInw,MaxNrInw,KRSTwNrInw");
            tableAMParAmorLink110.CreateTable();
            tableAMParAmorLink110.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmorLink110.SetOrder(tableAMParAmorLink110.GetKey(1, true));
            DataSource110tableAMParAmor = tableAMParAmorLink110.GetSource();
            // Each later link follows the same steps as ParAmor. It sets fields and calls
            // CreateTable, filters each listed column by equality to its @<column>Min parameter,
            // orders by key 1, and stores its source in the matching DataSource field.
            tableAMSZaklLink119.SetFields("Rok,SyZak");
            tableAMSZaklLink119.CreateTable();
            tableAMSZaklLink119.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink119.SetOrder(tableAMSZaklLink119.GetKey(1, true));
            DataSource119tableAMSZakl = tableAMSZaklLink119.GetSource();
            tableAMStanKoszLink125.SetFields("Rok,SyZak,SyStan");
            tableAMStanKoszLink125.CreateTable();
            // The filter keys grow along the plant chain: SZakl uses Rok and SyZak, StanKosz adds
            // SyStan, and SMOd adds SyMOd.
            tableAMStanKoszLink125.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            tableAMStanKoszLink125.SetOrder(tableAMStanKoszLink125.GetKey(1, true));
            DataSource125tableAMStanKosz = tableAMStanKoszLink125.GetSource();
            tableAMSMOdLink131.SetFields("Rok,SyZak,SyStan,SyMOd");
            tableAMSMOdLink131.CreateTable();
            tableAMSMOdLink131.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
            tableAMSMOdLink131.SetOrder(tableAMSMOdLink131.GetKey(1, true));
            DataSource131tableAMSMOd = tableAMSMOdLink131.GetSource();
            tableAMSKRSTLink138.SetFields("Rok,KRST");
            tableAMSKRSTLink138.CreateTable();
            tableAMSKRSTLink138.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
            tableAMSKRSTLink138.SetOrder(tableAMSKRSTLink138.GetKey(1, true));
            DataSource138tableAMSKRST = tableAMSKRSTLink138.GetSource();
            // NKaSTra is the only link filtered on four columns from different areas: year, month,
            // KRST and inventory number.
            tableAMNKaSTraLink143.SetFields("Rok,Miesiac,KRST,NrInw");
            tableAMNKaSTraLink143.CreateTable();
            tableAMNKaSTraLink143.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink143.SetOrder(tableAMNKaSTraLink143.GetKey(1, true));
            DataSource143tableAMNKaSTra = tableAMNKaSTraLink143.GetSource();
            tableAMGrupRoMaLink150.SetFields("Rok,SyGrRoMaj");
            tableAMGrupRoMaLink150.CreateTable();
            tableAMGrupRoMaLink150.SetWhereFilter("(Rok = @RokMin) AND (SyGrRoMaj = @SyGrRoMajMin)");
            tableAMGrupRoMaLink150.SetOrder(tableAMGrupRoMaLink150.GetKey(1, true));
            DataSource150tableAMGrupRoMa = tableAMGrupRoMaLink150.GetSource();
            tableAMRoMajLink155.SetFields("Rok,SyRoMaj");
            tableAMRoMajLink155.CreateTable();
            tableAMRoMajLink155.SetWhereFilter("(Rok = @RokMin) AND (SyRoMaj = @SyRoMajMin)");
            tableAMRoMajLink155.SetOrder(tableAMRoMajLink155.GetKey(1, true));
            DataSource155tableAMRoMaj = tableAMRoMajLink155.GetSource();
            tableAMSSGWLink160.SetFields("Rok,SyGoWy");
            tableAMSSGWLink160.CreateTable();
            tableAMSSGWLink160.SetWhereFilter("(Rok = @RokMin) AND (SyGoWy = @SyGoWyMin)");
            tableAMSSGWLink160.SetOrder(tableAMSSGWLink160.GetKey(1, true));
            DataSource160tableAMSSGW = tableAMSSGWLink160.GetSource();
            tableAMRodzDzLink165.SetFields("Rok,SyRoDz");
            tableAMRodzDzLink165.CreateTable();
            tableAMRodzDzLink165.SetWhereFilter("(Rok = @RokMin) AND (SyRoDz = @SyRoDzMin)");
            tableAMRodzDzLink165.SetOrder(tableAMRodzDzLink165.GetKey(1, true));
            DataSource165tableAMRodzDz = tableAMRodzDzLink165.GetSource();
            tableAMSTypLink170.SetFields("Rok,SyTyp");
            tableAMSTypLink170.CreateTable();
            tableAMSTypLink170.SetWhereFilter("(Rok = @RokMin) AND (SyTyp = @SyTypMin)");
            tableAMSTypLink170.SetOrder(tableAMSTypLink170.GetKey(1, true));
            DataSource170tableAMSTyp = tableAMSTypLink170.GetSource();
        }

        public virtual void Run()
        {
            // The flow, form-init and terminate callbacks and the update handlers are all in place
            // before ShowDialog is called.
            executionControl = new ExecutionControl('M', true, true, true, true);
            executionControl.Flow = PerformGUI;
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        public virtual void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok, int? ParamPAR_M_c, string ParamPAR_OCoPytac, bool? ParamPAR_Tylko_pokaz, bool? ParamPAR_Idz_od_tylu, bool? ParamPAR_Nie_inicjuj, int? ParamPAR_Zakl_od, int? ParamPAR_Zakl_do, int? ParamPAR_StanKosz_od, int? ParamPAR_StanKosz_do, int? ParamPAR_Mat_odp_od, int? ParamPAR_Mat_odp_do, int? ParamPAR_KRST_od, int? ParamPAR_KRST_do, string ParamPAR_NrInw_od, string ParamPAR_NrInw_do, string ParamPAR_GrpMaj_od, string ParamPAR_GrpMaj_do, string ParamPAR_RoMaj_od, string ParamPAR_RoMaj_do, string ParamPAR_SSGW_od, string ParamPAR_SSGW_do, string ParamPAR_RodzDz_od, string ParamPAR_RodzDz_do, string ParamPAR_Typ_od, string ParamPAR_Typ_do, DateTime? ParamPAR_DzEkspl_od, DateTime? ParamPAR_DzEkspl_do, decimal? ParamPAR_Wartosc_Od, decimal? ParamPAR_Wartosc_Do)
        {
            // A nullable argument replaces a value only when it is not null, and it is written
            // straight into the backing field_ member. Example: passing null for ParamPAR_Zakl_do
            // keeps the current upper plant.
            if (ParamPAR_Rok_S != null) PAR_Rok_S.field_Rok = (int)ParamPAR_Rok_S;
            if (ParamPAR_Rok != null) PAR_Rok.field_Rok = (int)ParamPAR_Rok;
            if (ParamPAR_M_c != null) PAR_M_c.field_Miesiac = (int)ParamPAR_M_c;
            // String parameters are always assigned, null or not. They pass through
            // Language.ZeroStr with the target field's format instead of being skipped.
            field_PAR_OCoPytac = Language.ZeroStr(ParamPAR_OCoPytac, FormatPAR_OCoPytac);
            if (ParamPAR_Tylko_pokaz != null) field_PAR_Tylko_pokaz = (bool)ParamPAR_Tylko_pokaz;
            if (ParamPAR_Idz_od_tylu != null) field_PAR_Idz_od_tylu = (bool)ParamPAR_Idz_od_tylu;
            if (ParamPAR_Nie_inicjuj != null) field_PAR_Nie_inicjuj = (bool)ParamPAR_Nie_inicjuj;
            if (ParamPAR_Zakl_od != null) PAR_Zakl_od.field_SY_zakladu_Z = (int)ParamPAR_Zakl_od;
            if (ParamPAR_Zakl_do != null) PAR_Zakl_do.field_SY_zakladu_Z = (int)ParamPAR_Zakl_do;
            if (ParamPAR_StanKosz_od != null) PAR_StanKosz_od.field_Konto_anal_ = (int)ParamPAR_StanKosz_od;
            if (ParamPAR_StanKosz_do != null) PAR_StanKosz_do.field_Konto_anal_ = (int)ParamPAR_StanKosz_do;
            if (ParamPAR_Mat_odp_od != null) PAR_Mat_odp_od.field_Konto_anal_ = (int)ParamPAR_Mat_odp_od;
            if (ParamPAR_Mat_odp_do != null) PAR_Mat_odp_do.field_Konto_anal_ = (int)ParamPAR_Mat_odp_do;
            if (ParamPAR_KRST_od != null) field_PAR_KRST_od = (int)ParamPAR_KRST_od;
            if (ParamPAR_KRST_do != null) field_PAR_KRST_do = (int)ParamPAR_KRST_do;
            PAR_NrInw_od.field_S_Indeks = Language.ZeroStr(ParamPAR_NrInw_od, PAR_NrInw_od.FormatS_Indeks);
            PAR_NrInw_do.field_S_Indeks = Language.ZeroStr(ParamPAR_NrInw_do, PAR_NrInw_do.FormatS_Indeks);
            PAR_GrpMaj_od.field_SySlownik = Language.ZeroStr(ParamPAR_GrpMaj_od, PAR_GrpMaj_od.FormatSySlownik);
            PAR_GrpMaj_do.field_SySlownik = Language.ZeroStr(ParamPAR_GrpMaj_do, PAR_GrpMaj_do.FormatSySlownik);
            PAR_RoMaj_od.field_SySlownik = Language.ZeroStr(ParamPAR_RoMaj_od, PAR_RoMaj_od.FormatSySlownik);
            PAR_RoMaj_do.field_SySlownik = Language.ZeroStr(ParamPAR_RoMaj_do, PAR_RoMaj_do.FormatSySlownik);
            PAR_SSGW_od.field_SySlownik = Language.ZeroStr(ParamPAR_SSGW_od, PAR_SSGW_od.FormatSySlownik);
            PAR_SSGW_do.field_SySlownik = Language.ZeroStr(ParamPAR_SSGW_do, PAR_SSGW_do.FormatSySlownik);
            PAR_RodzDz_od.field_SySlownik = Language.ZeroStr(ParamPAR_RodzDz_od, PAR_RodzDz_od.FormatSySlownik);
            PAR_RodzDz_do.field_SySlownik = Language.ZeroStr(ParamPAR_RodzDz_do, PAR_RodzDz_do.FormatSySlownik);
            PAR_Typ_od.field_SySlownik = Language.ZeroStr(ParamPAR_Typ_od, PAR_Typ_od.FormatSySlownik);
            PAR_Typ_do.field_SySlownik = Language.ZeroStr(ParamPAR_Typ_do, PAR_Typ_do.FormatSySlownik);
            if (ParamPAR_DzEkspl_od != null) PAR_DzEkspl_od.field_Data = (DateTime)ParamPAR_DzEkspl_od;
            if (ParamPAR_DzEkspl_do != null) PAR_DzEkspl_do.field_Data = (DateTime)ParamPAR_DzEkspl_do;
            if (ParamPAR_Wartosc_Od != null) PAR_Wartosc_Od.field_S_Kwota = (decimal)ParamPAR_Wartosc_Od;
            if (ParamPAR_Wartosc_Do != null) PAR_Wartosc_Do.field_S_Kwota = (decimal)ParamPAR_Wartosc_Do;
            // All parameters are stored before Run starts the dialog.
            Run();
        }

        public virtual void Terminate()
        {
            // Terminate can be re-entered: OnClosed calls it, and CloseForm may call Close, which
            // raises OnClosed. The IsTerminating flag makes any nested call return here.
            if (executionControl.IsTerminating)
                return;
            executionControl.IsTerminating = true;
            // An edited, dirty row is saved through RowFinalize before the task is finalized.
            if (executionControl.IsEditing && IsDirty())
            {
                RowFinalize();
            }
            TaskFinalize();
            // A child program is terminated only if it was created, so one never opened is
            // skipped.
            if (TaskF9_Przepisz != null) TaskF9_Przepisz.Terminate();
            if (TaskTAB != null) TaskTAB.Terminate();
            if (ProgPlusCzy_1_zaklad_PROC != null) ProgPlusCzy_1_zaklad_PROC.Terminate();
            if (ProgPlusCzy_1_stan_w_zakl_PROC != null) ProgPlusCzy_1_stan_w_zakl_PROC.Terminate();
            if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.Terminate();
            if (ProgP_Zaklady != null) ProgP_Zaklady.Terminate();
            if (ProgP_Stanowiska_kosztow != null) ProgP_Stanowiska_kosztow.Terminate();
            if (ProgP_Daj_Mat_Odpow_PROC != null) ProgP_Daj_Mat_Odpow_PROC.Terminate();
            if (ProgP_Mater_odpowiedzialni != null) ProgP_Mater_odpowiedzialni.Terminate();
            if (ProgPlusSKRST != null) ProgPlusSKRST.Terminate();
            if (ProgP_Kartoteka_PRZEG != null) ProgP_Kartoteka_PRZEG.Terminate();
            if (ProgP_SGrup != null) ProgP_SGrup.Terminate();
            if (ProgP_SRoMaj != null) ProgP_SRoMaj.Terminate();
            if (ProgP_SSGW != null) ProgP_SSGW.Terminate();
            if (ProgP_Rodzaje_dzialalnosci != null) ProgP_Rodzaje_dzialalnosci.Terminate();
            if (ProgP_STyp != null) ProgP_STyp.Terminate();
            // Order matters here: the task is marked inactive and its handlers are unregistered
            // before any form is closed.
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
        }

        protected override void OnClosed(EventArgs e)
        {
            // IsOnClosed is set before Terminate, so CloseForm does not call Close on a form that
            // is already closing.
            singleton = null;
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        public virtual void CloseForm()
        {
            // Child forms are closed before this one.
            if (TaskF9_Przepisz != null) TaskF9_Przepisz.CloseForm();
            if (TaskTAB != null) TaskTAB.CloseForm();
            if (ProgPlusCzy_1_zaklad_PROC != null) ProgPlusCzy_1_zaklad_PROC.CloseForm();
            if (ProgPlusCzy_1_stan_w_zakl_PROC != null) ProgPlusCzy_1_stan_w_zakl_PROC.CloseForm();
            if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.CloseForm();
            if (ProgP_Zaklady != null) ProgP_Zaklady.CloseForm();
            if (ProgP_Stanowiska_kosztow != null) ProgP_Stanowiska_kosztow.CloseForm();
            if (ProgP_Daj_Mat_Odpow_PROC != null) ProgP_Daj_Mat_Odpow_PROC.CloseForm();
            if (ProgP_Mater_odpowiedzialni != null) ProgP_Mater_odpowiedzialni.CloseForm();
            if (ProgPlusSKRST != null) ProgPlusSKRST.CloseForm();
            if (ProgP_Kartoteka_PRZEG != null) ProgP_Kartoteka_PRZEG.CloseForm();
            if (ProgP_SGrup != null) ProgP_SGrup.CloseForm();
            if (ProgP_SRoMaj != null) ProgP_SRoMaj.CloseForm();
            if (ProgP_SSGW != null) ProgP_SSGW.CloseForm();
            if (ProgP_Rodzaje_dzialalnosci != null) ProgP_Rodzaje_dzialalnosci.CloseForm();
            if (ProgP_STyp != null) ProgP_STyp.CloseForm();
            // Close is called only while the form is visible and not already inside OnClosed.
            if (Visible && !executionControl.IsOnClosed)
                Close();
        }

        private void PlusZakres_na_wydruk_8_PROC_Click(object sender, EventArgs e)
        {
            // A click while the task is active returns focus to the current control.
            if (executionControl.IsActive)
                executionControl.FocusCurrent();
        }
        private void PlusZakres_na_wydruk_8_PROC_Activated(object sender, EventArgs e)
        {
            // Activation while the task is inactive reinitializes the dialog.
            if (!executionControl.IsActive)
                executionControl.ReinitDialog(this);
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled for the whole load and are enabled again on both return paths.
            executionControl.DisableKeys = true;
            // A CurrentDataRow of -1 means no row is loaded yet. Otherwise a dirty edited row is
            // saved before the new one replaces it.
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
                RowFinalize();
            executionControl.BindControls = false;
            // DataInitialize runs with binding off, and its result decides what this method
            // returns.
            bool ret = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            // PAR_Tylko_pokaz is read after DataInitialize. Example: if ret is true and the flag
            // is false, controls are bound, dirty state is reset and RowInitialize runs. The
            // second BindControls shows values RowInitialize set, such as PAR_NrInw_do, and the
            // method returns true. Because RowInitialize sets the flag to true, a later call takes
            // the false path unless the flag is cleared.
            bool plachold = PAR_Tylko_pokaz;
            executionControl.BindControls = true;
            if (ret && plachold == false)
            {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
                return true;
            }
            // On the false path RowInitialize is skipped; dirty state is still reset and keys are
            // enabled again.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
    }
}
