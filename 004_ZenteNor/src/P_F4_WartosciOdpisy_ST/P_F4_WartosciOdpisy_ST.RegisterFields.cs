/*
 * Publishes the form's parameters, working variables and linked table columns to a FieldStack
 * under string names, and clears their change flags. RegisterFields builds the stack and fills it
 * in three ways. Wrapper objects register themselves under a name. Plain properties are registered
 * with get, set, raw-field set and dirty-check delegates. Each table object receives the stack
 * through its own RegisterXxx methods. ResetDirty sets the change flags of the fields registered
 * here back to false, so a field added to one method normally needs a matching line in the other.
 */
namespace ZenteNor.P_F4_WartosciOdpisy_ST {
    using System.Windows.Forms;
    using Model;
    using KMPRuntime;
    using KMPRuntime.Lang;
    
    public partial class P_F4_WartosciOdpisy_ST : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_F4_WartosciOdpisy_ST {
        
        /// <summary>
        /// Builds the name-to-field registry for this form in one pass. Entries are keyed by
        /// display strings, not identifiers, so the order and spelling of the name arguments are
        /// what callers of the stack see.
        /// </summary>
        private void RegisterFields()
        {
            // Every later call uses reflect, so this assignment must come first. Running
            // RegisterFields again replaces the stack with a new one, and registrations made on
            // the old instance do not carry over.
            reflect = new FieldStack(this, true);
            // A wrapper object adds itself under the given key. The key keeps spaces and hyphens
            // while the identifier does not, e.g. "PAR M-c Wpr" for data_PAR_M_c_Wpr, so
            // name-based lookups must use the exact string.
            data_PAR_Rok_S.Register(reflect, "PAR Rok S");
            data_PAR_Rok_Wpr.Register(reflect, "PAR Rok Wpr");
            data_PAR_M_c_Wpr.Register(reflect, "PAR M-c Wpr");
            // Plain-property form: key, null, declared type, getter, setter through the property,
            // a second setter that writes the field_ variable directly and so bypasses the
            // property, and a delegate reporting the isDirty_ flag. For string the cast lets a
            // null value through.
            reflect.Register("PAR GrNum", null, typeof(string), () => { return PAR_GrNum; }, val => PAR_GrNum = (string)val, val => field_PAR_GrNum = (string)val, () => isDirty_PAR_GrNum);
            data_PAR_NrDok.Register(reflect, "PAR NrDok");
            data_PAR_SyDok.Register(reflect, "PAR SyDok");
            // For bool fields, (bool)val unboxes, so a null or a non-bool value such as the string
            // "true" throws InvalidCastException rather than being converted.
            reflect.Register("PAR MODYFIKACJA", null, typeof(bool), () => PAR_MODYFIKACJA, val => PAR_MODYFIKACJA = (bool)val, val => field_PAR_MODYFIKACJA = (bool)val, () => isDirty_PAR_MODYFIKACJA);
            reflect.Register("PAR Calkowity", null, typeof(bool), () => PAR_Calkowity, val => PAR_Calkowity = (bool)val, val => field_PAR_Calkowity = (bool)val, () => isDirty_PAR_Calkowity);
            reflect.Register("PAR Przychod", null, typeof(bool), () => PAR_Przychod, val => PAR_Przychod = (bool)val, val => field_PAR_Przychod = (bool)val, () => isDirty_PAR_Przychod);
            data_PAR_IloCzSkl.Register(reflect, "PAR IloCzSkl");
            data_PAR_WskUzywania.Register(reflect, "PAR WskUzywania");
            data_PAR_SyDotac.Register(reflect, "PAR SyDotac");
            // (int)val needs a boxed int exactly. A boxed long such as 5L or a boxed short throws
            // InvalidCastException even when the number fits.
            reflect.Register("PAR KRST", null, typeof(int), () => PAR_KRST, val => PAR_KRST = (int)val, val => field_PAR_KRST = (int)val, () => isDirty_PAR_KRST);
            data_PAR_DSP.Register(reflect, "PAR DSP");
            data_PAR_NrInw.Register(reflect, "PAR NrInw");
            data_PAR_SyRodzWNP.Register(reflect, "PAR SyRodzWNP");
            reflect.Register("PAR MiesSezon", null, typeof(string), () => { return PAR_MiesSezon; }, val => PAR_MiesSezon = (string)val, val => field_PAR_MiesSezon = (string)val, () => isDirty_PAR_MiesSezon);
            data_PAR_Rok_dot_.Register(reflect, "PAR Rok dot.");
            data_PAR_M_c_dot_.Register(reflect, "PAR M-c dot.");
            reflect.Register("PAR WNP", null, typeof(bool), () => PAR_WNP, val => PAR_WNP = (bool)val, val => field_PAR_WNP = (bool)val, () => isDirty_PAR_WNP);
            reflect.Register("PAR OdpisWMcPrzych", null, typeof(bool), () => PAR_OdpisWMcPrzych, val => PAR_OdpisWMcPrzych = (bool)val, val => field_PAR_OdpisWMcPrzych = (bool)val, () => isDirty_PAR_OdpisWMcPrzych);
            data_PAR_RokProd.Register(reflect, "PAR RokProd");
            data_PAR_M_cProd.Register(reflect, "PAR M-cProd");
            data_PAR_Nazwa.Register(reflect, "PAR Nazwa");
            data_PAR_NrFabr.Register(reflect, "PAR NrFabr");
            data_PAR_DzReal.Register(reflect, "PAR DzReal");
            data_PAR_DzEkspl.Register(reflect, "PAR DzEkspl");
            data_PAR_DzZakup.Register(reflect, "PAR DzZakup");
            reflect.Register("PAR Wzor KASTRA", null, typeof(bool), () => PAR_Wzor_KASTRA, val => PAR_Wzor_KASTRA = (bool)val, val => field_PAR_Wzor_KASTRA = (bool)val, () => isDirty_PAR_Wzor_KASTRA);
            reflect.Register("PAR Wzor DOKOPER", null, typeof(bool), () => PAR_Wzor_DOKOPER, val => PAR_Wzor_DOKOPER = (bool)val, val => field_PAR_Wzor_DOKOPER = (bool)val, () => isDirty_PAR_Wzor_DOKOPER);
            data_PAR_Wzor_ROK.Register(reflect, "PAR Wzor ROK");
            data_PAR_Wzor_M_c.Register(reflect, "PAR Wzor M-c");
            reflect.Register("PAR Wzor GrNum", null, typeof(string), () => { return PAR_Wzor_GrNum; }, val => PAR_Wzor_GrNum = (string)val, val => field_PAR_Wzor_GrNum = (string)val, () => isDirty_PAR_Wzor_GrNum);
            data_PAR_Wzor_NrDok.Register(reflect, "PAR Wzor NrDok");
            data_PAR_SUMA_Brutto.Register(reflect, "PAR SUMA Brutto");
            data_PAR_SUMA_Umorz.Register(reflect, "PAR SUMA Umorz");
            data_PAR_Dostawca.Register(reflect, "PAR Dostawca");
            reflect.Register("PAR Inny dokument", null, typeof(string), () => { return PAR_Inny_dokument; }, val => PAR_Inny_dokument = (string)val, val => field_PAR_Inny_dokument = (string)val, () => isDirty_PAR_Inny_dokument);
            // Table objects get the stack through per-column methods instead of a single call.
            // tableDokOper_KOP's calls are split into several groups across this method,
            // interleaved with form variables, rather than kept in one block.
            tableDokOper_KOP.RegisterRokS(reflect);
            tableDokOper_KOP.RegisterGrpNum(reflect);
            tableDokOper_KOP.RegisterNrDumentu(reflect);
            // tableAMParAmorLink48 passes the stack to eight methods in a row, from Okres_obrot
            // through MIES.
            tableAMParAmorLink48.RegisterOkres_obrot(reflect);
            tableAMParAmorLink48.RegisterGranica_WP(reflect);
            tableAMParAmorLink48.RegisterMetodaDeg(reflect);
            tableAMParAmorLink48.RegisterMetodaInd(reflect);
            tableAMParAmorLink48.RegisterWspPodwSpec(reflect);
            tableAMParAmorLink48.RegisterWprowBO(reflect);
            tableAMParAmorLink48.RegisterROK(reflect);
            tableAMParAmorLink48.RegisterMIES(reflect);
            // Here the key matches the identifier exactly, with no spaces or hyphens to translate.
            reflect.Register("vParking", null, typeof(string), () => { return vParking; }, val => vParking = (string)val, val => field_vParking = (string)val, () => isDirty_vParking);
            tableDokOper_KOP.RegisterWPBrutto(reflect);
            tableDokOper_KOP.RegisterLiczUmAm(reflect);
            tableDokOper_KOP.RegisterRachBilPod(reflect);
            tableDokOper_KOP.RegisterWspSkupNkup(reflect);
            tableDokOper_KOP.RegisterUmPrzych(reflect);
            tableDokOper_KOP.RegisterUmRozch(reflect);
            // The key "v-POM ZLE 2b" maps to v_POM_ZLE_2b. The hyphen and the spaces become
            // underscores in the identifier.
            reflect.Register("v-POM ZLE 2b", null, typeof(bool), () => v_POM_ZLE_2b, val => v_POM_ZLE_2b = (bool)val, val => field_v_POM_ZLE_2b = (bool)val, () => isDirty_v_POM_ZLE_2b);
            tableDokOper_KOP.RegisterAmPodRozch(reflect);
            tableDokOper_KOP.RegisterDotacjaNKUP(reflect);
            tableDokOper_KOP.RegisterUlgaInw(reflect);
            tableDokOper_KOP.RegisterWarUlepsz(reflect);
            tableDokOper_KOP.RegisterMetodaBil(reflect);
            tableDokOper_KOP.RegisterMetodaPod(reflect);
            tableDokOper_KOP.RegisterStopaUstBil(reflect);
            tableDokOper_KOP.RegisterStopaUstPod(reflect);
            tableDokOper_KOP.RegisterStopaBil(reflect);
            // The two preference-rate wrappers sit between tableDokOper_KOP calls: v-StopaBilPref
            // follows RegisterStopaBil and v-StopaPodPref follows RegisterStopaPod.
            data_v_StopaBilPref.Register(reflect, "v-StopaBilPref");
            tableDokOper_KOP.RegisterStopaPod(reflect);
            data_v_StopaPodPref.Register(reflect, "v-StopaPodPref");
            reflect.Register("v-jest STAWKA AMORT", null, typeof(bool), () => v_jest_STAWKA_AMORT, val => v_jest_STAWKA_AMORT = (bool)val, val => field_v_jest_STAWKA_AMORT = (bool)val, () => isDirty_v_jest_STAWKA_AMORT);
            // tableStAmorLink273 is given seven calls, from Rok through WspPodwDeg.
            tableStAmorLink273.RegisterRok(reflect);
            tableStAmorLink273.RegisterKRST(reflect);
            tableStAmorLink273.RegisterDSP(reflect);
            tableStAmorLink273.RegisterStopaOdd(reflect);
            tableStAmorLink273.RegisterStopaDoo(reflect);
            tableStAmorLink273.RegisterWspPodwLin(reflect);
            tableStAmorLink273.RegisterWspPodwDeg(reflect);
            reflect.Register("v-jest RODZAJ WNP", null, typeof(bool), () => v_jest_RODZAJ_WNP, val => v_jest_RODZAJ_WNP = (bool)val, val => field_v_jest_RODZAJ_WNP = (bool)val, () => isDirty_v_jest_RODZAJ_WNP);
            // tableAMRodzWNPLink284 is given three calls: Rok, SyRodzWNP and IloMies.
            tableAMRodzWNPLink284.RegisterRok(reflect);
            tableAMRodzWNPLink284.RegisterSyRodzWNP(reflect);
            tableAMRodzWNPLink284.RegisterIloMies(reflect);
            tableDokOper_KOP.RegisterWspPodwBil(reflect);
            tableDokOper_KOP.RegisterWspPodwPod(reflect);
            tableDokOper_KOP.RegisterOdpisBil(reflect);
            tableDokOper_KOP.RegisterOdpisPod(reflect);
            tableDokOper_KOP.RegisterBlokadaBil(reflect);
            tableDokOper_KOP.RegisterBlokadaPod(reflect);
            tableDokOper_KOP.RegisterOdpisBmcBil(reflect);
            tableDokOper_KOP.RegisterOdpisBpcPod(reflect);
            tableDokOper_KOP.RegisterAmBilKor(reflect);
            tableDokOper_KOP.RegisterAmPodKor(reflect);
            data_v_McPref.Register(reflect, "v-McPref");
            data_v_RokPref.Register(reflect, "v-RokPref");
            tableDokOper_KOP.RegisterP2Ok(reflect);
            // The key ends in four hyphens, "v-KASTRA M-C WPR----", while the identifier ends in a
            // single underscore. A lookup with fewer hyphens is a different key.
            reflect.Register("v-KASTRA M-C WPR----",null,typeof(bool), () => v_KASTRA_M_C_WPR_, val => v_KASTRA_M_C_WPR_ = (bool)val, val => field_v_KASTRA_M_C_WPR_= (bool)val, () => isDirty_v_KASTRA_M_C_WPR_);
            // tableAMNKaSTraLink422 receives fifteen calls, from Rok through AmBilNarast,
            // including the AmPod*, Odpis* and AmBilNarast methods.
            tableAMNKaSTraLink422.RegisterRok(reflect);
            tableAMNKaSTraLink422.RegisterMiesiac(reflect);
            tableAMNKaSTraLink422.RegisterKRST(reflect);
            tableAMNKaSTraLink422.RegisterNrInw(reflect);
            tableAMNKaSTraLink422.RegisterWPBrutto(reflect);
            tableAMNKaSTraLink422.RegisterUmNarast(reflect);
            tableAMNKaSTraLink422.RegisterAmPodBORR(reflect);
            tableAMNKaSTraLink422.RegisterAmPodBiezRR(reflect);
            tableAMNKaSTraLink422.RegisterAmPodKorRR(reflect);
            tableAMNKaSTraLink422.RegisterDotacNKUPNarast(reflect);
            tableAMNKaSTraLink422.RegisterUlgaInwNarast(reflect);
            tableAMNKaSTraLink422.RegisterOdpisBil(reflect);
            tableAMNKaSTraLink422.RegisterOdpisPod(reflect);
            tableAMNKaSTraLink422.RegisterAmPodNarast(reflect);
            tableAMNKaSTraLink422.RegisterAmBilNarast(reflect);
            reflect.Register("v-KASTRA M-C DOT----", null, typeof(bool), () => v_KASTRA_M_C_DOT_, val => v_KASTRA_M_C_DOT_ = (bool)val, val => field_v_KASTRA_M_C_DOT_ = (bool)val, () => isDirty_v_KASTRA_M_C_DOT_);
            // tableAMNKaSTraLink442 uses the same first six method names as tableAMNKaSTraLink422
            // plus DotacNKUPNarast and UlgaInwNarast, eight in all. It calls none of the
            // AmPodBORR, AmPodBiezRR, AmPodKorRR, Odpis*, AmPodNarast or AmBilNarast methods.
            tableAMNKaSTraLink442.RegisterRok(reflect);
            tableAMNKaSTraLink442.RegisterMiesiac(reflect);
            tableAMNKaSTraLink442.RegisterKRST(reflect);
            tableAMNKaSTraLink442.RegisterNrInw(reflect);
            tableAMNKaSTraLink442.RegisterWPBrutto(reflect);
            tableAMNKaSTraLink442.RegisterUmNarast(reflect);
            tableAMNKaSTraLink442.RegisterDotacNKUPNarast(reflect);
            tableAMNKaSTraLink442.RegisterUlgaInwNarast(reflect);
            data_v_S_Wart_brutt_czskl.Register(reflect, "v-S Wart brutt czskl");
            // This is an int entry, so the unboxing rule above applies to values written through
            // the stack.
            reflect.Register("v-S Ile cz skl.", null, typeof(int), () => v_S_Ile_cz_skl_, val => v_S_Ile_cz_skl_ = (int)val, val => field_v_S_Ile_cz_skl_ = (int)val, () => isDirty_v_S_Ile_cz_skl_);
            data_v_S_Umorz_dot_czskl.Register(reflect, "v-S Umorz.dot. czskl");
            reflect.Register("vs-czytac UlgeInw", null, typeof(bool), () => vs_czytac_UlgeInw, val => vs_czytac_UlgeInw = (bool)val, val => field_vs_czytac_UlgeInw = (bool)val, () => isDirty_vs_czytac_UlgeInw);
            reflect.Register("vs-czytac ulepszenie", null, typeof(bool), () => vs_czytac_ulepszenie, val => vs_czytac_ulepszenie = (bool)val, val => field_vs_czytac_ulepszenie = (bool)val, () => isDirty_vs_czytac_ulepszenie);
            reflect.Register("vs-czytac odpisBMC", null, typeof(bool), () => vs_czytac_odpisBMC, val => vs_czytac_odpisBMC = (bool)val, val => field_vs_czytac_odpisBMC = (bool)val, () => isDirty_vs_czytac_odpisBMC);
            // The key contains "=", giving "vs-Brutto=0", while the identifier drops it and
            // becomes vs_Brutto0.
            reflect.Register("vs-Brutto=0", null, typeof(bool), () => vs_Brutto0, val => vs_Brutto0 = (bool)val, val => field_vs_Brutto0 = (bool)val, () => isDirty_vs_Brutto0);
            reflect.Register("v-Ile czynny", null, typeof(int), () => v_Ile_czynny, val => v_Ile_czynny = (int)val, val => field_v_Ile_czynny = (int)val, () => isDirty_v_Ile_czynny);
            data_v_pomocnik_1.Register(reflect, "v-pomocnik 1");
            data_v_pomocnik_2.Register(reflect, "v-pomocnik 2");
            reflect.Register("v-stacz", null, typeof(string), () => { return v_stacz; }, val => v_stacz = (string)val, val => field_v_stacz = (string)val, () => isDirty_v_stacz);
            reflect.Register("v-met.pref.", null, typeof(bool), () => v_met_pref_, val => v_met_pref_ = (bool)val, val => field_v_met_pref_ = (bool)val, () => isDirty_v_met_pref_);
            data_v_dom_stopa_pref_.Register(reflect, "v-dom.stopa pref.");
            reflect.Register("v-PnB", null, typeof(bool), () => v_PnB, val => v_PnB = (bool)val, val => field_v_PnB = (bool)val, () => isDirty_v_PnB);
            // vButtonOK is registered as a plain string property. vOK on the next line is a
            // wrapper that registers itself.
            reflect.Register("vButtonOK", null, typeof(string), () => { return vButtonOK; }, val => vButtonOK = (string)val, val => field_vButtonOK = (string)val, () => isDirty_vButtonOK);
            data_vOK.Register(reflect, "vOK");
            // The last group of tableDokOper_KOP calls (Rok, Mies, KRST, NrInw, SyDok) is added
            // after every other entry.
            tableDokOper_KOP.RegisterRok(reflect);
            tableDokOper_KOP.RegisterMies(reflect);
            tableDokOper_KOP.RegisterKRST(reflect);
            tableDokOper_KOP.RegisterNrInw(reflect);
            tableDokOper_KOP.RegisterSyDok(reflect);
        }
        
