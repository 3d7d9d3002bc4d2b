/*
 * Shows a dialog that edits one tableKastra_KOP row, picked by year, month, KRST and an optional
 * NrInw, together with rows from three linked tables. The parameterised Run copies the caller's
 * arguments into the PAR_ fields, and Run then wires the execution control and shows the form.
 * TaskInitialize reads settings through sub-programs, and RowLoadData loads the row and calls
 * RowInitialize, which fills blank fields with defaults when PAR_Tryb is "B". RowFinalize writes
 * the row back. Terminate saves a dirty row, copies edited values back into the PAR_ fields, shuts
 * down every sub-program that was created and resets the tables.
 */
namespace ZenteNor.P_F4_Wartosci_B {
    public partial class P_F4_Wartosci_B : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_F4_Wartosci_B {
        private void TaskInitialize() {
            // Binding is switched off while settings are fetched and switched back on at the end
            // of the method, so controls are bound only once the values are in place.
            executionControl.BindControls = false;
            // Each sub-program call follows the same pattern: Run gets the current value as its
            // last argument, and the result is read back from a RET_ property into the same field.
            ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide
                <ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", (int?)PAR_Rok_S.Rok, "BRUTTO=0", vs_brutto0);
            vs_brutto0 = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
            // ProcessKeys(true) follows each sub-program run here, as it does throughout this
            // file.
            ProcessKeys(true);
            // In mode "B" the dialog edits VE_ copies of the caller's values, and TaskFinalize
            // copies them back under the same condition, so the PAR_ values change only at
            // finalize.
            if (KMPRuntime.Lang.Strings.StrEquals(PAR_Tryb, "B")) {
                VE_WAR_ULEPSZ.S_Kwota = PAR_WarUlepsz.S_Kwota;
                VE_ODPIS_BIL_BMC.Tak_Nie_P = PAR_Odpis_BMC_Bil.Tak_Nie_P;
                VE_ODPIS_POD_BMC.Tak_Nie_P = PAR_Odpis_BMC_Pod.Tak_Nie_P;
            }
            ProgPlusDaj_parametr_PnB_proc = KMPRuntime.Flow.ClassRepository.Repository.Provide
                <ZenteNor.AllPrograms.IPlusDaj_parametr_PnB_proc>(this);
            // v_PnB goes in as the current value and is replaced by RET_PnB.
            ProgPlusDaj_parametr_PnB_proc.Run(v_PnB);
            v_PnB = ProgPlusDaj_parametr_PnB_proc.RET_PnB;
            ProcessKeys(true);
            executionControl.BindControls = true;
        }

        public virtual void TaskFinalize() {
            // IsActive makes finalization run only once: it is cleared below, and Terminate clears
            // it again after calling this.
            if (!executionControl.IsActive) return;
            if (KMPRuntime.Lang.Strings.StrEquals(PAR_Tryb, "B")) {
                // These three copies mirror the seeding in TaskInitialize and happen only in mode
                // "B".
                PAR_WarUlepsz.S_Kwota = VE_WAR_ULEPSZ.S_Kwota;
                PAR_Odpis_BMC_Bil.Tak_Nie_P = VE_ODPIS_BIL_BMC.Tak_Nie_P;
                PAR_Odpis_BMC_Pod.Tak_Nie_P = VE_ODPIS_POD_BMC.Tak_Nie_P;
            }
            // LiczUmAm and RachBilPod are returned to the caller in every mode, including any
            // defaults RowInitialize filled in.
            PAR_LiczUmAm.S_Wsk_nalicz_amort_ = tableKastra_KOP.LiczUmAm;
            PAR_RachBilPod.S_Amort_podat_bilan_ = tableKastra_KOP.RachBilPod;
            executionControl.IsActive = false;
        }

