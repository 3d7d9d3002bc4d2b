/*
 * Builds and clears the field-binding state of the partial Wydruk class. RegisterFields creates a
 * new FieldStack in reflect and fills it in three ways. Table objects register their own members
 * through their Register methods, data_ wrappers register themselves under a name string, and the
 * remaining string and bool members are registered directly with hand-written lambdas. ResetDirty
 * then sets the matching dirty flags back to false, member by member, and asks each of the three
 * tables to clear its own. Provide is a static factory that builds a Wydruk for a Selekcja parent.
 * Both methods list the same members, so adding or removing a field means editing both.
 */
namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
    using KMPRuntime.Lang;

    public partial class Wydruk
    {
        /// <summary>
        /// reflect is assigned at the top of this method, so nothing registered below is in the
        /// stack until it runs. Calls happen in the order written, with table members, data_
        /// wrappers and direct members interleaved rather than grouped by kind.
        /// </summary>
        private void RegisterFields()
        {
            // A new FieldStack bound to this instance replaces whatever reflect held before, so a
            // second call registers into a fresh stack instead of adding to the earlier one.
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            // Each Register call on tableAMNKaSTra hands reflect to the table, which performs the
            // registration for the member named in the method. No name string or accessor is
            // passed from here.
            this.tableAMNKaSTra.RegisterRok(this.reflect);
            this.tableAMNKaSTra.RegisterMiesiac(this.reflect);
            this.tableAMNKaSTra.RegisterSyZak(this.reflect);
            this.tableAMNKaSTra.RegisterSyStan(this.reflect);
            this.tableAMNKaSTra.RegisterKRST(this.reflect);
            this.tableAMNKaSTra.RegisterDSP(this.reflect);
            this.tableAMNKaSTra.RegisterSyRodzWNP(this.reflect);
            this.tableAMNKaSTra.RegisterNrInw(this.reflect);
            this.tableAMNKaSTra.RegisterSyGrRoMaj(this.reflect);
            this.tableAMNKaSTra.RegisterSyRoMaj(this.reflect);
            this.tableAMNKaSTra.RegisterSyGoWy(this.reflect);
            this.tableAMNKaSTra.RegisterSyRodzDz(this.reflect);
            this.tableAMNKaSTra.RegisterSyTyp(this.reflect);
            this.tableAMNKaSTra.RegisterDzEkspl(this.reflect);
            this.tableAMNKaSTra.RegisterWskWNP(this.reflect);
            this.tableAMNKaSTra.RegisterSyGrWNP(this.reflect);
            this.tableAMNKaSTra.RegisterNazwa(this.reflect);
            this.tableAMNKaSTra.RegisterStopaBil(this.reflect);
            this.tableAMNKaSTra.RegisterWspPodwBil(this.reflect);
            this.tableAMNKaSTra.RegisterLiczUmAm(this.reflect);
            this.tableAMNKaSTra.RegisterMetodaBil(this.reflect);
            this.tableAMNKaSTra.RegisterBlokadaBil(this.reflect);
            this.tableAMNKaSTra.RegisterSezon(this.reflect);
            // data_ wrappers take the stack plus the exact string to register under. The string is
            // passed verbatim, so the spaces inside it are part of the name, and changing a single
            // space produces a different string.
            this.data_v_Brutto.Register(this.reflect, "v-Brutto");
            this.data_v_Netto.Register(this.reflect, "v-Netto");
            this.data_v_UmNarast_.Register(this.reflect, "v-UmNarast.");
            // The names in this run are padded to the same length of eleven characters. For
            // example, "v-UmBiez  m" is 8 letters plus 2 spaces plus m, and "v-AmBil   m" is 7
            // letters plus 3 spaces plus m. Keep the padding when editing them.
            this.data_v_UmBiez_m.Register(this.reflect, "v-UmBiez  m");
            this.data_v_UmBiez_r.Register(this.reflect, "v-UmBiez  r");
            this.data_v_AmBil_m.Register(this.reflect, "v-AmBil   m");
            this.data_v_AmBil_r.Register(this.reflect, "v-AmBil   r");
            this.data_v_AmPod_m.Register(this.reflect, "v-AmPod   m");
            this.data_v_AmPod_r.Register(this.reflect, "v-AmPod   r");
            // Registration returns to tableAMNKaSTra after the nine data_v_ values, so this
            // table's members are split into two runs around them.
            this.tableAMNKaSTra.RegisterAmNKUPMM(this.reflect);
            this.tableAMNKaSTra.RegisterAmNKUPRR(this.reflect);
            this.tableAMNKaSTra.RegisterWPBrutto(this.reflect);
            this.tableAMNKaSTra.RegisterUmNarast(this.reflect);
            this.tableAMNKaSTra.RegisterUmBiezMM(this.reflect);
            this.tableAMNKaSTra.RegisterUmKorMM(this.reflect);
            this.tableAMNKaSTra.RegisterUmBiezRR(this.reflect);
            this.tableAMNKaSTra.RegisterUmKorRR(this.reflect);
            this.tableAMNKaSTra.RegisterAmBilBiezMM(this.reflect);
            this.tableAMNKaSTra.RegisterAmBilKorMM(this.reflect);
            this.tableAMNKaSTra.RegisterAmBilBiezRR(this.reflect);
            this.tableAMNKaSTra.RegisterAmBilKorRR(this.reflect);
            this.tableAMNKaSTra.RegisterAmPodBiezMM(this.reflect);
            this.tableAMNKaSTra.RegisterAmPodKorMM(this.reflect);
            this.tableAMNKaSTra.RegisterAmPodBiezRR(this.reflect);
            this.tableAMNKaSTra.RegisterAmPodKorRR(this.reflect);
            this.tableAMNKaSTra.RegisterWskRozchCa(this.reflect);
            // data_vs_Zaklad is the one data_ wrapper whose counterpart in ResetDirty clears
            // isDirty_SY_zakladu_Z on vs_Zaklad rather than isDirty_S_Kwota.
            this.data_vs_Zaklad.Register(this.reflect, "vs-Zaklad");
            // tableAMSZaklLink55 also has RegisterRok and RegisterSyZak, the same method names
            // called on tableAMNKaSTra above. Each call goes through its own table object but into
            // the same stack.
            this.tableAMSZaklLink55.RegisterRok(this.reflect);
            this.tableAMSZaklLink55.RegisterSyZak(this.reflect);
            this.tableAMSZaklLink55.RegisterNaZak(this.reflect);
            this.tableAMSZaklLink55.RegisterGrZak(this.reflect);
            // Direct registration passes the name, a null second argument, the value type and four
            // lambdas. The lambdas read through v_linijka_1, write through v_linijka_1, write
            // straight to field_v_linijka_1, and report isDirty_v_linijka_1. The (string) cast
            // lets null through but throws InvalidCastException for a value of any other type.
            this.reflect.Register("v-linijka 1", null, typeof(string), ()=> { return v_linijka_1; }, (object val)=> { v_linijka_1 = (string)val; }, (object val)=> { this.field_v_linijka_1 = (string)val; },
                ()=> { return isDirty_v_linijka_1; });
            this.reflect.Register("v-linijka 2", null, typeof(string), ()=> { return v_linijka_2; }, (object val)=> { v_linijka_2 = (string)val; }, (object val)=> { this.field_v_linijka_2 = (string)val; },
                ()=> { return isDirty_v_linijka_2; });
            this.reflect.Register("v-linijka 3", null, typeof(string), ()=> { return v_linijka_3; }, (object val)=> { v_linijka_3 = (string)val; }, (object val)=> { this.field_v_linijka_3 = (string)val; },
                ()=> { return isDirty_v_linijka_3; });
            this.reflect.Register("v-linijka 4", null, typeof(string), ()=> { return v_linijka_4; }, (object val)=> { v_linijka_4 = (string)val; }, (object val)=> { this.field_v_linijka_4 = (string)val; },
                ()=> { return isDirty_v_linijka_4; });
            this.reflect.Register("v-linijka 5", null, typeof(string), ()=> { return v_linijka_5; }, (object val)=> { v_linijka_5 = (string)val; }, (object val)=> { this.field_v_linijka_5 = (string)val; },
                ()=> { return isDirty_v_linijka_5; });
            this.reflect.Register("v-linijka 6", null, typeof(string), ()=> { return v_linijka_6; }, (object val)=> { v_linijka_6 = (string)val; }, (object val)=> { this.field_v_linijka_6 = (string)val; },
                ()=> { return isDirty_v_linijka_6; });
            // Each direct line pairs a name string with the members used inside its lambdas by
            // hand. Renaming a member therefore means editing the string and all four lambdas on
            // that line, plus its flag in ResetDirty.
            this.reflect.Register("v-Ranka Top", null, typeof(string), ()=> { return v_Ranka_Top; }, (object val)=> { v_Ranka_Top = (string)val; }, (object val)=> { this.field_v_Ranka_Top = (string)val; },
                ()=> { return isDirty_v_Ranka_Top; });
            this.reflect.Register("v-Ramka 1", null, typeof(string), ()=> { return v_Ramka_1; }, (object val)=> { v_Ramka_1 = (string)val; }, (object val)=> { this.field_v_Ramka_1 = (string)val; },
                ()=> { return isDirty_v_Ramka_1; });
            this.reflect.Register("v-Ramka 2", null, typeof(string), ()=> { return v_Ramka_2; }, (object val)=> { v_Ramka_2 = (string)val; }, (object val)=> { this.field_v_Ramka_2 = (string)val; },
                ()=> { return isDirty_v_Ramka_2; });
            this.reflect.Register("v-Ramka 3", null, typeof(string), ()=> { return v_Ramka_3; }, (object val)=> { v_Ramka_3 = (string)val; }, (object val)=> { this.field_v_Ramka_3 = (string)val; },
                ()=> { return isDirty_v_Ramka_3; });
            this.reflect.Register("v-Ramka 4", null, typeof(string), ()=> { return v_Ramka_4; }, (object val)=> { v_Ramka_4 = (string)val; }, (object val)=> { this.field_v_Ramka_4 = (string)val; },
                ()=> { return isDirty_v_Ramka_4; });
            this.reflect.Register("v-Ramka srodek", null, typeof(string), ()=> { return v_Ramka_srodek; }, (object val)=> { v_Ramka_srodek = (string)val; }, (object val)=> { this.field_v_Ramka_srodek = (string)val; },
                ()=> { return isDirty_v_Ramka_srodek; });
            this.reflect.Register("v-Rampka Top Cyferki", null, typeof(string), ()=> { return v_Rampka_Top_Cyferki; }, (object val)=> { v_Rampka_Top_Cyferki = (string)val; }, (object val)=> { this.field_v_Rampka_Top_Cyferki = (string)val; },
                ()=> { return isDirty_v_Rampka_Top_Cyferki; });
            this.reflect.Register("v-Ramka Cyferki", null, typeof(string), ()=> { return v_Ramka_Cyferki; }, (object val)=> { v_Ramka_Cyferki = (string)val; }, (object val)=> { this.field_v_Ramka_Cyferki = (string)val; },
                ()=> { return isDirty_v_Ramka_Cyferki; });
            this.reflect.Register("v-Ramka Bottom", null, typeof(string), ()=> { return v_Ramka_Bottom; }, (object val)=> { v_Ramka_Bottom = (string)val; }, (object val)=> { this.field_v_Ramka_Bottom = (string)val; },
                ()=> { return isDirty_v_Ramka_Bottom; });
            // The amount wrappers that follow form six groups of eleven: ZAK WNP, ZAK ST, ZAK, OG
            // WNP, OG ST and OG. Each group holds Brutto, Netto and Umorzenie followed by four M/R
            // pairs.
            this.data_v_ZAK_WNP_Brutto.Register(this.reflect, "v-ZAK WNP Brutto");
            this.data_v_ZAK_WNP_Netto.Register(this.reflect, "v-ZAK WNP Netto");
            this.data_v_ZAK_WNP_Umorzenie.Register(this.reflect, "v-ZAK WNP Umorzenie");
            this.data_v_ZAK_WNP_UmBiez_M.Register(this.reflect, "v-ZAK WNP UmBiez M");
            this.data_v_ZAK_WNP_UmBiez_R.Register(this.reflect, "v-ZAK WNP UmBiez R");
            this.data_v_ZAK_WNP_AmBil_M.Register(this.reflect, "v-ZAK WNP AmBil  M");
            this.data_v_ZAK_WNP_AmBil_R.Register(this.reflect, "v-ZAK WNP AmBil  R");
            this.data_v_ZAK_WNP_AmPod_M.Register(this.reflect, "v-ZAK WNP AmPod  M");
            // Capitalisation is part of the name too. data_v_ZAK_WNP_AmPOd_R registers under
            // "v-ZAK WNP AmPOd  R", and ResetDirty uses the same casing for v_ZAK_WNP_AmPOd_R.
            this.data_v_ZAK_WNP_AmPOd_R.Register(this.reflect, "v-ZAK WNP AmPOd  R");
            this.data_v_ZAK_WNP_AmMKUP_M.Register(this.reflect, "v-ZAK WNP AmMKUP M");
            this.data_v_ZAK_WNP_AmNKUP_R.Register(this.reflect, "v-ZAK WNP AmNKUP R");
            // Group prefixes are padded to ten characters, as in "v-ZAK ST  " and "v-ZAK WNP ".
            // Measure parts are padded to seven, as in "AmBil  " and "UmBiez ", so the final M or
            // R sits at the same position in every name of these groups.
            this.data_v_ZAK_ST_Brutto.Register(this.reflect, "v-ZAK ST  Brutto");
            this.data_v_ZAK_ST_Netto.Register(this.reflect, "v-ZAK ST  Netto");
            this.data_v_ZAK_ST_Umorzenie.Register(this.reflect, "v-ZAK ST  Umorzenie");
            this.data_v_ZAK_ST_UmBiez_M.Register(this.reflect, "v-ZAK ST  UmBiez M");
            this.data_v_ZAK_ST_UmBiez_R.Register(this.reflect, "v-ZAK ST  UmBiez R");
            this.data_v_ZAK_ST_AmBil_M.Register(this.reflect, "v-ZAK ST  AmBil  M");
            this.data_v_ZAK_ST_AmBil_R.Register(this.reflect, "v-ZAK ST  AmBil  R");
            this.data_v_ZAK_ST_AmPod_M.Register(this.reflect, "v-ZAK ST  AmPod  M");
            this.data_v_ZAK_ST_AmPod_R.Register(this.reflect, "v-ZAK ST  AmPod  R");
            this.data_v_ZAK_ST_AmNKUP_M.Register(this.reflect, "v-ZAK ST  AmNKUP M");
            this.data_v_ZAK_ST_AmNKUP_R.Register(this.reflect, "v-ZAK ST  AmNKUP R");
            this.data_v_ZAK_Brutto.Register(this.reflect, "v-ZAK     Brutto");
            this.data_v_ZAK_Netto.Register(this.reflect, "v-ZAK     Netto");
            this.data_v_ZAK_Umorzenie.Register(this.reflect, "v-ZAK     Umorzenie");
            this.data_v_ZAK_UmBiez_M.Register(this.reflect, "v-ZAK     UmBiez M");
            this.data_v_ZAK_UmBiez_R.Register(this.reflect, "v-ZAK     UmBiez R");
            this.data_v_ZAK_AmBil_M.Register(this.reflect, "v-ZAK     AmBil  M");
            this.data_v_ZAK_AmBil_R.Register(this.reflect, "v-ZAK     AmBil  R");
            this.data_v_ZAK_AmPod_M.Register(this.reflect, "v-ZAK     AmPod  M");
            this.data_v_ZAK_AmPod_R.Register(this.reflect, "v-ZAK     AmPod  R");
            this.data_v_ZAK_AmNKUP_M.Register(this.reflect, "v-ZAK     AmNKUP M");
            this.data_v_ZAK_AmNKUP_R.Register(this.reflect, "v-ZAK     AmNKUP R");
            // The OG groups follow the same eleven-member layout as the ZAK groups, with their own
            // mix of AmPod and AmPOd casing. Each string must be copied exactly as written here.
            this.data_v_OG_WNP_Brutto.Register(this.reflect, "v-OG WNP  Brutto");
            this.data_v_OG_WNP_Netto.Register(this.reflect, "v-OG WNP  Netto");
            this.data_v_OG_WNP_Umorzenie.Register(this.reflect, "v-OG WNP  Umorzenie");
            this.data_v_OG_WNP_UmBiez_M.Register(this.reflect, "v-OG WNP  UmBiez M");
            this.data_v_OG_WNP_UmBiez_R.Register(this.reflect, "v-OG WNP  UmBiez R");
            this.data_v_OG_WNP_AmBil_M.Register(this.reflect, "v-OG WNP  AmBil  M");
            this.data_v_OG_WNP_AmBil_R.Register(this.reflect, "v-OG WNP  AmBil  R");
            this.data_v_OG_WNP_AmPOd_M.Register(this.reflect, "v-OG WNP  AmPOd  M");
            this.data_v_OG_WNP_AmPod_R.Register(this.reflect, "v-OG WNP  AmPod  R");
            this.data_v_OG_WNP_AmNKUP_M.Register(this.reflect, "v-OG WNP  AmNKUP M");
            this.data_v_OG_WNP_AmNKUP_R.Register(this.reflect, "v-OG WNP  AmNKUP R");
            this.data_v_OG_ST_Brutto.Register(this.reflect, "v-OG ST   Brutto");
            this.data_v_OG_ST_Netto.Register(this.reflect, "v-OG ST   Netto");
            this.data_v_OG_ST_Umorzenie.Register(this.reflect, "v-OG ST   Umorzenie");
            this.data_v_OG_ST_UmBiez_M.Register(this.reflect, "v-OG ST   UmBiez M");
            this.data_v_OG_ST_UmBiez_R.Register(this.reflect, "v-OG ST   UmBiez R");
            this.data_v_OG_ST_AmBil_M.Register(this.reflect, "v-OG ST   AmBil  M");
            this.data_v_OG_ST_AmBil_R.Register(this.reflect, "v-OG ST   AmBil  R");
            this.data_v_OG_ST_AmPod_M.Register(this.reflect, "v-OG ST   AmPod  M");
            this.data_v_OG_ST_AmPOd_R.Register(this.reflect, "v-OG ST   AmPOd  R");
            this.data_v_OG_ST_AmNKUP_M.Register(this.reflect, "v-OG ST   AmNKUP M");
            this.data_v_OG_ST_AmNKUP_R.Register(this.reflect, "v-OG ST   AmNKUP R");
            // This group has no WNP or ST part, so its prefix is v-OG followed by six spaces to
            // reach the same ten-character width.
            this.data_v_OG_Brutto.Register(this.reflect, "v-OG      Brutto");
            this.data_v_OG_Netto.Register(this.reflect, "v-OG      Netto");
            this.data_v_OG_Umorzenie.Register(this.reflect, "v-OG      Umorzenie");
            this.data_v_OG_UmBiez_M.Register(this.reflect, "v-OG      UmBiez M");
            this.data_v_OG_UmBiez_R.Register(this.reflect, "v-OG      UmBiez R");
            this.data_v_OG_AmBil_M.Register(this.reflect, "v-OG      AmBil  M");
            this.data_v_OG_AmBil_R.Register(this.reflect, "v-OG      AmBil  R");
            this.data_v_OG_AmPOd_M.Register(this.reflect, "v-OG      AmPOd  M");
            this.data_v_OG_AmPOd_R.Register(this.reflect, "v-OG      AmPOd  R");
            this.data_v_OG_AmNKUP_M.Register(this.reflect, "v-OG      AmNKUP M");
            this.data_v_OG_AmNKUP_R.Register(this.reflect, "v-OG      AmNKUP R");
            // This is the only direct registration of type bool. Unboxing with (bool) in both
            // setters throws NullReferenceException for a null value and InvalidCastException for
            // a value of another type, unlike the string casts above, which accept null.
            this.reflect.Register("v-jest w opcji", null, 
                typeof(bool), ()=> { return v_jest_w_opcji; }, (object val)=> { v_jest_w_opcji = (bool)val; }, (object val)=> { this.field_v_jest_w_opcji = (bool)val; },
                ()=> { return isDirty_v_jest_w_opcji; });
            // tableROB_OpcjeLink153 is called with RegisterKRST and RegisterNrInw, method names
            // also called on tableAMNKaSTra at the start. Two tables therefore register through
            // same-named methods into one stack.
            this.tableROB_OpcjeLink153.RegisterKRST(this.reflect);
            this.tableROB_OpcjeLink153.RegisterNrInw(this.reflect);
        }
    
        /// <summary>
        /// Sets several flags to false: isDirty_S_Kwota on each v_ amount object whose name mirrors
        /// a data_v_ wrapper registered above, the flag on vs_Zaklad, and the isDirty_ flag of each
        /// directly registered member. It then calls ResetDirty on each of the three tables. It
        /// writes only flags and never touches reflect.
        /// </summary>
        private void ResetDirty()
        {
            // Only the S_Kwota flag is cleared on each amount object here; nothing else those
            // objects hold is changed by this method.
            this.v_Brutto.isDirty_S_Kwota = false;
            this.v_Netto.isDirty_S_Kwota = false;
            this.v_UmNarast_.isDirty_S_Kwota = false;
            this.v_UmBiez_m.isDirty_S_Kwota = false;
            this.v_UmBiez_r.isDirty_S_Kwota = false;
            this.v_AmBil_m.isDirty_S_Kwota = false;
            this.v_AmBil_r.isDirty_S_Kwota = false;
            this.v_AmPod_m.isDirty_S_Kwota = false;
            this.v_AmPod_r.isDirty_S_Kwota = false;
            this.vs_Zaklad.isDirty_SY_zakladu_Z = false;
            // These are the flags returned by the fourth lambda of each direct registration. After
            // this step, a dirty check on v-linijka 1 through v-Ramka Bottom reports false until
            // something sets the flag again.
            this.isDirty_v_linijka_1 = false;
            this.isDirty_v_linijka_2 = false;
            this.isDirty_v_linijka_3 = false;
            this.isDirty_v_linijka_4 = false;
            this.isDirty_v_linijka_5 = false;
            this.isDirty_v_linijka_6 = false;
            this.isDirty_v_Ranka_Top = false;
            this.isDirty_v_Ramka_1 = false;
            this.isDirty_v_Ramka_2 = false;
            this.isDirty_v_Ramka_3 = false;
            this.isDirty_v_Ramka_4 = false;
            this.isDirty_v_Ramka_srodek = false;
            this.isDirty_v_Rampka_Top_Cyferki = false;
            this.isDirty_v_Ramka_Cyferki = false;
            this.isDirty_v_Ramka_Bottom = false;
            // The clears follow the registration order group by group: ZAK WNP, ZAK ST, ZAK, OG
            // WNP, OG ST, OG. Each member in those eleven-member groups can be checked against
            // RegisterFields line by line.
            this.v_ZAK_WNP_Brutto.isDirty_S_Kwota = false;
            this.v_ZAK_WNP_Netto.isDirty_S_Kwota = false;
            this.v_ZAK_WNP_Umorzenie.isDirty_S_Kwota = false;
            this.v_ZAK_WNP_UmBiez_M.isDirty_S_Kwota = false;
            this.v_ZAK_WNP_UmBiez_R.isDirty_S_Kwota = false;
            this.v_ZAK_WNP_AmBil_M.isDirty_S_Kwota = false;
            this.v_ZAK_WNP_AmBil_R.isDirty_S_Kwota = false;
            this.v_ZAK_WNP_AmPod_M.isDirty_S_Kwota = false;
            this.v_ZAK_WNP_AmPOd_R.isDirty_S_Kwota = false;
            this.v_ZAK_WNP_AmMKUP_M.isDirty_S_Kwota = false;
            this.v_ZAK_WNP_AmNKUP_R.isDirty_S_Kwota = false;
            this.v_ZAK_ST_Brutto.isDirty_S_Kwota = false;
            this.v_ZAK_ST_Netto.isDirty_S_Kwota = false;
            this.v_ZAK_ST_Umorzenie.isDirty_S_Kwota = false;
            this.v_ZAK_ST_UmBiez_M.isDirty_S_Kwota = false;
            this.v_ZAK_ST_UmBiez_R.isDirty_S_Kwota = false;
            this.v_ZAK_ST_AmBil_M.isDirty_S_Kwota = false;
            this.v_ZAK_ST_AmBil_R.isDirty_S_Kwota = false;
            this.v_ZAK_ST_AmPod_M.isDirty_S_Kwota = false;
            this.v_ZAK_ST_AmPod_R.isDirty_S_Kwota = false;
            this.v_ZAK_ST_AmNKUP_M.isDirty_S_Kwota = false;
            this.v_ZAK_ST_AmNKUP_R.isDirty_S_Kwota = false;
            this.v_ZAK_Brutto.isDirty_S_Kwota = false;
            this.v_ZAK_Netto.isDirty_S_Kwota = false;
            this.v_ZAK_Umorzenie.isDirty_S_Kwota = false;
            this.v_ZAK_UmBiez_M.isDirty_S_Kwota = false;
            this.v_ZAK_UmBiez_R.isDirty_S_Kwota = false;
            this.v_ZAK_AmBil_M.isDirty_S_Kwota = false;
            this.v_ZAK_AmBil_R.isDirty_S_Kwota = false;
            this.v_ZAK_AmPod_M.isDirty_S_Kwota = false;
            this.v_ZAK_AmPod_R.isDirty_S_Kwota = false;
            this.v_ZAK_AmNKUP_M.isDirty_S_Kwota = false;
            this.v_ZAK_AmNKUP_R.isDirty_S_Kwota = false;
            this.v_OG_WNP_Brutto.isDirty_S_Kwota = false;
            this.v_OG_WNP_Netto.isDirty_S_Kwota = false;
            this.v_OG_WNP_Umorzenie.isDirty_S_Kwota = false;
            this.v_OG_WNP_UmBiez_M.isDirty_S_Kwota = false;
            this.v_OG_WNP_UmBiez_R.isDirty_S_Kwota = false;
            this.v_OG_WNP_AmBil_M.isDirty_S_Kwota = false;
            this.v_OG_WNP_AmBil_R.isDirty_S_Kwota = false;
            this.v_OG_WNP_AmPOd_M.isDirty_S_Kwota = false;
            this.v_OG_WNP_AmPod_R.isDirty_S_Kwota = false;
            this.v_OG_WNP_AmNKUP_M.isDirty_S_Kwota = false;
            this.v_OG_WNP_AmNKUP_R.isDirty_S_Kwota = false;
            this.v_OG_ST_Brutto.isDirty_S_Kwota = false;
            this.v_OG_ST_Netto.isDirty_S_Kwota = false;
            this.v_OG_ST_Umorzenie.isDirty_S_Kwota = false;
            this.v_OG_ST_UmBiez_M.isDirty_S_Kwota = false;
            this.v_OG_ST_UmBiez_R.isDirty_S_Kwota = false;
            this.v_OG_ST_AmBil_M.isDirty_S_Kwota = false;
            this.v_OG_ST_AmBil_R.isDirty_S_Kwota = false;
            this.v_OG_ST_AmPod_M.isDirty_S_Kwota = false;
            this.v_OG_ST_AmPOd_R.isDirty_S_Kwota = false;
            this.v_OG_ST_AmNKUP_M.isDirty_S_Kwota = false;
            this.v_OG_ST_AmNKUP_R.isDirty_S_Kwota = false;
            this.v_OG_Brutto.isDirty_S_Kwota = false;
            this.v_OG_Netto.isDirty_S_Kwota = false;
            this.v_OG_Umorzenie.isDirty_S_Kwota = false;
            this.v_OG_UmBiez_M.isDirty_S_Kwota = false;
            this.v_OG_UmBiez_R.isDirty_S_Kwota = false;
            this.v_OG_AmBil_M.isDirty_S_Kwota = false;
            this.v_OG_AmBil_R.isDirty_S_Kwota = false;
            this.v_OG_AmPOd_M.isDirty_S_Kwota = false;
            this.v_OG_AmPOd_R.isDirty_S_Kwota = false;
            this.v_OG_AmNKUP_M.isDirty_S_Kwota = false;
            this.v_OG_AmNKUP_R.isDirty_S_Kwota = false;
            // This clears the flag read by the dirty lambda of the bool registration v-jest w
            // opcji.
            this.isDirty_v_jest_w_opcji = false;
            // Table flags are cleared through each table's own ResetDirty, one call for each of
            // the three table objects used in RegisterFields.
            this.tableAMNKaSTra.ResetDirty();
            this.tableAMSZaklLink55.ResetDirty();
            this.tableROB_OpcjeLink153.ResetDirty();
        }

        /// <summary>
        /// A static factory. Each call constructs and returns a separate Wydruk for the given
        /// Selekcja, with no caching, so reflect and the dirty flags live in each instance.
        /// </summary>
        public static Wydruk Provide(Selekcja parentControl)
        {
            return new Wydruk(parentControl);
        }
    }
}
