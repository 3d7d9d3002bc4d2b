/*
 * Registers the form's parameters, local variables and table columns in a shared FieldStack,
 * tracks whether any of them changed, and moves values in and out of the form when a task starts
 * and ends. RegisterFields builds the stack kept in reflect, and UnregisterUpdateHandlers detaches
 * the change handlers for the same values in the same order. ResetDirty and IsDirty walk one
 * shared set of flags and then pass the call on to the four tables. TaskInitialize fills working
 * copies and v_PnB while BindControls is off. TaskFinalize writes results back to the PAR_
 * parameters and clears IsActive so its body runs once.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;


namespace ZenteNor.P_F4_Wartosci_ZV
{
    public partial class P_F4_Wartosci_ZV : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_F4_Wartosci_ZV
    {
        /// <summary>
        /// Detaches the handlers from the update events of every parameter, variable and table
        /// column the form watches. Most events go to BindControls, so a change to any of them
        /// re-runs binding. Four go to their own handlers instead: Update_PAR_Rok_S,
        /// Update_PAR_KRST, Update_PAR_DSP and Update_PAR_SyRodzWNP. Each line must name the same
        /// event and the same handler that was attached, because -= with a different delegate
        /// removes nothing and leaves the old handler attached.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            // Changes to this year value go to Update_PAR_Rok_S rather than BindControls, so that
            // same method is the one to remove.
            PAR_Rok_S.eventUpdate_Rok -= Update_PAR_Rok_S;
            PAR_Rok_Wpr.eventUpdate_Rok -= BindControls;
            PAR_M_c_Wpr.eventUpdate_Miesiac -= BindControls;
            // Plain bool, int and string values such as PAR_MODYFIKACJA raise their update event
            // on the form itself. Wrapped values such as PAR_Rok_Wpr raise it on their own object.
            eventUpdate_PAR_MODYFIKACJA -= BindControls;
            PAR_IloCzSkl.eventUpdate_NrCzSkl -= BindControls;
            PAR_WskUzywania.eventUpdate_Tak_Nie_P -= BindControls;
            PAR_SyDotac.eventUpdate_SySlownik -= BindControls;
            // KRST, DSP and SyRodzWNP also have their own handlers. KRST is a plain int, so its
            // event belongs to the form, while the other two sit on their wrapper objects.
            eventUpdate_PAR_KRST -= Update_PAR_KRST;
            PAR_DSP.eventUpdate_DSP -= Update_PAR_DSP;
            PAR_NrInw.eventUpdate_S_Indeks -= BindControls;
            PAR_SyRodzWNP.eventUpdate_SySlownik -= Update_PAR_SyRodzWNP;
            eventUpdate_PAR_MiesSezon -= BindControls;
            eventUpdate_PAR_WNP -= BindControls;
            PAR_RokProd.eventUpdate_Rok -= BindControls;
            PAR_M_cProd.eventUpdate_Miesiac -= BindControls;
            PAR_Nazwa.eventUpdate_NZ_asortymentu -= BindControls;
            PAR_NrFabr.eventUpdate_NrFabr -= BindControls;
            PAR_DzReal.eventUpdate_Data -= BindControls;
            PAR_DzEkspl.eventUpdate_Data -= BindControls;
            PAR_DzZakup.eventUpdate_Data -= BindControls;
            PAR_SUMA_Brutto.eventUpdate_S_Kwota -= BindControls;
            PAR_SUMA_Umorz.eventUpdate_S_Kwota -= BindControls;
            PAR_Dostawca.eventUpdate_Konto_anal_ -= BindControls;
            eventUpdate_PAR_Tryb -= BindControls;
            PAR_WarUlepsz.eventUpdate_S_Kwota -= BindControls;
            PAR_Odpis_BMC_Bil.eventUpdate_Tak_Nie_P -= BindControls;
            PAR_Odpis_BMC_Pod.eventUpdate_Tak_Nie_P -= BindControls;
            PAR_LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ -= BindControls;
            PAR_RachBilPod.eventUpdate_S_Amort_podat_bilan_ -= BindControls;
            // Table column events are detached column by column. The tableAMNKaSTra columns appear
            // in several runs, mixed with other tables and variables, in the same order
            // RegisterFields registers them.
            tableAMNKaSTra.eventUpdate_Rok -= BindControls;
            tableAMNKaSTra.eventUpdate_Miesiac -= BindControls;
            tableAMNKaSTra.eventUpdate_KRST -= BindControls;
            tableAMNKaSTra.eventUpdate_NrInw -= BindControls;
            tableAMParAmorLink38.eventUpdate_Okres_obrot -= BindControls;
            tableAMParAmorLink38.eventUpdate_Granica_WP -= BindControls;
            tableAMParAmorLink38.eventUpdate_MetodaDeg -= BindControls;
            tableAMParAmorLink38.eventUpdate_MetodaInd -= BindControls;
            tableAMParAmorLink38.eventUpdate_WspPodwSpec -= BindControls;
            tableAMParAmorLink38.eventUpdate_WprowBO -= BindControls;
            tableAMNKaSTra.eventUpdate_WPBrutto -= BindControls;
            tableAMNKaSTra.eventUpdate_LiczUmAm -= BindControls;
            tableAMNKaSTra.eventUpdate_RachBilPod -= BindControls;
            tableAMNKaSTra.eventUpdate_WspSkupNskup -= BindControls;
            tableAMNKaSTra.eventUpdate_UmNarast -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodNarast -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilNarast -= BindControls;
            tableAMNKaSTra.eventUpdate_DotacNKUPNarast -= BindControls;
            tableAMNKaSTra.eventUpdate_UlgaInwNarast -= BindControls;
            // VE_WAR_ULEPSZ is the working copy that TaskInitialize fills in mode "B". Its changes
            // also trigger BindControls.
            VE_WAR_ULEPSZ.eventUpdate_S_Kwota -= BindControls;
            tableAMNKaSTra.eventUpdate_MetodaBil -= BindControls;
            tableAMNKaSTra.eventUpdate_MetodaPod -= BindControls;
            tableAMNKaSTra.eventUpdate_StopaUstBil -= BindControls;
            tableAMNKaSTra.eventUpdate_StopaUstPod -= BindControls;
            tableAMNKaSTra.eventUpdate_StopaBil -= BindControls;
            tableAMNKaSTra.eventUpdate_StopaPod -= BindControls;
            eventUpdate_v_jest_STAWKA_AMORT -= BindControls;
            // tableStAmorLink198 exposes each column as an object with its own event, unlike the
            // other tables, whose events sit on the table itself.
            tableStAmorLink198.Rok.eventUpdate_Rok -= BindControls;
            tableStAmorLink198.KRST.eventUpdate_KRST -= BindControls;
            tableStAmorLink198.DSP.eventUpdate_DSP -= BindControls;
            tableStAmorLink198.StopaOdd.eventUpdate__Odsetek -= BindControls;
            tableStAmorLink198.StopaDoo.eventUpdate__Odsetek -= BindControls;
            tableStAmorLink198.WspPodwLin.eventUpdate_S_Wspolczynnik_podw_ -= BindControls;
            tableStAmorLink198.WspPodwDeg.eventUpdate_S_Wspolczynnik_podw_ -= BindControls;
            eventUpdate_v_jest_RODZAJ_WNP -= BindControls;
            tableAMRodzWNPLink209.eventUpdate_Rok -= BindControls;
            tableAMRodzWNPLink209.eventUpdate_SyRodzWNP -= BindControls;
            tableAMRodzWNPLink209.eventUpdate_IloMies -= BindControls;
            tableAMNKaSTra.eventUpdate_WspPodwBil -= BindControls;
            tableAMNKaSTra.eventUpdate_WspPodwPod -= BindControls;
            tableAMNKaSTra.eventUpdate_OdpisBil -= BindControls;
            tableAMNKaSTra.eventUpdate_OdpisPod -= BindControls;
            tableAMNKaSTra.eventUpdate_BlokadaBil -= BindControls;
            tableAMNKaSTra.eventUpdate_BlokadaPod -= BindControls;
            // These two working copies mirror PAR_Odpis_BMC_Bil and PAR_Odpis_BMC_Pod in mode "B"
            // and are watched like the parameters.
            VE_ODPIS_BIL_BMC.eventUpdate_Tak_Nie_P -= BindControls;
            VE_ODPIS_POD_BMC.eventUpdate_Tak_Nie_P -= BindControls;
            tableAMNKaSTra.eventUpdate_AmBilKorRR -= BindControls;
            tableAMNKaSTra.eventUpdate_AmPodKorRR -= BindControls;
            VE_P2_OK.eventUpdate_Tak_Nie_P -= BindControls;
            v_S_Wart_brutt_czskl.eventUpdate_Cena -= BindControls;
            eventUpdate_v_S_Ile_cz_skl_ -= BindControls;
            v_S_Umorz_dot_czskl.eventUpdate_Cena -= BindControls;
            eventUpdate_vs_czytac_UlgeInw -= BindControls;
            eventUpdate_vs_czytac_ulepszenie -= BindControls;
            eventUpdate_vs_czytac_odpisBMC -= BindControls;
            eventUpdate_v_Ile_czynny -= BindControls;
            v_pomocnik_1.eventUpdate_S_Kwota -= BindControls;
            v_pomocnik_2.eventUpdate_S_Kwota -= BindControls;
            eventUpdate_v_stacz -= BindControls;
            eventUpdate_v_PnB -= BindControls;
        }


        /// <summary>
        /// Creates a new FieldStack for this form in reflect and registers every watched value
        /// under a display name. Calling it again replaces the previous stack instead of adding to
        /// it. Wrapped values register through their data_ holder, plain values register inline
        /// with their own accessors, and table columns register through per-column methods on their
        /// table.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);

            // The string is the name the value is registered under, written with spaces and
            // hyphens where the member name has underscores.
            data_PAR_Rok_S.Register(reflect, "PAR Rok S");
            data_PAR_Rok_Wpr.Register(reflect, "PAR Rok Wpr");
            data_PAR_M_c_Wpr.Register(reflect, "PAR M-c Wpr");
            // An inline registration passes, in order: the name, a null second argument, the value
            // type, a getter, a setter that goes through the property, a second setter that writes
            // field_PAR_MODYFIKACJA directly without the property, and a reader for the dirty
            // flag. The (bool) cast unboxes, so a null value or one of another type throws when it
            // is set.
            reflect.Register("PAR MODYFIKACJA", (string)null, typeof(bool),
                new FieldStack.GetValue(() => PAR_MODYFIKACJA),
                new FieldStack.SetValue(val => PAR_MODYFIKACJA = (bool)val),
                new FieldStack.SetValue(val => field_PAR_MODYFIKACJA = (bool)val),
                new FieldStack.IsDirty(() => isDirty_PAR_MODYFIKACJA));
            data_PAR_IloCzSkl.Register(reflect, "PAR IloCzSkl");
            data_PAR_WskUzywania.Register(reflect, "PAR WskUzywania");
            data_PAR_SyDotac.Register(reflect, "PAR SyDotac");
            // Unboxing to int is strict. A boxed long holding 5 still throws InvalidCastException,
            // so only a boxed int can be set here.
            reflect.Register("PAR KRST", (string)null, typeof(int),
                new FieldStack.GetValue(() => PAR_KRST),
                new FieldStack.SetValue(val => PAR_KRST = (int)val),
                new FieldStack.SetValue(val => field_PAR_KRST = (int)val),
                new FieldStack.IsDirty(() => isDirty_PAR_KRST));
            data_PAR_DSP.Register(reflect, "PAR DSP");
            data_PAR_NrInw.Register(reflect, "PAR NrInw");
            data_PAR_SyRodzWNP.Register(reflect, "PAR SyRodzWNP");
            // Casting to string accepts null, so unlike the bool and int values, PAR_MiesSezon can
            // be set to null through either setter.
            reflect.Register("PAR MiesSezon", (string)null, typeof(string),
                new FieldStack.GetValue(() => PAR_MiesSezon),
                new FieldStack.SetValue(val => PAR_MiesSezon = (string)val),
                new FieldStack.SetValue(val => field_PAR_MiesSezon = (string)val),
                new FieldStack.IsDirty(() => isDirty_PAR_MiesSezon));
            reflect.Register("PAR WNP", (string)null, typeof(bool),
                new FieldStack.GetValue(() => PAR_WNP),
                new FieldStack.SetValue(val => PAR_WNP = (bool)val),
                new FieldStack.SetValue(val => field_PAR_WNP = (bool)val),
                new FieldStack.IsDirty(() => isDirty_PAR_WNP));
            data_PAR_RokProd.Register(reflect, "PAR RokProd");
            data_PAR_M_cProd.Register(reflect, "PAR M-cProd");
            data_PAR_Nazwa.Register(reflect, "PAR Nazwa");
            data_PAR_NrFabr.Register(reflect, "PAR NrFabr");
            data_PAR_DzReal.Register(reflect, "PAR DzReal");
            data_PAR_DzEkspl.Register(reflect, "PAR DzEkspl");
            data_PAR_DzZakup.Register(reflect, "PAR DzZakup");
            data_PAR_SUMA_Brutto.Register(reflect, "PAR SUMA Brutto");
            data_PAR_SUMA_Umorz.Register(reflect, "PAR SUMA Umorz");
            data_PAR_Dostawca.Register(reflect, "PAR Dostawca");
            reflect.Register("PAR Tryb", (string)null, typeof(string),
                new FieldStack.GetValue(() => PAR_Tryb),
                new FieldStack.SetValue(val => PAR_Tryb = (string)val),
                new FieldStack.SetValue(val => field_PAR_Tryb = (string)val),
                new FieldStack.IsDirty(() => isDirty_PAR_Tryb));
            data_PAR_WarUlepsz.Register(reflect, "PAR WarUlepsz");
            data_PAR_Odpis_BMC_Bil.Register(reflect, "PAR Odpis BMC Bil");
            data_PAR_Odpis_BMC_Pod.Register(reflect, "PAR Odpis BMC Pod");
            data_PAR_LiczUmAm.Register(reflect, "PAR LiczUmAm");
            data_PAR_RachBilPod.Register(reflect, "PAR RachBilPod");
            // Each watched column has both a detach line in UnregisterUpdateHandlers and a
            // register call here. Keep the two lists in step so they cover the same columns.
            tableAMNKaSTra.RegisterRok(reflect);
            tableAMNKaSTra.RegisterMiesiac(reflect);
            tableAMNKaSTra.RegisterKRST(reflect);
            tableAMNKaSTra.RegisterNrInw(reflect);
            tableAMParAmorLink38.RegisterOkres_obrot(reflect);
            tableAMParAmorLink38.RegisterGranica_WP(reflect);
            tableAMParAmorLink38.RegisterMetodaDeg(reflect);
            tableAMParAmorLink38.RegisterMetodaInd(reflect);
            tableAMParAmorLink38.RegisterWspPodwSpec(reflect);
            tableAMParAmorLink38.RegisterWprowBO(reflect);
            tableAMNKaSTra.RegisterWPBrutto(reflect);
            tableAMNKaSTra.RegisterLiczUmAm(reflect);
            tableAMNKaSTra.RegisterRachBilPod(reflect);
            tableAMNKaSTra.RegisterWspSkupNskup(reflect);
            tableAMNKaSTra.RegisterUmNarast(reflect);
            tableAMNKaSTra.RegisterAmPodNarast(reflect);
            tableAMNKaSTra.RegisterAmBilNarast(reflect);
            tableAMNKaSTra.RegisterDotacNKUPNarast(reflect);
            tableAMNKaSTra.RegisterUlgaInwNarast(reflect);
            // VE_WAR_ULEPSZ is registered inside the tableAMNKaSTra run, at the same place it
            // holds among the detach lines.
            data_VE_WAR_ULEPSZ.Register(reflect, "VE WAR_ULEPSZ");
            tableAMNKaSTra.RegisterMetodaBil(reflect);
            tableAMNKaSTra.RegisterMetodaPod(reflect);
            tableAMNKaSTra.RegisterStopaUstBil(reflect);
            tableAMNKaSTra.RegisterStopaUstPod(reflect);
            tableAMNKaSTra.RegisterStopaBil(reflect);
            tableAMNKaSTra.RegisterStopaPod(reflect);
            // v_jest_STAWKA_AMORT is a plain bool, so it is registered inline between the
            // tableAMNKaSTra rate columns and the tableStAmorLink198 columns.
            reflect.Register("v-jest STAWKA AMORT", (string)null, typeof(bool),
                new FieldStack.GetValue(() => v_jest_STAWKA_AMORT),
                new FieldStack.SetValue(val => v_jest_STAWKA_AMORT = (bool)val),
                new FieldStack.SetValue(val => field_v_jest_STAWKA_AMORT = (bool)val),
                new FieldStack.IsDirty(() => isDirty_v_jest_STAWKA_AMORT));
            tableStAmorLink198.RegisterRok(reflect);
            tableStAmorLink198.RegisterKRST(reflect);
            tableStAmorLink198.RegisterDSP(reflect);
            tableStAmorLink198.RegisterStopaOdd(reflect);
            tableStAmorLink198.RegisterStopaDoo(reflect);
            tableStAmorLink198.RegisterWspPodwLin(reflect);
            tableStAmorLink198.RegisterWspPodwDeg(reflect);
            reflect.Register("v-jest RODZAJ WNP", (string)null, typeof(bool),
                new FieldStack.GetValue(() => v_jest_RODZAJ_WNP),
                new FieldStack.SetValue(val => v_jest_RODZAJ_WNP = (bool)val),
                new FieldStack.SetValue(val => field_v_jest_RODZAJ_WNP = (bool)val),
                new FieldStack.IsDirty(() => isDirty_v_jest_RODZAJ_WNP));
            tableAMRodzWNPLink209.RegisterRok(reflect);
            tableAMRodzWNPLink209.RegisterSyRodzWNP(reflect);
            tableAMRodzWNPLink209.RegisterIloMies(reflect);
            tableAMNKaSTra.RegisterWspPodwBil(reflect);
            tableAMNKaSTra.RegisterWspPodwPod(reflect);
            tableAMNKaSTra.RegisterOdpisBil(reflect);
            tableAMNKaSTra.RegisterOdpisPod(reflect);
            tableAMNKaSTra.RegisterBlokadaBil(reflect);
            tableAMNKaSTra.RegisterBlokadaPod(reflect);
            data_VE_ODPIS_BIL_BMC.Register(reflect, "VE ODPIS BIL BMC");
            data_VE_ODPIS_POD_BMC.Register(reflect, "VE ODPIS POD BMC");
            tableAMNKaSTra.RegisterAmBilKorRR(reflect);
            tableAMNKaSTra.RegisterAmPodKorRR(reflect);
            data_VE_P2_OK.Register(reflect, "VE P2 OK");
            data_v_S_Wart_brutt_czskl.Register(reflect, "v-S Wart brutt czskl");
            // The registered string "v-S Ile cz skl." differs from the member name
            // v_S_Ile_cz_skl_. The string, not the member name, is what goes into reflect.
            reflect.Register("v-S Ile cz skl.", (string)null, typeof(int),
                new FieldStack.GetValue(() => v_S_Ile_cz_skl_),
                new FieldStack.SetValue(val => v_S_Ile_cz_skl_ = (int)val),
                new FieldStack.SetValue(val => field_v_S_Ile_cz_skl_ = (int)val),
                new FieldStack.IsDirty(() => isDirty_v_S_Ile_cz_skl_));
            data_v_S_Umorz_dot_czskl.Register(reflect, "v-S Umorz.dot. czskl");
            reflect.Register("vs-czytac UlgeInw", (string)null, typeof(bool),
                new FieldStack.GetValue(() => vs_czytac_UlgeInw),
                new FieldStack.SetValue(val => vs_czytac_UlgeInw = (bool)val),
                new FieldStack.SetValue(val => field_vs_czytac_UlgeInw = (bool)val),
                new FieldStack.IsDirty(() => isDirty_vs_czytac_UlgeInw));
            reflect.Register("vs-czytac ulepszenie", (string)null, typeof(bool),
                new FieldStack.GetValue(() => vs_czytac_ulepszenie),
                new FieldStack.SetValue(val => vs_czytac_ulepszenie = (bool)val),
                new FieldStack.SetValue(val => field_vs_czytac_ulepszenie = (bool)val),
                new FieldStack.IsDirty(() => isDirty_vs_czytac_ulepszenie));
            reflect.Register("vs-czytac odpisBMC", (string)null, typeof(bool),
                new FieldStack.GetValue(() => vs_czytac_odpisBMC),
                new FieldStack.SetValue(val => vs_czytac_odpisBMC = (bool)val),
                new FieldStack.SetValue(val => field_vs_czytac_odpisBMC = (bool)val),
                new FieldStack.IsDirty(() => isDirty_vs_czytac_odpisBMC));
            reflect.Register("v-Ile czynny", (string)null, typeof(int),
                new FieldStack.GetValue(() => v_Ile_czynny),
                new FieldStack.SetValue(val => v_Ile_czynny = (int)val),
                new FieldStack.SetValue(val => field_v_Ile_czynny = (int)val),
                new FieldStack.IsDirty(() => isDirty_v_Ile_czynny));
            data_v_pomocnik_1.Register(reflect, "v-pomocnik 1");
            data_v_pomocnik_2.Register(reflect, "v-pomocnik 2");
            // v_stacz is a string, so as with PAR_MiesSezon and PAR_Tryb, its setters accept null.
            reflect.Register("v-stacz", (string)null, typeof(string),
                new FieldStack.GetValue(() => v_stacz),
                new FieldStack.SetValue(val => v_stacz = (string)val),
                new FieldStack.SetValue(val => field_v_stacz = (string)val),
                new FieldStack.IsDirty(() => isDirty_v_stacz));
            // v_PnB is the flag that TaskInitialize refreshes from the helper program. It is
            // registered like any other plain bool.
            reflect.Register("v-PnB", (string)null, typeof(bool),
                new FieldStack.GetValue(() => v_PnB),
                new FieldStack.SetValue(val => v_PnB = (bool)val),
                new FieldStack.SetValue(val => field_v_PnB = (bool)val),
                new FieldStack.IsDirty(() => isDirty_v_PnB));
        }

        /// <summary>
        /// Marks every watched value clean. It clears the flags on wrapper objects and the form's
        /// own isDirty_ fields first, then calls each table's ResetDirty. It must clear exactly the
        /// flags that IsDirty reads. A value added to only one of the two methods would either
        /// never be cleared or never be reported.
        /// </summary>
        private void ResetDirty()
        {
            // Wrapped values keep their flag on the wrapper object, named after the wrapper's type
            // such as isDirty_Rok. Plain values use a flag field on the form.
            this.PAR_Rok_S.isDirty_Rok = false;
            this.PAR_Rok_Wpr.isDirty_Rok = false;
            this.PAR_M_c_Wpr.isDirty_Miesiac = false;
            this.isDirty_PAR_MODYFIKACJA = false;
            this.PAR_IloCzSkl.isDirty_NrCzSkl = false;
            this.PAR_WskUzywania.isDirty_Tak_Nie_P = false;
            this.PAR_SyDotac.isDirty_SySlownik = false;
            this.isDirty_PAR_KRST = false;
            this.PAR_DSP.isDirty_DSP = false;
            this.PAR_NrInw.isDirty_S_Indeks = false;
            this.PAR_SyRodzWNP.isDirty_SySlownik = false;
            this.isDirty_PAR_MiesSezon = false;
            this.isDirty_PAR_WNP = false;
            this.PAR_RokProd.isDirty_Rok = false;
            this.PAR_M_cProd.isDirty_Miesiac = false;
            this.PAR_Nazwa.isDirty_NZ_asortymentu = false;
            this.PAR_NrFabr.isDirty_NrFabr = false;
            this.PAR_DzReal.isDirty_Data = false;
            this.PAR_DzEkspl.isDirty_Data = false;
            this.PAR_DzZakup.isDirty_Data = false;
            this.PAR_SUMA_Brutto.isDirty_S_Kwota = false;
            this.PAR_SUMA_Umorz.isDirty_S_Kwota = false;
            this.PAR_Dostawca.isDirty_Konto_anal_ = false;
            this.isDirty_PAR_Tryb = false;
            this.PAR_WarUlepsz.isDirty_S_Kwota = false;
            this.PAR_Odpis_BMC_Bil.isDirty_Tak_Nie_P = false;
            this.PAR_Odpis_BMC_Pod.isDirty_Tak_Nie_P = false;
            this.PAR_LiczUmAm.isDirty_S_Wsk_nalicz_amort_ = false;
            this.PAR_RachBilPod.isDirty_S_Amort_podat_bilan_ = false;
            this.VE_WAR_ULEPSZ.isDirty_S_Kwota = false;
            this.isDirty_v_jest_STAWKA_AMORT = false;
            this.isDirty_v_jest_RODZAJ_WNP = false;
            this.VE_ODPIS_BIL_BMC.isDirty_Tak_Nie_P = false;
            this.VE_ODPIS_POD_BMC.isDirty_Tak_Nie_P = false;
            this.VE_P2_OK.isDirty_Tak_Nie_P = false;
            this.v_S_Wart_brutt_czskl.isDirty_Cena = false;
            this.isDirty_v_S_Ile_cz_skl_ = false;
            this.v_S_Umorz_dot_czskl.isDirty_Cena = false;
            this.isDirty_vs_czytac_UlgeInw = false;
            this.isDirty_vs_czytac_ulepszenie = false;
            this.isDirty_vs_czytac_odpisBMC = false;
            this.isDirty_v_Ile_czynny = false;
            this.v_pomocnik_1.isDirty_S_Kwota = false;
            this.v_pomocnik_2.isDirty_S_Kwota = false;
            this.isDirty_v_stacz = false;
            this.isDirty_v_PnB = false;

            // Table columns keep their own flags, so each table clears them itself.
            this.tableAMNKaSTra.ResetDirty();
            this.tableAMParAmorLink38.ResetDirty();
            this.tableStAmorLink198.ResetDirty();
            this.tableAMRodzWNPLink209.ResetDirty();
        }

        /// <summary>
        /// Reports whether anything watched has changed since the last ResetDirty by OR-ing every
        /// flag in turn. Because || short-circuits, once a flag is true the later ones are not
        /// read. For example, if PAR_Rok_S is dirty, none of the four table IsDirty calls run. If
        /// every field flag is false, the tables are still asked, so a change only in
        /// tableAMRodzWNPLink209 makes the last call return true.
        /// </summary>
        private bool IsDirty()
        {
            bool result = false;
            result = result || this.PAR_Rok_S.isDirty_Rok;
            result = result || this.PAR_Rok_Wpr.isDirty_Rok;
            result = result || this.PAR_M_c_Wpr.isDirty_Miesiac;
            result = result || this.isDirty_PAR_MODYFIKACJA;
            result = result || this.PAR_IloCzSkl.isDirty_NrCzSkl;
            result = result || this.PAR_WskUzywania.isDirty_Tak_Nie_P;
            result = result || this.PAR_SyDotac.isDirty_SySlownik;
            result = result || this.isDirty_PAR_KRST;
            result = result || this.PAR_DSP.isDirty_DSP;
            result = result || this.PAR_NrInw.isDirty_S_Indeks;
            result = result || this.PAR_SyRodzWNP.isDirty_SySlownik;
            result = result || this.isDirty_PAR_MiesSezon;
            result = result || this.isDirty_PAR_WNP;
            result = result || this.PAR_RokProd.isDirty_Rok;
            result = result || this.PAR_M_cProd.isDirty_Miesiac;
            result = result || this.PAR_Nazwa.isDirty_NZ_asortymentu;
            result = result || this.PAR_NrFabr.isDirty_NrFabr;
            result = result || this.PAR_DzReal.isDirty_Data;
            result = result || this.PAR_DzEkspl.isDirty_Data;
            result = result || this.PAR_DzZakup.isDirty_Data;
            result = result || this.PAR_SUMA_Brutto.isDirty_S_Kwota;
            result = result || this.PAR_SUMA_Umorz.isDirty_S_Kwota;
            result = result || this.PAR_Dostawca.isDirty_Konto_anal_;
            result = result || this.isDirty_PAR_Tryb;
            result = result || this.PAR_WarUlepsz.isDirty_S_Kwota;
            result = result || this.PAR_Odpis_BMC_Bil.isDirty_Tak_Nie_P;
            result = result || this.PAR_Odpis_BMC_Pod.isDirty_Tak_Nie_P;
            result = result || this.PAR_LiczUmAm.isDirty_S_Wsk_nalicz_amort_;
            result = result || this.PAR_RachBilPod.isDirty_S_Amort_podat_bilan_;
            result = result || this.VE_WAR_ULEPSZ.isDirty_S_Kwota;
            result = result || this.isDirty_v_jest_STAWKA_AMORT;
            result = result || this.isDirty_v_jest_RODZAJ_WNP;
            result = result || this.VE_ODPIS_BIL_BMC.isDirty_Tak_Nie_P;
            result = result || this.VE_ODPIS_POD_BMC.isDirty_Tak_Nie_P;
            result = result || this.VE_P2_OK.isDirty_Tak_Nie_P;
            result = result || this.v_S_Wart_brutt_czskl.isDirty_Cena;
            result = result || this.isDirty_v_S_Ile_cz_skl_;
            result = result || this.v_S_Umorz_dot_czskl.isDirty_Cena;
            result = result || this.isDirty_vs_czytac_UlgeInw;
            result = result || this.isDirty_vs_czytac_ulepszenie;
            result = result || this.isDirty_vs_czytac_odpisBMC;
            result = result || this.isDirty_v_Ile_czynny;
            result = result || this.v_pomocnik_1.isDirty_S_Kwota;
            result = result || this.v_pomocnik_2.isDirty_S_Kwota;
            result = result || this.isDirty_v_stacz;
            result = result || this.isDirty_v_PnB;

            // The table checks come last and run only when no field-level flag was set.
            result = result || this.tableAMNKaSTra.IsDirty();
            result = result || this.tableAMParAmorLink38.IsDirty();
            result = result || this.tableStAmorLink198.IsDirty();
            result = result || this.tableAMRodzWNPLink209.IsDirty();
            return result;
        }

        /// <summary>
        /// Builds the form on request. Each call returns a new instance tied to parentControl, with
        /// no caching.
        /// </summary>
        public static P_F4_Wartosci_ZV Provide(object parentControl)
        {
            return new P_F4_Wartosci_ZV(parentControl);
        }

        /// <summary>
        /// Sets up the working values before the form runs. Every step between the two BindControls
        /// assignments runs with binding switched off, and binding is switched back on only at the
        /// end.
        /// </summary>
        private void TaskInitialize()
        {
            executionControl.BindControls = false; // Turn off BindControls
            // Only when Strings.StrEquals matches PAR_Tryb to "B" are the three working copies
            // filled from the parameters. In any other mode they keep the values they already
            // hold.
            if (Strings.StrEquals(PAR_Tryb, "B"))
            {
                VE_WAR_ULEPSZ.S_Kwota = PAR_WarUlepsz.S_Kwota;
                VE_ODPIS_BIL_BMC.Tak_Nie_P = PAR_Odpis_BMC_Bil.Tak_Nie_P;
                VE_ODPIS_POD_BMC.Tak_Nie_P = PAR_Odpis_BMC_Pod.Tak_Nie_P;
            }
            // The helper program is obtained from ClassRepository with this form as its argument.
            // The current v_PnB is passed in as a nullable bool, and after Run, RET_PnB overwrites
            // v_PnB.
            ProgPlusDaj_parametr_PnB_proc = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_parametr_PnB_proc>(this);
            ProgPlusDaj_parametr_PnB_proc.Run(new bool?(v_PnB));
            v_PnB = ProgPlusDaj_parametr_PnB_proc.RET_PnB;

            // ProcessKeys(true) runs while binding is still off and after v_PnB has been
            // refreshed, so it sees all the values filled above.
            ProcessKeys(true);
            executionControl.BindControls = true;
        }

        /// <summary>
        /// Copies results back to the output parameters and ends the task. The IsActive guard means
        /// only the first call does the work; it sets IsActive to false, so any later call returns
        /// at once. It is public and virtual, so a derived form can replace this write-back.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive) return;

            // This mirrors the filling in TaskInitialize. In mode "B", the VE_ working copies,
            // possibly edited, are written back to PAR_WarUlepsz, PAR_Odpis_BMC_Bil and
            // PAR_Odpis_BMC_Pod. In other modes these parameters are left untouched.
            if (Strings.StrEquals(PAR_Tryb, "B"))
            {
                PAR_WarUlepsz.S_Kwota = VE_WAR_ULEPSZ.S_Kwota;
                PAR_Odpis_BMC_Bil.Tak_Nie_P = VE_ODPIS_BIL_BMC.Tak_Nie_P;
                PAR_Odpis_BMC_Pod.Tak_Nie_P = VE_ODPIS_POD_BMC.Tak_Nie_P;
            }
            // These two parameters are written in every mode, taking the LiczUmAm and RachBilPod
            // values that tableAMNKaSTra holds at this moment.
            PAR_LiczUmAm.S_Wsk_nalicz_amort_ = tableAMNKaSTra.LiczUmAm;
            PAR_RachBilPod.S_Amort_podat_bilan_ = tableAMNKaSTra.RachBilPod;
            // IsActive is cleared only after the copies, so a repeat call returns early once the
            // write-back has finished.
            executionControl.IsActive = false;
        }
    }
}
