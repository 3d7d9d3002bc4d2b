/*
 * Runs one of four document operations on a parameter row, chosen by the one-letter code in
 * PAR_PrzekazWycof ("P", "W", "Z" or "O"). TaskInitialize sets the year, the plant and cost-centre
 * ranges, v_RodzOper, the document number range and two switches read from stored parameters.
 * RowInitialize prepares each row. RowFinalize asks for confirmation once the OK action has set
 * vBylOK, and runs the helper tasks and the program that matches the code. It then unlocks,
 * records the step, checks for errors and writes the five linked tables. The form's variables and
 * table columns are exposed by name through a FieldStack, and their dirty flags are cleared and
 * read together by ResetDirty and IsDirty.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using System.Windows.Forms;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_PrzekazanieWycofanie_MILARO
{
    public partial class P_PrzekazanieWycofanie_MILARO : System.Windows.Forms.Form, IP_PrzekazanieWycofanie_MILARO
    {
        /// <summary>
        /// Builds the name-based registry for every form variable and linked table column. Each
        /// direct Register call gives the display name, the type, a getter, a setter that goes
        /// through the property, a second setter that writes the field_ backing member directly,
        /// and a reader for the variable's isDirty flag.
        /// </summary>
        private void RegisterFields()
        {
            // The FieldStack must exist before any Register call below, because every later line
            // adds an entry to this same instance.
            reflect = new FieldStack(this, true);
            reflect.Register("PAR Przekaz/Wycof", null, typeof(string), () => { return PAR_PrzekazWycof; }, (object val) => { PAR_PrzekazWycof = ((string)(val)); }, (object val) => { field_PAR_PrzekazWycof = ((string)(val)); }, () => { return isDirty_PAR_PrzekazWycof; });
            // Composite data_ wrappers register themselves under the given display name instead of
            // through inline lambdas.
            data_v0_rok.Register(reflect, "v0-rok");
            // Each table link registers its columns one at a time, so a column is reachable by
            // name only if its Register call appears here.
            tableAMParAmorLink8.RegisterOkres_obrot(reflect);
            tableAMParAmorLink8.RegisterROK(reflect);
            tableAMParAmorLink8.RegisterMIES(reflect);
            tableAMParAmorLink8.RegisterData_BO(reflect);
            tableAMParAmorLink8.RegisterData_BZ(reflect);
            reflect.Register("v-wszystkie/zakres", null, typeof(string), () => { return v_wszystkiezakres; }, (object val) => { v_wszystkiezakres = ((string)(val)); }, (object val) => { field_v_wszystkiezakres = ((string)(val)); }, () => { return isDirty_v_wszystkiezakres; });
            data_v_SyZak_od.Register(reflect, "v-SyZak od");
            data_v_SyZak_do.Register(reflect, "v-SyZak do");
            reflect.Register("v-jest Z A K L A D", null, typeof(bool), () => { return v_jest_Z_A_K_L_A_D; }, (object val) => { v_jest_Z_A_K_L_A_D = ((bool)(val)); }, (object val) => { field_v_jest_Z_A_K_L_A_D = ((bool)(val)); }, () => { return isDirty_v_jest_Z_A_K_L_A_D; });
            tableAMSZaklLink29.RegisterRok(reflect);
            tableAMSZaklLink29.RegisterSyZak(reflect);
            tableAMSZaklLink29.RegisterNaZak(reflect);
            data_v_SyStan_od.Register(reflect, "v-SyStan od");
            data_v_SyStan_do.Register(reflect, "v-SyStan do");
            reflect.Register("v-jest S T A N K OSZ", null, typeof(bool), () => { return v_jest_S_T_A_N_K_OSZ; }, (object val) => { v_jest_S_T_A_N_K_OSZ = ((bool)(val)); }, (object val) => { field_v_jest_S_T_A_N_K_OSZ = ((bool)(val)); }, () => { return isDirty_v_jest_S_T_A_N_K_OSZ; });
            tableAMStanKoszLink43.RegisterRok(reflect);
            tableAMStanKoszLink43.RegisterSyZak(reflect);
            tableAMStanKoszLink43.RegisterSyStan(reflect);
            tableAMStanKoszLink43.RegisterNaStan(reflect);
            reflect.Register("v-RodzOper", null, typeof(string), () => { return v_RodzOper; }, (object val) => { v_RodzOper = ((string)(val)); }, (object val) => { field_v_RodzOper = ((string)(val)); }, () => { return isDirty_v_RodzOper; });
            data_v_SyDok_od.Register(reflect, "v-SyDok od");
            data_v_SyDok_do.Register(reflect, "v-SyDok do");
            reflect.Register("v-jest S D O K", null, typeof(bool), () => { return v_jest_S_D_O_K; }, (object val) => { v_jest_S_D_O_K = ((bool)(val)); }, (object val) => { field_v_jest_S_D_O_K = ((bool)(val)); }, () => { return isDirty_v_jest_S_D_O_K; });
            tableAMSlDokLink62.RegisterRok(reflect);
            tableAMSlDokLink62.RegisterSyDok(reflect);
            tableAMSlDokLink62.RegisterGrNr(reflect);
            tableAMSlDokLink62.RegisterNaDok(reflect);
            data_v_Nr_od.Register(reflect, "v-Nr od");
            data_v_Nr_do.Register(reflect, "v-Nr do");
            reflect.Register("v-jest N R    D O K", null, typeof(bool), () => { return v_jest_N_R_D_O_K; }, (object val) => { v_jest_N_R_D_O_K = ((bool)(val)); }, (object val) => { field_v_jest_N_R_D_O_K = ((bool)(val)); }, () => { return isDirty_v_jest_N_R_D_O_K; });
            tableAMDokOperLink78.RegisterRokS(reflect);
            tableAMDokOperLink78.RegisterGrpNum(reflect);
            tableAMDokOperLink78.RegisterNR_dokumentu(reflect);
            tableAMDokOperLink78.RegisterNazwa(reflect);
            tableAMDokOperLink78.RegisterRok(reflect);
            tableAMDokOperLink78.RegisterMies(reflect);
            tableAMDokOperLink78.RegisterSyDok(reflect);
            tableAMDokOperLink78.RegisterKRST(reflect);
            tableAMDokOperLink78.RegisterNrInw(reflect);
            data_v_nazwa_mies_obr_.Register(reflect, "v-nazwa mies obr.");
            reflect.Register("v-odp", null, typeof(bool), () => { return v_odp; }, (object val) => { v_odp = ((bool)(val)); }, (object val) => { field_v_odp = ((bool)(val)); }, () => { return isDirty_v_odp; });
            reflect.Register("vs-jeden zaklad", null, typeof(bool), () => { return vs_jeden_zaklad; }, (object val) => { vs_jeden_zaklad = ((bool)(val)); }, (object val) => { field_vs_jeden_zaklad = ((bool)(val)); }, () => { return isDirty_vs_jeden_zaklad; });
            reflect.Register("vs-jedno stan w zakl", null, typeof(bool), () => { return vs_jedno_stan_w_zakl; }, (object val) => { vs_jedno_stan_w_zakl = ((bool)(val)); }, (object val) => { field_vs_jedno_stan_w_zakl = ((bool)(val)); }, () => { return isDirty_vs_jedno_stan_w_zakl; });
            reflect.Register("vs-FIRST", null, typeof(bool), () => { return vs_FIRST; }, (object val) => { vs_FIRST = ((bool)(val)); }, (object val) => { field_vs_FIRST = ((bool)(val)); }, () => { return isDirty_vs_FIRST; });
            reflect.Register("vs-sa dok.", null, typeof(bool), () => { return vs_sa_dok_; }, (object val) => { vs_sa_dok_ = ((bool)(val)); }, (object val) => { field_vs_sa_dok_ = ((bool)(val)); }, () => { return isDirty_vs_sa_dok_; });
            reflect.Register("v-sa bledy", null, typeof(bool), () => { return v_sa_bledy; }, (object val) => { v_sa_bledy = ((bool)(val)); }, (object val) => { field_v_sa_bledy = ((bool)(val)); }, () => { return isDirty_v_sa_bledy; });
            data_vs_MAX_SyDok.Register(reflect, "vs-MAX SyDok");
            data_vs_MIN_SyDok.Register(reflect, "vs-MIN SyDok");
            reflect.Register("v-kontrole", null, typeof(bool), () => { return v_kontrole; }, (object val) => { v_kontrole = ((bool)(val)); }, (object val) => { field_v_kontrole = ((bool)(val)); }, () => { return isDirty_v_kontrole; });
            reflect.Register("vButtonOK", null, typeof(string), () => { return vButtonOK; }, (object val) => { vButtonOK = ((string)(val)); }, (object val) => { field_vButtonOK = ((string)(val)); }, () => { return isDirty_vButtonOK; });
            data_vBylOK.Register(reflect, "vBylOK");
            reflect.Register("vWykonacNaliczenia", null, typeof(bool), () => { return vWykonacNaliczenia; }, (object val) => { vWykonacNaliczenia = ((bool)(val)); }, (object val) => { field_vWykonacNaliczenia = ((bool)(val)); }, () => { return isDirty_vWykonacNaliczenia; });
            data_vCzyFK.Register(reflect, "vCzyFK");
        }
        
        /// <summary>
        /// Clears every dirty flag that IsDirty reads: plain flags, flags held inside composite
        /// values and the flags of the five table links. A variable added to one of these two
        /// methods must be added to the other, or it would stay dirty or be ignored.
        /// </summary>
        private void ResetDirty()
        {
            this.isDirty_PAR_PrzekazWycof = false;
            this.v0_rok.isDirty_Rok = false;
            this.isDirty_v_wszystkiezakres = false;
            this.v_SyZak_od.isDirty_SY_zakladu_Z = false;
            this.v_SyZak_do.isDirty_SY_zakladu_Z = false;
            this.isDirty_v_jest_Z_A_K_L_A_D = false;
            this.v_SyStan_od.isDirty_Konto_anal_ = false;
            this.v_SyStan_do.isDirty_Konto_anal_ = false;
            this.isDirty_v_jest_S_T_A_N_K_OSZ = false;
            this.isDirty_v_RodzOper = false;
            this.v_SyDok_od.isDirty_SY_dokumentu_Z = false;
            this.v_SyDok_do.isDirty_SY_dokumentu_Z = false;
            this.isDirty_v_jest_S_D_O_K = false;
            this.v_Nr_od.isDirty_NR_dokumentu = false;
            this.v_Nr_do.isDirty_NR_dokumentu = false;
            this.isDirty_v_jest_N_R_D_O_K = false;
            this.v_nazwa_mies_obr_.isDirty_Nazwa_miesiaca = false;
            this.isDirty_v_odp = false;
            this.isDirty_vs_jeden_zaklad = false;
            this.isDirty_vs_jedno_stan_w_zakl = false;
            this.isDirty_vs_FIRST = false;
            this.isDirty_vs_sa_dok_ = false;
            this.isDirty_v_sa_bledy = false;
            this.vs_MAX_SyDok.isDirty_SY_dokumentu_Z = false;
            this.vs_MIN_SyDok.isDirty_SY_dokumentu_Z = false;
            this.isDirty_v_kontrole = false;
            this.isDirty_vButtonOK = false;
            this.vBylOK.isDirty_Tak_Nie_P = false;
            this.isDirty_vWykonacNaliczenia = false;
            this.vCzyFK.isDirty_Tak_Nie_P = false;
            this.tableAMParAmorLink8.ResetDirty();
            this.tableAMSZaklLink29.ResetDirty();
            this.tableAMStanKoszLink43.ResetDirty();
            this.tableAMSlDokLink62.ResetDirty();
            this.tableAMDokOperLink78.ResetDirty();
        }
        
        /// <summary>
        /// ORs all dirty flags into one result. Because || short-circuits, once any flag is true
        /// the later operands are not evaluated, so the table links' IsDirty methods run only while
        /// everything before them is still clean.
        /// </summary>
        private bool IsDirty()
        {
            bool result = false;
            result = result || isDirty_PAR_PrzekazWycof;
            result = result || this.v0_rok.isDirty_Rok;
            result = result || isDirty_v_wszystkiezakres;
            result = result || this.v_SyZak_od.isDirty_SY_zakladu_Z;
            result = result || this.v_SyZak_do.isDirty_SY_zakladu_Z;
            result = result || isDirty_v_jest_Z_A_K_L_A_D;
            result = result || this.v_SyStan_od.isDirty_Konto_anal_;
            result = result || this.v_SyStan_do.isDirty_Konto_anal_;
            result = result || isDirty_v_jest_S_T_A_N_K_OSZ;
            result = result || isDirty_v_RodzOper;
            result = result || this.v_SyDok_od.isDirty_SY_dokumentu_Z;
            result = result || this.v_SyDok_do.isDirty_SY_dokumentu_Z;
            result = result || isDirty_v_jest_S_D_O_K;
            result = result || this.v_Nr_od.isDirty_NR_dokumentu;
            result = result || this.v_Nr_do.isDirty_NR_dokumentu;
            result = result || isDirty_v_jest_N_R_D_O_K;
            result = result || this.v_nazwa_mies_obr_.isDirty_Nazwa_miesiaca;
            result = result || isDirty_v_odp;
            result = result || isDirty_vs_jeden_zaklad;
            result = result || isDirty_vs_jedno_stan_w_zakl;
            result = result || isDirty_vs_FIRST;
            result = result || isDirty_vs_sa_dok_;
            result = result || isDirty_v_sa_bledy;
            result = result || this.vs_MAX_SyDok.isDirty_SY_dokumentu_Z;
            result = result || this.vs_MIN_SyDok.isDirty_SY_dokumentu_Z;
            result = result || isDirty_v_kontrole;
            result = result || isDirty_vButtonOK;
            result = result || this.vBylOK.isDirty_Tak_Nie_P;
            result = result || isDirty_vWykonacNaliczenia;
            result = result || this.vCzyFK.isDirty_Tak_Nie_P;
            result = result || this.tableAMParAmorLink8.IsDirty();
            result = result || this.tableAMSZaklLink29.IsDirty();
            result = result || this.tableAMStanKoszLink43.IsDirty();
            result = result || this.tableAMSlDokLink62.IsDirty();
            result = result || this.tableAMDokOperLink78.IsDirty();
            return result;
        }

        /// <summary>
        /// Factory that returns a new form bound to the given parent control. No instance is
        /// cached.
        /// </summary>
        public static P_PrzekazanieWycofanie_MILARO Provide(object parentControl)
        {
            return new P_PrzekazanieWycofanie_MILARO(parentControl);
        }

        /// <summary>
        /// Computes the starting values in a fixed order, because later steps read values set by
        /// earlier ones. Control binding stays off for the whole sequence and is switched back on
        /// only at the end.
        /// </summary>
        private void TaskInitialize()
        {
            executionControl.BindControls = false;
            // The start program runs first, before any value below is computed.
            this.ProgPlusKawalek_startowego_TRANS = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusKawalek_startowego_TRANS>(this);
            this.ProgPlusKawalek_startowego_TRANS.Run();
            ProcessKeys(true);
            this.ProgPlusDaj_Rok_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
            // The current year goes in, and the year returned by the program replaces it. Every
            // later program call in this method receives the updated year.
            this.ProgPlusDaj_Rok_ZENREREX.Run((int?) (this.v0_rok.Rok));
            this.v0_rok.Rok = this.ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            ProcessKeys(true);
            this.v_wszystkiezakres = "W";
            this.ProgPlusCzy_1_zaklad_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusCzy_1_zaklad_PROC>(this);
            // Returns whether the year has a single plant and, if so, its code. The code is
            // written into v_SyZak_od.
            this.ProgPlusCzy_1_zaklad_PROC.Run((int?) (this.v0_rok.Rok), (bool?) (this.vs_jeden_zaklad), (int?) (this.v_SyZak_od.SY_zakladu_Z));
            this.vs_jeden_zaklad = this.ProgPlusCzy_1_zaklad_PROC.RET_Czy_jeden_zakl;
            this.v_SyZak_od.SY_zakladu_Z = this.ProgPlusCzy_1_zaklad_PROC.RET_SyZak.SY_zakladu_Z;
            ProcessKeys(true);
            // Single plant: the range collapses to that plant, so with plant 5 both bounds become
            // 5.
            if (this.vs_jeden_zaklad)
            {
                this.v_SyZak_do.SY_zakladu_Z = this.v_SyZak_od.SY_zakladu_Z;
            }
            // Several plants: the range opens to 0..999, and the code returned above is
            // overwritten.
            if (!this.vs_jeden_zaklad)
            {
                this.v_SyZak_od.SY_zakladu_Z = 0;
                this.v_SyZak_do.SY_zakladu_Z = 999;
            }
            if (this.vs_jeden_zaklad)
            {
                this.ProgPlusCzy_1_stan_w_zakl_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusCzy_1_stan_w_zakl_PROC>(this);
                this.ProgPlusCzy_1_stan_w_zakl_PROC.Run((int?) (this.v0_rok.Rok), (bool?) (this.vs_jedno_stan_w_zakl), (int?) (this.v_SyZak_do.SY_zakladu_Z), (int?) (this.v_SyStan_od.Konto_anal_));
                this.v0_rok.Rok = this.ProgPlusCzy_1_stan_w_zakl_PROC.PAR_Rok.Rok;
                this.vs_jedno_stan_w_zakl = this.ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_;
                this.v_SyStan_od.Konto_anal_ = this.ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan.Konto_anal_;
                ProcessKeys(true);
                // A single cost centre collapses the cost range to that one account, in the same
                // way the plant range is collapsed.
                if (this.vs_jedno_stan_w_zakl)
                {
                    this.v_SyStan_do.Konto_anal_ = this.v_SyStan_od.Konto_anal_;
                }
            }
            // Otherwise the cost range opens to 0..9999999. The !vs_jeden_zaklad test comes first,
            // so a vs_jedno_stan_w_zakl value left unchanged by the skipped block above cannot
            // affect the result when there are several plants.
            if (!this.vs_jeden_zaklad || (this.vs_jeden_zaklad && !this.vs_jedno_stan_w_zakl))
            {
                this.v_SyStan_od.Konto_anal_ = 0;
                this.v_SyStan_do.Konto_anal_ = 9999999;
            }
            // "P" and "W" map to v_RodzOper "W", and "Z" and "O" map to "S". Any other code leaves
            // v_RodzOper at its previous value.
            if (Strings.StrEquals(this.PAR_PrzekazWycof, "P") || Strings.StrEquals(this.PAR_PrzekazWycof, "W"))
            {
                this.v_RodzOper = "W";
            }
            if (Strings.StrEquals(this.PAR_PrzekazWycof, "Z") || Strings.StrEquals(this.PAR_PrzekazWycof, "O"))
            {
                this.v_RodzOper = "S";
            }
            // Ustal_SyDoki runs only after the year, the plant and cost ranges and v_RodzOper have
            // been set.
            TaskUstal_SyDoki = ZenteNor.P_PrzekazanieWycofanie_MILARO.Ustal_SyDoki.Provide(this);
            TaskUstal_SyDoki.Run();
            ProcessKeys(true);
            // Only the upper bound of the document number range is set here, to 999999. v_Nr_od is
            // not assigned in this method.
            this.v_Nr_do.NR_dokumentu = 999999;
            this.ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            // Reads the "KONTROLE" switch of the "AMOR" group for the year into v_kontrole, and
            // takes the returned year back as well.
            this.ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", (int?) (this.v0_rok.Rok), "KONTROLE", (bool?) (this.v_kontrole));
            this.v0_rok.Rok = this.ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
            this.v_kontrole = this.ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
            ProcessKeys(true);
            // A fresh instance replaces the reference used for the previous read. This one reads
            // the "CZY_FK" switch into vCzyFK, which RowFinalize later tests before the month
            // repair.
            this.ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            this.ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", (int?) (this.v0_rok.Rok), "CZY_FK", (bool?) (this.vCzyFK.Tak_Nie_P));
            this.v0_rok.Rok = this.ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
            this.vCzyFK.Tak_Nie_P = this.ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
            ProcessKeys(true);
            // Shows a warning when the KONTROLE switch came back false, so the user knows controls
            // are off.
            if (!this.v_kontrole)
            {
                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Uwaga - program działa z wyłączoną kontrolą.&Włącz kontolę o ile nie zalecono inaczej.");
                ProcessKeys(true);
            }
            // Binding is turned back on once every starting value is in place.
            executionControl.BindControls = true;
        }

        /// <summary>
        /// TaskFinalize: Finalize Task execution.<br></br>
        /// </summary>
        public virtual void TaskFinalize()
        {
            // Finalizing is done only once. A second call finds IsActive already false and returns
            // without changing anything.
            if (!executionControl.IsActive)
            {
                return ;
            }
            executionControl.IsActive = false;
            return ;
        }

        /// <summary>
        /// RowInitialize: Before row is entered on the screen.<br></br>
        /// </summary>
        public virtual void RowInitialize()
        {
            // Clearing FinalizeRecord lets RowFinalize's guard pass for the new row.
            executionControl.FinalizeRecord = false;
            ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
            // Passes the row's month number, the current name and true. The month number and its
            // name are then both read back from the program.
            ProgPlusiDaj_nazwe_miesiaca_nr.Run((int?) (this.tableAMParAmorLink8.MIES), this.v_nazwa_mies_obr_.Nazwa_miesiaca, (bool?) (true));
            this.tableAMParAmorLink8.MIES = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            this.v_nazwa_mies_obr_.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            ProcessKeys(true);
            recordInitControl.Visible = false;
            // vs_sa_dok_ is reset for each row, so RowFinalize's test on it cannot reuse a value
            // left from an earlier row.
            this.vs_sa_dok_ = false;
            ProcessKeys(true);
        }

        
        /// <summary>
        /// RowFinalize: Finalize Table's row execution.<br></br>
        /// </summary>
        /// <remarks>
        /// Called after accepting row by Task, prior to database update.
        /// </remarks>
        public virtual void RowFinalize()
        {
            // Guard: the flag is set before any work begins, so a repeated call for the same row
            // returns at once until RowInitialize clears it.
            if (executionControl.FinalizeRecord)
            {
                return ;
            }
            executionControl.FinalizeRecord = true;
            // The yes/no question appears only after the OK action has set vBylOK. Otherwise v_odp
            // keeps whatever value it already had, because it is not reset here.
            if (this.vBylOK.Tak_Nie_P)
            {
                this.ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                this.ProgiTN_decyzja.Run("Wykonać?", (bool?) (this.v_odp));
                this.v_odp = this.ProgiTN_decyzja.Odpowiedz;
                ProcessKeys(true);
            }
            // Everything up to the table writes, including the "no documents" message, depends on
            // v_odp.
            if (this.v_odp)
            {
                TaskKas_raporty = ZenteNor.P_PrzekazanieWycofanie_MILARO.Kas_raporty.Provide(this);
                TaskKas_raporty.Run();
                ProcessKeys(true);
                // Any earlier instance is terminated before a new one is provided and run. The
                // same pattern repeats for each program below.
                if (TaskBlokada_Dokum_Kastra != null) {TaskBlokada_Dokum_Kastra.Terminate();}
                TaskBlokada_Dokum_Kastra = ZenteNor.P_PrzekazanieWycofanie_MILARO.Blokada_Dokum_Kastra.Provide(this);
                TaskBlokada_Dokum_Kastra.Run();
                ProcessKeys(true);
                // vs_sa_dok_ is tested right after the blocking task has run and decides between
                // doing the operation and showing the "no documents" message.
                if (this.vs_sa_dok_)
                {
                    // The four codes are distinct, so at most one of these branches runs. With any
                    // other code, none of them runs, but the unlock, the step record and the error
                    // check below still run.
                    if (Strings.StrEquals(this.PAR_PrzekazWycof, "P"))
                    {
                        if (ProgPlusPrzekazywanie_PR_MILARO != null) {ProgPlusPrzekazywanie_PR_MILARO.Terminate();}
                        this.ProgPlusPrzekazywanie_PR_MILARO = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusPrzekazywanie_PR_MILARO>(this);
                        // Only the "P" program receives and returns vWykonacNaliczenia. Its
                        // returned value later decides whether the month repair runs.
                        this.ProgPlusPrzekazywanie_PR_MILARO.Run((bool?) (this.vWykonacNaliczenia));
                        this.vWykonacNaliczenia = this.ProgPlusPrzekazywanie_PR_MILARO.PARWykonacNaliczenia;
                        ProcessKeys(true);
                    }
                    if (Strings.StrEquals(this.PAR_PrzekazWycof, "W"))
                    {
                        if (ProgPlusWycofywanie_PR_MILARO != null) {ProgPlusWycofywanie_PR_MILARO.Terminate();}
                        this.ProgPlusWycofywanie_PR_MILARO = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusWycofywanie_PR_MILARO>(this);
                        this.ProgPlusWycofywanie_PR_MILARO.Run();
                        ProcessKeys(true);
                    }
                    if (Strings.StrEquals(this.PAR_PrzekazWycof, "Z"))
                    {
                        if (ProgPlusPrzekazywanie_ZM_ODP_MILARO != null) {ProgPlusPrzekazywanie_ZM_ODP_MILARO.Terminate();}
                        this.ProgPlusPrzekazywanie_ZM_ODP_MILARO = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusPrzekazywanie_ZM_ODP_MILARO>(this);
                        this.ProgPlusPrzekazywanie_ZM_ODP_MILARO.Run();
                        ProcessKeys(true);
                    }
                    if (Strings.StrEquals(this.PAR_PrzekazWycof, "O"))
                    {
                        if (ProgPlusWycofanie_ZM_ODP_MILARO != null) {ProgPlusWycofanie_ZM_ODP_MILARO.Terminate();}
                        this.ProgPlusWycofanie_ZM_ODP_MILARO = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusWycofanie_ZM_ODP_MILARO>(this);
                        this.ProgPlusWycofanie_ZM_ODP_MILARO.Run();
                        ProcessKeys(true);
                    }
                    // Unlocking runs after whichever branch was taken, and also when no branch
                    // matched.
                    if (ProgPlusOdblokowanie_MILARO != null) {ProgPlusOdblokowanie_MILARO.Terminate();}
                    this.ProgPlusOdblokowanie_MILARO = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusOdblokowanie_MILARO>(this);
                    this.ProgPlusOdblokowanie_MILARO.Run();
                    ProcessKeys(true);
                    this.ProgP_Zapis_kroku_dokumentTRANS = KMPRuntime.Flow.ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
                    this.ProgP_Zapis_kroku_dokumentTRANS.Run("");
                    ProcessKeys(true);
                    // v_sa_bledy is tested immediately after this task runs.
                    TaskCzy_sa_bledy = ZenteNor.P_PrzekazanieWycofanie_MILARO.Czy_sa_bledy.Provide(this);
                    TaskCzy_sa_bledy.Run();
                    ProcessKeys(true);
                    // The error printout is offered only when v_sa_bledy is true.
                    if (this.v_sa_bledy)
                    {
                        this.ProgPlusWydruk_bledow_przekaz_MENU = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusWydruk_bledow_przekaz_MENU>(this);
                        this.ProgPlusWydruk_bledow_przekaz_MENU.Run();
                        ProcessKeys(true);
                    }
                    // The month repair needs all four conditions: code "P", vWykonacNaliczenia
                    // returned true by the "P" program, no errors, and vCzyFK true. It uses the
                    // parameter row's ROK and MIES.
                    if (Strings.StrEquals(this.PAR_PrzekazWycof, "P") && this.vWykonacNaliczenia && !this.v_sa_bledy && this.vCzyFK.Tak_Nie_P)
                    {
                        if (ProgNaprawa_RozKosz_za_miesiac != null) {ProgNaprawa_RozKosz_za_miesiac.Terminate();}
                        this.ProgNaprawa_RozKosz_za_miesiac = KMPRuntime.Flow.ClassRepository.Repository.Provide<INaprawa_RozKosz_za_miesiac>(this);
                        this.ProgNaprawa_RozKosz_za_miesiac.Run((int?) (this.tableAMParAmorLink8.ROK), (int?) (this.tableAMParAmorLink8.MIES));
                        ProcessKeys(true);
                    }
                }
                // The message word depends on the code. "P" or "Z" gives "przekazania", and every
                // other code gives "wycofania".
                if (!this.vs_sa_dok_)
                {
                    this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                    this.ProgPlusiKomunikat_Plus_zabezp_.Run("Brak dokumentów do " + ((Strings.StrEquals(this.PAR_PrzekazWycof, "P") || Strings.StrEquals(this.PAR_PrzekazWycof, "Z")) ? "przekazania" : "wycofania"));
                    ProcessKeys(true);
                }
            }
            ProcessKeys(true);
            // In update mode and in create mode alike, all five linked tables are written in the
            // same order. In any other mode this method writes nothing.
            if (executionControl.IsUpdateMode)
            {
                tableAMParAmorLink8.Update();
                tableAMSZaklLink29.Update();
                tableAMStanKoszLink43.Update();
                tableAMSlDokLink62.Update();
                tableAMDokOperLink78.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMParAmorLink8.Update();
                tableAMSZaklLink29.Update();
                tableAMStanKoszLink43.Update();
                tableAMSlDokLink62.Update();
                tableAMDokOperLink78.Update();
            }
            return ;
        }

        
        /// <summary>
        /// User_Action_20: User defined Action.<br></br>
        /// </summary>
        public virtual void EventCustomActivationUser_Action_20()
        {
            // Runs the OK-button program and stores its answer in vBylOK, which RowFinalize reads
            // to decide whether to ask for confirmation.
            this.ProgNacisnietoButtonOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
            this.ProgNacisnietoButtonOK.Run((bool?) (this.vBylOK.Tak_Nie_P));
            this.vBylOK.Tak_Nie_P = this.ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            ProcessKeys(true);
            ProcessKeys(true);
            return ;
        }

        
        /// <summary>
        /// User_Action_9: User defined Action.<br></br>
        /// </summary>
        public virtual void EventCustomActivationUser_Action_9()
        {
            // Provides and runs a new F9 task. EventCustomKeyF9 does exactly the same, so the
            // action and the key behave alike.
            TaskF9 = ZenteNor.P_PrzekazanieWycofanie_MILARO.F9.Provide(this);
            TaskF9.Run();
            ProcessKeys(true);
            ProcessKeys(true);
            return ;
        }

        
        /// <summary>
        /// Custom Key F9
        /// </summary>
        public virtual void EventCustomKeyF9()
        {
            // Same steps as EventCustomActivationUser_Action_9, reached through the F9 key instead
            // of the action.
            TaskF9 = ZenteNor.P_PrzekazanieWycofanie_MILARO.F9.Provide(this);
            TaskF9.Run();
            ProcessKeys(true);
            ProcessKeys(true);
            return ;
        }

        
    }
}