        /// <summary>
        /// Marks every field registered above as unchanged. It touches only the flags and leaves
        /// the values as they are.
        /// </summary>
        private void ResetDirty()
        {
            // Wrapper fields are reached through their PAR_ or v_ objects. Each clears a member
            // flag named after the wrapper's kind: isDirty_Rok for years, isDirty_Miesiac for
            // months, isDirty_S_Kwota for amounts, isDirty_Data for dates.
            PAR_Rok_S.isDirty_Rok = false;
            PAR_Rok_Wpr.isDirty_Rok = false;
            PAR_M_c_Wpr.isDirty_Miesiac = false;
            // Plain fields clear the isDirty_ variables read by the dirty-check delegates in
            // RegisterFields. Right after this call those delegates return false for each such
            // field.
            isDirty_PAR_GrNum = false;
            PAR_NrDok.isDirty_NR_dokumentu = false;
            PAR_SyDok.isDirty_SY_dokumentu_Z = false;
            isDirty_PAR_MODYFIKACJA = false;
            isDirty_PAR_Calkowity = false;
            isDirty_PAR_Przychod = false;
            // Wrappers whose registration keys differ in spelling still follow the same pattern of
            // clearing a single member flag. Here it is the isDirty_NrCzSkl flag of PAR_IloCzSkl.
            PAR_IloCzSkl.isDirty_NrCzSkl = false;
            PAR_WskUzywania.isDirty_Tak_Nie_P = false;
            PAR_SyDotac.isDirty_SySlownik = false;
            isDirty_PAR_KRST = false;
            PAR_DSP.isDirty_DSP = false;
            PAR_NrInw.isDirty_S_Indeks = false;
            PAR_SyRodzWNP.isDirty_SySlownik = false;
            isDirty_PAR_MiesSezon = false;
            PAR_Rok_dot_.isDirty_Rok = false;
            PAR_M_c_dot_.isDirty_Miesiac = false;
            isDirty_PAR_WNP = false;
            isDirty_PAR_OdpisWMcPrzych = false;
            PAR_RokProd.isDirty_Rok = false;
            PAR_M_cProd.isDirty_Miesiac = false;
            PAR_Nazwa.isDirty_NZ_asortymentu = false;
            PAR_NrFabr.isDirty_NrFabr = false;
            // The three date wrappers clear separate objects that share the isDirty_Data member
            // name, so each must be listed.
            PAR_DzReal.isDirty_Data = false;
            PAR_DzEkspl.isDirty_Data = false;
            PAR_DzZakup.isDirty_Data = false;
            isDirty_PAR_Wzor_KASTRA = false;
            isDirty_PAR_Wzor_DOKOPER = false;
            PAR_Wzor_ROK.isDirty_Rok = false;
            PAR_Wzor_M_c.isDirty_Miesiac = false;
            isDirty_PAR_Wzor_GrNum = false;
            PAR_Wzor_NrDok.isDirty_NR_dokumentu = false;
            // Both sums use the S_Kwota flag. They are distinct objects, and clearing one leaves
            // the other set.
            PAR_SUMA_Brutto.isDirty_S_Kwota = false;
            PAR_SUMA_Umorz.isDirty_S_Kwota = false;
            PAR_Dostawca.isDirty_Konto_anal_ = false;
            isDirty_PAR_Inny_dokument = false;
            isDirty_vParking = false;
            isDirty_v_POM_ZLE_2b = false;
            // The rate preferences use the isDirty_S_Procent flag, as does v_dom_stopa_pref_
            // further down.
            v_StopaBilPref.isDirty_S_Procent = false;
            v_StopaPodPref.isDirty_S_Procent = false;
            isDirty_v_jest_STAWKA_AMORT = false;
            isDirty_v_jest_RODZAJ_WNP = false;
            v_McPref.isDirty_Miesiac = false;
            v_RokPref.isDirty_Rok = false;
            isDirty_v_KASTRA_M_C_WPR_ = false;
            isDirty_v_KASTRA_M_C_DOT_ = false;
            // The component-part value wrappers carry a Cena flag, not S_Kwota, although they sit
            // beside amount fields.
            v_S_Wart_brutt_czskl.isDirty_Cena = false;
            isDirty_v_S_Ile_cz_skl_ = false;
            v_S_Umorz_dot_czskl.isDirty_Cena = false;
            isDirty_vs_czytac_UlgeInw = false;
            isDirty_vs_czytac_ulepszenie = false;
            isDirty_vs_czytac_odpisBMC = false;
            isDirty_vs_Brutto0 = false;
            isDirty_v_Ile_czynny = false;
            // The helper amounts v_pomocnik_1 and v_pomocnik_2 each clear their own S_Kwota flag.
            v_pomocnik_1.isDirty_S_Kwota = false;
            v_pomocnik_2.isDirty_S_Kwota = false;
            isDirty_v_stacz = false;
            isDirty_v_met_pref_ = false;
            v_dom_stopa_pref_.isDirty_S_Procent = false;
            isDirty_v_PnB = false;
            isDirty_vButtonOK = false;
            vOK.isDirty_Tak_Nie_P = false;
            // The tables are reset last through their own ResetDirty. What each clears is decided
            // inside the table object, not here. Every table that was handed the stack in
            // RegisterFields appears in this list.
            tableDokOper_KOP.ResetDirty();
            tableAMParAmorLink48.ResetDirty();
            tableStAmorLink273.ResetDirty();
            tableAMRodzWNPLink284.ResetDirty();
            tableAMNKaSTraLink422.ResetDirty();
            tableAMNKaSTraLink442.ResetDirty();
        }
    }
}