        public virtual void RowInitialize() {
            // Clearing the flag re-arms RowFinalize, which returns early once the flag is set, so
            // each loaded row is written back at most once.
            executionControl.FinalizeRecord = false;
            if (KMPRuntime.Lang.Strings.StrEquals(PAR_Tryb, "B")) {
                // A text field counts as unset when it is empty after trimming. It is then
                // replaced by the default for key "RACHBILPOD" in year PAR_Rok_S, read from
                // RET_ALFA.NazwaTresc_operacji.
                if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.RachBilPod), "")) {
                    ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide
                        <ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
                    ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", (int?)PAR_Rok_S.Rok, "RACHBILPOD", (bool?)false, (decimal?)0, 
                        tableKastra_KOP.RachBilPod);
                    tableKastra_KOP.RachBilPod = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
                    ProcessKeys(true);
                }
                // MetodaBil and MetodaPod are both requested under the key "METBILPOD", so both
                // take their default from the same setting.
                if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaBil), "")) {
                    ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide
                        <ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
                    ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", (int?)PAR_Rok_S.Rok, "METBILPOD", (bool?)false, (decimal?)0, 
                        tableKastra_KOP.MetodaBil);
                    tableKastra_KOP.MetodaBil = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
                    ProcessKeys(true);
                }
                if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.MetodaPod), "")) {
                    ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide
                        <ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
                    ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", (int?)PAR_Rok_S.Rok, "METBILPOD", (bool?)false, (decimal?)0, 
                        tableKastra_KOP.MetodaPod);
                    tableKastra_KOP.MetodaPod = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
                    ProcessKeys(true);
                }
                // LiczUmAm filled here is what TaskFinalize hands back through PAR_LiczUmAm.
                if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableKastra_KOP.LiczUmAm), "")) {
                    ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide
                        <ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
                    ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", (int?)PAR_Rok_S.Rok, "LICZUMAM", (bool?)false, (decimal?)0, 
                        tableKastra_KOP.LiczUmAm);
                    tableKastra_KOP.LiczUmAm = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
                    ProcessKeys(true);
                }
                // For this numeric field zero means unset. The current value is passed as a
                // decimal and the default comes from RET_NUM.S_Kwota, not RET_ALFA.
                if (tableKastra_KOP.WspSkupNskup == 0) {
                    ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide
                        <ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
                    ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", (int?)PAR_Rok_S.Rok, "SKUPNKUP", (bool?)false, 
                        (decimal?)tableKastra_KOP.WspSkupNskup);
                    tableKastra_KOP.WspSkupNskup = ProgDaj_parametry_Wpisz_domyslne.RET_NUM.S_Kwota;
                    ProcessKeys(true);
                }
                // The S_CZ_SKLADOWE task runs before the WPBrutto check below. A zero WPBrutto
                // then takes v_S_Wart_brutt_czskl.Cena, and a nonzero one is kept.
                TaskS_CZ_SKLADOWE = S_CZ_SKLADOWE.Provide(this);
                TaskS_CZ_SKLADOWE.Run();
                ProcessKeys(true);
                if (tableKastra_KOP.WPBrutto == 0) {
                    tableKastra_KOP.WPBrutto = v_S_Wart_brutt_czskl.Cena;
                }
                // When no SyDotac entry was passed, DotacNKUPNarast is forced to 0 whatever the
                // row held.
                if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(PAR_SyDotac.SySlownik), "")) {
                    tableKastra_KOP.DotacNKUPNarast = 0;
                }
                vs_czytac_UlgeInw = true;
                if (!vs_czytac_UlgeInw) {
                    tableKastra_KOP.UlgaInwNarast = 0;
                }
                vs_czytac_ulepszenie = true;
                if (!vs_czytac_ulepszenie) {
                    VE_WAR_ULEPSZ.S_Kwota = 0;
                }
                ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide
                    <ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
                // The "ODPISBMC" setting is read on every row initialization in mode "B", with the
                // current flag passed in and the result stored back.
                ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", (int?)PAR_Rok_S.Rok, "ODPISBMC", (bool?)vs_czytac_odpisBMC);
                vs_czytac_odpisBMC = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
                ProcessKeys(true);
            }
            // Outside WNP, in mode "B", zero rates take StopaOdd._Odsetek from the linked
            // tableStAmorLink202 row. A nonzero rate already on the row is left alone.
            if (PAR_WNP == false && KMPRuntime.Lang.Strings.StrEquals(PAR_Tryb, "B")) {
                if (tableKastra_KOP.StopaBil == 0) {
                    tableKastra_KOP.StopaBil = tableStAmorLink202.StopaOdd._Odsetek;
                }
                if (tableKastra_KOP.StopaPod == 0) {
                    tableKastra_KOP.StopaPod = tableStAmorLink202.StopaOdd._Odsetek;
                }
            }
            // For WNP items the non-WNP block above is skipped, so zero rates in mode "B" are
            // filled from IloMies further down instead.
            if (PAR_WNP) {
                // When v_jest_RODZAJ_WNP is false, a message is shown, PlusSRodzWNP is opened for
                // year PAR_Rok_S, and an Esc key event is then queued.
                if (v_jest_RODZAJ_WNP == false) {
                    ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide
                        <ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                    ProgPlusiKomunikat_Plus_zabezp_.Run("Brak pozycji w słowniku rodzajów WNP.&Uzupełnij słownik.");
                    ProcessKeys(true);
                    ProgPlusSRodzWNP = KMPRuntime.Flow.ClassRepository.Repository.Provide
                        <ZenteNor.AllPrograms.IPlusSRodzWNP>(this);
                    ProgPlusSRodzWNP.Run((int?)PAR_Rok_S.Rok);
                    ProcessKeys(true);
                    KMPRuntime.Lang.Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyEsc);
                }
                if (KMPRuntime.Lang.Strings.StrEquals(PAR_Tryb, "B")) {
                    if (tableKastra_KOP.StopaBil == 0) {
                        // IloMies is cast to decimal and used as both the balance and the tax rate
                        // when they are zero.
                        tableKastra_KOP.StopaBil = (decimal)tableAMRodzWNPLink213.IloMies;
                    }
                    if (tableKastra_KOP.StopaPod == 0) {
                        tableKastra_KOP.StopaPod = (decimal)tableAMRodzWNPLink213.IloMies;
                    }
                }
            }
            v_Ile_czynny = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.LeftSubstring(PAR_MiesSezon, 1), "C") ? 1 : 0) + (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(PAR_MiesSezon, 2, 1), "C") ? 1 : 0) + (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(PAR_MiesSezon, 3, 1), "C") ? 1 : 0) + (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(PAR_MiesSezon, 4, 1), "C") ? 1 : 0) + (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(PAR_MiesSezon, 5, 1), "C") ? 1 : 0) + (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(PAR_MiesSezon, 6, 1), "C") ? 1 : 0) + (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(PAR_MiesSezon, 7, 1), "C") ? 1 : 0) + (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(PAR_MiesSezon, 8, 1), "C") ? 1 : 0) + (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(PAR_MiesSezon, 9, 1), "C") ? 1 : 0) + (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(PAR_MiesSezon, 10, 1), "C") ? 1 : 0);
            recordInitControl.Visible = false;
            v_Ile_czynny = v_Ile_czynny + (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(PAR_MiesSezon, 11, 1), "C") ? 1 : 0) + (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(PAR_MiesSezon, 12, 1), "C") ? 1 : 0);
            ProcessKeys(true);
        }
        public virtual void RowFinalize() {
            // The guard stops a second write of the same row. RowFinalize is reached from
            // RowLoadData before switching rows and from Terminate for a dirty row.
            if (executionControl.FinalizeRecord) return;
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
            // In update mode every table is updated. In create mode, below, only tableKastra_KOP
            // is inserted and the linked tables are still updated.
            if (executionControl.IsUpdateMode) {
                tableKastra_KOP.Update();
                tableAMParAmorLink38.Update();
                tableStAmorLink202.Update();
                tableAMRodzWNPLink213.Update();
            }
            if (executionControl.IsCreateMode) {
                tableKastra_KOP.Insert();
                tableAMParAmorLink38.Update();
                tableStAmorLink202.Update();
                tableAMRodzWNPLink213.Update();
            }
        }
        /// <summary>
        /// User action 11 runs PlusiNacisnij_klawisz with the Esc key, then processes keys twice.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_11() {
            ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide
                <ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run(KMPRuntime.Lang.EventDefs.KeyEsc);
            ProcessKeys(true);
            ProcessKeys(true);
        }
        private void InitDatabase() {
            // The field list fixes which columns tableKastra_KOP reads and writes, and the names
            // must match the filter parameters below.
            tableKastra_KOP.SetFields("Rok,Miesiac,KRST,NrInw,WPBrutto,UmNarast,LiczUmAm,AmBilNarast,RachBilPod,WspSkupNskup,"
                + "AmPodNarast,DotacNKUPNarast,UlgaInwNarast,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,"
                + "WspPodwBil,WspPodwPod,OdpisBil,OdpisPod,BlokadaBil,BlokadaPod,AmBilKorRR,AmPodKorRR");
            tableKastra_KOP.CreateTable();
            // Year, month and KRST must match exactly. NrInw is tested only when @NrInwMinOption
            // is not 1, so that option lets the filter accept any inventory number.
            tableKastra_KOP.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption"
                + " = 1) OR ((NrInw = @NrInwMin)))");
            // A custom sort, when one is set, replaces the default ascending order on key 1.
            tableKastra_KOP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableKastra_KOP.GetKey(1, 
                true));
            DataSourcetableKastra_KOP = tableKastra_KOP.GetSource();
            // Parameters are added only when a source exists. InitSource runs after all of them
            // are added.
            if (DataSourcetableKastra_KOP != null) {
                DataSourcetableKastra_KOP.AddQuery("RokMin", tableKastra_KOP.PrepareRok(PAR_Rok_Wpr.Rok));
                DataSourcetableKastra_KOP.AddQuery("RokMax", tableKastra_KOP.PrepareRok(PAR_Rok_Wpr.Rok));
                DataSourcetableKastra_KOP.AddQuery("MiesiacMin", tableKastra_KOP.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
                DataSourcetableKastra_KOP.AddQuery("MiesiacMax", tableKastra_KOP.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
                DataSourcetableKastra_KOP.AddQuery("KRSTMin", tableKastra_KOP.PrepareKRST(PAR_KRST));
                DataSourcetableKastra_KOP.AddQuery("KRSTMax", tableKastra_KOP.PrepareKRST(PAR_KRST));
                // NrInw goes in through AddOption rather than AddQuery, which matches the
                // @NrInwMinOption switch in the filter.
                DataSourcetableKastra_KOP.AddOption("NrInwMin", tableKastra_KOP.PrepareNrInw(PAR_NrInw.S_Indeks));
                DataSourcetableKastra_KOP.AddOption("NrInwMax", tableKastra_KOP.PrepareNrInw(PAR_NrInw.S_Indeks));
                DataSourcetableKastra_KOP.InitSource();
            }
            // The bracketed name is kept in brackets both in the field list and in the filter,
            // because of the trailing dot in Okres_obrot.
            tableAMParAmorLink38.SetFields("[Okres_obrot.],Granica_WP,MetodaDeg,MetodaInd,WspPodwSpec,WprowBO");
            tableAMParAmorLink38.CreateTable();
            tableAMParAmorLink38.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmorLink38.SetOrder(tableAMParAmorLink38.GetKey(1, true));
            DataSource38tableAMParAmor = tableAMParAmorLink38.GetSource();
            // tableStAmorLink202 is filtered by year, KRST and DSP. Its StopaOdd feeds the default
            // rates in RowInitialize.
            tableStAmorLink202.SetFields("Rok,KRST,DSP,StopaOdd,StopaDoo,WspPodwLin,WspPodwDeg");
            tableStAmorLink202.CreateTable();
            tableStAmorLink202.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
            tableStAmorLink202.SetOrder(tableStAmorLink202.GetKey(1,true));
            DataSource202tableStAmor = tableStAmorLink202.GetSource();
            // tableAMRodzWNPLink213 supplies IloMies, which RowInitialize uses for WNP rates.
            tableAMRodzWNPLink213.SetFields("Rok,SyRodzWNP,IloMies");
            tableAMRodzWNPLink213.CreateTable();
            tableAMRodzWNPLink213.SetWhereFilter("(Rok = @RokMin) AND (SyRodzWNP = @SyRodzWNPMin)");
            tableAMRodzWNPLink213.SetOrder(tableAMRodzWNPLink213.GetKey(1,true));
            DataSource213tableAMRodzWNP = tableAMRodzWNPLink213.GetSource();
        }

        public virtual void Run() {
            // The execution control is created fresh on every Run. Its constructor arguments are
            // passed as they stand.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M',true,false,true,false);
            executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(Terminate);
            // Update handlers are registered before the form is shown, and Terminate unregisters
            // them.
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Nullable value arguments overwrite a PAR_ field only when non-null, so a null keeps the
        /// field's current value. String arguments are always assigned, after passing through
        /// ZeroStr with the field's format.
        /// </summary>
        public virtual void Run(int? ParamPAR_Rok_S,int? ParamPAR_Rok_Wpr,int? ParamPAR_M_c_Wpr,bool? ParamPAR_MODYFIKACJA,
            int? ParamPAR_IloCzSkl,bool? ParamPAR_WskUzywania,string ParamPAR_SyDotac,int? ParamPAR_KRST,string ParamPAR_DSP,
            string ParamPAR_NrInw,string ParamPAR_SyRodzWNP,string ParamPAR_MiesSezon,bool? ParamPAR_WNP,int? ParamPAR_RokProd,
            int? ParamPAR_M_cProd,string ParamPAR_Nazwa,string ParamPAR_NrFabr,System.DateTime? ParamPAR_DzReal,System.DateTime? 
            ParamPAR_DzEkspl,System.DateTime? ParamPAR_DzZakup,decimal? ParamPAR_SUMA_Brutto,decimal? ParamPAR_SUMA_Umorz,int? 
            ParamPAR_Dostawca,string ParamPAR_Tryb,decimal? ParamPAR_WarUlepsz,bool? ParamPAR_Odpis_BMC_Bil,bool? 
            ParamPAR_Odpis_BMC_Pod,string ParamPAR_LiczUmAm,string ParamPAR_RachBilPod) {
            if (ParamPAR_Rok_S != null) PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
            if (ParamPAR_Rok_Wpr != null) PAR_Rok_Wpr.field_Rok = ParamPAR_Rok_Wpr.Value;
            if (ParamPAR_M_c_Wpr != null) PAR_M_c_Wpr.field_Miesiac = ParamPAR_M_c_Wpr.Value;
            if (ParamPAR_MODYFIKACJA != null) field_PAR_MODYFIKACJA = ParamPAR_MODYFIKACJA.Value;
            if (ParamPAR_IloCzSkl != null) PAR_IloCzSkl.field_NrCzSkl = ParamPAR_IloCzSkl.Value;
            if (ParamPAR_WskUzywania != null) PAR_WskUzywania.field_Tak_Nie_P = ParamPAR_WskUzywania.Value;
            PAR_SyDotac.field_SySlownik = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_SyDotac, PAR_SyDotac.FormatSySlownik);
            if (ParamPAR_KRST != null) field_PAR_KRST = ParamPAR_KRST.Value;
            PAR_DSP.field_DSP = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_DSP, PAR_DSP.FormatDSP);
            PAR_NrInw.field_S_Indeks = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_NrInw, PAR_NrInw.FormatS_Indeks);
            PAR_SyRodzWNP.field_SySlownik = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_SyRodzWNP, PAR_SyRodzWNP.FormatSySlownik
                );
            field_PAR_MiesSezon = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_MiesSezon, FormatPAR_MiesSezon);
            if (ParamPAR_WNP != null) field_PAR_WNP = ParamPAR_WNP.Value;
            if (ParamPAR_RokProd != null) PAR_RokProd.field_Rok = ParamPAR_RokProd.Value;
            if (ParamPAR_M_cProd != null) PAR_M_cProd.field_Miesiac = ParamPAR_M_cProd.Value;
            PAR_Nazwa.field_NZ_asortymentu = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_Nazwa, PAR_Nazwa.FormatNZ_asortymentu);
            PAR_NrFabr.field_NrFabr = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_NrFabr, PAR_NrFabr.FormatNrFabr);
            if (ParamPAR_DzReal != null) PAR_DzReal.field_Data = ParamPAR_DzReal.Value;
            if (ParamPAR_DzEkspl != null) PAR_DzEkspl.field_Data = ParamPAR_DzEkspl.Value;
            if (ParamPAR_DzZakup != null) PAR_DzZakup.field_Data = ParamPAR_DzZakup.Value;
            if (ParamPAR_SUMA_Brutto != null) PAR_SUMA_Brutto.field_S_Kwota = ParamPAR_SUMA_Brutto.Value;
            if (ParamPAR_SUMA_Umorz != null) PAR_SUMA_Umorz.field_S_Kwota = ParamPAR_SUMA_Umorz.Value;
            if (ParamPAR_Dostawca != null) PAR_Dostawca.field_Konto_anal_ = ParamPAR_Dostawca.Value;
            // PAR_Tryb selects mode "B" for every defaulting and copy-back step in this file.
            field_PAR_Tryb = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_Tryb, FormatPAR_Tryb);
            if (ParamPAR_WarUlepsz != null) PAR_WarUlepsz.field_S_Kwota = ParamPAR_WarUlepsz.Value;
            if (ParamPAR_Odpis_BMC_Bil != null) PAR_Odpis_BMC_Bil.field_Tak_Nie_P = ParamPAR_Odpis_BMC_Bil.Value;
            if (ParamPAR_Odpis_BMC_Pod != null) PAR_Odpis_BMC_Pod.field_Tak_Nie_P = ParamPAR_Odpis_BMC_Pod.Value;
            PAR_LiczUmAm.field_S_Wsk_nalicz_amort_ = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_LiczUmAm, PAR_LiczUmAm.
                FormatS_Wsk_nalicz_amort_);
            PAR_RachBilPod.field_S_Amort_podat_bilan_ = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_RachBilPod, PAR_RachBilPod.
                FormatS_Amort_podat_bilan_);
            // All parameters are stored before the dialog starts, because TaskInitialize and
            // InitDatabase read them.
            Run();
        }

        public virtual void Terminate() {
            // IsTerminating guards against re-entry, since OnClosed and the execution control's
            // terminate hook can both reach this method.
            if (executionControl.IsTerminating) return;
            executionControl.IsTerminating = true;
            // A dirty row being edited is saved before TaskFinalize, so the values copied back to
            // the caller are the saved ones.
            if (executionControl.IsEditing && IsDirty()) RowFinalize();
            TaskFinalize();
            // Each sub-program is terminated only if it was created, because most are created only
            // on some paths.
            if (TaskS_CZ_SKLADOWE != null) TaskS_CZ_SKLADOWE.Terminate();
            if (TaskOdpisy_ze_STAWKI_WAR != null) TaskOdpisy_ze_STAWKI_WAR.Terminate();
            if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.Terminate();
            if (ProgPlusDaj_parametr_PnB_proc != null) ProgPlusDaj_parametr_PnB_proc.Terminate();
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            if (ProgStAmor != null) ProgStAmor.Terminate();
            if (ProgPlusSRodzWNP != null) ProgPlusSRodzWNP.Terminate();
            if (ProgCzesci_skladowe != null) ProgCzesci_skladowe.Terminate();
            if (ProgPlusF5_Stawki_kwotowe_PROC != null) ProgPlusF5_Stawki_kwotowe_PROC.Terminate();
            if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.Terminate();
            if (ProgPlusSKRST != null) ProgPlusSKRST.Terminate();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            // CloseForm runs before the tables are reset. It calls Close only if the form is still
            // visible and not already closing.
            CloseForm();
            // Each data source is dropped and its table identity reset, so a later Run starts from
            // a clean table state.
            DataSourcetableKastra_KOP = null;
            tableKastra_KOP.ResetIdentity();
            DataSource38tableAMParAmor = null;
            tableAMParAmorLink38.ResetIdentity();
            DataSource202tableStAmor = null;
            tableStAmorLink202.ResetIdentity();
            DataSource213tableAMRodzWNP = null;
            tableAMRodzWNPLink213.ResetIdentity();
        }

        protected override void OnClosed(System.EventArgs e) {
            // Setting IsOnClosed before Terminate stops CloseForm from calling Close again on a
            // form that is already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm() {
            if (TaskS_CZ_SKLADOWE != null) TaskS_CZ_SKLADOWE.CloseForm();
            if (TaskOdpisy_ze_STAWKI_WAR != null) TaskOdpisy_ze_STAWKI_WAR.CloseForm();
            if (ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.CloseForm();
            if (ProgPlusDaj_parametr_PnB_proc != null) ProgPlusDaj_parametr_PnB_proc.CloseForm();
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            if (ProgStAmor != null) ProgStAmor.CloseForm();
            if (ProgPlusSRodzWNP != null) ProgPlusSRodzWNP.CloseForm();
            if (ProgCzesci_skladowe != null) ProgCzesci_skladowe.CloseForm();
            if (ProgPlusF5_Stawki_kwotowe_PROC != null) ProgPlusF5_Stawki_kwotowe_PROC.CloseForm();
            if (ProgPlusiNacisnij_klawisz != null) ProgPlusiNacisnij_klawisz.CloseForm();
            if (ProgPlusSKRST != null) ProgPlusSKRST.CloseForm();
            // Sub-program forms are closed first. This form is closed only when it is visible and
            // was not closed from OnClosed.
            if (this.Visible && !executionControl.IsOnClosed) Close();
        }

        private void P_F4_Wartosci_B_Click(object sender,System.EventArgs e) {
            // A click on the form background moves focus back to the current control while the
            // task is active.
            if (executionControl.IsActive) executionControl.FocusCurrent();
        }

        /// <summary>
        /// Keys are disabled while loading and re-enabled on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            // A dirty row that is already current is written back before another load is
            // attempted.
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) RowFinalize();
            bool result;
            // eof is fixed at true, so once a row is current (CurrentDataRow other than -1) every
            // later call returns false. Only the first call loads data.
            bool eof = true;
            if (executionControl.CurrentDataRow != -1) {
                if (eof) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            executionControl.BindControls = false;
            // CurrentDataRow is set even when DataInitialize fails, so a failed first load also
            // blocks later loads through the check above.
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (result) {
                // Controls are bound and the dirty state reset before RowInitialize. They are
                // bound again afterwards so the defaults it filled in are shown.
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
    }
}
