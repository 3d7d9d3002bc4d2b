/*
 * Keeps track of this form's data fields. RegisterFields builds the `reflect` FieldStack and gives
 * each parameter, working variable and linked-table column a display name. ResetDirty and IsDirty
 * clear and read the matching dirty flags, and UnregisterUpdateHandlers detaches the change
 * handlers hooked to the same values. RegisterFields must run before anything reads `reflect`,
 * because that is where the stack is created. ResetDirty and IsDirty touch the same 48 form-level
 * flags in the same order, then call down into the four linked tables, so a field added to one
 * list should be added to the other.
 */
namespace ZenteNor.P_F4_Wartosci_B
{
public partial class P_F4_Wartosci_B: System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_F4_Wartosci_B
{

/// <summary>
/// Detaches change handlers from the parameters, working variables and table columns. Four of them
/// are removed from dedicated handlers (Update_PAR_Rok_S, Update_PAR_KRST, Update_PAR_DSP,
/// Update_PAR_SyRodzWNP) and the rest from BindControls. Each `-=` must name the same handler that
/// was attached, because removing a different delegate leaves the original subscribed. Removing a
/// delegate that is not subscribed does nothing in C#, so calling this method twice causes no error
/// from the events themselves.
/// </summary>
void UnregisterUpdateHandlers()
{
	// PAR_Rok_S is the first of the four values whose changes go to their own Update_ method
	// instead of BindControls.
	PAR_Rok_S.eventUpdate_Rok -= Update_PAR_Rok_S;
	PAR_Rok_Wpr.eventUpdate_Rok -= BindControls;
	PAR_M_c_Wpr.eventUpdate_Miesiac -= BindControls;
	// Plain-typed form fields such as PAR_MODYFIKACJA raise events declared on the form itself
	// (eventUpdate_PAR_...). Wrapped values raise an event on the wrapping object, named after its
	// value kind (eventUpdate_Rok, eventUpdate_Tak_Nie_P, ...).
	eventUpdate_PAR_MODYFIKACJA -= BindControls;
	PAR_IloCzSkl.eventUpdate_NrCzSkl -= BindControls;
	PAR_WskUzywania.eventUpdate_Tak_Nie_P -= BindControls;
	PAR_SyDotac.eventUpdate_SySlownik -= BindControls;
	// PAR_KRST's own form event is detached from Update_PAR_KRST, not BindControls.
	// tableKastra_KOP.eventUpdate_KRST below is a separate event that is detached from
	// BindControls.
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
	// Some table columns (Rok, Miesiac, StopaUstBil, BlokadaBil, ...) are objects with their own
	// events. Others are events declared directly on the table (eventUpdate_KRST,
	// eventUpdate_NrInw). Both kinds are detached here.
	tableKastra_KOP.Rok.eventUpdate_Rok -= BindControls;
	tableKastra_KOP.Miesiac.eventUpdate_Miesiac -= BindControls;
	tableKastra_KOP.eventUpdate_KRST -= BindControls;
	tableKastra_KOP.eventUpdate_NrInw -= BindControls;
	tableAMParAmorLink38.eventUpdate_Okres_obrot -= BindControls;
	tableAMParAmorLink38.eventUpdate_Granica_WP -= BindControls;
	tableAMParAmorLink38.eventUpdate_MetodaDeg -= BindControls;
	tableAMParAmorLink38.eventUpdate_MetodaInd -= BindControls;
	tableAMParAmorLink38.eventUpdate_WspPodwSpec -= BindControls;
	tableAMParAmorLink38.eventUpdate_WprowBO -= BindControls;
	tableKastra_KOP.eventUpdate_WPBrutto -= BindControls;
	tableKastra_KOP.eventUpdate_UmNarast -= BindControls;
	tableKastra_KOP.eventUpdate_LiczUmAm -= BindControls;
	tableKastra_KOP.eventUpdate_AmBilNarast -= BindControls;
	tableKastra_KOP.eventUpdate_RachBilPod -= BindControls;
	tableKastra_KOP.eventUpdate_WspSkupNskup -= BindControls;
	tableKastra_KOP.eventUpdate_AmPodNarast -= BindControls;
	tableKastra_KOP.eventUpdate_DotacNKUPNarast -= BindControls;
	tableKastra_KOP.eventUpdate_UlgaInwNarast -= BindControls;
	// VE_ values sit between table columns in this list, in the same relative position they take
	// in RegisterFields.
	VE_WAR_ULEPSZ.eventUpdate_S_Kwota -= BindControls;
	tableKastra_KOP.eventUpdate_MetodaBil -= BindControls;
	tableKastra_KOP.eventUpdate_MetodaPod -= BindControls;
	tableKastra_KOP.StopaUstBil.eventUpdate_Tak_Nie_P -= BindControls;
	tableKastra_KOP.StopaUstPod.eventUpdate_Tak_Nie_P -= BindControls;
	tableKastra_KOP.eventUpdate_StopaBil -= BindControls;
	tableKastra_KOP.eventUpdate_StopaPod -= BindControls;
	// The v_jest_ flags use form-level events like the other plain bool fields.
	eventUpdate_v_jest_STAWKA_AMORT -= BindControls;
	tableStAmorLink202.Rok.eventUpdate_Rok -= BindControls;
	tableStAmorLink202.KRST.eventUpdate_KRST -= BindControls;
	tableStAmorLink202.DSP.eventUpdate_DSP -= BindControls;
	tableStAmorLink202.StopaOdd.eventUpdate__Odsetek -= BindControls;
	tableStAmorLink202.StopaDoo.eventUpdate__Odsetek -= BindControls;
	tableStAmorLink202.WspPodwLin.eventUpdate_S_Wspolczynnik_podw_ -= BindControls;
	tableStAmorLink202.WspPodwDeg.eventUpdate_S_Wspolczynnik_podw_ -= BindControls;
	eventUpdate_v_jest_RODZAJ_WNP -= BindControls;
	tableAMRodzWNPLink213.eventUpdate_Rok -= BindControls;
	tableAMRodzWNPLink213.eventUpdate_SyRodzWNP -= BindControls;
	tableAMRodzWNPLink213.eventUpdate_IloMies -= BindControls;
	tableKastra_KOP.eventUpdate_WspPodwBil -= BindControls;
	tableKastra_KOP.eventUpdate_WspPodwPod -= BindControls;
	tableKastra_KOP.eventUpdate_OdpisBil -= BindControls;
	tableKastra_KOP.eventUpdate_OdpisPod -= BindControls;
	tableKastra_KOP.BlokadaBil.eventUpdate_Tak_Nie_P -= BindControls;
	tableKastra_KOP.BlokadaPod.eventUpdate_Tak_Nie_P -= BindControls;
	VE_ODPIS_BIL_BMC.eventUpdate_Tak_Nie_P -= BindControls;
	VE_ODPIS_POD_BMC.eventUpdate_Tak_Nie_P -= BindControls;
	tableKastra_KOP.eventUpdate_AmBilKorRR -= BindControls;
	tableKastra_KOP.eventUpdate_AmPodKorRR -= BindControls;
	VE_P2_OK.eventUpdate_Tak_Nie_P -= BindControls;
	// Working variables come last here. v_S_Wart_brutt_czskl and v_S_Umorz_dot_czskl expose
	// eventUpdate_Cena, while v_pomocnik_1/2 expose eventUpdate_S_Kwota.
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
	eventUpdate_vs_brutto0 -= BindControls;
	eventUpdate_v_PnB -= BindControls;
	eventUpdate_vOK -= BindControls;
}

/// <summary>
/// Fills a new FieldStack with one entry for each tracked value. Wrapped values (data_...) register
/// themselves under a given name. Tables register their own columns through per-column methods.
/// Plain bool, int and string fields are registered inline with accessor lambdas.
/// </summary>
void RegisterFields()
{
	// A fresh stack is created on each call, so calling RegisterFields again replaces the old
	// stack and all its registrations rather than adding to them.
	reflect = new KMPRuntime.Lang.FieldStack(this, true);
	// The display name is chosen here and does not follow the identifier mechanically: "PAR M-c
	// Wpr" belongs to data_PAR_M_c_Wpr, and "vs-brutto=0" further down belongs to vs_brutto0.
	data_PAR_Rok_S.Register(reflect, "PAR Rok S");
	data_PAR_Rok_Wpr.Register(reflect, "PAR Rok Wpr");
	data_PAR_M_c_Wpr.Register(reflect, "PAR M-c Wpr");
	// Inline registration passes: name, null, the value's type, a getter, a setter that goes
	// through the property, a setter that assigns the backing field_ directly and bypasses the
	// property, and a reader for the dirty flag. The `(bool)val` unboxing throws
	// InvalidCastException if val is null or any type other than bool.
	reflect.Register("PAR MODYFIKACJA", null, typeof(bool), () => PAR_MODYFIKACJA, val => PAR_MODYFIKACJA = (bool)val, val => field_PAR_MODYFIKACJA = (bool)val, () => isDirty_PAR_MODYFIKACJA);
	data_PAR_IloCzSkl.Register(reflect, "PAR IloCzSkl");
	data_PAR_WskUzywania.Register(reflect, "PAR WskUzywania");
	data_PAR_SyDotac.Register(reflect, "PAR SyDotac");
	// Unboxing with `(int)val` needs a boxed int exactly. A boxed long 5L or short 5 passed here
	// would throw, even though the number fits.
	reflect.Register("PAR KRST", null, typeof(int), () => PAR_KRST, val => PAR_KRST = (int)val, val => field_PAR_KRST = (int)val, () => isDirty_PAR_KRST);
	data_PAR_DSP.Register(reflect, "PAR DSP");
	data_PAR_NrInw.Register(reflect, "PAR NrInw");
	data_PAR_SyRodzWNP.Register(reflect, "PAR SyRodzWNP");
	// A string cast accepts null, so unlike the bool and int registrations this one can be set to
	// null without an exception.
	reflect.Register("PAR MiesSezon", null, typeof(string), () => PAR_MiesSezon, val => PAR_MiesSezon = (string)val, val => field_PAR_MiesSezon = (string)val, () => isDirty_PAR_MiesSezon);
	reflect.Register("PAR WNP", null, typeof(bool), () => PAR_WNP, val => PAR_WNP = (bool)val, val => field_PAR_WNP = (bool)val,() => isDirty_PAR_WNP);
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
	reflect.Register("PAR Tryb", null, typeof(string), () => PAR_Tryb, val => PAR_Tryb = (string)val, val => field_PAR_Tryb = (string)val, () => isDirty_PAR_Tryb);
	data_PAR_WarUlepsz.Register(reflect, "PAR WarUlepsz");
	data_PAR_Odpis_BMC_Bil.Register(reflect, "PAR Odpis BMC Bil");
	data_PAR_Odpis_BMC_Pod.Register(reflect, "PAR Odpis BMC Pod");
	data_PAR_LiczUmAm.Register(reflect, "PAR LiczUmAm");
	data_PAR_RachBilPod.Register(reflect, "PAR RachBilPod");
	// Each table registers its own columns and picks their names itself. Only the order in which
	// the calls are made is controlled here.
	tableKastra_KOP.RegisterRok(reflect);
	tableKastra_KOP.RegisterMiesiac(reflect);
	tableKastra_KOP.RegisterKRST(reflect);
	tableKastra_KOP.RegisterNrInw(reflect);
	tableAMParAmorLink38.RegisterOkres_obrot(reflect);
	tableAMParAmorLink38.RegisterGranica_WP(reflect);
	tableAMParAmorLink38.RegisterMetodaDeg(reflect);
	tableAMParAmorLink38.RegisterMetodaInd(reflect);
	tableAMParAmorLink38.RegisterWspPodwSpec(reflect);
	tableAMParAmorLink38.RegisterWprowBO(reflect);
	tableKastra_KOP.RegisterWPBrutto(reflect);
	tableKastra_KOP.RegisterUmNarast(reflect);
	tableKastra_KOP.RegisterLiczUmAm(reflect);
	tableKastra_KOP.RegisterAmBilNarast(reflect);
	tableKastra_KOP.RegisterRachBilPod(reflect);
	tableKastra_KOP.RegisterWspSkupNskup(reflect);
	tableKastra_KOP.RegisterAmPodNarast(reflect);
	tableKastra_KOP.RegisterDotacNKUPNarast(reflect);
	tableKastra_KOP.RegisterUlgaInwNarast(reflect);
	// VE_WAR_ULEPSZ is registered as a wrapped value between tableKastra_KOP columns, keeping the
	// same relative order used in UnregisterUpdateHandlers.
	data_VE_WAR_ULEPSZ.Register(reflect, "VE WAR_ULEPSZ");
	tableKastra_KOP.RegisterMetodaBil(reflect);
	tableKastra_KOP.RegisterMetodaPod(reflect);
	tableKastra_KOP.RegisterStopaUstBil(reflect);
	tableKastra_KOP.RegisterStopaUstPod(reflect);
	tableKastra_KOP.RegisterStopaBil(reflect);
	tableKastra_KOP.RegisterStopaPod(reflect);
	// Inline bool registration for a working flag, placed just before the tableStAmorLink202
	// columns it sits next to in the handler list.
	reflect.Register("v-jest STAWKA AMORT", null, typeof(bool), () => v_jest_STAWKA_AMORT, val => v_jest_STAWKA_AMORT = (bool)val, val => field_v_jest_STAWKA_AMORT = (bool)val,() => isDirty_v_jest_STAWKA_AMORT);
	tableStAmorLink202.RegisterRok(reflect);
	tableStAmorLink202.RegisterKRST(reflect);
	tableStAmorLink202.RegisterDSP(reflect);
	tableStAmorLink202.RegisterStopaOdd(reflect);
	tableStAmorLink202.RegisterStopaDoo(reflect);
	tableStAmorLink202.RegisterWspPodwLin(reflect);
	tableStAmorLink202.RegisterWspPodwDeg(reflect);
	// Same inline pattern for the flag placed ahead of the tableAMRodzWNPLink213 columns.
	reflect.Register("v-jest RODZAJ WNP", null, typeof(bool), () => v_jest_RODZAJ_WNP, val => v_jest_RODZAJ_WNP = (bool)val, val => field_v_jest_RODZAJ_WNP = (bool)val,() => isDirty_v_jest_RODZAJ_WNP);
	tableAMRodzWNPLink213.RegisterRok(reflect);
	tableAMRodzWNPLink213.RegisterSyRodzWNP(reflect);
	tableAMRodzWNPLink213.RegisterIloMies(reflect);
	tableKastra_KOP.RegisterWspPodwBil(reflect);
	tableKastra_KOP.RegisterWspPodwPod(reflect);
	tableKastra_KOP.RegisterOdpisBil(reflect);
	tableKastra_KOP.RegisterOdpisPod(reflect);
	tableKastra_KOP.RegisterBlokadaBil(reflect);
	tableKastra_KOP.RegisterBlokadaPod(reflect);
	data_VE_ODPIS_BIL_BMC.Register(reflect, "VE ODPIS BIL BMC");
	data_VE_ODPIS_POD_BMC.Register(reflect, "VE ODPIS POD BMC");
	tableKastra_KOP.RegisterAmBilKorRR(reflect);
	tableKastra_KOP.RegisterAmPodKorRR(reflect);
	data_VE_P2_OK.Register(reflect, "VE P2 OK");
	data_v_S_Wart_brutt_czskl.Register(reflect, "v-S Wart brutt czskl");
	// The name "v-S Ile cz skl." keeps its trailing dot. The field cast is to int, so the same
	// exact-type rule as for PAR KRST applies.
	reflect.Register("v-S Ile cz skl.", null, typeof(int), () => v_S_Ile_cz_skl_, val => v_S_Ile_cz_skl_ = (int)val, val => field_v_S_Ile_cz_skl_ = (int)val,() => isDirty_v_S_Ile_cz_skl_);
	data_v_S_Umorz_dot_czskl.Register(reflect, "v-S Umorz.dot. czskl");
	reflect.Register("vs-czytac UlgeInw", null, typeof(bool), () => vs_czytac_UlgeInw, val => vs_czytac_UlgeInw = (bool)val, val => field_vs_czytac_UlgeInw = (bool)val,() => isDirty_vs_czytac_UlgeInw);
	reflect.Register("vs-czytac ulepszenie", null, typeof(bool), () => vs_czytac_ulepszenie, val => vs_czytac_ulepszenie = (bool)val, val => field_vs_czytac_ulepszenie = (bool)val,() => isDirty_vs_czytac_ulepszenie);
	reflect.Register("vs-czytac odpisBMC", null, typeof(bool), () => vs_czytac_odpisBMC, val => vs_czytac_odpisBMC = (bool)val, val => field_vs_czytac_odpisBMC = (bool)val,() => isDirty_vs_czytac_odpisBMC);
	reflect.Register("v-Ile czynny", null, typeof(int), () => v_Ile_czynny, val => v_Ile_czynny = (int)val, val => field_v_Ile_czynny = (int)val,() => isDirty_v_Ile_czynny);
	data_v_pomocnik_1.Register(reflect, "v-pomocnik 1");
	data_v_pomocnik_2.Register(reflect, "v-pomocnik 2");
	// v_stacz and vOK are strings and accept null through their setters, while vs_brutto0 and
	// v_PnB are bools and do not.
	reflect.Register("v-stacz", null, typeof(string), () => v_stacz, val => v_stacz = (string)val, val => field_v_stacz = (string)val,() => isDirty_v_stacz);
	reflect.Register("vs-brutto=0", null, typeof(bool), () => vs_brutto0, val => vs_brutto0 = (bool)val, val => field_vs_brutto0 = (bool)val,() => isDirty_vs_brutto0);
	reflect.Register("v-PnB", null, typeof(bool), () => v_PnB, val => v_PnB = (bool)val, val => field_v_PnB = (bool)val,() => isDirty_v_PnB);
	reflect.Register("vOK", null, typeof(string), () => vOK, val => vOK = (string)val, val => field_vOK = (string)val,() => isDirty_vOK);
}

/// <summary>
/// Clears every flag that IsDirty reads, then asks each linked table to clear its own flags. For
/// wrapped values the flag lives on the wrapped object (PAR_Rok_S.isDirty_Rok), not on its data_
/// wrapper, so it is cleared there.
/// </summary>
void ResetDirty()
{
	PAR_Rok_S.isDirty_Rok = false;
	PAR_Rok_Wpr.isDirty_Rok = false;
	PAR_M_c_Wpr.isDirty_Miesiac = false;
	isDirty_PAR_MODYFIKACJA = false;
	PAR_IloCzSkl.isDirty_NrCzSkl = false;
	PAR_WskUzywania.isDirty_Tak_Nie_P = false;
	PAR_SyDotac.isDirty_SySlownik = false;
	isDirty_PAR_KRST = false;
	PAR_DSP.isDirty_DSP = false;
	PAR_NrInw.isDirty_S_Indeks = false;
	PAR_SyRodzWNP.isDirty_SySlownik = false;
	isDirty_PAR_MiesSezon = false;
	isDirty_PAR_WNP = false;
	PAR_RokProd.isDirty_Rok = false;
	PAR_M_cProd.isDirty_Miesiac = false;
	PAR_Nazwa.isDirty_NZ_asortymentu = false;
	PAR_NrFabr.isDirty_NrFabr = false;
	PAR_DzReal.isDirty_Data = false;
	PAR_DzEkspl.isDirty_Data = false;
	PAR_DzZakup.isDirty_Data = false;
	PAR_SUMA_Brutto.isDirty_S_Kwota = false;
	PAR_SUMA_Umorz.isDirty_S_Kwota = false;
	PAR_Dostawca.isDirty_Konto_anal_ = false;
	isDirty_PAR_Tryb = false;
	PAR_WarUlepsz.isDirty_S_Kwota = false;
	PAR_Odpis_BMC_Bil.isDirty_Tak_Nie_P = false;
	PAR_Odpis_BMC_Pod.isDirty_Tak_Nie_P = false;
	PAR_LiczUmAm.isDirty_S_Wsk_nalicz_amort_ = false;
	PAR_RachBilPod.isDirty_S_Amort_podat_bilan_ = false;
	// VE_ and v_ wrapped values are cleared through the same per-kind flag names as the PAR_ ones
	// (isDirty_S_Kwota, isDirty_Tak_Nie_P, isDirty_Cena).
	VE_WAR_ULEPSZ.isDirty_S_Kwota = false;
	isDirty_v_jest_STAWKA_AMORT = false;
	isDirty_v_jest_RODZAJ_WNP = false;
	VE_ODPIS_BIL_BMC.isDirty_Tak_Nie_P = false;
	VE_ODPIS_POD_BMC.isDirty_Tak_Nie_P = false;
	VE_P2_OK.isDirty_Tak_Nie_P = false;
	v_S_Wart_brutt_czskl.isDirty_Cena = false;
	isDirty_v_S_Ile_cz_skl_ = false;
	v_S_Umorz_dot_czskl.isDirty_Cena = false;
	isDirty_vs_czytac_UlgeInw = false;
	isDirty_vs_czytac_ulepszenie = false;
	isDirty_vs_czytac_odpisBMC = false;
	isDirty_v_Ile_czynny = false;
	v_pomocnik_1.isDirty_S_Kwota = false;
	v_pomocnik_2.isDirty_S_Kwota = false;
	isDirty_v_stacz = false;
	isDirty_vs_brutto0 = false;
	isDirty_v_PnB = false;
	isDirty_vOK = false;
	// The tables are reset after the form-level flags. Each table's own ResetDirty decides which
	// of its columns it clears.
	tableKastra_KOP.ResetDirty();
	tableAMParAmorLink38.ResetDirty();
	tableStAmorLink202.ResetDirty();
	tableAMRodzWNPLink213.ResetDirty();
}

/// <summary>
/// Returns true when any tracked value or linked table reports a change. It returns false only if
/// all 48 flags and all four table checks are false. Because `||` short-circuits, once `dirty` is
/// true the later operands are not evaluated. For example, if PAR_Rok_S.isDirty_Rok is true, none
/// of the four table IsDirty() methods is called.
/// </summary>
bool IsDirty()
{
	bool dirty = false;
	// The flags are read in the same order ResetDirty clears them, which makes it easy to compare
	// the two lists entry by entry.
	dirty = dirty || PAR_Rok_S.isDirty_Rok;
	dirty = dirty || PAR_Rok_Wpr.isDirty_Rok;
	dirty = dirty || PAR_M_c_Wpr.isDirty_Miesiac;
	dirty = dirty || isDirty_PAR_MODYFIKACJA;
	dirty = dirty || PAR_IloCzSkl.isDirty_NrCzSkl;
	dirty = dirty || PAR_WskUzywania.isDirty_Tak_Nie_P;
	dirty = dirty || PAR_SyDotac.isDirty_SySlownik;
	dirty = dirty || isDirty_PAR_KRST;
	dirty = dirty || PAR_DSP.isDirty_DSP;
	dirty = dirty || PAR_NrInw.isDirty_S_Indeks;
	dirty = dirty || PAR_SyRodzWNP.isDirty_SySlownik;
	dirty = dirty || isDirty_PAR_MiesSezon;
	dirty = dirty || isDirty_PAR_WNP;
	dirty = dirty || PAR_RokProd.isDirty_Rok;
	dirty = dirty || PAR_M_cProd.isDirty_Miesiac;
	dirty = dirty || PAR_Nazwa.isDirty_NZ_asortymentu;
	dirty = dirty || PAR_NrFabr.isDirty_NrFabr;
	dirty = dirty || PAR_DzReal.isDirty_Data;
	dirty = dirty || PAR_DzEkspl.isDirty_Data;
	dirty = dirty || PAR_DzZakup.isDirty_Data;
	dirty = dirty || PAR_SUMA_Brutto.isDirty_S_Kwota;
	dirty = dirty || PAR_SUMA_Umorz.isDirty_S_Kwota;
	dirty = dirty || PAR_Dostawca.isDirty_Konto_anal_;
	dirty = dirty || isDirty_PAR_Tryb;
	dirty = dirty || PAR_WarUlepsz.isDirty_S_Kwota;
	dirty = dirty || PAR_Odpis_BMC_Bil.isDirty_Tak_Nie_P;
	dirty = dirty || PAR_Odpis_BMC_Pod.isDirty_Tak_Nie_P;
	dirty = dirty || PAR_LiczUmAm.isDirty_S_Wsk_nalicz_amort_;
	dirty = dirty || PAR_RachBilPod.isDirty_S_Amort_podat_bilan_;
	dirty = dirty || VE_WAR_ULEPSZ.isDirty_S_Kwota;
	dirty = dirty || isDirty_v_jest_STAWKA_AMORT;
	dirty = dirty || isDirty_v_jest_RODZAJ_WNP;
	dirty = dirty || VE_ODPIS_BIL_BMC.isDirty_Tak_Nie_P;
	dirty = dirty || VE_ODPIS_POD_BMC.isDirty_Tak_Nie_P;
	dirty = dirty || VE_P2_OK.isDirty_Tak_Nie_P;
	dirty = dirty || v_S_Wart_brutt_czskl.isDirty_Cena;
	dirty = dirty || isDirty_v_S_Ile_cz_skl_;
	dirty = dirty || v_S_Umorz_dot_czskl.isDirty_Cena;
	dirty = dirty || isDirty_vs_czytac_UlgeInw;
	dirty = dirty || isDirty_vs_czytac_ulepszenie;
	dirty = dirty || isDirty_vs_czytac_odpisBMC;
	dirty = dirty || isDirty_v_Ile_czynny;
	dirty = dirty || v_pomocnik_1.isDirty_S_Kwota;
	dirty = dirty || v_pomocnik_2.isDirty_S_Kwota;
	dirty = dirty || isDirty_v_stacz;
	dirty = dirty || isDirty_vs_brutto0;
	dirty = dirty || isDirty_v_PnB;
	dirty = dirty || isDirty_vOK;
	// Table checks are method calls, so they run only when no form-level flag above was set, and
	// then in this fixed order until one returns true.
	dirty = dirty || tableKastra_KOP.IsDirty();
	dirty = dirty || tableAMParAmorLink38.IsDirty();
	dirty = dirty || tableStAmorLink202.IsDirty();
	dirty = dirty || tableAMRodzWNPLink213.IsDirty();
	return dirty;
}

/// <summary>
/// Static factory that creates a new form for parentControl on every call. It keeps no cached
/// instance, so two calls return two separate forms.
/// </summary>
public static P_F4_Wartosci_B Provide(object parentControl)
{
	return new P_F4_Wartosci_B(parentControl);
}

}
}
