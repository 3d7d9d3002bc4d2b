/*
 * Loads, edits and saves one record of the AMNKaSTra table, selected by year, month, KRST and an
 * optional inventory number. Run with parameters copies its arguments into PAR_ fields, then Run
 * wires executionControl and shows the form. RowLoadData fetches the row and calls RowInitialize,
 * which in mode "B" fills blank fields with defaults from the "AMOR" parameter group and rates
 * from the linked tables, then counts the active months. RowFinalize writes the row back, either
 * by Update or by Insert. Terminate, CloseForm and OnClosed share the IsTerminating and IsOnClosed
 * flags, which keep teardown to a single pass.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_F4_Wartosci_ZV
{
    public partial class P_F4_Wartosci_ZV : System.Windows.Forms.Form , ZenteNor.AllPrograms.IP_F4_Wartosci_ZV
    {
        /// <summary>
        /// Runs from RowLoadData after a row has been loaded and bound. It prepares that row for
        /// editing.
        /// </summary>
        virtual public void RowInitialize()
        {
            // RowFinalize returns at once while this flag is set, so clearing it allows the newly
            // loaded row to be saved one time.
            executionControl.FinalizeRecord = false;

            // Defaults are filled in only in mode "B". In any other mode the stored values stay as
            // they are.
            if (Strings.StrEquals( PAR_Tryb, "B"))
            {
                // Every default in this block follows the same pattern. A field that is empty
                // after trimming is looked up under "AMOR", the year and a key, with its current
                // value passed in. The text returned in RET_ALFA then replaces the field. A field
                // that already has a value is left unchanged.
                if (Strings.StrEquals( Strings.STrim( tableAMNKaSTra.RachBilPod), ""))
                {
                    // The provided program is kept in a field so that Terminate and CloseForm can
                    // shut it down later.
                    ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);

                    ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "RACHBILPOD", false, 0, tableAMNKaSTra.RachBilPod);

                    tableAMNKaSTra.RachBilPod = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
                    ProcessKeys( true);
                }
                if (Strings.StrEquals( Strings.STrim( tableAMNKaSTra.MetodaBil), ""))
                {
                    ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);

                    ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "METBILPOD", false, 0, tableAMNKaSTra.MetodaBil);

                    tableAMNKaSTra.MetodaBil = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
                    ProcessKeys( true);
                }
                if (Strings.StrEquals( Strings.STrim( tableAMNKaSTra.MetodaPod), ""))
                {
                    ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);

                    ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "METBILPOD", false, 0, tableAMNKaSTra.MetodaPod);

                    tableAMNKaSTra.MetodaPod = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
                    ProcessKeys( true);
                }
                if (Strings.StrEquals( Strings.STrim( tableAMNKaSTra.LiczUmAm), ""))
                {
                    ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);

                    ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "LICZUMAM", false, 0, tableAMNKaSTra.LiczUmAm);

                    tableAMNKaSTra.LiczUmAm = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
                    ProcessKeys( true);
                }
                // Numeric fields use zero to mean unset. Their default is read from
                // RET_NUM.S_Kwota, not from RET_ALFA.
                if (tableAMNKaSTra.WspSkupNskup == 0)
                {
                    ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);

                    ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "SKUPNKUP", false, tableAMNKaSTra.WspSkupNskup);

                    tableAMNKaSTra.WspSkupNskup = ProgDaj_parametry_Wpisz_domyslne.RET_NUM.S_Kwota;
                    ProcessKeys( true);
                }

                // This task runs before the brutto fallback below, and that fallback reads
                // v_S_Wart_brutt_czskl.Cena.
                TaskS_CZ_SKLADOWE = S_CZ_SKLADOWE.Provide(this);

                TaskS_CZ_SKLADOWE.Run();

                ProcessKeys( true);

                // Cena is used only when WPBrutto is zero, so a value already entered is kept.
                if (tableAMNKaSTra.WPBrutto == 0)
                {
                    tableAMNKaSTra.WPBrutto = v_S_Wart_brutt_czskl.Cena;
                }
                // When PAR_SyDotac holds no dictionary code (blank after trimming),
                // DotacNKUPNarast is forced to zero.
                if (Strings.StrEquals( Strings.STrim( PAR_SyDotac.SySlownik), ""))
                {
                    tableAMNKaSTra.DotacNKUPNarast = 0;
                }
                vs_czytac_UlgeInw = true;
                if (!vs_czytac_UlgeInw)
                {
                    tableAMNKaSTra.UlgaInwNarast = 0;
                }
                vs_czytac_ulepszenie = true;
                if (!vs_czytac_ulepszenie)
                {
                    VE_WAR_ULEPSZ.S_Kwota = 0;
                }

                // This is a yes/no lookup. The result comes from RET_LOG.Tak_Nie_P and overwrites
                // vs_czytac_odpisBMC.
                ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);

                ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "ODPISBMC", vs_czytac_odpisBMC);

                vs_czytac_odpisBMC = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
                ProcessKeys( true);
            }

            // Outside WNP, rates are taken from StopaOdd._Odsetek of the linked tableStAmorLink198
            // row. Each rate is filled in only while it is still zero, so rates already entered
            // are kept.
            if (!PAR_WNP && Strings.StrEquals( PAR_Tryb, "B"))
            {
                if (tableAMNKaSTra.StopaBil == 0)
                {
                    tableAMNKaSTra.StopaBil = tableStAmorLink198.StopaOdd._Odsetek;
                }
                if (tableAMNKaSTra.StopaPod == 0)
                {
                    tableAMNKaSTra.StopaPod = tableStAmorLink198.StopaOdd._Odsetek;
                }
            }
            // The WNP path. If no WNP kind was found, the user sees a message, the WNP kinds
            // program is opened for the year, and an Esc key is then queued.
            if (PAR_WNP)
            {
                if (!v_jest_RODZAJ_WNP)
                {
                    ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);

                    ProgPlusiKomunikat_Plus_zabezp_.Run("Brak pozycji w słowniku rodzajów WNP.&Uzupełnij słownik.");

                    ProcessKeys( true);

                    ProgPlusSRodzWNP = ClassRepository.Repository.Provide<IPlusSRodzWNP>(this);

                    ProgPlusSRodzWNP.Run(PAR_Rok_S.Rok);

                    ProcessKeys( true);

                    // Queues Esc for the runtime to process.
                    Keyboard.KeyPut(EventDefs.KeyEsc);
                }

                // In WNP mode the rates fall back to IloMies of the linked WNP kind row. The two
                // branches depend on PAR_WNP in opposite ways, so a row only ever gets one of the
                // two sources.
                if (Strings.StrEquals( PAR_Tryb, "B"))
                {
                    if (tableAMNKaSTra.StopaBil == 0)
                    {
                        tableAMNKaSTra.StopaBil = tableAMRodzWNPLink209.IloMies;
                    }
                    if (tableAMNKaSTra.StopaPod == 0)
                    {
                        tableAMNKaSTra.StopaPod = tableAMRodzWNPLink209.IloMies;
                    }
                }
            }
            // Counts the characters in positions 1 to 10 of PAR_MiesSezon that equal "C", adding
            // one per position. Positions 11 and 12 are added below. For example, "CCCCNNNNNNCC"
            // gives 4 here and 6 in total, and the total always lies between 0 and 12.
            v_Ile_czynny = ((Strings.StrEquals( Strings.LeftSubstring( PAR_MiesSezon, 1), "C")?1:0) + (Strings.StrEquals( Strings.SSubstring( PAR_MiesSezon, 2, 1), "C")?1:0) + (
                  Strings.StrEquals( Strings.SSubstring( PAR_MiesSezon, 3, 1), "C")?1:0) + (Strings.StrEquals( Strings.SSubstring( PAR_MiesSezon, 4, 1), "C")?1:0) + (Strings.StrEquals( Strings.SSubstring( PAR_MiesSezon, 5, 1), "C")?1:0) + (
                  Strings.StrEquals( Strings.SSubstring( PAR_MiesSezon, 6, 1), "C")?1:0) + (Strings.StrEquals( Strings.SSubstring( PAR_MiesSezon, 7, 1), "C")?1:0) + (Strings.StrEquals( Strings.SSubstring( PAR_MiesSezon, 8, 1), "C")?1:0) + (
                  Strings.StrEquals( Strings.SSubstring( PAR_MiesSezon, 9, 1), "C")?1:0) + (Strings.StrEquals( Strings.SSubstring( PAR_MiesSezon, 10, 1), "C")?1:0))
            ;

            recordInitControl.Visible = false;

            // Adds positions 11 and 12, which completes the count over all twelve positions.
            v_Ile_czynny = (v_Ile_czynny + (Strings.StrEquals( Strings.SSubstring( PAR_MiesSezon, 11, 1), "C")?1:0) + (
                     Strings.StrEquals( Strings.SSubstring( PAR_MiesSezon, 12, 1), "C")?1:0))
            ;
            ProcessKeys( true);
        }
        /// <summary>
        /// Saves the current row. It is called by Terminate and by RowLoadData, but only when
        /// editing with unsaved changes. Once the flag is set, further calls do nothing until
        /// RowInitialize clears it.
        /// </summary>
        virtual public void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            ProcessKeys( true);
            // Update mode updates every table. Create mode inserts the main row but only updates
            // the linked tables, so no linked row is ever inserted here.
            if (executionControl.IsUpdateMode)
            {
                tableAMNKaSTra.Update();
                tableAMParAmorLink38.Update();
                tableStAmorLink198.Update();
                tableAMRodzWNPLink209.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMNKaSTra.Insert();
                tableAMParAmorLink38.Update();
                tableStAmorLink198.Update();
                tableAMRodzWNPLink209.Update();
            }
        }
        /// <summary>
        /// Behaves exactly like EventCustomKeyTab: both send Esc through the key-press program.
        /// </summary>
        virtual public void EventCustomActivationUser_Action_11()
        {
            ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);

            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);

            ProcessKeys( true);
            ProcessKeys( true);
        }
        virtual public void EventCustomKeyTab()
        {
            ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);

            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);

            ProcessKeys( true);
            ProcessKeys( true);
        }

        #region Database
        /// <summary>
        /// Sets up the four table objects. For each one it declares the field list, creates the
        /// table and sets the filter and the sort order. Only the main table gets its query values
        /// bound here.
        /// </summary>
        private void InitDatabase()
        {
            tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw,WPBrutto,LiczUmAm,RachBilPod,WspSkupNskup,UmNarast,AmPodNarast,AmBilNarast,DotacNKUPNarast,UlgaInwNarast,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,OdpisBil,OdpisPod,BlokadaBil,BlokadaPod,AmBilKorRR,AmPodKorRR");
            tableAMNKaSTra.CreateTable();
            // When @NrInwMinOption equals 1, the NrInw condition is bypassed and every inventory
            // number for the year, month and KRST matches. Otherwise only rows whose NrInw equals
            // @NrInwMin match.
            tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // Uses the custom sort when one is set, and the table's key 1 otherwise.
            tableAMNKaSTra.SetOrder( executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true));
            DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
            // Query values are bound only when GetSource returned a source. Min and Max get the
            // same value, so each range covers exactly one value, and the filter reads only the
            // Min names.
            if (DataSourcetableAMNKaSTra != null)
            {
                DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(PAR_Rok_Wpr.Rok));
                DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(PAR_Rok_Wpr.Rok));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
                DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(PAR_KRST));
                DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(PAR_KRST));
                DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(PAR_NrInw.S_Indeks));
                DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(PAR_NrInw.S_Indeks));
                DataSourcetableAMNKaSTra.InitSource();
            }

            // The linked tables get fields, filters and orders here, but their filter values are
            // not bound in this method.
            tableAMParAmorLink38.SetFields("[Okres_obrot.],Granica_WP,MetodaDeg,MetodaInd,WspPodwSpec,WprowBO");
            tableAMParAmorLink38.CreateTable();
            tableAMParAmorLink38.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmorLink38.SetOrder( tableAMParAmorLink38.GetKey(1, true));
            DataSource38tableAMParAmor = tableAMParAmorLink38.GetSource();
            tableStAmorLink198.SetFields("Rok,KRST,DSP,StopaOdd,StopaDoo,WspPodwLin,WspPodwDeg");
            tableStAmorLink198.CreateTable();
            tableStAmorLink198.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
            tableStAmorLink198.SetOrder( tableStAmorLink198.GetKey(1, true));
            DataSource198tableStAmor = tableStAmorLink198.GetSource();
            tableAMRodzWNPLink209.SetFields("Rok,SyRodzWNP,IloMies");
            tableAMRodzWNPLink209.CreateTable();
            tableAMRodzWNPLink209.SetWhereFilter("(Rok = @RokMin) AND (SyRodzWNP = @SyRodzWNPMin)");
            tableAMRodzWNPLink209.SetOrder( tableAMRodzWNPLink209.GetKey(1, true));
            DataSource209tableAMRodzWNP = tableAMRodzWNPLink209.GetSource();
        }
        #endregion
        /// <summary>
        /// Builds the execution control and attaches PerformGUI as the flow, InitializeForm as the
        /// form init and Terminate as the teardown. It then registers the update handlers and hands
        /// this form to executionControl.ShowDialog.
        /// </summary>
        virtual public void Run()
        {
            executionControl = new ExecutionControl('M', true, false, true, false);
            executionControl.Flow = new GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }
        /// <summary>
        /// Copies each argument into its PAR_ field and then calls Run(). A nullable value argument
        /// without a value leaves its field unchanged. String arguments are always assigned, passed
        /// through Language.ZeroStr with the field's format.
        /// </summary>
        virtual public void Run(int? ParamPAR_Rok_S, int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, bool? ParamPAR_MODYFIKACJA, int? ParamPAR_IloCzSkl, bool? ParamPAR_WskUzywania, string ParamPAR_SyDotac, int? ParamPAR_KRST, string ParamPAR_DSP, string ParamPAR_NrInw, string ParamPAR_SyRodzWNP, string ParamPAR_MiesSezon, bool? ParamPAR_WNP, int? ParamPAR_RokProd, int? ParamPAR_M_cProd, string ParamPAR_Nazwa, string ParamPAR_NrFabr, DateTime? ParamPAR_DzReal, DateTime? ParamPAR_DzEkspl, DateTime? ParamPAR_DzZakup, decimal? ParamPAR_SUMA_Brutto, decimal? ParamPAR_SUMA_Umorz, int? ParamPAR_Dostawca, string ParamPAR_Tryb, decimal? ParamPAR_WarUlepsz, bool? ParamPAR_Odpis_BMC_Bil, bool? ParamPAR_Odpis_BMC_Pod, string ParamPAR_LiczUmAm, string ParamPAR_RachBilPod)
        {
            if (ParamPAR_Rok_S.HasValue)
            {
                PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
            }
            if (ParamPAR_Rok_Wpr.HasValue)
            {
                PAR_Rok_Wpr.field_Rok = ParamPAR_Rok_Wpr.Value;
            }
            if (ParamPAR_M_c_Wpr.HasValue)
            {
                PAR_M_c_Wpr.field_Miesiac = ParamPAR_M_c_Wpr.Value;
            }
            if (ParamPAR_MODYFIKACJA.HasValue)
            {
                field_PAR_MODYFIKACJA = ParamPAR_MODYFIKACJA.Value;
            }
            if (ParamPAR_IloCzSkl.HasValue)
            {
                PAR_IloCzSkl.field_NrCzSkl = ParamPAR_IloCzSkl.Value;
            }
            if (ParamPAR_WskUzywania.HasValue)
            {
                PAR_WskUzywania.field_Tak_Nie_P = ParamPAR_WskUzywania.Value;
            }
            PAR_SyDotac.field_SySlownik = Language.ZeroStr( ParamPAR_SyDotac, PAR_SyDotac.FormatSySlownik);
            if (ParamPAR_KRST.HasValue)
            {
                field_PAR_KRST = ParamPAR_KRST.Value;
            }
            PAR_DSP.field_DSP = Language.ZeroStr( ParamPAR_DSP, PAR_DSP.FormatDSP);
            PAR_NrInw.field_S_Indeks = Language.ZeroStr( ParamPAR_NrInw, PAR_NrInw.FormatS_Indeks);
            PAR_SyRodzWNP.field_SySlownik = Language.ZeroStr( ParamPAR_SyRodzWNP, PAR_SyRodzWNP.FormatSySlownik);
            field_PAR_MiesSezon = Language.ZeroStr( ParamPAR_MiesSezon, FormatPAR_MiesSezon);
            if (ParamPAR_WNP.HasValue)
            {
                field_PAR_WNP = ParamPAR_WNP.Value;
            }
            if (ParamPAR_RokProd.HasValue)
            {
                PAR_RokProd.field_Rok = ParamPAR_RokProd.Value;
            }
            if (ParamPAR_M_cProd.HasValue)
            {
                PAR_M_cProd.field_Miesiac = ParamPAR_M_cProd.Value;
            }
            PAR_Nazwa.field_NZ_asortymentu = Language.ZeroStr( ParamPAR_Nazwa, PAR_Nazwa.FormatNZ_asortymentu);
            PAR_NrFabr.field_NrFabr = Language.ZeroStr( ParamPAR_NrFabr, PAR_NrFabr.FormatNrFabr);
            if (ParamPAR_DzReal.HasValue)
            {
                PAR_DzReal.field_Data = ParamPAR_DzReal.Value;
            }
            if (ParamPAR_DzEkspl.HasValue)
            {
                PAR_DzEkspl.field_Data = ParamPAR_DzEkspl.Value;
            }
            if (ParamPAR_DzZakup.HasValue)
            {
                PAR_DzZakup.field_Data = ParamPAR_DzZakup.Value;
            }
            if (ParamPAR_SUMA_Brutto.HasValue)
            {
                PAR_SUMA_Brutto.field_S_Kwota = ParamPAR_SUMA_Brutto.Value;
            }
            if (ParamPAR_SUMA_Umorz.HasValue)
            {
                PAR_SUMA_Umorz.field_S_Kwota = ParamPAR_SUMA_Umorz.Value;
            }
            if (ParamPAR_Dostawca.HasValue)
            {
                PAR_Dostawca.field_Konto_anal_ = ParamPAR_Dostawca.Value;
            }
            field_PAR_Tryb = Language.ZeroStr( ParamPAR_Tryb, FormatPAR_Tryb);
            if (ParamPAR_WarUlepsz.HasValue)
            {
                PAR_WarUlepsz.field_S_Kwota = ParamPAR_WarUlepsz.Value;
            }
            if (ParamPAR_Odpis_BMC_Bil.HasValue)
            {
                PAR_Odpis_BMC_Bil.field_Tak_Nie_P = ParamPAR_Odpis_BMC_Bil.Value;
            }
            if (ParamPAR_Odpis_BMC_Pod.HasValue)
            {
                PAR_Odpis_BMC_Pod.field_Tak_Nie_P = ParamPAR_Odpis_BMC_Pod.Value;
            }
            PAR_LiczUmAm.field_S_Wsk_nalicz_amort_ = Language.ZeroStr( ParamPAR_LiczUmAm, PAR_LiczUmAm.FormatS_Wsk_nalicz_amort_);
            PAR_RachBilPod.field_S_Amort_podat_bilan_ = Language.ZeroStr( ParamPAR_RachBilPod, PAR_RachBilPod.FormatS_Amort_podat_bilan_);
            Run();
        }
        /// <summary>
        /// Tears down in a fixed order. First it saves a dirty row being edited, then calls
        /// TaskFinalize, then ends each child task or program that was created. After that it
        /// deactivates, unregisters handlers, closes the form, and finally drops the data sources.
        /// The IsTerminating guard makes a second call return at once, for example when CloseForm's
        /// Close leads back here through OnClosed.
        /// </summary>
        virtual public void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The pending row is saved before the data sources are cleared further down.
            if (executionControl.IsEditing && IsDirty())
            {
                RowFinalize();
            }
            TaskFinalize();
            // A null reference means that child was never provided, so there is nothing to end.
            if (TaskS_CZ_SKLADOWE != null)
            {
                TaskS_CZ_SKLADOWE.Terminate();
            }
            if (TaskOdpisy_ze_STAWKI_WAR != null)
            {
                TaskOdpisy_ze_STAWKI_WAR.Terminate();
            }
            if (ProgPlusDaj_parametr_PnB_proc != null)
            {
                ProgPlusDaj_parametr_PnB_proc.Terminate();
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.Terminate();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            if (ProgStAmor != null)
            {
                ProgStAmor.Terminate();
            }
            if (ProgPlusSRodzWNP != null)
            {
                ProgPlusSRodzWNP.Terminate();
            }
            if (ProgCzesci_skladowe != null)
            {
                ProgCzesci_skladowe.Terminate();
            }
            if (ProgPlusF5_Stawki_kwotowe_PROC != null)
            {
                ProgPlusF5_Stawki_kwotowe_PROC.Terminate();
            }
            if (ProgPlusiNacisnij_klawisz != null)
            {
                ProgPlusiNacisnij_klawisz.Terminate();
            }
            if (ProgPlusSKRST != null)
            {
                ProgPlusSKRST.Terminate();
            }
            // This happens only after every child has been terminated.
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            // Each data source is dropped and its table identity reset, so the form holds no data
            // source once Terminate has run.
            DataSourcetableAMNKaSTra = null;
            tableAMNKaSTra.ResetIdentity();
            DataSource38tableAMParAmor = null;
            tableAMParAmorLink38.ResetIdentity();
            DataSource198tableStAmor = null;
            tableStAmorLink198.ResetIdentity();
            DataSource209tableAMRodzWNP = null;
            tableAMRodzWNPLink209.ResetIdentity();
        }
        /// <summary>
        /// IsOnClosed is set first so that CloseForm, called inside Terminate, does not call Close
        /// on a form that is already closing. Focus then returns to the parent form.
        /// </summary>
        protected override void OnClosed(System.EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }
        /// <summary>
        /// Closes each child that was created, then closes this form. The form is closed only if it
        /// is visible and the close was not started by OnClosed.
        /// </summary>
        virtual public void CloseForm()
        {
            if (TaskS_CZ_SKLADOWE != null)
            {
                TaskS_CZ_SKLADOWE.CloseForm();
            }
            if (TaskOdpisy_ze_STAWKI_WAR != null)
            {
                TaskOdpisy_ze_STAWKI_WAR.CloseForm();
            }
            if (ProgPlusDaj_parametr_PnB_proc != null)
            {
                ProgPlusDaj_parametr_PnB_proc.CloseForm();
            }
            if (ProgDaj_parametry_Wpisz_domyslne != null)
            {
                ProgDaj_parametry_Wpisz_domyslne.CloseForm();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
            if (ProgStAmor != null)
            {
                ProgStAmor.CloseForm();
            }
            if (ProgPlusSRodzWNP != null)
            {
                ProgPlusSRodzWNP.CloseForm();
            }
            if (ProgCzesci_skladowe != null)
            {
                ProgCzesci_skladowe.CloseForm();
            }
            if (ProgPlusF5_Stawki_kwotowe_PROC != null)
            {
                ProgPlusF5_Stawki_kwotowe_PROC.CloseForm();
            }
            if (ProgPlusiNacisnij_klawisz != null)
            {
                ProgPlusiNacisnij_klawisz.CloseForm();
            }
            if (ProgPlusSKRST != null)
            {
                ProgPlusSKRST.CloseForm();
            }
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }
        /// <summary>
        /// While the form is active, a click on it moves focus back to the current control.
        /// </summary>
        private void P_F4_Wartosci_ZV_Click(object sender, System.EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }
        /// <summary>
        /// Returns true only when a row was freshly loaded and initialized. If a row is already
        /// current (CurrentDataRow not -1), Indexed is true, so the method returns false without
        /// reloading. When CurrentDataRow is -1, it loads the row with binding switched off and
        /// records the row number. On success it binds, clears dirty, runs RowInitialize and binds
        /// again.
        /// </summary>
        virtual public bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while loading, and every return path enables them again.
            executionControl.DisableKeys = true;
            // A value of -1 means no row has been loaded yet, so there is nothing to save.
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
            {
                RowFinalize();
            }
            bool DataInit;
            bool Indexed = true;

            // Nie potrzebujemy ponownie ladowac danych
            if( executionControl.CurrentDataRow != -1)
            {
                if( Indexed)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // Binding is off during DataInitialize, so controls are not refreshed while the fields
            // are being filled.
            executionControl.BindControls = false;

            DataInit = DataInitialize( RowNumber);

            executionControl.CurrentDataRow = RowNumber;
            executionControl.BindControls = true;
            if (DataInit)
            {
                BindControls();
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                // Binds a second time so the controls show the values RowInitialize filled in.
                BindControls();
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
    } // End Class
} // End Namespace
