/*
 * Edits one DokOper_KOP record, selected by year, group number and document number, in a dialog,
 * and fills its blank or zero fields with defaults and derived values. Run builds the
 * ExecutionControl and shows the dialog. TaskInitialize reads form-wide parameters, RowInitialize
 * prepares the record, and RowFinalize writes it and the five linked tables. TaskFinalize may run
 * Zapisz_KaPref before it deactivates the task. PAR_Rok_S.Rok is the year passed to every
 * parameter lookup and used as the main table key, and the executionControl flags FinalizeRecord
 * and IsActive stop a second write or finalize for the same row or task.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor.AllPrograms;
using FormBase = System.Windows.Forms.Form;

namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
    public partial class P_F4_WartosciOdpisy_ST : FormBase, IP_F4_WartosciOdpisy_ST
    {
        /// <summary>
        /// Reports whether any listed parameter, variable or table has a change. ret starts false
        /// and is OR-ed step by step, and || short-circuits, so once one flag is true the later
        /// properties and IsDirty() calls are not evaluated. For example, if PAR_Rok_S.isDirty_Rok
        /// is true, none of the table checks run.
        /// </summary>
        private bool IsDirty()
        {
            bool ret = false;
            ret = ret || PAR_Rok_S.isDirty_Rok;
            ret = ret || PAR_Rok_Wpr.isDirty_Rok;
            ret = ret || PAR_M_c_Wpr.isDirty_Miesiac;
            ret = ret || isDirty_PAR_GrNum;
            ret = ret || PAR_NrDok.isDirty_NR_dokumentu;
            ret = ret || PAR_SyDok.isDirty_SY_dokumentu_Z;
            ret = ret || isDirty_PAR_MODYFIKACJA;
            ret = ret || isDirty_PAR_Calkowity;
            ret = ret || isDirty_PAR_Przychod;
            ret = ret || PAR_IloCzSkl.isDirty_NrCzSkl;
            ret = ret || PAR_WskUzywania.isDirty_Tak_Nie_P;
            ret = ret || PAR_SyDotac.isDirty_SySlownik;
            ret = ret || isDirty_PAR_KRST;
            ret = ret || PAR_DSP.isDirty_DSP;
            ret = ret || PAR_NrInw.isDirty_S_Indeks;
            ret = ret || PAR_SyRodzWNP.isDirty_SySlownik;
            ret = ret || isDirty_PAR_MiesSezon;
            ret = ret || PAR_Rok_dot_.isDirty_Rok;
            ret = ret || PAR_M_c_dot_.isDirty_Miesiac;
            ret = ret || isDirty_PAR_WNP;
            ret = ret || isDirty_PAR_OdpisWMcPrzych;
            ret = ret || PAR_RokProd.isDirty_Rok;
            ret = ret || PAR_M_cProd.isDirty_Miesiac;
            ret = ret || PAR_Nazwa.isDirty_NZ_asortymentu;
            ret = ret || PAR_NrFabr.isDirty_NrFabr;
            ret = ret || PAR_DzReal.isDirty_Data;
            ret = ret || PAR_DzEkspl.isDirty_Data;
            ret = ret || PAR_DzZakup.isDirty_Data;
            ret = ret || isDirty_PAR_Wzor_KASTRA;
            ret = ret || isDirty_PAR_Wzor_DOKOPER;
            ret = ret || PAR_Wzor_ROK.isDirty_Rok;
            ret = ret || PAR_Wzor_M_c.isDirty_Miesiac;
            ret = ret || isDirty_PAR_Wzor_GrNum;
            ret = ret || PAR_Wzor_NrDok.isDirty_NR_dokumentu;
            ret = ret || PAR_SUMA_Brutto.isDirty_S_Kwota;
            ret = ret || PAR_SUMA_Umorz.isDirty_S_Kwota;
            ret = ret || PAR_Dostawca.isDirty_Konto_anal_;
            ret = ret || isDirty_PAR_Inny_dokument;
            ret = ret || isDirty_vParking;
            ret = ret || isDirty_v_POM_ZLE_2b;
            ret = ret || v_StopaBilPref.isDirty_S_Procent;
            ret = ret || v_StopaPodPref.isDirty_S_Procent;
            ret = ret || isDirty_v_jest_STAWKA_AMORT;
            ret = ret || isDirty_v_jest_RODZAJ_WNP;
            ret = ret || v_McPref.isDirty_Miesiac;
            ret = ret || v_RokPref.isDirty_Rok;
            ret = ret || isDirty_v_KASTRA_M_C_WPR_;
            ret = ret || isDirty_v_KASTRA_M_C_DOT_;
            ret = ret || v_S_Wart_brutt_czskl.isDirty_Cena;
            ret = ret || isDirty_v_S_Ile_cz_skl_;
            ret = ret || v_S_Umorz_dot_czskl.isDirty_Cena;
            ret = ret || isDirty_vs_czytac_UlgeInw;
            ret = ret || isDirty_vs_czytac_ulepszenie;
            ret = ret || isDirty_vs_czytac_odpisBMC;
            ret = ret || isDirty_vs_Brutto0;
            ret = ret || isDirty_v_Ile_czynny;
            ret = ret || v_pomocnik_1.isDirty_S_Kwota;
            ret = ret || v_pomocnik_2.isDirty_S_Kwota;
            ret = ret || isDirty_v_stacz;
            ret = ret || isDirty_v_met_pref_;
            ret = ret || v_dom_stopa_pref_.isDirty_S_Procent;
            ret = ret || isDirty_v_PnB;
            ret = ret || isDirty_vButtonOK;
            ret = ret || vOK.isDirty_Tak_Nie_P;
            // The six table checks come after every field flag, so they only run when no parameter
            // or variable reports a change.
            ret = ret || tableDokOper_KOP.IsDirty();
            ret = ret || tableAMParAmorLink48.IsDirty();
            ret = ret || tableStAmorLink273.IsDirty();
            ret = ret || tableAMRodzWNPLink284.IsDirty();
            ret = ret || tableAMNKaSTraLink422.IsDirty();
            ret = ret || tableAMNKaSTraLink442.IsDirty();
            return ret;
        }

        /// <summary>
        /// Factory used in place of the constructor: each call builds a new form bound to the given
        /// parent control.
        /// </summary>
        public static P_F4_WartosciOdpisy_ST Provide(object parentControl)
        {
            return new P_F4_WartosciOdpisy_ST(parentControl);
        }

        /// <summary>
        /// Loads four settings and, only when METPREF is set, loads preferences. Each lookup gets a
        /// fresh program from the repository, runs it with section "AMOR", the year and a key,
        /// copies the result back, and then calls ProcessKeys(true). BindControls is off between
        /// the first and last lines; an exception partway through leaves it off.
        /// </summary>
        private void TaskInitialize()
        {
            executionControl.BindControls = false;
            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            // The current v_met_pref_ is passed in and then replaced by the RET_LOG.Tak_Nie_P
            // value the program returns.
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "METPREF", (bool?)v_met_pref_);
            v_met_pref_=ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P ;
            ProcessKeys(true);
            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            // For STOPAPREF the boolean slot gets false and the decimal slot carries the current
            // rate. The result is read from RET_NUM.S_Kwota rather than RET_LOG, so which return
            // field is read depends on the key.
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "STOPAPREF", (bool?)false, (decimal?)v_dom_stopa_pref_.S_Procent);
            v_dom_stopa_pref_.S_Procent=ProgDaj_parametry_Wpisz_domyslne.RET_NUM.S_Kwota ;
            ProcessKeys(true);
            // v_PnB comes from its own program, which takes and returns a single flag.
            ProgPlusDaj_parametr_PnB_proc = ClassRepository.Repository.Provide<IPlusDaj_parametr_PnB_proc>(this);
            ProgPlusDaj_parametr_PnB_proc.Run((bool?)v_PnB);
            v_PnB=ProgPlusDaj_parametr_PnB_proc.RET_PnB ;
            ProcessKeys(true);
            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            // PAR_OdpisWMcPrzych read here is copied by RowInitialize into both OdpisBmcBil and
            // OdpisBpcPod for new records that have PAR_Przychod and PAR_Calkowity set.
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "ODPISWMCP", (bool?)PAR_OdpisWMcPrzych);
            PAR_OdpisWMcPrzych=ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P ;
            ProcessKeys(true);
            // Wczytaj_prefer_ runs only when the METPREF lookup above returned true; TaskFinalize
            // checks the same flag.
            if(v_met_pref_)
            {
                TaskWczytaj_prefer_ = Wczytaj_prefer_.Provide(this);
                TaskWczytaj_prefer_.Run();
                ProcessKeys(true);
            }
            executionControl.BindControls = true;
        }

        /// <summary>
        /// Returns at once when the task is already inactive, and sets IsActive to false at the
        /// end, so a second call does nothing. Zapisz_KaPref runs only when v_met_pref_,
        /// PAR_Calkowity and PAR_Przychod are all true. A Tab key is queued before the task is
        /// marked inactive.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if(!executionControl.IsActive)
            {
                return;
            }
            if(v_met_pref_&&PAR_Calkowity&&PAR_Przychod)
            {
                TaskZapisz_KaPref = Zapisz_KaPref.Provide(this);
                TaskZapisz_KaPref.Run();
                ProcessKeys(true);
            }
            Keyboard.KeyPut(EventDefs.KeyTab);
            executionControl.IsActive = false;
        }

        /// <summary>
        /// Prepares the current record before editing. It resets FinalizeRecord so the next
        /// RowFinalize writes again. Most defaults are applied only when PAR_Inny_dokument trims to
        /// an empty string. The count of 'C' months and the rules for method "S" at 100 run for
        /// every record.
        /// </summary>
        public virtual void RowInitialize()
        {
            executionControl.FinalizeRecord = false;
            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            // BRUTTO=0 is re-read for each record, not once per task, so vs_Brutto0 follows the
            // year current at that moment.
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "BRUTTO=0", (bool?)vs_Brutto0);
            vs_Brutto0=ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P ;
            ProcessKeys(true);
            if(Strings.StrEquals(Strings.STrim(PAR_Inny_dokument),(""))) //CASE
            {
                // Defaults for text and factor fields are filled only on a new record
                // (PAR_MODYFIKACJA false) when both PAR_Przychod and PAR_Calkowity are set. Fields
                // that already hold a value are left alone.
                if(!PAR_MODYFIKACJA&&PAR_Przychod&&PAR_Calkowity) //IF
                {
                    // A RachBilPod that trims to an empty string is treated as unset. The lookup
                    // returns text through RET_ALFA.NazwaTresc_operacji, and the current value is
                    // passed as the last argument.
                    if(Strings.StrEquals(Strings.STrim(tableDokOper_KOP.RachBilPod),(""))) //CASE
                    {
                        ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
                        ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "RACHBILPOD", (bool?)false, (decimal?)0, tableDokOper_KOP.RachBilPod);
                        tableDokOper_KOP.RachBilPod=ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji ;
                        ProcessKeys(true);
                    }
                    if(Strings.StrEquals(Strings.STrim(tableDokOper_KOP.MetodaBil),(""))) //CASE
                    {
                        ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
                        ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "METBILPOD", (bool?)false, (decimal?)0, tableDokOper_KOP.MetodaBil);
                        tableDokOper_KOP.MetodaBil=ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji ;
                        ProcessKeys(true);
                    }
                    if(Strings.StrEquals(Strings.STrim(tableDokOper_KOP.MetodaPod),(""))) //CASE
                    {
                        ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
                        ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "METBILPOD", (bool?)false, (decimal?)0, tableDokOper_KOP.MetodaPod);
                        tableDokOper_KOP.MetodaPod=ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji ;
                        ProcessKeys(true);
                    }
                    if(Strings.StrEquals(Strings.STrim(tableDokOper_KOP.LiczUmAm),(""))) //CASE
                    {
                        ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
                        ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "LICZUMAM", (bool?)false, (decimal?)0, tableDokOper_KOP.LiczUmAm);
                        tableDokOper_KOP.LiczUmAm=ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji ;
                        ProcessKeys(true);
                    }
                    // For the numeric WspSkupNkup, zero counts as unset. The default comes back
                    // through RET_NUM.S_Kwota, as with STOPAPREF.
                    if(tableDokOper_KOP.WspSkupNkup==0) //CASE
                    {
                        ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
                        ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "SKUPNKUP", (bool?)false, (decimal?)tableDokOper_KOP.WspSkupNkup);
                        tableDokOper_KOP.WspSkupNkup=ProgDaj_parametry_Wpisz_domyslne.RET_NUM.S_Kwota ;
                        ProcessKeys(true);
                    }
                    // Both flags are overwritten with PAR_OdpisWMcPrzych every time this branch
                    // runs, whatever the record held before.
                    tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P = PAR_OdpisWMcPrzych;
                    tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P = PAR_OdpisWMcPrzych;
                }
                // S_CZ_SKLADOWE runs for every record that has no PAR_Inny_dokument. The
                // v_S_Wart_brutt_czskl.Cena value present after it returns becomes WPBrutto, but
                // only on a new record whose WPBrutto is still 0.
                TaskS_CZ_SKLADOWE = S_CZ_SKLADOWE.Provide(this);
                TaskS_CZ_SKLADOWE.Run();
                ProcessKeys(true);
                if(!PAR_MODYFIKACJA&&tableDokOper_KOP.WPBrutto==0) //IF
                {
                    tableDokOper_KOP.WPBrutto=v_S_Wart_brutt_czskl.Cena ;
                }
                // DotacjaNKUP is cleared only on a new record with PAR_Przychod set and an empty
                // PAR_SyDotac. When modifying, the stored value is kept.
                if(Strings.StrEquals(Strings.STrim(PAR_SyDotac.SySlownik),("")) &&!PAR_MODYFIKACJA&&PAR_Przychod) //IF
                {
                    tableDokOper_KOP.DotacjaNKUP=0;
                }
                // The program receives the year, the current flag and the document symbol, and
                // RET_Czytac replaces vs_czytac_UlgeInw. This condition does not check
                // PAR_MODYFIKACJA, so when the flag is false and PAR_Przychod is set, UlgaInw is
                // zeroed on an existing record as well.
                ProgCzytac_ulge_inw_PROC = ClassRepository.Repository.Provide<ICzytac_ulge_inw_PROC>(this);
                ProgCzytac_ulge_inw_PROC.Run(PAR_Rok_S.Rok, (bool?)vs_czytac_UlgeInw, PAR_SyDok.SY_dokumentu_Z);
                vs_czytac_UlgeInw=ProgCzytac_ulge_inw_PROC.RET_Czytac ;
                ProcessKeys(true);
                if(!vs_czytac_UlgeInw&&PAR_Przychod) //IF
                {
                    tableDokOper_KOP.UlgaInw=0;
                }
                ProgCzytac_ulepszenie_PROC = ClassRepository.Repository.Provide<ICzytac_ulepszenie_PROC>(this);
                ProgCzytac_ulepszenie_PROC.Run(PAR_Rok_S.Rok, (bool?)vs_czytac_ulepszenie, PAR_SyDok.SY_dokumentu_Z);
                vs_czytac_ulepszenie=ProgCzytac_ulepszenie_PROC.RET_Czytac ;
                ProcessKeys(true);
                // WarUlepsz is zeroed whenever the returned flag is false, with no check of
                // PAR_Przychod or PAR_MODYFIKACJA.
                if(!vs_czytac_ulepszenie) //IF
                {
                    tableDokOper_KOP.WarUlepsz=0;
                }
                ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
                ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "ODPISBMC", (bool?)vs_czytac_odpisBMC);
                vs_czytac_odpisBMC=ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P ;
                ProcessKeys(true);
                // When PAR_WNP is false, both rates come from the amortization rate table row in
                // tableStAmorLink273. When v_jest_STAWKA_AMORT is false, a message is shown and
                // the StAmor dictionary opens for the year before the rates are copied.
                if(!PAR_WNP) //IF
                {
                    if(!v_jest_STAWKA_AMORT) //CASE
                    {
                        ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                        ProgPlusiKomunikat_Plus_zabezp_.Run("Brak stawki amortyzacji dla wybranrgo KRŚT/DSP&Uzupełnij słownik!");
                        ProcessKeys(true);
                        ProgStAmor = ClassRepository.Repository.Provide<IStAmor>(this);
                        ProgStAmor.Run(PAR_Rok_S.Rok);
                        ProcessKeys(true);
                    }
                    // A rate is copied only while it is 0 and the record is new, so a non-zero
                    // rate already on the record is kept. For example, StopaBil 0 takes
                    // StopaOdd._Odsetek, while StopaPod 14 stays 14.
                    if(tableDokOper_KOP.StopaBil == 0 && !PAR_MODYFIKACJA) //IF
                    {
                        tableDokOper_KOP.StopaBil=tableStAmorLink273.StopaOdd._Odsetek ;
                    }
                    if(tableDokOper_KOP.StopaPod==0 &&!PAR_MODYFIKACJA) //IF
                    {
                        tableDokOper_KOP.StopaPod=tableStAmorLink273.StopaOdd._Odsetek ;
                    }
                }
                // When PAR_WNP is true, the rates come from the WNP kind table instead. StopaBil
                // and StopaPod receive IloMies cast to decimal, under the same rule of zero and
                // new record as above.
                if(PAR_WNP) //IF
                {
                    if(!v_jest_RODZAJ_WNP) //CASE
                    {
                        ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                        ProgPlusiKomunikat_Plus_zabezp_.Run("Brak pozycji w słowniku rodzajów WNP.&Uzupełnij słownik.");
                        ProcessKeys(true);
                        ProgPlusSRodzWNP = ClassRepository.Repository.Provide<IPlusSRodzWNP>(this);
                        ProgPlusSRodzWNP.Run(PAR_Rok_S.Rok);
                        ProcessKeys(true);
                        // An Esc key is queued after the dictionary program returns. The rate
                        // assignments below still run in this call.
                        Keyboard.KeyPut(EventDefs.KeyEsc);
                    }
                    if(tableDokOper_KOP.StopaBil==0 && ! PAR_MODYFIKACJA) //IF
                    {
                        tableDokOper_KOP.StopaBil=(decimal) tableAMRodzWNPLink284.IloMies ;
                    }
                    if(tableDokOper_KOP.StopaPod==0 && !PAR_MODYFIKACJA) //IF
                    {
                        tableDokOper_KOP.StopaPod=(decimal) tableAMRodzWNPLink284.IloMies ;
                    }
                }
                // When PAR_Przychod is false, UmPrzych is copied from UmRozch, and both OdpisB
                // flags are forced true even if the block above set them from PAR_OdpisWMcPrzych.
                if(!PAR_Przychod) //IF
                {
                    tableDokOper_KOP.UmPrzych=tableDokOper_KOP.UmRozch ;
                    tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P = true;
                    tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P = true;
                }
                // When the entry year and month equal the dot year and month, AmBilKor is cleared.
                // For example, entry month 3 and dot month 3 of the same year give 0. The next
                // block applies the same test to AmPodKor.
                if( PAR_Rok_Wpr.Rok == PAR_Rok_dot_.Rok&&PAR_M_c_dot_.Miesiac==PAR_M_c_Wpr.Miesiac ) //IF
                {
                    tableDokOper_KOP.AmBilKor=0;
                }
                if( PAR_Rok_Wpr.Rok == PAR_Rok_dot_.Rok && PAR_M_c_dot_.Miesiac==PAR_M_c_Wpr.Miesiac ) //IF
                {
                    tableDokOper_KOP.AmPodKor=0;
                }
            }
            // Counts the 'C' characters at positions 1 to 10 of PAR_MiesSezon; the next line adds
            // positions 11 and 12. For example, "CCCNNNNNNCCC" gives v_Ile_czynny = 6.
            v_Ile_czynny=((Strings.StrEquals(Strings.LeftSubstring(PAR_MiesSezon,1),("C"))? 1:0))+((Strings.StrEquals(Strings.SSubstring(PAR_MiesSezon,2,1),("C"))? 1:0))+((Strings.StrEquals(Strings.SSubstring(PAR_MiesSezon,3,1),("C"))? 1:0))+((Strings.StrEquals(Strings.SSubstring(PAR_MiesSezon,4,1),("C"))? 1:0))+((Strings.StrEquals(Strings.SSubstring(PAR_MiesSezon,5,1),("C"))? 1:0))+((Strings.StrEquals(Strings.SSubstring(PAR_MiesSezon,6,1),("C"))? 1:0))+((Strings.StrEquals(Strings.SSubstring(PAR_MiesSezon,7,1),("C"))? 1:0))+((Strings.StrEquals(Strings.SSubstring(PAR_MiesSezon,8,1),("C"))? 1:0))+((Strings.StrEquals(Strings.SSubstring(PAR_MiesSezon,9,1),("C"))? 1:0))+((Strings.StrEquals(Strings.SSubstring(PAR_MiesSezon,10,1),("C"))? 1:0));
            v_Ile_czynny=v_Ile_czynny+((Strings.StrEquals(Strings.SSubstring(PAR_MiesSezon,11,1),("C"))? 1:0))+((Strings.StrEquals(Strings.SSubstring(PAR_MiesSezon,12,1),("C"))? 1:0));
            // Method "S" with StopaBil exactly 100 forces OdpisBmcBil true. Because this sits
            // outside the PAR_Inny_dokument branch, it can override the flag values set earlier
            // for any record.
            if(Strings.StrEquals(Strings.STrim(tableDokOper_KOP.MetodaBil),("S")) &&tableDokOper_KOP.StopaBil==100) //IF
            {
                tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P = true;
            }
            // recordInitControl is hidden for every record, whichever branch ran.
            recordInitControl.Visible = false;
            // Same rule for the tax side: method "S" with StopaPod at 100 forces OdpisBpcPod true.
            if(Strings.StrEquals(Strings.STrim(tableDokOper_KOP.MetodaPod),("S")) &&tableDokOper_KOP.StopaPod==100) //IF
            {
                tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P = true;
            }
            ProcessKeys(true);
        }

        /// <summary>
        /// Writes the record only once per RowInitialize. FinalizeRecord is set true before any
        /// write, so a repeated call returns early until RowInitialize clears it. The update and
        /// create modes are tested separately. In create mode the main table is inserted, while the
        /// five linked tables are updated in both modes.
        /// </summary>
        public virtual void RowFinalize()
        {
            if(executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
            if (executionControl.IsUpdateMode) {
                tableDokOper_KOP.Update();
                tableAMParAmorLink48.Update();
                tableStAmorLink273.Update();
                tableAMRodzWNPLink284.Update();
                tableAMNKaSTraLink422.Update();
                tableAMNKaSTraLink442.Update();
            }
            if (executionControl.IsCreateMode) {
                tableDokOper_KOP.Insert();
                tableAMParAmorLink48.Update();
                tableStAmorLink273.Update();
                tableAMRodzWNPLink284.Update();
                tableAMNKaSTraLink422.Update();
                tableAMNKaSTraLink442.Update();
            }
        }

        /// <summary>
        /// Runs NacisnietoButtonOK with the current vOK flag and stores the RET_BylOK value it
        /// returns back into vOK, then processes keys twice.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_20()
        {
            ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<INacisnietoButtonOK>(this);
            ProgNacisnietoButtonOK.Run((bool?)vOK.Tak_Nie_P);
            vOK.Tak_Nie_P=ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P ;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Queues an Esc key through PlusiNacisnij_klawisz, then processes keys twice.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19()
        {
            ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Declares the fields, filter and sort order for the six tables. Only the main table gets
        /// query values here, and only when GetSource returns non-null. Each linked table gets just
        /// its filter and key order, with no values added in this method.
        /// </summary>
        private void InitDatabase()
        {
            tableDokOper_KOP.SetFields("RokS,GrpNum,NrDumentu,WPBrutto,LiczUmAm,RachBilPod,WspSkupNkup,UmPrzych,UmRozch,AmPodRozch,DotacjaNKUP,UlgaInw,WarUlepsz,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,OdpisBil,OdpisPod,BlokadaBil,BlokadaPod,OdpisBmcBil,OdpisBpcPod,AmBilKor,AmPodKor,P2Ok,Rok,Mies,KRST,NrInw,SyDok");
            tableDokOper_KOP.CreateTable();
            // GrpNum is optional: when GrpNumMinOption is 1 the group test is skipped. RokS and
            // NrDumentu must match exactly.
            tableDokOper_KOP.SetWhereFilter("(RokS = @RokSMin) AND ((@GrpNumMinOption = 1) OR ((GrpNum = @GrpNumMin))) AND (NrDumentu = @NrDumentuMin)");
            // A custom sort on executionControl takes precedence over key 4 of the table.
            tableDokOper_KOP.SetOrder(executionControl.IsCustomSort? executionControl.CustomSort: tableDokOper_KOP.GetKey(4, true));
            DataSourcetableDokOper_KOP = tableDokOper_KOP.GetSource();
            if(DataSourcetableDokOper_KOP!=null)
            {
                // Min and Max receive the same value for each key, so each range covers one value.
                // The filter text references only the Min names and the option.
                DataSourcetableDokOper_KOP.AddQuery("RokSMin", tableDokOper_KOP.PrepareRokS((decimal)PAR_Rok_S.Rok));
                DataSourcetableDokOper_KOP.AddQuery("RokSMax", tableDokOper_KOP.PrepareRokS((decimal)PAR_Rok_S.Rok));
                DataSourcetableDokOper_KOP.AddOption("GrpNumMin", tableDokOper_KOP.PrepareGrpNum(PAR_GrNum));
                DataSourcetableDokOper_KOP.AddOption("GrpNumMax", tableDokOper_KOP.PrepareGrpNum(PAR_GrNum));
                DataSourcetableDokOper_KOP.AddQuery("NrDumentuMin", tableDokOper_KOP.PrepareNrDumentu((decimal)PAR_NrDok.NR_dokumentu));
                DataSourcetableDokOper_KOP.AddQuery("NrDumentuMax", tableDokOper_KOP.PrepareNrDumentu((decimal)PAR_NrDok.NR_dokumentu));
                DataSourcetableDokOper_KOP.InitSource();
            }
            // The field name Okres_obrot. contains a dot, so it is bracketed in both the field
            // list and the filter, while the parameter name @Okres_obrotMin drops the dot.
            tableAMParAmorLink48.SetFields("[Okres_obrot.],Granica_WP,MetodaDeg,MetodaInd,WspPodwSpec,WprowBO,ROK,MIES");
            tableAMParAmorLink48.CreateTable();
            tableAMParAmorLink48.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmorLink48.SetOrder(tableAMParAmorLink48.GetKey(1, true));
            DataSource48tableAMParAmor = tableAMParAmorLink48.GetSource();
            tableStAmorLink273.SetFields("Rok,KRST,DSP,StopaOdd,StopaDoo,WspPodwLin,WspPodwDeg");
            tableStAmorLink273.CreateTable();
            // DSP is optional in the same way as GrpNum: when DSPMinOption is 1 the DSP test is
            // skipped, while Rok and KRST must match.
            tableStAmorLink273.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@DSPMinOption = 1) OR ((DSP = @DSPMin)))");
            tableStAmorLink273.SetOrder(tableStAmorLink273.GetKey(1, true));
            DataSource273tableStAmor = tableStAmorLink273.GetSource();
            tableAMRodzWNPLink284.SetFields("Rok,SyRodzWNP,IloMies");
            tableAMRodzWNPLink284.CreateTable();
            tableAMRodzWNPLink284.SetWhereFilter("(Rok = @RokMin) AND (SyRodzWNP = @SyRodzWNPMin)");
            tableAMRodzWNPLink284.SetOrder(tableAMRodzWNPLink284.GetKey(1, true));
            DataSource284tableAMRodzWNP = tableAMRodzWNPLink284.GetSource();
            // Link 422 and link 442 use the same filter on year, month, KRST and NrInw. Link 422
            // lists more fields, including OdpisBil, OdpisPod and the accumulated amortization
            // amounts.
            tableAMNKaSTraLink422.SetFields("Rok,Miesiac,KRST,NrInw,WPBrutto,UmNarast,AmPodBORR,AmPodBiezRR,AmPodKorRR,DotacNKUPNarast,UlgaInwNarast,OdpisBil,OdpisPod,AmPodNarast,AmBilNarast");
            tableAMNKaSTraLink422.CreateTable();
            tableAMNKaSTraLink422.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink422.SetOrder(tableAMNKaSTraLink422.GetKey(1, true));
            DataSource422tableAMNKaSTra = tableAMNKaSTraLink422.GetSource();
            tableAMNKaSTraLink442.SetFields("Rok,Miesiac,KRST,NrInw,WPBrutto,UmNarast,DotacNKUPNarast,UlgaInwNarast");
            tableAMNKaSTraLink442.CreateTable();
            tableAMNKaSTraLink442.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink442.SetOrder(tableAMNKaSTraLink442.GetKey(1, true));
            DataSource442tableAMNKaSTra = tableAMNKaSTraLink442.GetSource();
        }

        /// <summary>
        /// Sets up control before showing the dialog: GUI flow through PerformGUI, InitializeForm
        /// as form init, Terminate as terminate, and the update handlers registered. ShowDialog
        /// comes last, so all of these are in place before the dialog starts.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, false, true, false);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod =(ExecutionControl.NonparametricMethod) InitializeForm;
            executionControl.TerminateMethod =(ExecutionControl.NonparametricMethod) Terminate;
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }
    }
}
