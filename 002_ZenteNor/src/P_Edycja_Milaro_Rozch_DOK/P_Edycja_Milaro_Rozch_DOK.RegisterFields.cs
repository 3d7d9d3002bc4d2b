/*
 * Builds the field registry of an edit form: RegisterFields creates a KMPRuntime.Lang.FieldStack
 * over the form and fills it with one entry per name, all in a single sequence with no branches.
 * Three kinds of entry go in. Scalar values are registered inline with a getter, a setter, a
 * backing-field writer and a dirty-flag reader. data_ members register themselves under a name
 * they are given. Table link objects add one column per RegisterXxx call. Every call targets the
 * same reflect instance, so form parameters, working variables and table columns sit side by side
 * in the order of the calls.
 */
namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK {
public partial class P_Edycja_Milaro_Rozch_DOK : System.Windows.Forms.Form,ZenteNor.AllPrograms.IP_Edycja_Milaro_Rozch_DOK {

    /// <summary>
    /// Fills reflect and returns nothing. Its result is the populated stack itself. There are no
    /// conditions, so every entry below is registered on every call, in exactly this order.
    /// </summary>
    private void RegisterFields()
    {
        // A fresh FieldStack is bound to this form, with true as the second argument. Because the
        // field is overwritten, a second call to RegisterFields replaces the previous stack and
        // everything registered on it. Code that kept a reference to the old instance still sees
        // only the old entries.
        reflect = new KMPRuntime.Lang.FieldStack(this, true);
        // data_ members receive the stack and a key string and perform their own registration. The
        // key keeps the spaces and hyphens that the member name turns into underscores, as with
        // "PAR Rok S" for data_PAR_Rok_S.
        data_PAR_Rok_S.Register(reflect, "PAR Rok S");
        // Inline entries pass, in order: the key, null, the value type, a getter that reads the
        // property, and a setter that writes through the property. Then come a second setter that
        // writes the backing field field_PAR_GrNum directly, bypassing the property setter, and a
        // reader for isDirty_PAR_GrNum. The string casts let null through, but an argument of any
        // other type throws InvalidCastException.
        reflect.Register("PAR GrNum", null, typeof(System.String), () => PAR_GrNum, (val) => { PAR_GrNum = (System.String)val; }, (val) => { field_PAR_GrNum = (System.String)val; }, () => isDirty_PAR_GrNum);
        data_PAR_Nr.Register(reflect, "PAR Nr");
        data_PAR_SyDok.Register(reflect, "PAR SyDok");
        // Punctuation in a key becomes an underscore in the member name, so "PAR MODYFIKACJA DOK."
        // maps to PAR_MODYFIKACJA_DOK_, trailing dot included. Boolean setters unbox their
        // argument, so null throws NullReferenceException and a non-bool value throws
        // InvalidCastException.
        reflect.Register("PAR MODYFIKACJA DOK.", null, typeof(System.Boolean), () => PAR_MODYFIKACJA_DOK_, (val) => { PAR_MODYFIKACJA_DOK_ = (System.Boolean)val; }, (val) => { field_PAR_MODYFIKACJA_DOK_ = (System.Boolean)val; }, () => isDirty_PAR_MODYFIKACJA_DOK_);
        reflect.Register("PAR Calkowity", null, typeof(System.Boolean), () => PAR_Calkowity, (val) => { PAR_Calkowity = (System.Boolean)val; }, (val) => { field_PAR_Calkowity = (System.Boolean)val; }, () => isDirty_PAR_Calkowity);
        data_PAR_Rok_Wpr.Register(reflect, "PAR Rok Wpr");
        data_PAR_M_c_Wpr.Register(reflect, "PAR M-c Wpr");
        data_PAR_Rok_Dot.Register(reflect, "PAR Rok Dot");
        data_PAR_M_c_Dot.Register(reflect, "PAR M-c Dot");
        // Last of the PAR- group. Most PAR entries are registered inline; the year and month ones
        // go through data_ members instead.
        reflect.Register("PAR Przychod", null, typeof(System.Boolean), () => PAR_Przychod, (val) => { PAR_Przychod = (System.Boolean)val; }, (val) => { field_PAR_Przychod = (System.Boolean)val; }, () => isDirty_PAR_Przychod);
        // First block of columns from tableDokOper_KOPLink12, with each RegisterXxx call adding
        // one column to the same stack. This link's columns are spread over four separate blocks,
        // mixed in with form variables, so the registry is not grouped by table.
        tableDokOper_KOPLink12.RegisterRokS(reflect);
        tableDokOper_KOPLink12.RegisterGrpNum(reflect);
        tableDokOper_KOPLink12.RegisterNrDumentu(reflect);
        tableDokOper_KOPLink12.RegisterDzWyst(reflect);
        tableDokOper_KOPLink12.RegisterKRST(reflect);
        tableDokOper_KOPLink12.RegisterDSP(reflect);
        tableDokOper_KOPLink12.RegisterNrInw(reflect);
        // Working variables with the v- prefix follow the same inline shape as the PAR- entries.
        // The key "v-zmiany odpisu" maps to v_zmiany_odpisu by replacing the hyphen and the space
        // with underscores.
        reflect.Register("v-zmiany odpisu", null, typeof(System.Boolean), () => v_zmiany_odpisu, (val) => { v_zmiany_odpisu = (System.Boolean)val; }, (val) => { field_v_zmiany_odpisu = (System.Boolean)val; }, () => isDirty_v_zmiany_odpisu);
        reflect.Register("v-wzor z KASTRA", null, typeof(System.Boolean), () => v_wzor_z_KASTRA, (val) => { v_wzor_z_KASTRA = (System.Boolean)val; }, (val) => { field_v_wzor_z_KASTRA = (System.Boolean)val; }, () => isDirty_v_wzor_z_KASTRA);
        // A data_ member registered between inline Boolean entries. It uses the member's own
        // Register method rather than the seven-argument inline form.
        data_v_rozch_w_KASTRA.Register(reflect, "v-rozch w KASTRA");
        data_v_wzor_ROK.Register(reflect, "v-wzor ROK");
        data_v_wzor_M_c.Register(reflect, "v-wzor M-c");
        // The only inline Int32 entry in the method. Its setter unboxes to int, so a boxed long or
        // short throws InvalidCastException even when the number would fit.
        reflect.Register("v-zwor KRST", null, typeof(System.Int32), () => v_zwor_KRST, (val) => { v_zwor_KRST = (System.Int32)val; }, (val) => { field_v_zwor_KRST = (System.Int32)val; }, () => isDirty_v_zwor_KRST);
        data_v_wzor_NrInw.Register(reflect, "v-wzor NrInw");
        reflect.Register("v-wzor z DOKOPER", null, typeof(System.Boolean), () => v_wzor_z_DOKOPER, (val) => { v_wzor_z_DOKOPER = (System.Boolean)val; }, (val) => { field_v_wzor_z_DOKOPER = (System.Boolean)val; }, () => isDirty_v_wzor_z_DOKOPER);
        data_v_rozch_w_DOKOPER.Register(reflect, "v-rozch w DOKOPER");
        reflect.Register("v-przych calk DOKOPE", null, typeof(System.Boolean), () => v_przych_calk_DOKOPE, (val) => { v_przych_calk_DOKOPE = (System.Boolean)val; }, (val) => { field_v_przych_calk_DOKOPE = (System.Boolean)val; }, () => isDirty_v_przych_calk_DOKOPE);
        reflect.Register("v-inne dokumenty", null, typeof(System.Boolean), () => v_inne_dokumenty, (val) => { v_inne_dokumenty = (System.Boolean)val; }, (val) => { field_v_inne_dokumenty = (System.Boolean)val; }, () => isDirty_v_inne_dokumenty);
        // String entry. Like the other string setters, assigning null through it is accepted by
        // the cast.
        reflect.Register("v-wzor GrNum", null, typeof(System.String), () => v_wzor_GrNum, (val) => { v_wzor_GrNum = (System.String)val; }, (val) => { field_v_wzor_GrNum = (System.String)val; }, () => isDirty_v_wzor_GrNum);
        data_v_wzor_NrDok.Register(reflect, "v-wzor NrDok");
        // Second block of tableDokOper_KOPLink12 columns. Several of these (SyZak, SyStan,
        // SyRoMaj, SyGrRoMaj, SyGoWy, SyRodzWNP, SyGrWNP, SyDotac) share column names with lookup
        // table links registered further down, but each is registered through its own link object.
        tableDokOper_KOPLink12.RegisterTresc1(reflect);
        tableDokOper_KOPLink12.RegisterTresc2(reflect);
        tableDokOper_KOPLink12.RegisterNazwa(reflect);
        tableDokOper_KOPLink12.RegisterSyZak(reflect);
        tableDokOper_KOPLink12.RegisterSyStan(reflect);
        tableDokOper_KOPLink12.RegisterSyMod(reflect);
        tableDokOper_KOPLink12.RegisterSyDostaw(reflect);
        tableDokOper_KOPLink12.RegisterSyRoMaj(reflect);
        tableDokOper_KOPLink12.RegisterSyGrRoMaj(reflect);
        tableDokOper_KOPLink12.RegisterSyGoWy(reflect);
        tableDokOper_KOPLink12.RegisterSyRodzDz(reflect);
        tableDokOper_KOPLink12.RegisterSyRodzWNP(reflect);
        tableDokOper_KOPLink12.RegisterWskWNP(reflect);
        tableDokOper_KOPLink12.RegisterSyGrWNP(reflect);
        tableDokOper_KOPLink12.RegisterSyDotac(reflect);
        tableDokOper_KOPLink12.RegisterSezon(reflect);
        tableDokOper_KOPLink12.RegisterMiesSezon(reflect);
        // Twelve string entries, v-01 through v-12, with identical shape. Each key uses a hyphen
        // where the member uses an underscore, for example "v-07" maps to v_07.
        reflect.Register("v-01", null, typeof(System.String), () => v_01, (val) => { v_01 = (System.String)val; }, (val) => { field_v_01 = (System.String)val; }, () => isDirty_v_01);
        reflect.Register("v-02", null, typeof(System.String), () => v_02, (val) => { v_02 = (System.String)val; }, (val) => { field_v_02 = (System.String)val; }, () => isDirty_v_02);
        reflect.Register("v-03", null, typeof(System.String), () => v_03, (val) => { v_03 = (System.String)val; }, (val) => { field_v_03 = (System.String)val; }, () => isDirty_v_03);
        reflect.Register("v-04", null, typeof(System.String), () => v_04, (val) => { v_04 = (System.String)val; }, (val) => { field_v_04 = (System.String)val; }, () => isDirty_v_04);
        reflect.Register("v-05", null, typeof(System.String), () => v_05, (val) => { v_05 = (System.String)val; }, (val) => { field_v_05 = (System.String)val; }, () => isDirty_v_05);
        reflect.Register("v-06", null, typeof(System.String), () => v_06, (val) => { v_06 = (System.String)val; }, (val) => { field_v_06 = (System.String)val; }, () => isDirty_v_06);
        reflect.Register("v-07", null, typeof(System.String), () => v_07, (val) => { v_07 = (System.String)val; }, (val) => { field_v_07 = (System.String)val; }, () => isDirty_v_07);
        reflect.Register("v-08", null, typeof(System.String), () => v_08, (val) => { v_08 = (System.String)val; }, (val) => { field_v_08 = (System.String)val; }, () => isDirty_v_08);
        reflect.Register("v-09", null, typeof(System.String), () => v_09, (val) => { v_09 = (System.String)val; }, (val) => { field_v_09 = (System.String)val; }, () => isDirty_v_09);
        reflect.Register("v-10", null, typeof(System.String), () => v_10, (val) => { v_10 = (System.String)val; }, (val) => { field_v_10 = (System.String)val; }, () => isDirty_v_10);
        reflect.Register("v-11", null, typeof(System.String), () => v_11, (val) => { v_11 = (System.String)val; }, (val) => { field_v_11 = (System.String)val; }, () => isDirty_v_11);
        reflect.Register("v-12", null, typeof(System.String), () => v_12, (val) => { v_12 = (System.String)val; }, (val) => { field_v_12 = (System.String)val; }, () => isDirty_v_12);
        // Third block of tableDokOper_KOPLink12 columns, placed after the v-01 to v-12 strings.
        tableDokOper_KOPLink12.RegisterMiesProd(reflect);
        tableDokOper_KOPLink12.RegisterRokProd(reflect);
        tableDokOper_KOPLink12.RegisterNrFabr(reflect);
        tableDokOper_KOPLink12.RegisterIloCzSklad(reflect);
        tableDokOper_KOPLink12.RegisterSyTyp(reflect);
        tableDokOper_KOPLink12.RegisterWskUzywania(reflect);
        tableDokOper_KOPLink12.RegisterDzReal(reflect);
        tableDokOper_KOPLink12.RegisterDzEksl(reflect);
        tableDokOper_KOPLink12.RegisterP1Ok(reflect);
        tableDokOper_KOPLink12.RegisterDzZakup(reflect);
        // Month-name value, registered through its data_ member.
        data_v_nazwa_m_ca.Register(reflect, "v-nazwa m-ca");
        // Start of ten vs- Boolean entries, each with its own backing field and dirty flag. All
        // follow the same unboxing rules as the other Boolean setters.
        reflect.Register("vs-zapisz", null, typeof(System.Boolean), () => vs_zapisz, (val) => { vs_zapisz = (System.Boolean)val; }, (val) => { field_vs_zapisz = (System.Boolean)val; }, () => isDirty_vs_zapisz);
        reflect.Register("vs-usun", null, typeof(System.Boolean), () => vs_usun, (val) => { vs_usun = (System.Boolean)val; }, (val) => { field_vs_usun = (System.Boolean)val; }, () => isDirty_vs_usun);
        reflect.Register("vs-jeden zaklad", null, typeof(System.Boolean), () => vs_jeden_zaklad, (val) => { vs_jeden_zaklad = (System.Boolean)val; }, (val) => { field_vs_jeden_zaklad = (System.Boolean)val; }, () => isDirty_vs_jeden_zaklad);
        reflect.Register("vs-jedno stanowisko", null, typeof(System.Boolean), () => vs_jedno_stanowisko, (val) => { vs_jedno_stanowisko = (System.Boolean)val; }, (val) => { field_vs_jedno_stanowisko = (System.Boolean)val; }, () => isDirty_vs_jedno_stanowisko);
        reflect.Register("vs-czytac dotacje", null, typeof(System.Boolean), () => vs_czytac_dotacje, (val) => { vs_czytac_dotacje = (System.Boolean)val; }, (val) => { field_vs_czytac_dotacje = (System.Boolean)val; }, () => isDirty_vs_czytac_dotacje);
        reflect.Register("vs-recz.mod.sezonu", null, typeof(System.Boolean), () => vs_recz_mod_sezonu, (val) => { vs_recz_mod_sezonu = (System.Boolean)val; }, (val) => { field_vs_recz_mod_sezonu = (System.Boolean)val; }, () => isDirty_vs_recz_mod_sezonu);
        reflect.Register("vs-bylo czytanie", null, typeof(System.Boolean), () => vs_bylo_czytanie, (val) => { vs_bylo_czytanie = (System.Boolean)val; }, (val) => { field_vs_bylo_czytanie = (System.Boolean)val; }, () => isDirty_vs_bylo_czytanie);
        reflect.Register("vs-zablokowany", null, typeof(System.Boolean), () => vs_zablokowany, (val) => { vs_zablokowany = (System.Boolean)val; }, (val) => { field_vs_zablokowany = (System.Boolean)val; }, () => isDirty_vs_zablokowany);
        reflect.Register("vs-podpowiadac", null, typeof(System.Boolean), () => vs_podpowiadac, (val) => { vs_podpowiadac = (System.Boolean)val; }, (val) => { field_vs_podpowiadac = (System.Boolean)val; }, () => isDirty_vs_podpowiadac);
        reflect.Register("vs-czytaj mpk", null, typeof(System.Boolean), () => vs_czytaj_mpk, (val) => { vs_czytaj_mpk = (System.Boolean)val; }, (val) => { field_vs_czytaj_mpk = (System.Boolean)val; }, () => isDirty_vs_czytaj_mpk);
        // The two sum values are data_ members, not inline entries, so their type and change
        // tracking come from the member's own Register method.
        data_v_SUMA_WPBrutto.Register(reflect, "v-SUMA WPBrutto");
        data_v_SUMA_UmPrzych.Register(reflect, "v-SUMA UmPrzych");
        // KL- entries are strings keyed by labels that mix a key code and a word, such as "KL-F3
        // Usun" for KL_F3_Usun.
        reflect.Register("KL-F3 Usun", null, typeof(System.String), () => KL_F3_Usun, (val) => { KL_F3_Usun = (System.String)val; }, (val) => { field_KL_F3_Usun = (System.String)val; }, () => isDirty_KL_F3_Usun);
        // The key "KL-F4 Wartości/Odpis" contains a non-ASCII letter and a slash, while the member
        // is KL_F4_WartosciOdpis. The key therefore cannot be rebuilt from the member name by
        // swapping underscores and has to be kept verbatim.
        reflect.Register("KL-F4 Wartości/Odpis", null, typeof(System.String), () => KL_F4_WartosciOdpis, (val) => { KL_F4_WartosciOdpis = (System.String)val; }, (val) => { field_KL_F4_WartosciOdpis = (System.String)val; }, () => isDirty_KL_F4_WartosciOdpis);
        reflect.Register("KL-F6 Drukuj", null, typeof(System.String), () => KL_F6_Drukuj, (val) => { KL_F6_Drukuj = (System.String)val; }, (val) => { field_KL_F6_Drukuj = (System.String)val; }, () => isDirty_KL_F6_Drukuj);
        reflect.Register("KL-F7 Opis", null, typeof(System.String), () => KL_F7_Opis, (val) => { KL_F7_Opis = (System.String)val; }, (val) => { field_KL_F7_Opis = (System.String)val; }, () => isDirty_KL_F7_Opis);
        reflect.Register("KL-F8 Konta MPK", null, typeof(System.String), () => KL_F8_Konta_MPK, (val) => { KL_F8_Konta_MPK = (System.String)val; }, (val) => { field_KL_F8_Konta_MPK = (System.String)val; }, () => isDirty_KL_F8_Konta_MPK);
        // Two data_ members with keys "v-pam KRST" and "v-pamNrInw". The second key has no space,
        // matching its member name data_v_pamNrInw.
        data_v_pam_KRST.Register(reflect, "v-pam KRST");
        data_v_pamNrInw.Register(reflect, "v-pamNrInw");
        // More inline Boolean entries. Each backing field and dirty flag is named after its
        // property with the field_ and isDirty_ prefixes.
        reflect.Register("vs-Zerowy", null, typeof(System.Boolean), () => vs_Zerowy, (val) => { vs_Zerowy = (System.Boolean)val; }, (val) => { field_vs_Zerowy = (System.Boolean)val; }, () => isDirty_vs_Zerowy);
        reflect.Register("v-pierwszy raz", null, typeof(System.Boolean), () => v_pierwszy_raz, (val) => { v_pierwszy_raz = (System.Boolean)val; }, (val) => { field_v_pierwszy_raz = (System.Boolean)val; }, () => isDirty_v_pierwszy_raz);
        reflect.Register("v-ma cz.skl.", null, typeof(System.Boolean), () => v_ma_cz_skl_, (val) => { v_ma_cz_skl_ = (System.Boolean)val; }, (val) => { field_v_ma_cz_skl_ = (System.Boolean)val; }, () => isDirty_v_ma_cz_skl_);
        reflect.Register("v-Czy Nr Unik QUAMEVO", null, typeof(System.Boolean), () => v_Czy_Nr_Unik_QUAMEVO, (val) => { v_Czy_Nr_Unik_QUAMEVO = (System.Boolean)val; }, (val) => { field_v_Czy_Nr_Unik_QUAMEVO = (System.Boolean)val; }, () => isDirty_v_Czy_Nr_Unik_QUAMEVO);
        reflect.Register("v-Aktywny wydruk dok", null, typeof(System.Boolean), () => v_Aktywny_wydruk_dok, (val) => { v_Aktywny_wydruk_dok = (System.Boolean)val; }, (val) => { field_v_Aktywny_wydruk_dok = (System.Boolean)val; }, () => isDirty_v_Aktywny_wydruk_dok);
        reflect.Register("v-Drukuj", null, typeof(System.Boolean), () => v_Drukuj, (val) => { v_Drukuj = (System.Boolean)val; }, (val) => { field_v_Drukuj = (System.Boolean)val; }, () => isDirty_v_Drukuj);
        // Button-related strings whose keys have no spaces or hyphens, so here each key is
        // identical to its member name.
        reflect.Register("vBtnWartOdp", null, typeof(System.String), () => vBtnWartOdp, (val) => { vBtnWartOdp = (System.String)val; }, (val) => { field_vBtnWartOdp = (System.String)val; }, () => isDirty_vBtnWartOdp);
        reflect.Register("vBtnKontaMPK", null, typeof(System.String), () => vBtnKontaMPK, (val) => { vBtnKontaMPK = (System.String)val; }, (val) => { field_vBtnKontaMPK = (System.String)val; }, () => isDirty_vBtnKontaMPK);
        reflect.Register("vBtnOpis", null, typeof(System.String), () => vBtnOpis, (val) => { vBtnOpis = (System.String)val; }, (val) => { field_vBtnOpis = (System.String)val; }, () => isDirty_vBtnOpis);
        reflect.Register("vButtonDrukuj", null, typeof(System.String), () => vButtonDrukuj, (val) => { vButtonDrukuj = (System.String)val; }, (val) => { field_vButtonDrukuj = (System.String)val; }, () => isDirty_vButtonDrukuj);
        reflect.Register("vButtonOK", null, typeof(System.String), () => vButtonOK, (val) => { vButtonOK = (System.String)val; }, (val) => { field_vButtonOK = (System.String)val; }, () => isDirty_vButtonOK);
        // data_vOK registers itself under "vOK".
        data_vOK.Register(reflect, "vOK");
        // Final block of tableDokOper_KOPLink12 columns. After it, that link has registered each
        // of its column names once.
        tableDokOper_KOPLink12.RegisterRok(reflect);
        tableDokOper_KOPLink12.RegisterMies(reflect);
        tableDokOper_KOPLink12.RegisterSyDok(reflect);
        // Lookup table links start here. Every link except tableAMParAmorLink411 registers Rok
        // first. tableAMSlDokLink269 and tableSOperacjiLink278 have no flag before them, while the
        // links from tableAMSTypLink286 through tableAMSKRSTLink405 are each preceded by one
        // v-jest Boolean entry.
        tableAMSlDokLink269.RegisterRok(reflect);
        tableAMSlDokLink269.RegisterSyDok(reflect);
        tableAMSlDokLink269.RegisterNaDok(reflect);
        tableAMSlDokLink269.RegisterGrDok(reflect);
        tableAMSlDokLink269.RegisterRoOper(reflect);
        tableAMSlDokLink269.RegisterSyOper(reflect);
        // tableSOperacjiLink278 registers SyOper, a column name also registered through
        // tableAMSlDokLink269. They are separate calls on separate link objects.
        tableSOperacjiLink278.RegisterRok(reflect);
        tableSOperacjiLink278.RegisterRodzOper(reflect);
        tableSOperacjiLink278.RegisterSyOper(reflect);
        tableSOperacjiLink278.RegisterNaOper(reflect);
        // The key "v-jest T Y P" has spaces between its letters, and each space becomes an
        // underscore in the member v_jest_T_Y_P.
        reflect.Register("v-jest T Y P", null, typeof(System.Boolean), () => v_jest_T_Y_P, (val) => { v_jest_T_Y_P = (System.Boolean)val; }, (val) => { field_v_jest_T_Y_P = (System.Boolean)val; }, () => isDirty_v_jest_T_Y_P);
        tableAMSTypLink286.RegisterRok(reflect);
        tableAMSTypLink286.RegisterSyTyp(reflect);
        tableAMSTypLink286.RegisterNaTyp(reflect);
        // Same pairing as above: one v-jest Boolean, then the columns of the link that follows.
        reflect.Register("v-jest DOTACJA", null, typeof(System.Boolean), () => v_jest_DOTACJA, (val) => { v_jest_DOTACJA = (System.Boolean)val; }, (val) => { field_v_jest_DOTACJA = (System.Boolean)val; }, () => isDirty_v_jest_DOTACJA);
        tableAMSDotacLink293.RegisterRok(reflect);
        tableAMSDotacLink293.RegisterSyDotac(reflect);
        tableAMSDotacLink293.RegisterNaDotac(reflect);
        // tableAMRodzWNPLink300 registers SyGrWNP as well as its Sy and Na columns, so it has four
        // entries instead of three.
        reflect.Register("v-jest RODZ WNP", null, typeof(System.Boolean), () => v_jest_RODZ_WNP, (val) => { v_jest_RODZ_WNP = (System.Boolean)val; }, (val) => { field_v_jest_RODZ_WNP = (System.Boolean)val; }, () => isDirty_v_jest_RODZ_WNP);
        tableAMRodzWNPLink300.RegisterRok(reflect);
        tableAMRodzWNPLink300.RegisterSyRodzWNP(reflect);
        tableAMRodzWNPLink300.RegisterNaRodzWNP(reflect);
        tableAMRodzWNPLink300.RegisterSyGrWNP(reflect);
        // The link after this flag registers SyRoDz and NaRoDz, spelled differently from the
        // SyRodzDz column of tableDokOper_KOPLink12.
        reflect.Register("v-jest RODZ DZIALALN", null, typeof(System.Boolean), () => v_jest_RODZ_DZIALALN, (val) => { v_jest_RODZ_DZIALALN = (System.Boolean)val; }, (val) => { field_v_jest_RODZ_DZIALALN = (System.Boolean)val; }, () => isDirty_v_jest_RODZ_DZIALALN);
        tableAMRodzDzLink308.RegisterRok(reflect);
        tableAMRodzDzLink308.RegisterSyRoDz(reflect);
        tableAMRodzDzLink308.RegisterNaRoDz(reflect);
        // The key "v-jest S S G W" maps to v_jest_S_S_G_W, one underscore per space.
        reflect.Register("v-jest S S G W", null, typeof(System.Boolean), () => v_jest_S_S_G_W, (val) => { v_jest_S_S_G_W = (System.Boolean)val; }, (val) => { field_v_jest_S_S_G_W = (System.Boolean)val; }, () => isDirty_v_jest_S_S_G_W);
        tableAMSSGWLink315.RegisterRok(reflect);
        tableAMSSGWLink315.RegisterSyGoWy(reflect);
        tableAMSSGWLink315.RegisterNaGoWy(reflect);
        // tableAMRoMajLink322 adds SyGrRoMaj after its Sy and Na columns, giving four entries.
        reflect.Register("v-jest RODZ MAJATKU", null, typeof(System.Boolean), () => v_jest_RODZ_MAJATKU, (val) => { v_jest_RODZ_MAJATKU = (System.Boolean)val; }, (val) => { field_v_jest_RODZ_MAJATKU = (System.Boolean)val; }, () => isDirty_v_jest_RODZ_MAJATKU);
        tableAMRoMajLink322.RegisterRok(reflect);
        tableAMRoMajLink322.RegisterSyRoMaj(reflect);
        tableAMRoMajLink322.RegisterNaRoMaj(reflect);
        tableAMRoMajLink322.RegisterSyGrRoMaj(reflect);
        // tableAMSlDostLink330 registers a column named Dostawca, where tableDokOper_KOPLink12
        // uses SyDostaw.
        reflect.Register("v-jest DOSTAWCA", null, typeof(System.Boolean), () => v_jest_DOSTAWCA, (val) => { v_jest_DOSTAWCA = (System.Boolean)val; }, (val) => { field_v_jest_DOSTAWCA = (System.Boolean)val; }, () => isDirty_v_jest_DOSTAWCA);
        tableAMSlDostLink330.RegisterRok(reflect);
        tableAMSlDostLink330.RegisterDostawca(reflect);
        tableAMSlDostLink330.RegisterNaDostaw(reflect);
        // tableAMSMOdLink337 registers five columns: Rok, SyZak, SyStan, SyMOd and NaMOd.
        reflect.Register("v-jest MATER ODPOW", null, typeof(System.Boolean), () => v_jest_MATER_ODPOW, (val) => { v_jest_MATER_ODPOW = (System.Boolean)val; }, (val) => { field_v_jest_MATER_ODPOW = (System.Boolean)val; }, () => isDirty_v_jest_MATER_ODPOW);
        tableAMSMOdLink337.RegisterRok(reflect);
        tableAMSMOdLink337.RegisterSyZak(reflect);
        tableAMSMOdLink337.RegisterSyStan(reflect);
        tableAMSMOdLink337.RegisterSyMOd(reflect);
        tableAMSMOdLink337.RegisterNaMOd(reflect);
        // The flag for the second MOd link carries BezSyStan in its name. The link after it,
        // tableAMSMOdLink346, registers only Rok, SyMOd and NaMOd, leaving out SyZak and SyStan
        // compared with tableAMSMOdLink337.
        reflect.Register("v-jest MATER ODPOWBezSyStan", null, typeof(System.Boolean), () => v_jest_MATER_ODPOWBezSyStan, (val) => { v_jest_MATER_ODPOWBezSyStan = (System.Boolean)val; }, (val) => { field_v_jest_MATER_ODPOWBezSyStan = (System.Boolean)val; }, () => isDirty_v_jest_MATER_ODPOWBezSyStan);
        tableAMSMOdLink346.RegisterRok(reflect);
        tableAMSMOdLink346.RegisterSyMOd(reflect);
        tableAMSMOdLink346.RegisterNaMOd(reflect);
        // tableAMStanKoszLink353 registers SyZak and SyStan before NaStan.
        reflect.Register("v-jest STANOWISKO", null, typeof(System.Boolean), () => v_jest_STANOWISKO, (val) => { v_jest_STANOWISKO = (System.Boolean)val; }, (val) => { field_v_jest_STANOWISKO = (System.Boolean)val; }, () => isDirty_v_jest_STANOWISKO);
        tableAMStanKoszLink353.RegisterRok(reflect);
        tableAMStanKoszLink353.RegisterSyZak(reflect);
        tableAMStanKoszLink353.RegisterSyStan(reflect);
        tableAMStanKoszLink353.RegisterNaStan(reflect);
        // tableAMSZaklLink361 registers SyZak and NaZak after Rok.
        reflect.Register("v-jest ZAKLAD", null, typeof(System.Boolean), () => v_jest_ZAKLAD, (val) => { v_jest_ZAKLAD = (System.Boolean)val; }, (val) => { field_v_jest_ZAKLAD = (System.Boolean)val; }, () => isDirty_v_jest_ZAKLAD);
        tableAMSZaklLink361.RegisterRok(reflect);
        tableAMSZaklLink361.RegisterSyZak(reflect);
        tableAMSZaklLink361.RegisterNaZak(reflect);
        // This key has two spaces between KASTRA and Nuniq, and the "uniq" key further down has
        // three. Both members collapse the run into one underscore, so the exact spacing lives
        // only in the key strings.
        reflect.Register("v-jest KASTRA  Nuniq", null, typeof(System.Boolean), () => v_jest_KASTRA_Nuniq, (val) => { v_jest_KASTRA_Nuniq = (System.Boolean)val; }, (val) => { field_v_jest_KASTRA_Nuniq = (System.Boolean)val; }, () => isDirty_v_jest_KASTRA_Nuniq);
        tableAMNKaSTraLink368.RegisterRok(reflect);
        tableAMNKaSTraLink368.RegisterMiesiac(reflect);
        tableAMNKaSTraLink368.RegisterKRST(reflect);
        tableAMNKaSTraLink368.RegisterNrInw(reflect);
        tableAMNKaSTraLink368.RegisterDSP(reflect);
        tableAMNKaSTraLink368.RegisterDzPrzych(reflect);
        // tableAMNKaSTraLink378 registers the same six columns as tableAMNKaSTraLink368, but with
        // KRST last instead of third.
        reflect.Register("v-jest KASTRA   uniq", null, typeof(System.Boolean), () => v_jest_KASTRA_uniq, (val) => { v_jest_KASTRA_uniq = (System.Boolean)val; }, (val) => { field_v_jest_KASTRA_uniq = (System.Boolean)val; }, () => isDirty_v_jest_KASTRA_uniq);
        tableAMNKaSTraLink378.RegisterRok(reflect);
        tableAMNKaSTraLink378.RegisterMiesiac(reflect);
        tableAMNKaSTraLink378.RegisterNrInw(reflect);
        tableAMNKaSTraLink378.RegisterDSP(reflect);
        tableAMNKaSTraLink378.RegisterDzPrzych(reflect);
        tableAMNKaSTraLink378.RegisterKRST(reflect);
        // tableAMDokOperLink388 registers six columns, ending with NR_dokumentu. This name differs
        // from tableDokOper_KOPLink12's NrDumentu.
        reflect.Register("v-jest DOKOPER Nuniq", null, typeof(System.Boolean), () => v_jest_DOKOPER_Nuniq, (val) => { v_jest_DOKOPER_Nuniq = (System.Boolean)val; }, (val) => { field_v_jest_DOKOPER_Nuniq = (System.Boolean)val; }, () => isDirty_v_jest_DOKOPER_Nuniq);
        tableAMDokOperLink388.RegisterRok(reflect);
        tableAMDokOperLink388.RegisterMies(reflect);
        tableAMDokOperLink388.RegisterKRST(reflect);
        tableAMDokOperLink388.RegisterNrInw(reflect);
        tableAMDokOperLink388.RegisterSyDok(reflect);
        tableAMDokOperLink388.RegisterNR_dokumentu(reflect);
        // tableAMSDSPLink398 registers Rok, KRST and DSP.
        reflect.Register("v-jest DSP", null, typeof(System.Boolean), () => v_jest_DSP, (val) => { v_jest_DSP = (System.Boolean)val; }, (val) => { field_v_jest_DSP = (System.Boolean)val; }, () => isDirty_v_jest_DSP);
        tableAMSDSPLink398.RegisterRok(reflect);
        tableAMSDSPLink398.RegisterKRST(reflect);
        tableAMSDSPLink398.RegisterDSP(reflect);
        // tableAMSKRSTLink405 registers WDSP, a column name not registered on any other link in
        // this method.
        reflect.Register("v-jest KRST", null, typeof(System.Boolean), () => v_jest_KRST, (val) => { v_jest_KRST = (System.Boolean)val; }, (val) => { field_v_jest_KRST = (System.Boolean)val; }, () => isDirty_v_jest_KRST);
        tableAMSKRSTLink405.RegisterRok(reflect);
        tableAMSKRSTLink405.RegisterKRST(reflect);
        tableAMSKRSTLink405.RegisterWDSP(reflect);
        // tableAMParAmorLink411 has no v-jest flag before it. It starts with Okres_obrot and
        // registers ROK and MIES in upper case, unlike the Rok and Mies names on the other links.
        tableAMParAmorLink411.RegisterOkres_obrot(reflect);
        tableAMParAmorLink411.RegisterROK(reflect);
        tableAMParAmorLink411.RegisterMIES(reflect);
        tableAMParAmorLink411.RegisterWzorNrInw(reflect);
        tableAMParAmorLink411.RegisterKRSTwNrInw(reflect);
        tableAMParAmorLink411.RegisterSezon(reflect);
        tableAMParAmorLink411.RegisterNrInwUniq(reflect);
        tableAMParAmorLink411.RegisterWprowBO(reflect);
        // Last two inline entries. vCzyMaterOdpBezSyStan is a separate key and property from
        // v_jest_MATER_ODPOWBezSyStan, which is registered earlier, and each has its own backing
        // field and dirty flag.
        reflect.Register("vNazwaPicture", null, typeof(System.String), () => vNazwaPicture, (val) => { vNazwaPicture = (System.String)val; }, (val) => { field_vNazwaPicture = (System.String)val; }, () => isDirty_vNazwaPicture);
        reflect.Register("vCzyMaterOdpBezSyStan", null, typeof(System.Boolean), () => vCzyMaterOdpBezSyStan, (val) => { vCzyMaterOdpBezSyStan = (System.Boolean)val; }, (val) => { field_vCzyMaterOdpBezSyStan = (System.Boolean)val; }, () => isDirty_vCzyMaterOdpBezSyStan);
    }
}
}
