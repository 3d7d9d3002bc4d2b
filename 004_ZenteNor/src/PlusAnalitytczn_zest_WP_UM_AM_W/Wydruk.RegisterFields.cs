/*
 * Registers the fields of the Wydruk form's printout with a FieldStack and clears their dirty
 * flags. RegisterFields builds a new stack over this form and adds entries in a fixed order:
 * columns exposed by five table objects through their own Register* methods, data_ holders under
 * quoted display names, and plain form variables wired up with four delegates each. ResetDirty
 * mirrors that list. It clears one isDirty flag per registered holder and variable, then asks each
 * of the five tables to reset its own flags. Provide is a static factory that builds a Wydruk for
 * a given Selekcja parent.
 */
using System;
using System.Windows.Forms;
using ZenteNor;
using KMPRuntime.Lang;

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
  public partial class Wydruk : System.Windows.Forms.Form
  {
    /// <summary>
    /// Fills the reflect stack that other form code reads. It assumes every table and data_ holder
    /// field is already assigned, because calling Register on a null one throws
    /// NullReferenceException partway through. If that happens, the stack is left holding only the
    /// entries added before the failure.
    /// </summary>
    private void RegisterFields()
    {
      // Assigned first because every call below receives reflect. Calling RegisterFields again
      // replaces the stack with a new, empty one rather than adding to the old one.
      reflect = new FieldStack(this, false);
            // Columns of tableAMNKaSTra are registered before the variables computed from them.
            // The same table registers a second block of columns further down, so the stack's
            // contents follow this exact interleaving.
            tableAMNKaSTra.RegisterRok(reflect);
            tableAMNKaSTra.RegisterMiesiac(reflect);
            tableAMNKaSTra.RegisterSyZak(reflect);
            tableAMNKaSTra.RegisterSyStan(reflect);
            tableAMNKaSTra.RegisterKRST(reflect);
            tableAMNKaSTra.RegisterDSP(reflect);
            tableAMNKaSTra.RegisterSyRodzWNP(reflect);
            tableAMNKaSTra.RegisterNrInw(reflect);
            tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
            tableAMNKaSTra.RegisterSyRoMaj(reflect);
            tableAMNKaSTra.RegisterSyGoWy(reflect);
            tableAMNKaSTra.RegisterSyRodzDz(reflect);
            tableAMNKaSTra.RegisterSyTyp(reflect);
            tableAMNKaSTra.RegisterDzEkspl(reflect);
            tableAMNKaSTra.RegisterWskWNP(reflect);
            tableAMNKaSTra.RegisterWspSkupNskup(reflect);
            tableAMNKaSTra.RegisterSyGrWNP(reflect);
            tableAMNKaSTra.RegisterNazwa(reflect);
            tableAMNKaSTra.RegisterStopaBil(reflect);
            tableAMNKaSTra.RegisterStopaPod(reflect);
            tableAMNKaSTra.RegisterWspPodwBil(reflect);
            tableAMNKaSTra.RegisterWspPodwPod(reflect);
            tableAMNKaSTra.RegisterLiczUmAm(reflect);
            tableAMNKaSTra.RegisterMetodaBil(reflect);
            tableAMNKaSTra.RegisterMetodaPod(reflect);
            tableAMNKaSTra.RegisterBlokadaBil(reflect);
            tableAMNKaSTra.RegisterBlokadaPod(reflect);
            tableAMNKaSTra.RegisterSezon(reflect);
            // Each data_ holder is registered under the literal string given here. The runs of
            // spaces inside names such as "v-AmBil  mc" are part of the name, so changing the
            // spacing changes what is registered.
            data_v_WP_Brutto.Register(reflect, "v-WP Brutto");
            data_v_UmNarast.Register(reflect, "v-UmNarast");
            data_v_UmBiez_mc.Register(reflect, "v-UmBiez mc");
            data_v_UmBiez_rok.Register(reflect, "v-UmBiez rok");
            data_v_AmBil_mc.Register(reflect, "v-AmBil  mc");
            data_v_AmBil_rok.Register(reflect, "v-AmBil  rok");
            data_v_AmPod_mc.Register(reflect, "v-AmPod  mc");
            data_v_AmPod_rok.Register(reflect, "v-AmPod  rok");
            data_v_AmNKUP_mc.Register(reflect, "v-AmNKUP mc");
            data_v_AmNKUP_rok.Register(reflect, "v-AmNKUP rok");
            // Registration takes a name, null, the value type, and four delegates in a fixed
            // order: a getter for v_Linijka_1, a setter for it, a setter for the separate
            // field_v_Linijka_1, and a getter for its isDirty flag. The same four-delegate pattern
            // repeats for every variable registered inline below.
            reflect.Register("v-Linijka 1", null, typeof(string), delegate() {
        return v_Linijka_1;
      }
, delegate(object val) {
        // The cast means this setter only accepts a string or null. Any other boxed type throws
        // InvalidCastException.
        v_Linijka_1 = (string)val;
      }
, delegate(object val) {
        // This writes field_v_Linijka_1, not v_Linijka_1, so the two setters can leave the two
        // members holding different values.
        field_v_Linijka_1 = (string)val;
      }
, delegate() {
        // Reports the flag that ResetDirty sets back to false.
        return isDirty_v_Linijka_1;
      }
);
            reflect.Register("v-Linijka 2", null, typeof(string), delegate() {
        return v_Linijka_2;
      }
, delegate(object val) {
        v_Linijka_2 = (string)val;
      }
, delegate(object val) {
        field_v_Linijka_2 = (string)val;
      }
, delegate() {
        return isDirty_v_Linijka_2;
      }
);
            // This is the second block of tableAMNKaSTra columns. Its entries come after the
            // v-Linijka variables in the stack.
            tableAMNKaSTra.RegisterWPBrutto(reflect);
            tableAMNKaSTra.RegisterUmNarast(reflect);
            tableAMNKaSTra.RegisterUlgaInwNarast(reflect);
            tableAMNKaSTra.RegisterDotacNKUPNarast(reflect);
            tableAMNKaSTra.RegisterUmBiezMM(reflect);
            tableAMNKaSTra.RegisterUmKorMM(reflect);
            tableAMNKaSTra.RegisterUmBiezRR(reflect);
            tableAMNKaSTra.RegisterUmKorRR(reflect);
            tableAMNKaSTra.RegisterAmBilBiezMM(reflect);
            tableAMNKaSTra.RegisterAmBilKorMM(reflect);
            tableAMNKaSTra.RegisterAmBilBiezRR(reflect);
            tableAMNKaSTra.RegisterAmBilKorRR(reflect);
            tableAMNKaSTra.RegisterAmPodBiezMM(reflect);
            tableAMNKaSTra.RegisterAmPodKorMM(reflect);
            tableAMNKaSTra.RegisterAmPodBiezRR(reflect);
            tableAMNKaSTra.RegisterAmPodKorRR(reflect);
            tableAMNKaSTra.RegisterAmNKUPMM(reflect);
            tableAMNKaSTra.RegisterAmNKUPRR(reflect);
            tableAMNKaSTra.RegisterWskRozchCa(reflect);
            // vs_Zaklad is a data_ holder like the ones above. In ResetDirty, however, its
            // counterpart clears isDirty_SY_zakladu_Z rather than isDirty_S_Kwota.
            data_vs_Zaklad.Register(reflect, "vs-Zaklad");
            // The declared type is Int64, and the setters unbox with (Int64)val, which requires
            // the boxed value to be exactly a long. For example, a boxed 5L sets vs_StanKoszt to
            // 5, but a boxed int 5 throws InvalidCastException, and null throws
            // NullReferenceException.
            reflect.Register("vs-StanKoszt", null, typeof(Int64), delegate() {
        return vs_StanKoszt;
      }
, delegate(object val) {
        vs_StanKoszt = (Int64)val;
      }
, delegate(object val) {
        field_vs_StanKoszt = (Int64)val;
      }
, delegate() {
        return isDirty_vs_StanKoszt;
      }
);
            reflect.Register("vs-Grupa", null, typeof(Int64), delegate() {
        return vs_Grupa;
      }
, delegate(object val) {
        vs_Grupa = (Int64)val;
      }
, delegate(object val) {
        field_vs_Grupa = (Int64)val;
      }
, delegate() {
        return isDirty_vs_Grupa;
      }
);
            reflect.Register("vs-PodGrp", null, typeof(Int64), delegate() {
        return vs_PodGrp;
      }
, delegate(object val) {
        vs_PodGrp = (Int64)val;
      }
, delegate(object val) {
        field_vs_PodGrp = (Int64)val;
      }
, delegate() {
        return isDirty_vs_PodGrp;
      }
);
            reflect.Register("vs-KRST", null, typeof(Int64), delegate() {
        return vs_KRST;
      }
, delegate(object val) {
        vs_KRST = (Int64)val;
      }
, delegate(object val) {
        field_vs_KRST = (Int64)val;
      }
, delegate() {
        return isDirty_vs_KRST;
      }
);
            // Each link table registers only the columns listed here, under its own Register*
            // methods. Rok and SyZak appear on more than one table, each registered through its
            // own table object.
            tableAMSZaklLink68.RegisterRok(reflect);
            tableAMSZaklLink68.RegisterSyZak(reflect);
            tableAMSZaklLink68.RegisterNaZak(reflect);
            // tableAMStanKoszLink74 contributes five columns, in the order Rok, SyZak, SyStan,
            // NaStan, AdStan.
            tableAMStanKoszLink74.RegisterRok(reflect);
            tableAMStanKoszLink74.RegisterSyZak(reflect);
            tableAMStanKoszLink74.RegisterSyStan(reflect);
            tableAMStanKoszLink74.RegisterNaStan(reflect);
            tableAMStanKoszLink74.RegisterAdStan(reflect);
            // tableAMSezonLink82 contributes Rok, KRST, NrInw and IloMies.
            tableAMSezonLink82.RegisterRok(reflect);
            tableAMSezonLink82.RegisterKRST(reflect);
            tableAMSezonLink82.RegisterNrInw(reflect);
            tableAMSezonLink82.RegisterIloMies(reflect);
            // The v-N string variables are registered one by one with the same four-delegate shape
            // as v-Linijka. Each one's getter, both setters and dirty getter refer only to its own
            // members.
            reflect.Register("v-N Ramka gora", null, typeof(string), delegate() {
        return v_N_Ramka_gora;
      }
, delegate(object val) {
        v_N_Ramka_gora = (string)val;
      }
, delegate(object val) {
        field_v_N_Ramka_gora = (string)val;
      }
, delegate() {
        return isDirty_v_N_Ramka_gora;
      }
);
            reflect.Register("v-N 1", null, typeof(string), delegate() {
        return v_N_1;
      }
, delegate(object val) {
        v_N_1 = (string)val;
      }
, delegate(object val) {
        field_v_N_1 = (string)val;
      }
, delegate() {
        return isDirty_v_N_1;
      }
);
            reflect.Register("v-N 2", null, typeof(string), delegate() {
        return v_N_2;
      }
, delegate(object val) {
        v_N_2 = (string)val;
      }
, delegate(object val) {
        field_v_N_2 = (string)val;
      }
, delegate() {
        return isDirty_v_N_2;
      }
);
            reflect.Register("v-N 3", null, typeof(string), delegate() {
        return v_N_3;
      }
, delegate(object val) {
        v_N_3 = (string)val;
      }
, delegate(object val) {
        field_v_N_3 = (string)val;
      }
, delegate() {
        return isDirty_v_N_3;
      }
);
            reflect.Register("v-N 4", null, typeof(string), delegate() {
        return v_N_4;
      }
, delegate(object val) {
        v_N_4 = (string)val;
      }
, delegate(object val) {
        field_v_N_4 = (string)val;
      }
, delegate() {
        return isDirty_v_N_4;
      }
);
            // Variables are registered in this order, which differs from their declaration order
            // only if other code declares them differently. The stack's order is the order of
            // these calls.
            reflect.Register("v-N Ramka srodek", null, typeof(string), delegate() {
        return v_N_Ramka_srodek;
      }
, delegate(object val) {
        v_N_Ramka_srodek = (string)val;
      }
, delegate(object val) {
        field_v_N_Ramka_srodek = (string)val;
      }
, delegate() {
        return isDirty_v_N_Ramka_srodek;
      }
);
            reflect.Register("v-N Ramka gora cyfer", null, typeof(string), delegate() {
        return v_N_Ramka_gora_cyfer;
      }
, delegate(object val) {
        v_N_Ramka_gora_cyfer = (string)val;
      }
, delegate(object val) {
        field_v_N_Ramka_gora_cyfer = (string)val;
      }
, delegate() {
        return isDirty_v_N_Ramka_gora_cyfer;
      }
);
            reflect.Register("v-N Cyferki", null, typeof(string), delegate() {
        return v_N_Cyferki;
      }
, delegate(object val) {
        v_N_Cyferki = (string)val;
      }
, delegate(object val) {
        field_v_N_Cyferki = (string)val;
      }
, delegate() {
        return isDirty_v_N_Cyferki;
      }
);
            reflect.Register("v-N Ramka dol", null, typeof(string), delegate() {
        return v_N_Ramka_dol;
      }
, delegate(object val) {
        v_N_Ramka_dol = (string)val;
      }
, delegate(object val) {
        field_v_N_Ramka_dol = (string)val;
      }
, delegate() {
        return isDirty_v_N_Ramka_dol;
      }
);
            // The six Ramka holders are reset in ResetDirty through isDirty_Linia_wydruku rather
            // than isDirty_S_Kwota.
            data_v_Ramka_Top.Register(reflect, "v-Ramka - Top");
            data_v_Ramka_Tresc.Register(reflect, "v-Ramka - Tresc");
            data_v_Ramka_Bottom.Register(reflect, "v-Ramka - Bottom");
            // These names differ from the three above only by "=" in place of "-", so "v-Ramka =
            // Top" and "v-Ramka - Top" are separate entries.
            data_v_Ramka_Top_1.Register(reflect, "v-Ramka = Top");
            data_v_Ramka_Tresc_1.Register(reflect, "v-Ramka = Tresc");
            data_v_Ramka_Bottom_1.Register(reflect, "v-Ramka = Bottom");
            // The v-S holders form six groups of ten, suffixed KRST, PodGrp, Grp, Stan, Zakl and
            // Przed. Each group follows the same ten-item sequence of WP, UmNar and the mc/rok
            // pairs.
            data_v_S_WP_KRST.Register(reflect, "v-S WP         KRST");
            data_v_S_UmNar_KRST.Register(reflect, "v-S UmNar      KRST");
            data_v_S_UmBiez_mc_KRST.Register(reflect, "v-S UmBiez mc  KRST");
            data_v_S_UmBiez_rok_KRST.Register(reflect, "v-S UmBiez rok KRST");
            data_v_S_AmBil_mc_KRST.Register(reflect, "v-S AmBil  mc  KRST");
            data_v_S_AmBil_rok_KRST.Register(reflect, "v-S AmBil  rok KRST");
            data_v_S_AmPod_mc_KRST.Register(reflect, "v-S AmPod  mc  KRST");
            data_v_S_AmPod_rok_KRST.Register(reflect, "v-S AmPod  rok KRST");
            data_v_S_AmNKUP_mc_KRST.Register(reflect, "v-S AmNKUP mc  KRST");
            data_v_S_AmNKUP_rok_KRST.Register(reflect, "v-S AmNKUP rok KRST");
            // In this group some names drop the space before the suffix, for example "v-S UmBiez
            // rokPodGrp". The string is registered exactly as written.
            data_v_S_WP_PodGrp.Register(reflect, "v-S WP        PodGrp");
            data_v_S_UmNar_PodGrp.Register(reflect, "v-S UmNar     PodGrp");
            data_v_S_UmBiez_mc_PodGrp.Register(reflect, "v-S UmBiez mc PodGrp");
            data_v_S_UmBiez_rokPodGrp.Register(reflect, "v-S UmBiez rokPodGrp");
            data_v_S_AmBil_mc_PodGrp.Register(reflect, "v-S AmBil  mc PodGrp");
            data_v_S_AmBil_rokPodGrp.Register(reflect, "v-S AmBil  rokPodGrp");
            data_v_S_AmPod_mc_PodGrp.Register(reflect, "v-S AmPod  mc PodGrp");
            data_v_S_AmPod_rokPodGrp.Register(reflect, "v-S AmPod  rokPodGrp");
            data_v_S_AmNKUP_mc_PodGrp.Register(reflect, "v-S AmNKUP mc PodGrp");
            data_v_S_AmNKUP_rokPodGrp.Register(reflect, "v-S AmNKUP rokPodGrp");
            // Grp group: ten holders, padded to the same column width as the KRST group.
            data_v_S_WP_Grp.Register(reflect, "v-S WP         Grp");
            data_v_S_UmNar_Grp.Register(reflect, "v-S UmNar      Grp");
            data_v_S_UmBiez_mc_Grp.Register(reflect, "v-S UmBiez mc  Grp");
            data_v_S_UmBiez_rok_Grp.Register(reflect, "v-S UmBiez rok Grp");
            data_v_S_AmBil_mc_Grp.Register(reflect, "v-S AmBil  mc  Grp");
            data_v_S_AmBil_rok_Grp.Register(reflect, "v-S AmBil  rok Grp");
            data_v_S_AmPod_mc_Grp.Register(reflect, "v-S AmPod  mc  Grp");
            data_v_S_AmPod_rok_Grp.Register(reflect, "v-S AmPod  rok Grp");
            data_v_S_AmNKUP_mc_Grp.Register(reflect, "v-S AmNKUP mc  Grp");
            data_v_S_AmNKUP_rok_Grp.Register(reflect, "v-S AmNKUP rok Grp");
            // Stan group: ten holders in the same sequence as KRST.
            data_v_S_WP_Stan.Register(reflect, "v-S WP         Stan");
            data_v_S_UmNar_Stan.Register(reflect, "v-S UmNar      Stan");
            data_v_S_UmBiez_mc_Stan.Register(reflect, "v-S UmBiez mc  Stan");
            data_v_S_UmBiez_rok_Stan.Register(reflect, "v-S UmBiez rok Stan");
            data_v_S_AmBil_mc_Stan.Register(reflect, "v-S AmBil  mc  Stan");
            data_v_S_AmBil_rok_Stan.Register(reflect, "v-S AmBil  rok Stan");
            data_v_S_AmPod_mc_Stan.Register(reflect, "v-S AmPod  mc  Stan");
            data_v_S_AmPod_rok_Stan.Register(reflect, "v-S AmPod  rok Stan");
            data_v_S_AmNKUP_mc_Stan.Register(reflect, "v-S AmNKUP mc  Stan");
            data_v_S_AmNKUP_rok_Stan.Register(reflect, "v-S AmNKUP rok Stan");
            // Zakl group: ten holders in the same sequence as KRST.
            data_v_S_WP_Zakl.Register(reflect, "v-S WP         Zakl");
            data_v_S_UmNar_Zakl.Register(reflect, "v-S UmNar      Zakl");
            // The Zakl group uses AmBiez in its third and fourth names. ResetDirty clears the
            // matching v_S_AmBiez_*_Zakl objects.
            data_v_S_AmBiez_mc_Zakl.Register(reflect, "v-S AmBiez mc  Zakl");
            data_v_S_AmBiez_rok_Zakl.Register(reflect, "v-S AmBiez rok Zakl");
            data_v_S_AmBil_mc_Zakl.Register(reflect, "v-S AmBil  mc  Zakl");
            data_v_S_AmBil_rok_Zakl.Register(reflect, "v-S AmBil  rok Zakl");
            data_v_S_AmPod_mc_Zakl.Register(reflect, "v-S AmPod  mc  Zakl");
            data_v_S_AmPod_rok_Zakl.Register(reflect, "v-S AmPod  rok Zakl");
            data_v_S_AmNKUP_mc_Zakl.Register(reflect, "v-S AmNKUP mc  Zakl");
            data_v_S_AmNKUP_rok_Zakl.Register(reflect, "v-S AmNKUP rok Zakl");
            // Przed group, the last of the six v-S groups.
            data_v_S_WP_Przed.Register(reflect, "v-S WP         Przed");
            data_v_S_UmNar_Przed.Register(reflect, "v-S UmNar      Przed");
            data_v_S_UmBiez_mc_Przed.Register(reflect, "v-S UmBiez mc  Przed");
            data_v_S_UmBiez_rok_Przed.Register(reflect, "v-S UmBiez rok Przed");
            data_v_S_AmBil_mc_Przed.Register(reflect, "v-S AmBil  mc  Przed");
            data_v_S_AmBil_rok_Przed.Register(reflect, "v-S AmBil  rok Przed");
            data_v_S_AmPod_mc_Przed.Register(reflect, "v-S AmPod  mc  Przed");
            data_v_S_AmPod_rok_Przed.Register(reflect, "v-S AmPod  rok Przed");
            data_v_S_AmNKUP_mc_Przed.Register(reflect, "v-S AmNKUP mc  Przed");
            data_v_S_AmNKUP_rok_Przed.Register(reflect, "v-S AmNKUP rok Przed");
            // This registration is typed bool, and the setters unbox with (bool)val. A null value
            // throws NullReferenceException, and any other boxed type throws InvalidCastException.
            reflect.Register("v-jest w opcji", null, typeof(bool), delegate() {
        return v_jest_w_opcji;
      }
, delegate(object val) {
        v_jest_w_opcji = (bool)val;
      }
, delegate(object val) {
        field_v_jest_w_opcji = (bool)val;
      }
, delegate() {
        return isDirty_v_jest_w_opcji;
      }
);
            // The last registrations come from tableROB_OpcjeLink174, which contributes KRST and
            // NrInw.
            tableROB_OpcjeLink174.RegisterKRST(reflect);
            tableROB_OpcjeLink174.RegisterNrInw(reflect);
    }
    /// <summary>
    /// Clears every dirty flag tied to what RegisterFields registers. Each inline variable and each
    /// data_ holder name there has a same-named counterpart cleared here. Values are left
    /// unchanged; only the flags go back to false.
    /// </summary>
    private void ResetDirty()
    {
            // The first ten holders and the sixty v-S holders are cleared through their
            // isDirty_S_Kwota member.
            v_WP_Brutto.isDirty_S_Kwota = false;
            v_UmNarast.isDirty_S_Kwota = false;
            v_UmBiez_mc.isDirty_S_Kwota = false;
            v_UmBiez_rok.isDirty_S_Kwota = false;
            v_AmBil_mc.isDirty_S_Kwota = false;
            v_AmBil_rok.isDirty_S_Kwota = false;
            v_AmPod_mc.isDirty_S_Kwota = false;
            v_AmPod_rok.isDirty_S_Kwota = false;
            v_AmNKUP_mc.isDirty_S_Kwota = false;
            v_AmNKUP_rok.isDirty_S_Kwota = false;
            // Flags of the inline string variables are fields of this form. They are the same
            // flags the registered dirty-getter delegates return.
            isDirty_v_Linijka_1 = false;
            isDirty_v_Linijka_2 = false;
            // vs_Zaklad exposes a differently named flag, isDirty_SY_zakladu_Z, so it is cleared
            // separately from the S_Kwota holders.
            vs_Zaklad.isDirty_SY_zakladu_Z = false;
            isDirty_vs_StanKoszt = false;
            isDirty_vs_Grupa = false;
            isDirty_vs_PodGrp = false;
            isDirty_vs_KRST = false;
            isDirty_v_N_Ramka_gora = false;
            isDirty_v_N_1 = false;
            isDirty_v_N_2 = false;
            isDirty_v_N_3 = false;
            isDirty_v_N_4 = false;
            isDirty_v_N_Ramka_srodek = false;
            isDirty_v_N_Ramka_gora_cyfer = false;
            isDirty_v_N_Cyferki = false;
            isDirty_v_N_Ramka_dol = false;
            // The six Ramka holders keep their flag in isDirty_Linia_wydruku.
            v_Ramka_Top.isDirty_Linia_wydruku = false;
            v_Ramka_Tresc.isDirty_Linia_wydruku = false;
            v_Ramka_Bottom.isDirty_Linia_wydruku = false;
            v_Ramka_Top_1.isDirty_Linia_wydruku = false;
            v_Ramka_Tresc_1.isDirty_Linia_wydruku = false;
            v_Ramka_Bottom_1.isDirty_Linia_wydruku = false;
            // The KRST group starts the sixty v-S flags. They are cleared group by group in the
            // same order as registration.
            v_S_WP_KRST.isDirty_S_Kwota = false;
            v_S_UmNar_KRST.isDirty_S_Kwota = false;
            v_S_UmBiez_mc_KRST.isDirty_S_Kwota = false;
            v_S_UmBiez_rok_KRST.isDirty_S_Kwota = false;
            v_S_AmBil_mc_KRST.isDirty_S_Kwota = false;
            v_S_AmBil_rok_KRST.isDirty_S_Kwota = false;
            v_S_AmPod_mc_KRST.isDirty_S_Kwota = false;
            v_S_AmPod_rok_KRST.isDirty_S_Kwota = false;
            v_S_AmNKUP_mc_KRST.isDirty_S_Kwota = false;
            v_S_AmNKUP_rok_KRST.isDirty_S_Kwota = false;
            v_S_WP_PodGrp.isDirty_S_Kwota = false;
            v_S_UmNar_PodGrp.isDirty_S_Kwota = false;
            v_S_UmBiez_mc_PodGrp.isDirty_S_Kwota = false;
            v_S_UmBiez_rokPodGrp.isDirty_S_Kwota = false;
            v_S_AmBil_mc_PodGrp.isDirty_S_Kwota = false;
            v_S_AmBil_rokPodGrp.isDirty_S_Kwota = false;
            v_S_AmPod_mc_PodGrp.isDirty_S_Kwota = false;
            v_S_AmPod_rokPodGrp.isDirty_S_Kwota = false;
            v_S_AmNKUP_mc_PodGrp.isDirty_S_Kwota = false;
            v_S_AmNKUP_rokPodGrp.isDirty_S_Kwota = false;
            v_S_WP_Grp.isDirty_S_Kwota = false;
            v_S_UmNar_Grp.isDirty_S_Kwota = false;
            v_S_UmBiez_mc_Grp.isDirty_S_Kwota = false;
            v_S_UmBiez_rok_Grp.isDirty_S_Kwota = false;
            v_S_AmBil_mc_Grp.isDirty_S_Kwota = false;
            v_S_AmBil_rok_Grp.isDirty_S_Kwota = false;
            v_S_AmPod_mc_Grp.isDirty_S_Kwota = false;
            v_S_AmPod_rok_Grp.isDirty_S_Kwota = false;
            v_S_AmNKUP_mc_Grp.isDirty_S_Kwota = false;
            v_S_AmNKUP_rok_Grp.isDirty_S_Kwota = false;
            v_S_WP_Stan.isDirty_S_Kwota = false;
            v_S_UmNar_Stan.isDirty_S_Kwota = false;
            v_S_UmBiez_mc_Stan.isDirty_S_Kwota = false;
            v_S_UmBiez_rok_Stan.isDirty_S_Kwota = false;
            v_S_AmBil_mc_Stan.isDirty_S_Kwota = false;
            v_S_AmBil_rok_Stan.isDirty_S_Kwota = false;
            v_S_AmPod_mc_Stan.isDirty_S_Kwota = false;
            v_S_AmPod_rok_Stan.isDirty_S_Kwota = false;
            v_S_AmNKUP_mc_Stan.isDirty_S_Kwota = false;
            v_S_AmNKUP_rok_Stan.isDirty_S_Kwota = false;
            v_S_WP_Zakl.isDirty_S_Kwota = false;
            v_S_UmNar_Zakl.isDirty_S_Kwota = false;
            v_S_AmBiez_mc_Zakl.isDirty_S_Kwota = false;
            v_S_AmBiez_rok_Zakl.isDirty_S_Kwota = false;
            v_S_AmBil_mc_Zakl.isDirty_S_Kwota = false;
            v_S_AmBil_rok_Zakl.isDirty_S_Kwota = false;
            v_S_AmPod_mc_Zakl.isDirty_S_Kwota = false;
            v_S_AmPod_rok_Zakl.isDirty_S_Kwota = false;
            v_S_AmNKUP_mc_Zakl.isDirty_S_Kwota = false;
            v_S_AmNKUP_rok_Zakl.isDirty_S_Kwota = false;
            v_S_WP_Przed.isDirty_S_Kwota = false;
            v_S_UmNar_Przed.isDirty_S_Kwota = false;
            v_S_UmBiez_mc_Przed.isDirty_S_Kwota = false;
            v_S_UmBiez_rok_Przed.isDirty_S_Kwota = false;
            v_S_AmBil_mc_Przed.isDirty_S_Kwota = false;
            v_S_AmBil_rok_Przed.isDirty_S_Kwota = false;
            v_S_AmPod_mc_Przed.isDirty_S_Kwota = false;
            v_S_AmPod_rok_Przed.isDirty_S_Kwota = false;
            v_S_AmNKUP_mc_Przed.isDirty_S_Kwota = false;
            v_S_AmNKUP_rok_Przed.isDirty_S_Kwota = false;
            // This is the only bool variable's flag, matching the last inline registration.
            isDirty_v_jest_w_opcji = false;
            // The tables are reset last, and each one handles its own column flags. The order
            // matches the order in which each table first appears in RegisterFields.
            tableAMNKaSTra.ResetDirty();
            tableAMSZaklLink68.ResetDirty();
            tableAMStanKoszLink74.ResetDirty();
            tableAMSezonLink82.ResetDirty();
            tableROB_OpcjeLink174.ResetDirty();
    }
    /// <summary>
    /// A static factory that returns a new Wydruk for the given Selekcja. The parent is passed
    /// straight to the constructor, and each call creates a separate form.
    /// </summary>
    public static Wydruk Provide(Selekcja parentControl)
    {
      return new Wydruk(parentControl);
    }
  }
}
