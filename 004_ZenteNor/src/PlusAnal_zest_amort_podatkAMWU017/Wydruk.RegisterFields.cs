/*
 * Wires a printout form into the runtime's field registry and prepares the top of its report.
 * RegisterFields creates the FieldStack in reflect and registers table columns, data wrappers and
 * plain members under fixed names. ResetDirty then clears the dirty flags of the same plain
 * members, of the v_ values and of every table registered there. TaskInitialize works on state
 * held by parent.parent: it runs a header program, copies its results back, appends the header
 * lines to parent's output, runs the options task and centres the title. Within this file reflect
 * is only created in RegisterFields, so that call has to come before any use of reflect.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017 {
    public partial class Wydruk : Form {
        /// <summary>
        /// Every call below registers with the one FieldStack held in reflect. The order is:
        /// ROB_KASTRA columns mixed with the summary wrappers, then the vs- working values, the
        /// three link tables, the v-S totals, the WIELKI LOG switch and last the DokPrzerz link
        /// table. Anything registered here that carries a dirty flag needs a matching line in
        /// ResetDirty.
        /// </summary>
        private void RegisterFields()
        {
            // A new FieldStack bound to this form replaces the instance reflect held before.
            // Registrations made on the earlier instance can no longer be reached through reflect.
            reflect = new KMPRuntime.Lang.FieldStack((object)this, false);
            // Table columns register through per-column helpers on the table object, which take no
            // name argument. The data_ wrappers below are given their name as text instead.
            tableROB_KASTRA.RegisterRok(reflect);
            tableROB_KASTRA.RegisterMiesiac(reflect);
            tableROB_KASTRA.RegisterSyZak(reflect);
            tableROB_KASTRA.RegisterSyStan(reflect);
            tableROB_KASTRA.RegisterKRST(reflect);
            tableROB_KASTRA.RegisterDSP(reflect);
            tableROB_KASTRA.RegisterSyRodzWNP(reflect);
            tableROB_KASTRA.RegisterNrInw(reflect);
            tableROB_KASTRA.RegisterSyGrRoMaj(reflect);
            tableROB_KASTRA.RegisterSyRoMaj(reflect);
            tableROB_KASTRA.RegisterSyGoWy(reflect);
            tableROB_KASTRA.RegisterSyRodzDz(reflect);
            tableROB_KASTRA.RegisterSyTyp(reflect);
            tableROB_KASTRA.RegisterDzEkspl(reflect);
            tableROB_KASTRA.RegisterWskWNP(reflect);
            tableROB_KASTRA.RegisterSyGrWNP(reflect);
            tableROB_KASTRA.RegisterNazwa(reflect);
            tableROB_KASTRA.RegisterStopaPod(reflect);
            tableROB_KASTRA.RegisterWspPodwPod(reflect);
            tableROB_KASTRA.RegisterLiczUmAm(reflect);
            tableROB_KASTRA.RegisterMetodaPod(reflect);
            tableROB_KASTRA.RegisterBlokadaPod(reflect);
            tableROB_KASTRA.RegisterSezon(reflect);
            // Wrapper names are written with spaces, and some later ones contain double spaces.
            // These strings are the keys as they stand, so any code that finds these fields by
            // name must use exactly the same text.
            data_v_WP_BO_P12.Register(reflect, "v WP BO P12");
            tableROB_KASTRA.RegisterWPBOMM(reflect);
            tableROB_KASTRA.RegisterWPBORR(reflect);
            data_v_Am_Pod_BO_P13.Register(reflect, "v Am Pod BO P13");
            tableROB_KASTRA.RegisterAmPodBOMM(reflect);
            tableROB_KASTRA.RegisterAmPodBORR(reflect);
            data_v_Um_Przych_P14.Register(reflect, "v Um Przych P14");
            tableROB_KASTRA.RegisterUmPrzychMM(reflect);
            tableROB_KASTRA.RegisterUmPrzychRR(reflect);
            data_v_OG_Rozch_P15.Register(reflect, "v OG Rozch P15");
            tableROB_KASTRA.RegisterAmPodRozOgRR(reflect);
            tableROB_KASTRA.RegisterUmRozOgRR(reflect);
            tableROB_KASTRA.RegisterAmPodRozOgMM(reflect);
            tableROB_KASTRA.RegisterUmRozOgMM(reflect);
            data_v_CZ_Rozch_P16.Register(reflect, "v CZ Rozch P16");
            tableROB_KASTRA.RegisterAmPodRozCzMM(reflect);
            tableROB_KASTRA.RegisterAmPodRozCzRR(reflect);
            data_v_AmBiezZaOkres_P17.Register(reflect, "v AmBiezZaOkres P17");
            data_v_Am_Pod_Biez.Register(reflect, "v Am Pod Biez");
            tableROB_KASTRA.RegisterAmPodBiezRR(reflect);
            tableROB_KASTRA.RegisterAmPodBiezMM(reflect);
            data_v_Am_Pod_Kor.Register(reflect, "v Am Pod Kor");
            tableROB_KASTRA.RegisterAmPodKorRR(reflect);
            tableROB_KASTRA.RegisterAmPodKorMM(reflect);
            tableROB_KASTRA.RegisterWPBrutto(reflect);
            tableROB_KASTRA.RegisterAmPodNarast(reflect);
            tableROB_KASTRA.RegisterAmBilNarast(reflect);
            // A plain member has no wrapper, so it is registered with four delegates: a getter, a
            // setter that assigns through v_dodatek_GWIAZDKA, a second setter that writes
            // field_v_dodatek_GWIAZDKA directly, and a reader for its dirty flag. Both casts
            // accept a string or null, and any other type throws InvalidCastException.
            reflect.Register("v dodatek GWIAZDKA", null, typeof(string),
                delegate() {
                    return v_dodatek_GWIAZDKA;
                },
                delegate(object val) {
                    v_dodatek_GWIAZDKA = (string)val;
                },
                delegate(object val) {
                    field_v_dodatek_GWIAZDKA = (string)val;
                },
                delegate() {
                    return isDirty_v_dodatek_GWIAZDKA;
                });
            data_v_Wartosc_na_wydr.Register(reflect, "v Wartosc (na wydr)");
            data_v_Um_BZ.Register(reflect, "v Um BZ");
            data_v_WP_Przych.Register(reflect, "v WP Przych");
            tableROB_KASTRA.RegisterWPPrzychMM(reflect);
            tableROB_KASTRA.RegisterWPPrzychRR(reflect);
            tableROB_KASTRA.RegisterWskRozchCa(reflect);
            data_vs_Zaklad.Register(reflect, "vs-Zaklad");
            // This uses the same four-delegate pattern, but for a long. Unboxing must match the
            // type exactly: a boxed long works, but a boxed int such as 5 throws
            // InvalidCastException in (long)val. A null val throws NullReferenceException.
            reflect.Register("vs-StanKoszt", null, typeof(long),
                delegate() {
                    return vs_StanKoszt;
                },
                delegate(object val) {
                    vs_StanKoszt = (long)val;
                },
                delegate(object val) {
                    field_vs_StanKoszt = (long)val;
                },
                delegate() {
                    return isDirty_vs_StanKoszt;
                });
            // vs-Grupa, vs-PodGrp and vs-KRST repeat the string pattern. ResetDirty clears each
            // one's dirty flag by name, so a new member registered this way needs a line there
            // too.
            reflect.Register("vs-Grupa", null, typeof(string),
                delegate() {
                    return vs_Grupa;
                },
                delegate(object val) {
                    vs_Grupa = (string)val;
                },
                delegate(object val) {
                    field_vs_Grupa = (string)val;
                },
                delegate() {
                    return isDirty_vs_Grupa;
                });
            reflect.Register("vs-PodGrp", null, typeof(string),
                delegate() {
                    return vs_PodGrp;
                },
                delegate(object val) {
                    vs_PodGrp = (string)val;
                },
                delegate(object val) {
                    field_vs_PodGrp = (string)val;
                },
                delegate() {
                    return isDirty_vs_PodGrp;
                });
            reflect.Register("vs-KRST", null, typeof(string),
                delegate() {
                    return vs_KRST;
                },
                delegate(object val) {
                    vs_KRST = (string)val;
                },
                delegate(object val) {
                    field_vs_KRST = (string)val;
                },
                delegate() {
                    return isDirty_vs_KRST;
                });
            // Each of the three link tables registers its own columns, Rok included, using the
            // same helper style as ROB_KASTRA.
            tableAMSZaklLink79.RegisterRok(reflect);
            tableAMSZaklLink79.RegisterSyZak(reflect);
            tableAMSZaklLink79.RegisterNaZak(reflect);
            tableAMStanKoszLink85.RegisterRok(reflect);
            tableAMStanKoszLink85.RegisterSyZak(reflect);
            tableAMStanKoszLink85.RegisterSyStan(reflect);
            tableAMStanKoszLink85.RegisterNaStan(reflect);
            tableAMStanKoszLink85.RegisterAdStan(reflect);
            tableAMSezonLink93.RegisterRok(reflect);
            tableAMSezonLink93.RegisterKRST(reflect);
            tableAMSezonLink93.RegisterNrInw(reflect);
            tableAMSezonLink93.RegisterIloMies(reflect);
            // Fifty-four v-S totals follow, nine for each of six levels: KRST, PodGrp, Grp, Stan,
            // Zakl and Przeds. Every level repeats the same nine amounts in the same order, and
            // ResetDirty clears all fifty-four in that order.
            data_v_S_WP_BO_KRST.Register(reflect, "v-S WP BO  KRST");
            data_v_S_Um_BO_KRST.Register(reflect, "v-S Um BO  KRST");
            data_v_S_WP_Milaro_KRST.Register(reflect, "v-S WP Milaro KRST");
            data_v_S_Um_Milaro_KRST.Register(reflect, "v-S Um Milaro KRST");
            data_v_S_WP_Roz_KRST.Register(reflect, "v-S WP Roz KRST");
            data_v_S_Um_Roz_KRST.Register(reflect, "v-S Um Roz KRST");
            data_v_S_UB_Okr_KRST.Register(reflect, "v-S UB Okr KRST");
            data_v_S_WP_BZ_KRST.Register(reflect, "v-S WP BZ  KRST");
            data_v_S_Um_BZ_KRST.Register(reflect, "v-S Um BZ  KRST");
            data_v_S_WP_BO_PodGrp.Register(reflect, "v-S WP BO  PodGrp");
            data_v_S_Um_BO_PodGrp.Register(reflect, "v-S Um BO  PodGrp");
            data_v_S_WP_Milaro_PodGrp.Register(reflect, "v-S WP Milaro PodGrp");
            data_v_S_Um_Milaro_PodGrp.Register(reflect, "v-S Um Milaro PodGrp");
            data_v_S_WP_Roz_PodGrp.Register(reflect, "v-S WP Roz PodGrp");
            data_v_S_Um_Roz_PodGrp.Register(reflect, "v-S Um Roz PodGrp");
            data_v_S_UB_Okr_PodGrp.Register(reflect, "v-S UB Okr PodGrp");
            data_v_S_WP_BZ_PodGrp.Register(reflect, "v-S WP BZ  PodGrp");
            data_v_S_Um_BZ_PodGrp.Register(reflect, "v-S Um BZ  PodGrp");
            data_v_S_WP_BO_Grp.Register(reflect, "v-S WP BO  Grp");
            data_v_S_Um_BO_Grp.Register(reflect, "v-S Um BO  Grp");
            data_v_S_WP_Milaro_Grp.Register(reflect, "v-S WP Milaro Grp");
            data_v_S_Um_Milaro_Grp.Register(reflect, "v-S Um Milaro Grp");
            data_v_S_WP_Roz_Grp.Register(reflect, "v-S WP Roz Grp");
            data_v_S_Um_Roz_Grp.Register(reflect, "v-S Um Roz Grp");
            data_v_S_UB_Okr_Grp.Register(reflect, "v-S UB Okr Grp");
            data_v_S_WP_BZ_Grp.Register(reflect, "v-S WP BZ  Grp");
            data_v_S_Um_BZ_Grp.Register(reflect, "v-S Um BZ  Grp");
            data_v_S_WP_BO_Stan.Register(reflect, "v-S WP BO  Stan");
            data_v_S_Um_BO_Stan.Register(reflect, "v-S Um BO  Stan");
            data_v_S_WP_Milaro_Stan.Register(reflect, "v-S WP Milaro Stan");
            data_v_S_Um_Milaro_Stan.Register(reflect, "v-S Um Milaro Stan");
            data_v_S_WP_Roz_Stan.Register(reflect, "v-S WP Roz Stan");
            data_v_S_Um_Roz_Stan.Register(reflect, "v-S Um Roz Stan");
            data_v_S_UB_Okr_Stan.Register(reflect, "v-S UB Okr Stan");
            data_v_S_WP_BZ_Stan.Register(reflect, "v-S WP BZ  Stan");
            data_v_S_Um_BZ_Stan.Register(reflect, "v-S Um BZ  Stan");
            data_v_S_WP_BO_Zakl.Register(reflect, "v-S WP BO  Zakl");
            data_v_S_Um_BO_Zakl.Register(reflect, "v-S Um BO  Zakl");
            data_v_S_WP_Milaro_Zakl.Register(reflect, "v-S WP Milaro Zakl");
            data_v_S_Um_Milaro_Zakl.Register(reflect, "v-S Um Milaro Zakl");
            data_v_S_WP_Roz_Zakl.Register(reflect, "v-S WP Roz Zakl");
            data_v_S_Um_Roz_Zakl.Register(reflect, "v-S Um Roz Zakl");
            data_v_S_UB_Okr_Zakl.Register(reflect, "v-S UB Okr Zakl");
            data_v_S_WP_BZ_Zakl.Register(reflect, "v-S WP BZ  Zakl");
            data_v_S_Um_BZ_Zakl.Register(reflect, "v-S Um BZ  Zakl");
            data_v_S_WP_BO_Przeds.Register(reflect, "v-S WP BO  Przeds");
            data_v_S_Um_BO_Przeds.Register(reflect, "v-S Um BO  Przeds");
            data_v_S_WP_Milaro_Przeds.Register(reflect, "v-S WP Milaro Przeds");
            data_v_S_Um_Milaro_Przeds.Register(reflect, "v-S Um Milaro Przeds");
            data_v_S_WP_Roz_Przeds.Register(reflect, "v-S WP Roz Przeds");
            data_v_S_Um_Roz_Przeds.Register(reflect, "v-S Um Roz Przeds");
            data_v_S_UB_Okr_Przeds.Register(reflect, "v-S UB Okr Przeds");
            data_v_S_WP_BZ_Przeds.Register(reflect, "v-S WP BZ  Przeds");
            data_v_S_Um_BZ_Przeds.Register(reflect, "v-S Um BZ  Przeds");
            // This bool follows the same pattern. As with the long, only a boxed bool unboxes, and
            // a null val throws NullReferenceException.
            reflect.Register("WIELKI LOG", null, typeof(bool),
                delegate() {
                    return WIELKI_LOG;
                },
                delegate(object val) {
                    WIELKI_LOG = (bool)val;
                },
                delegate(object val) {
                    field_WIELKI_LOG = (bool)val;
                },
                delegate() {
                    return isDirty_WIELKI_LOG;
                });
            // The DokPrzerz link table is registered last. Its flags are cleared by the last call
            // in ResetDirty.
            tableDokPrzerzLink163.RegisterRok(reflect);
            tableDokPrzerzLink163.RegisterMc(reflect);
            tableDokPrzerzLink163.RegisterNrInw(reflect);
            tableDokPrzerzLink163.RegisterNrKol(reflect);
            tableDokPrzerzLink163.RegisterPartSyZak(reflect);
        }

        /// <summary>
        /// Clears the dirty flags of everything RegisterFields exposes: the S_Kwota flag of each v_
        /// value, the SY_zakladu_Z flag of vs_Zaklad, the flags of the six plain members, and each
        /// of the five tables through its own ResetDirty. The member lines follow the registration
        /// order, so a field added there can be matched here in the same position.
        /// </summary>
        private void ResetDirty()
        {
            v_WP_BO_P12.isDirty_S_Kwota = false;
            v_Am_Pod_BO_P13.isDirty_S_Kwota = false;
            v_Um_Przych_P14.isDirty_S_Kwota = false;
            v_OG_Rozch_P15.isDirty_S_Kwota = false;
            v_CZ_Rozch_P16.isDirty_S_Kwota = false;
            v_AmBiezZaOkres_P17.isDirty_S_Kwota = false;
            v_Am_Pod_Biez.isDirty_S_Kwota = false;
            v_Am_Pod_Kor.isDirty_S_Kwota = false;
            isDirty_v_dodatek_GWIAZDKA = false;
            v_Wartosc_na_wydr.isDirty_S_Kwota = false;
            v_Um_BZ.isDirty_S_Kwota = false;
            v_WP_Przych.isDirty_S_Kwota = false;
            // vs_Zaklad is the only wrapper reset here through isDirty_SY_zakladu_Z rather than
            // isDirty_S_Kwota.
            vs_Zaklad.isDirty_SY_zakladu_Z = false;
            isDirty_vs_StanKoszt = false;
            isDirty_vs_Grupa = false;
            isDirty_vs_PodGrp = false;
            isDirty_vs_KRST = false;
            v_S_WP_BO_KRST.isDirty_S_Kwota = false;
            v_S_Um_BO_KRST.isDirty_S_Kwota = false;
            v_S_WP_Milaro_KRST.isDirty_S_Kwota = false;
            v_S_Um_Milaro_KRST.isDirty_S_Kwota = false;
            v_S_WP_Roz_KRST.isDirty_S_Kwota = false;
            v_S_Um_Roz_KRST.isDirty_S_Kwota = false;
            v_S_UB_Okr_KRST.isDirty_S_Kwota = false;
            v_S_WP_BZ_KRST.isDirty_S_Kwota = false;
            v_S_Um_BZ_KRST.isDirty_S_Kwota = false;
            v_S_WP_BO_PodGrp.isDirty_S_Kwota = false;
            v_S_Um_BO_PodGrp.isDirty_S_Kwota = false;
            v_S_WP_Milaro_PodGrp.isDirty_S_Kwota = false;
            v_S_Um_Milaro_PodGrp.isDirty_S_Kwota = false;
            v_S_WP_Roz_PodGrp.isDirty_S_Kwota = false;
            v_S_Um_Roz_PodGrp.isDirty_S_Kwota = false;
            v_S_UB_Okr_PodGrp.isDirty_S_Kwota = false;
            v_S_WP_BZ_PodGrp.isDirty_S_Kwota = false;
            v_S_Um_BZ_PodGrp.isDirty_S_Kwota = false;
            v_S_WP_BO_Grp.isDirty_S_Kwota = false;
            v_S_Um_BO_Grp.isDirty_S_Kwota = false;
            v_S_WP_Milaro_Grp.isDirty_S_Kwota = false;
            v_S_Um_Milaro_Grp.isDirty_S_Kwota = false;
            v_S_WP_Roz_Grp.isDirty_S_Kwota = false;
            v_S_Um_Roz_Grp.isDirty_S_Kwota = false;
            v_S_UB_Okr_Grp.isDirty_S_Kwota = false;
            v_S_WP_BZ_Grp.isDirty_S_Kwota = false;
            v_S_Um_BZ_Grp.isDirty_S_Kwota = false;
            v_S_WP_BO_Stan.isDirty_S_Kwota = false;
            v_S_Um_BO_Stan.isDirty_S_Kwota = false;
            v_S_WP_Milaro_Stan.isDirty_S_Kwota = false;
            v_S_Um_Milaro_Stan.isDirty_S_Kwota = false;
            v_S_WP_Roz_Stan.isDirty_S_Kwota = false;
            v_S_Um_Roz_Stan.isDirty_S_Kwota = false;
            v_S_UB_Okr_Stan.isDirty_S_Kwota = false;
            v_S_WP_BZ_Stan.isDirty_S_Kwota = false;
            v_S_Um_BZ_Stan.isDirty_S_Kwota = false;
            v_S_WP_BO_Zakl.isDirty_S_Kwota = false;
            v_S_Um_BO_Zakl.isDirty_S_Kwota = false;
            v_S_WP_Milaro_Zakl.isDirty_S_Kwota = false;
            v_S_Um_Milaro_Zakl.isDirty_S_Kwota = false;
            v_S_WP_Roz_Zakl.isDirty_S_Kwota = false;
            v_S_Um_Roz_Zakl.isDirty_S_Kwota = false;
            v_S_UB_Okr_Zakl.isDirty_S_Kwota = false;
            v_S_WP_BZ_Zakl.isDirty_S_Kwota = false;
            v_S_Um_BZ_Zakl.isDirty_S_Kwota = false;
            v_S_WP_BO_Przeds.isDirty_S_Kwota = false;
            v_S_Um_BO_Przeds.isDirty_S_Kwota = false;
            v_S_WP_Milaro_Przeds.isDirty_S_Kwota = false;
            v_S_Um_Milaro_Przeds.isDirty_S_Kwota = false;
            v_S_WP_Roz_Przeds.isDirty_S_Kwota = false;
            v_S_Um_Roz_Przeds.isDirty_S_Kwota = false;
            v_S_UB_Okr_Przeds.isDirty_S_Kwota = false;
            v_S_WP_BZ_Przeds.isDirty_S_Kwota = false;
            v_S_Um_BZ_Przeds.isDirty_S_Kwota = false;
            isDirty_WIELKI_LOG = false;
            // Each of the five tables registered above is reset here. None is skipped, and they
            // are reset in the order they were registered.
            tableROB_KASTRA.ResetDirty();
            tableAMSZaklLink79.ResetDirty();
            tableAMStanKoszLink85.ResetDirty();
            tableAMSezonLink93.ResetDirty();
            tableDokPrzerzLink163.ResetDirty();
        }

        /// <summary>
        /// Factory for the form. It passes the Selekcja straight to the constructor and returns a
        /// fresh instance on every call, with nothing cached.
        /// </summary>
        public static Wydruk Provide(Selekcja parentControl) {
            return new Wydruk(parentControl);
        }

        /// <summary>
        /// Builds the report head in four steps that depend on each other's results. It runs the
        /// header program and copies its outputs back, then appends lines L1 to L6 according to the
        /// returned row count, then runs the options task, and last centres the title at half the
        /// width the header program returned.
        /// </summary>
        private void TaskInitialize() {
          {
              // Control binding is switched off before any sub-program runs and is switched back
              // on only at the end of this block.
              executionControl.BindControls = false;
              // v_LP on parent.parent is reset to zero at the start of every run, before the
              // header program is called.
              parent.parent.v_LP = 0;
              // The header program is obtained from the class repository by its interface, with
              // this form passed to Provide. The result is kept in
              // ProgPlusiNaglowek_wydruku_WYDRUK for the copy-back that follows.
              ProgPlusiNaglowek_wydruku_WYDRUK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);
              // Run takes its arguments by value, with the width and line number cast to int?. The
              // program's updated width, codes, row count, time and lines therefore reach
              // parent.parent through the assignments below, not through these arguments.
              ProgPlusiNaglowek_wydruku_WYDRUK.Run((int?)(parent.parent.P_szerokosc_wydruku),(parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki),(int?)(parent.parent.v_NR_Lini), parent.parent.v_CzasData.CzasData_wydruk,(parent.parent.L1.Linia_wydruku),(parent.parent.L2.Linia_wydruku),(parent.parent.L3.Linia_wydruku),(parent.parent.L4.Linia_wydruku),(parent.parent.L5.Linia_wydruku),(parent.parent.L6.Linia_wydruku));
              // Copy-back: each value handed to Run is overwritten with its matching output. The
              // width comes from P_szer_wydruku and the printer codes from P_kod_ster_druk_, so
              // the centring step at the end uses whatever width the program returned.
              parent.parent.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
              parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
              parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
              // Each of the six header lines is copied back on its own. The Append calls below
              // then print the returned text, not the text that was passed in.
              parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData; 
              parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
              parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
              parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
              parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
              parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
              parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku; 
              // ProcessKeys(true) is called after each sub-program returns: here, after the
              // options task, and after the centring program.
              ProcessKeys(true);
              // The header program has just replaced v_NR_Lini with its own row count, and the
              // full header length is added on top of it here. The two checks below take the
              // length off again, so they read the program's count. For example, a returned count
              // of 5 prints L5 but not L6.
              parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + parent.parent.v_dl_nagl_PELNEGO;
              // Each header line goes to parent's IODrukarkaEkranPlik through its own Append with
              // its own report line type. The text is passed through Language.Str with a fixed
              // format string, and the two trailing arrays are left empty.
              parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_zest_amort_podatkAMWU017_L1), new object[]{(Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))}, new object[]{}, new object[]{});
              parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_zest_amort_podatkAMWU017_L2), new object[]{(Language.Str(parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))}, new object[]{}, new object[]{});
              parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_zest_amort_podatkAMWU017_L3), new object[]{(Language.Str(parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))}, new object[]{}, new object[]{});
              parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_zest_amort_podatkAMWU017_L4), new object[]{(Language.Str(parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))}, new object[]{}, new object[]{});
              // L5 is printed only when the header program's count is above 4. L1 to L4 are
              // printed unconditionally.
              if((parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 4))
              {
                  parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_zest_amort_podatkAMWU017_L5), new object[]{(Language.Str(parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))}, new object[]{}, new object[]{});
              }
              // L6 is printed only when that count is above 5. A count of exactly 5 stops after
              // L5.
              if((parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 5))
              {
                  parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_zest_amort_podatkAMWU017_L6), new object[]{(Language.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"))}, new object[]{}, new object[]{});
              }
              // The options task is created with this form passed to Provide. It runs after all
              // header lines have been appended and before the title is centred.
              TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
              TaskOpcje_wydruku.Run();
              ProcessKeys(true);
              // The centring program is obtained from the class repository the same way as the
              // header program.
              ProgPlusCentruj_tekst_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
              // The centring width is half the print width: a P_szerokosc_wydruku of 132 gives 66,
              // passed as int?. The width comes from the copy-back above, so the title follows the
              // header program's width and not the value held before this method ran.
              ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku,(int?)(Numbers.div(parent.parent.P_szerokosc_wydruku, 2)));
              // The title is replaced in place on parent.parent, so later reads of v_TYTUL_WYDRUKU
              // get the centred text.
              parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
              ProcessKeys(true);
               // Binding is switched back on only here, after the last sub-program, so it stays
               // off through the header, options and title steps.
               executionControl.BindControls = true; 
          }
        }
    }
}
