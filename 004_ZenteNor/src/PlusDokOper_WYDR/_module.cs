/*
 * Builds the name-based field registry for the Wydruk_ form and clears the dirty flags it exposes.
 * RegisterFields creates a FieldStack tied to the form and adds entries in a fixed sequence:
 * columns of six table objects, composite values such as the three Czlon entries, and the form's
 * own variables, each given as getter, setter, direct field writer and dirty-flag reader lambdas.
 * ResetDirty clears the flags behind those entries without touching any value. It covers the form
 * variables, the nested S_Kwota and Tresc members, and each table through its own ResetDirty.
 * Provide is a static factory that builds a form bound to a Selekcja parent.
 */
using RalsaDex;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Drawing;
using global::System.Windows.Forms;
using KMPRuntime.Lang;

namespace ZenteNor.PlusDokOper_WYDR {
public partial class Wydruk_ : System.Windows.Forms.Form {
  /// <summary>
  /// Each call assigns reflect a fresh FieldStack, so running it again throws away every earlier
  /// registration rather than adding to it. Entries reach the stack in the order written here, with
  /// table columns and form variables interleaved. Moving a call therefore changes where its entry
  /// falls in that sequence.
  /// </summary>
  private void RegisterFields() {
    // This has to run before anything else in the method, because every following line passes
    // reflect as the registry to add to. The form instance and a false flag go to the FieldStack
    // constructor.
    reflect = new KMPRuntime.Lang.FieldStack(this, false);
    // Table columns are added through the table object's own per-column Register methods. These
    // take only the stack, so the names those entries carry are decided inside the table.
    tableROB_DokOper_Dzienik.RegisterKRST(reflect);
    tableROB_DokOper_Dzienik.RegisterNrInw(reflect);
    // A hand-registered variable gets a display name, a null second argument, the value type and
    // four lambdas. The setter lambda goes through the v_ZMIENNE_START property. The third lambda
    // assigns field_v_ZMIENNE_START directly, skipping whatever the property setter does. The last
    // reads the dirty flag. The string cast accepts null, but a boxed value of any other type
    // throws InvalidCastException.
    reflect.Register(
      "v-ZMIENNE START",
      null,
      typeof(string),
      () => v_ZMIENNE_START,
      val => { v_ZMIENNE_START = (string)val; },
      val => { field_v_ZMIENNE_START = (string)val; },
      () => isDirty_v_ZMIENNE_START);
    tableROB_DokOper_Dzienik.RegisterNazwa(reflect);
    tableROB_DokOper_Dzienik.RegisterRok(reflect);
    tableROB_DokOper_Dzienik.RegisterMies(reflect);
    tableROB_DokOper_Dzienik.RegisterSyDok(reflect);
    tableROB_DokOper_Dzienik.RegisterNRDokumentu(reflect);
    tableROB_DokOper_Dzienik.RegisterGrDok(reflect);
    tableROB_DokOper_Dzienik.RegisterSyOper(reflect);
    tableROB_DokOper_Dzienik.RegisterGrpNum(reflect);
    tableROB_DokOper_Dzienik.RegisterSyZak(reflect);
    tableROB_DokOper_Dzienik.RegisterSyStan(reflect);
    tableROB_DokOper_Dzienik.RegisterSyMod(reflect);
    tableROB_DokOper_Dzienik.RegisterDSP(reflect);
    tableROB_DokOper_Dzienik.RegisterDzWyst(reflect);
    tableROB_DokOper_Dzienik.RegisterDzReal(reflect);
    tableROB_DokOper_Dzienik.RegisterDzEksl(reflect);
    tableROB_DokOper_Dzienik.RegisterDzZakup(reflect);
    tableROB_DokOper_Dzienik.RegisterWPBrutto(reflect);
    tableROB_DokOper_Dzienik.RegisterUmNarast(reflect);
    tableROB_DokOper_Dzienik.RegisterUmPrzych(reflect);
    tableROB_DokOper_Dzienik.RegisterUmRozch(reflect);
    tableROB_DokOper_Dzienik.RegisterUmBiez(reflect);
    tableROB_DokOper_Dzienik.RegisterUmKor(reflect);
    tableROB_DokOper_Dzienik.RegisterDotacjaNKUP(reflect);
    tableROB_DokOper_Dzienik.RegisterUlgaInw(reflect);
    tableROB_DokOper_Dzienik.RegisterWarUlepsz(reflect);
    tableROB_DokOper_Dzienik.RegisterLiczUmAm(reflect);
    tableROB_DokOper_Dzienik.RegisterRachBilPod(reflect);
    tableROB_DokOper_Dzienik.RegisterMetodaBil(reflect);
    tableROB_DokOper_Dzienik.RegisterMetodaPod(reflect);
    tableROB_DokOper_Dzienik.RegisterStopaUstBil(reflect);
    tableROB_DokOper_Dzienik.RegisterStopaUstPod(reflect);
    tableROB_DokOper_Dzienik.RegisterStopaBil(reflect);
    tableROB_DokOper_Dzienik.RegisterStopaPod(reflect);
    tableROB_DokOper_Dzienik.RegisterWspPodwBil(reflect);
    tableROB_DokOper_Dzienik.RegisterWspPodwPod(reflect);
    tableROB_DokOper_Dzienik.RegisterWspSkupNkup(reflect);
    tableROB_DokOper_Dzienik.RegisterOdpisBmcBil(reflect);
    tableROB_DokOper_Dzienik.RegisterOdpisBpcPod(reflect);
    tableROB_DokOper_Dzienik.RegisterBlokadaBil(reflect);
    tableROB_DokOper_Dzienik.RegisterBlokadaPod(reflect);
    tableROB_DokOper_Dzienik.RegisterSezon(reflect);
    tableROB_DokOper_Dzienik.RegisterMiesSezon(reflect);
    tableROB_DokOper_Dzienik.RegisterOdpisBil(reflect);
    tableROB_DokOper_Dzienik.RegisterOdpisPod(reflect);
    tableROB_DokOper_Dzienik.RegisterSyRoMaj(reflect);
    tableROB_DokOper_Dzienik.RegisterSyGrRoMaj(reflect);
    tableROB_DokOper_Dzienik.RegisterSyGoWy(reflect);
    tableROB_DokOper_Dzienik.RegisterSyDotac(reflect);
    tableROB_DokOper_Dzienik.RegisterSyRodzDz(reflect);
    tableROB_DokOper_Dzienik.RegisterSyRodzWNP(reflect);
    tableROB_DokOper_Dzienik.RegisterSyGrWNP(reflect);
    tableROB_DokOper_Dzienik.RegisterSyTyp(reflect);
    tableROB_DokOper_Dzienik.RegisterSyDostaw(reflect);
    tableROB_DokOper_Dzienik.RegisterRokProd(reflect);
    tableROB_DokOper_Dzienik.RegisterMiesProd(reflect);
    tableROB_DokOper_Dzienik.RegisterNrFabr(reflect);
    tableROB_DokOper_Dzienik.RegisterTresc1(reflect);
    tableROB_DokOper_Dzienik.RegisterTresc2(reflect);
    tableROB_DokOper_Dzienik.RegisterIloCzSklad(reflect);
    tableROB_DokOper_Dzienik.RegisterPartSyZak(reflect);
    tableROB_DokOper_Dzienik.RegisterPartSyStan(reflect);
    tableROB_DokOper_Dzienik.RegisterPartSyMod(reflect);
    tableROB_DokOper_Dzienik.RegisterPartKRST(reflect);
    tableROB_DokOper_Dzienik.RegisterPartDSP(reflect);
    tableROB_DokOper_Dzienik.RegisterPartNrInw(reflect);
    tableROB_DokOper_Dzienik.RegisterPrzeTran(reflect);
    tableROB_DokOper_Dzienik.RegisterWskPrzychCa(reflect);
    tableROB_DokOper_Dzienik.RegisterWskPrzychCz(reflect);
    tableROB_DokOper_Dzienik.RegisterWskRozchCa(reflect);
    tableROB_DokOper_Dzienik.RegisterWskRozchCz(reflect);
    tableROB_DokOper_Dzienik.RegisterWskPrzerzutu(reflect);
    tableROB_DokOper_Dzienik.RegisterWskLaczenia(reflect);
    tableROB_DokOper_Dzienik.RegisterWskPodzialu(reflect);
    tableROB_DokOper_Dzienik.RegisterWskZmianKRST(reflect);
    tableROB_DokOper_Dzienik.RegisterWskUzywania(reflect);
    tableROB_DokOper_Dzienik.RegisterWskUlepszania(reflect);
    tableROB_DokOper_Dzienik.RegisterWskWNP(reflect);
    tableROB_DokOper_Dzienik.RegisterWskModOdpisu(reflect);
    tableROB_DokOper_Dzienik.RegisterRokDot(reflect);
    tableROB_DokOper_Dzienik.RegisterMcDot(reflect);
    tableROB_DokOper_Dzienik.RegisterAmBilBiez(reflect);
    tableROB_DokOper_Dzienik.RegisterAmBilKor(reflect);
    // Composite values register themselves under the name passed here, unlike table columns. Two
    // of them, the AmBil and AmPod Narast values, sit among the journal table's amortisation
    // columns.
    data_v_AmBil_Narast.Register(reflect, "v-AmBil Narast");
    tableROB_DokOper_Dzienik.RegisterAmPodBiez(reflect);
    tableROB_DokOper_Dzienik.RegisterAmPodKor(reflect);
    data_v_AmPod_Narast.Register(reflect, "v-AmPod Narast");
    tableROB_DokOper_Dzienik.RegisterAmNKUP(reflect);
    tableROB_DokOper_Dzienik.RegisterRokS(reflect);
    // The tableAMNKaSTraLink92 columns come after every journal table column and before the
    // v-ZMIENNE STOP entry. That keeps them inside the block that starts at v-ZMIENNE START.
    tableAMNKaSTraLink92.RegisterRok(reflect);
    tableAMNKaSTraLink92.RegisterMiesiac(reflect);
    tableAMNKaSTraLink92.RegisterKRST(reflect);
    tableAMNKaSTraLink92.RegisterNrInw(reflect);
    tableAMNKaSTraLink92.RegisterWPBrutto(reflect);
    tableAMNKaSTraLink92.RegisterUmNarast(reflect);
    tableAMNKaSTraLink92.RegisterAmPodNarast(reflect);
    tableAMNKaSTraLink92.RegisterWskRozchCa(reflect);
    reflect.Register(
      "v-ZMIENNE STOP",
      null,
      typeof(string),
      () => v_ZMIENNE_STOP,
      val => { v_ZMIENNE_STOP = (string)val; },
      val => { field_v_ZMIENNE_STOP = (string)val; },
      () => isDirty_v_ZMIENNE_STOP);
    // The three Czlon values are registered right after v-ZMIENNE STOP, each under its own
    // numbered name.
    data_v_Czlon_1.Register(reflect, "v-Czlon 1");
    data_v_Czlon_2.Register(reflect, "v-Czlon 2");
    data_v_Czlon_3.Register(reflect, "v-Czlon 3");
    // The lookup tables for Zakl, StanKosz and Sezon follow in that order. Each contributes only
    // the columns listed here, not a full column set.
    tableAMSZaklLink108.RegisterRok(reflect);
    tableAMSZaklLink108.RegisterSyZak(reflect);
    tableAMSZaklLink108.RegisterNaZak(reflect);
    tableAMStanKoszLink114.RegisterRok(reflect);
    tableAMStanKoszLink114.RegisterSyZak(reflect);
    tableAMStanKoszLink114.RegisterSyStan(reflect);
    tableAMStanKoszLink114.RegisterNaStan(reflect);
    tableAMStanKoszLink114.RegisterAdStan(reflect);
    tableAMSezonLink122.RegisterRok(reflect);
    tableAMSezonLink122.RegisterKRST(reflect);
    tableAMSezonLink122.RegisterNrInw(reflect);
    tableAMSezonLink122.RegisterIloMies(reflect);
    // For bool and int variables the unboxing casts in both setter lambdas throw
    // NullReferenceException when given null. They throw InvalidCastException for a boxed value of
    // another type, for example a boxed long 5 passed to v-ile poz rekod.
    reflect.Register(
      "vs-byla nowa strona",
      null,
      typeof(bool),
      () => vs_byla_nowa_strona,
      val => { vs_byla_nowa_strona = (bool)val; },
      val => { field_vs_byla_nowa_strona = (bool)val; },
      () => isDirty_vs_byla_nowa_strona);
    reflect.Register(
      "v-linia",
      null,
      typeof(string),
      () => v_linia,
      val => { v_linia = (string)val; },
      val => { field_v_linia = (string)val; },
      () => isDirty_v_linia);
    reflect.Register(
      "v-podsumowanie",
      null,
      typeof(string),
      () => v_podsumowanie,
      val => { v_podsumowanie = (string)val; },
      val => { field_v_podsumowanie = (string)val; },
      () => isDirty_v_podsumowanie);
    // The registered name keeps the run of spaces between TOP and Ramka exactly as written. Any
    // lookup by that name has to carry the same spacing.
    reflect.Register(
      "v-linia TOP    Ramka",
      null,
      typeof(string),
      () => v_linia_TOP_Ramka,
      val => { v_linia_TOP_Ramka = (string)val; },
      val => { field_v_linia_TOP_Ramka = (string)val; },
      () => isDirty_v_linia_TOP_Ramka);
    reflect.Register(
      "v-linia srodek Ramka",
      null,
      typeof(string),
      () => v_linia_srodek_Ramka,
      val => { v_linia_srodek_Ramka = (string)val; },
      val => { field_v_linia_srodek_Ramka = (string)val; },
      () => isDirty_v_linia_srodek_Ramka);
    reflect.Register(
      "v-linia BOTTOM Ramka",
      null,
      typeof(string),
      () => v_linia_BOTTOM_Ramka,
      val => { v_linia_BOTTOM_Ramka = (string)val; },
      val => { field_v_linia_BOTTOM_Ramka = (string)val; },
      () => isDirty_v_linia_BOTTOM_Ramka);
    reflect.Register(
      "v-jest w opcji",
      null,
      typeof(bool),
      () => v_jest_w_opcji,
      val => { v_jest_w_opcji = (bool)val; },
      val => { field_v_jest_w_opcji = (bool)val; },
      () => isDirty_v_jest_w_opcji);
    // Only the KRST and NrInw columns of tableROB_OpcjeLink138 are registered. They fall between
    // v-jest w opcji and the four position counters.
    tableROB_OpcjeLink138.RegisterKRST(reflect);
    tableROB_OpcjeLink138.RegisterNrInw(reflect);
    // The four counters are registered as int. Their getters return the boxed property value, and
    // their field writers assign the matching field_ member directly.
    reflect.Register(
      "v-ile poz cz.1",
      null,
      typeof(int),
      () => v_ile_poz_cz_1,
      val => { v_ile_poz_cz_1 = (int)val; },
      val => { field_v_ile_poz_cz_1 = (int)val; },
      () => isDirty_v_ile_poz_cz_1);
    reflect.Register(
      "v-ile poz cz 2",
      null,
      typeof(int),
      () => v_ile_poz_cz_2,
      val => { v_ile_poz_cz_2 = (int)val; },
      val => { field_v_ile_poz_cz_2 = (int)val; },
      () => isDirty_v_ile_poz_cz_2);
    reflect.Register(
      "v-ile poz cz 3",
      null,
      typeof(int),
      () => v_ile_poz_cz_3,
      val => { v_ile_poz_cz_3 = (int)val; },
      val => { field_v_ile_poz_cz_3 = (int)val; },
      () => isDirty_v_ile_poz_cz_3);
    reflect.Register(
      "v-ile poz rekod",
      null,
      typeof(int),
      () => v_ile_poz_rekod,
      val => { v_ile_poz_rekod = (int)val; },
      val => { field_v_ile_poz_rekod = (int)val; },
      () => isDirty_v_ile_poz_rekod);
  }
  /// <summary>
  /// Only flags are set to false here; no value changes. The method covers each of the thirteen
  /// variables registered by hand above, the S_Kwota flag of the two Narast values and the Tresc
  /// flag of the three Czlon values.
  /// </summary>
  private void ResetDirty() {
    isDirty_v_ZMIENNE_START = false;
    v_AmBil_Narast.isDirty_S_Kwota = false;
    v_AmPod_Narast.isDirty_S_Kwota = false;
    isDirty_v_ZMIENNE_STOP = false;
    v_Czlon_1.isDirty_Tresc = false;
    v_Czlon_2.isDirty_Tresc = false;
    v_Czlon_3.isDirty_Tresc = false;
    isDirty_vs_byla_nowa_strona = false;
    isDirty_v_linia = false;
    isDirty_v_podsumowanie = false;
    isDirty_v_linia_TOP_Ramka = false;
    isDirty_v_linia_srodek_Ramka = false;
    isDirty_v_linia_BOTTOM_Ramka = false;
    isDirty_v_jest_w_opcji = false;
    isDirty_v_ile_poz_cz_1 = false;
    isDirty_v_ile_poz_cz_2 = false;
    isDirty_v_ile_poz_cz_3 = false;
    isDirty_v_ile_poz_rekod = false;
    // Table flags are cleared after the form's own flags, one call per table object. Each table
    // resets its own columns, in the same order the tables were first registered.
    tableROB_DokOper_Dzienik.ResetDirty();
    tableAMNKaSTraLink92.ResetDirty();
    tableAMSZaklLink108.ResetDirty();
    tableAMStanKoszLink114.ResetDirty();
    tableAMSezonLink122.ResetDirty();
    tableROB_OpcjeLink138.ResetDirty();
  }
  /// <summary>
  /// A new form is returned on every call, and nothing is cached. parentControl is passed straight
  /// to the constructor with no check here, so a null parent reaches the constructor unchanged.
  /// </summary>
  public static Wydruk_ Provide(Selekcja parentControl) {
    return new Wydruk_(parentControl);
  }
} // class
} // package
