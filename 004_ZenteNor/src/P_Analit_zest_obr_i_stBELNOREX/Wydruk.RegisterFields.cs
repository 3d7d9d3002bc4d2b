    /*
     * Manages the Wydruk form's hookup to its data fields, in two separate steps.
     * UnregisterUpdateHandlers removes change handlers from the update events of columns of
     * tableROB_KASTRA and the link tables, of many v_ value objects and of events declared on the
     * form itself; most of those handlers are BindControls, and some are column-specific Update_
     * handlers. RegisterFields builds a new FieldStack for the form in the shared reflect field
     * and adds every field to it under a text name. Both methods go through the fields in largely
     * the same order, so a field added to one list can be placed at the same spot in the other.
     */
    #region Using directives

using System;
using System.Windows.Forms;
using KMPRuntime;
using RalsaDex;
using KMPRuntime.Lang;

    #endregion

namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX
{
	public partial class Wydruk: System.Windows.Forms.Form
	{
        /// <summary>
        /// Removes handlers with -=, which in C# drops a delegate with the same target and method,
        /// so a freshly made EventHandler matches one added earlier with the same method on this
        /// form. If no matching handler is attached, -= leaves that event as it is, so calling this
        /// twice or before any handler was added does not throw. Each object on the left, and each
        /// column object such as tableROB_KASTRA.Rok, must be non-null, or that line throws
        /// NullReferenceException and the lines after it are not run.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
              // Most events here lose BindControls. Columns with their own Update_ handler, such
              // as SyZak, SyStan or KRST, must remove that handler by name, because removing
              // BindControls from them would leave the real handler attached.
              tableROB_KASTRA.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
              tableROB_KASTRA.Miesiac.eventUpdate_Miesiac -= new EventHandler(BindControls);
              // Each event is named after the column's value type, not after the column. SyZak
              // raises eventUpdate_SY_zakladu_Z, and several dictionary columns share
              // eventUpdate_SySlownik, so copy the event name from the column's type when adding a
              // column.
              tableROB_KASTRA.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(Update_SyZakTableROB_KASTRA);
              // This is one of the columns where the event name, eventUpdate_Konto_anal_, differs
              // completely from the column name SyStan.
              tableROB_KASTRA.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(Update_SyStanTableROB_KASTRA);
              tableROB_KASTRA.KRST.eventUpdate_KRST -= new EventHandler(Update_KRSTTableROB_KASTRA);
              tableROB_KASTRA.DSP.eventUpdate_DSP -= new EventHandler(BindControls);
              tableROB_KASTRA.SyRodzWNP.eventUpdate_SySlownik -= new EventHandler(Update_SyRodzWNPTableROB_KASTRA);
              tableROB_KASTRA.NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_NrInwTableROB_KASTRA);
              tableROB_KASTRA.SyGrRoMaj.eventUpdate_SySlownik -= new EventHandler(BindControls);
              tableROB_KASTRA.SyRoMaj.eventUpdate_SySlownik -= new EventHandler(BindControls);
              tableROB_KASTRA.SyGoWy.eventUpdate_SySlownik -= new EventHandler(BindControls);
              tableROB_KASTRA.SyRodzDz.eventUpdate_SySlownik -= new EventHandler(BindControls);
              tableROB_KASTRA.SyTyp.eventUpdate_SySlownik -= new EventHandler(BindControls);
              // DzEkspl's event is declared on tableROB_KASTRA itself, not on a column object,
              // unlike the lines around it.
              tableROB_KASTRA.eventUpdate_DzEkspl -= new EventHandler(BindControls);
              tableROB_KASTRA.WskWNP.eventUpdate_Tak_Nie_P -= new EventHandler(Update_WskWNPTableROB_KASTRA);
              tableROB_KASTRA.SyGrWNP.eventUpdate_SySlownik -= new EventHandler(Update_SyGrWNPTableROB_KASTRA);
              tableROB_KASTRA.Nazwa.eventUpdate_NZ_asortymentu -= new EventHandler(BindControls);
              tableROB_KASTRA.StopaBil.eventUpdate_S_Procent -= new EventHandler(BindControls);
              tableROB_KASTRA.WspPodwBil.eventUpdate_S_Wspolczynnik_podw_ -= new EventHandler(BindControls);
              tableROB_KASTRA.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ -= new EventHandler(BindControls);
              tableROB_KASTRA.MetodaBil.eventUpdate_S_Metoda_amortyzacji -= new EventHandler(BindControls);
              tableROB_KASTRA.BlokadaBil.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
              tableROB_KASTRA.Sezon.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
              // From here the amounts come in groups: a v_ value object bound to BindControls,
              // then its MM and RR columns of tableROB_KASTRA, each with its own Update_ handler.
              // WP BO, Um BO, WP Przych, Um Przych, WP Rozch, Um Rozch, Um Biez and Um Kor follow
              // this layout.
              v_WP_BO.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              tableROB_KASTRA.WPBOMM.eventUpdate_S_Kwota -= new EventHandler(Update_WPBOMMTableROB_KASTRA);
              tableROB_KASTRA.WPBORR.eventUpdate_S_Kwota -= new EventHandler(Update_WPBORRTableROB_KASTRA);
              v_Um_BO.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              tableROB_KASTRA.UmBOMM.eventUpdate_S_Kwota -= new EventHandler(Update_UmBOMMTableROB_KASTRA);
              tableROB_KASTRA.UmBORR.eventUpdate_S_Kwota -= new EventHandler(Update_UmBORRTableROB_KASTRA);
              v_WP_Przych.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              tableROB_KASTRA.WPPrzychMM.eventUpdate_S_Kwota -= new EventHandler(Update_WPPrzychMMTableROB_KASTRA);
              tableROB_KASTRA.WPPrzychRR.eventUpdate_S_Kwota -= new EventHandler(Update_WPPrzychRRTableROB_KASTRA);
              v_Um_Przych.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              tableROB_KASTRA.UmPrzychMM.eventUpdate_S_Kwota -= new EventHandler(Update_UmPrzychMMTableROB_KASTRA);
              tableROB_KASTRA.UmPrzychRR.eventUpdate_S_Kwota -= new EventHandler(Update_UmPrzychRRTableROB_KASTRA);
              v_WP_Rozch.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              tableROB_KASTRA.WPRozOgMM.eventUpdate_S_Kwota -= new EventHandler(Update_WPRozOgMMTableROB_KASTRA);
              tableROB_KASTRA.WPRozOgRR.eventUpdate_S_Kwota -= new EventHandler(Update_WPRozOgRRTableROB_KASTRA);
              v_Um_Rozch.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              tableROB_KASTRA.UmRozOgMM.eventUpdate_S_Kwota -= new EventHandler(Update_UmRozOgMMTableROB_KASTRA);
              tableROB_KASTRA.UmRozOgRR.eventUpdate_S_Kwota -= new EventHandler(Update_UmRozOgRRTableROB_KASTRA);
              v_Um_Biez.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              tableROB_KASTRA.UmBiezMM.eventUpdate_S_Kwota -= new EventHandler(Update_UmBiezMMTableROB_KASTRA);
              tableROB_KASTRA.UmBiezRR.eventUpdate_S_Kwota -= new EventHandler(Update_UmBiezRRTableROB_KASTRA);
              v_Um_Kor.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              tableROB_KASTRA.UmKorMM.eventUpdate_S_Kwota -= new EventHandler(Update_UmKorMMTableROB_KASTRA);
              tableROB_KASTRA.UmKorRR.eventUpdate_S_Kwota -= new EventHandler(Update_UmKorRRTableROB_KASTRA);
              // WPBrutto and the columns after it up to UmRozCzRR are not tied to an MM/RR pair,
              // and they use BindControls only.
              tableROB_KASTRA.WPBrutto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_Wartosc_na_wydr.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              tableROB_KASTRA.WPRozCzRR.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              tableROB_KASTRA.UmNarast.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              tableROB_KASTRA.UmRozCzRR.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_UmBiezZaOkres.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_WB_BZ.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_Um_BZ.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_Kontrola_1.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_Kontrola_2.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              tableROB_KASTRA.WskRozchCa.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
              // vs_Zaklad is an object with its own event. The four vs_ fields after it are plain
              // form fields, and their events are declared on the form as eventUpdate_ plus the
              // field name.
              vs_Zaklad.eventUpdate_SY_zakladu_Z -= new EventHandler(BindControls);
              // These form-level events belong to the fields that RegisterFields adds through
              // reflect.Register with explicit delegates (vs-StanKoszt, vs-Grupa, vs-PodGrp,
              // vs-KRST).
              eventUpdate_vs_StanKoszt -= new EventHandler(BindControls);
              eventUpdate_vs_Grupa -= new EventHandler(BindControls);
              eventUpdate_vs_PodGrp -= new EventHandler(BindControls);
              eventUpdate_vs_KRST -= new EventHandler(BindControls);
              // For the three AM link tables, events are declared on the table object, one per
              // column, rather than on column objects as in tableROB_KASTRA.
              tableAMSZaklLink65.eventUpdate_Rok -= new EventHandler(BindControls);
              tableAMSZaklLink65.eventUpdate_SyZak -= new EventHandler(BindControls);
              tableAMSZaklLink65.eventUpdate_NaZak -= new EventHandler(BindControls);
              tableAMStanKoszLink71.eventUpdate_Rok -= new EventHandler(BindControls);
              tableAMStanKoszLink71.eventUpdate_SyZak -= new EventHandler(BindControls);
              tableAMStanKoszLink71.eventUpdate_SyStan -= new EventHandler(BindControls);
              tableAMStanKoszLink71.eventUpdate_NaStan -= new EventHandler(BindControls);
              tableAMStanKoszLink71.eventUpdate_AdStan -= new EventHandler(BindControls);
              tableAMSezonLink79.eventUpdate_Rok -= new EventHandler(BindControls);
              tableAMSezonLink79.eventUpdate_KRST -= new EventHandler(BindControls);
              tableAMSezonLink79.eventUpdate_NrInw -= new EventHandler(BindControls);
              tableAMSezonLink79.eventUpdate_IloMies -= new EventHandler(BindControls);
              // The summary values come in six blocks (KRST, PodGrp, Grp, Stan, Zakl, Przeds).
              // Each block has the same nine amounts in the same order: WP BO, Um BO, WP Milaro,
              // Um Milaro, WP Roz, Um Roz, UB Okr, WP BZ, Um BZ. All of them use BindControls.
              v_S_WP_BO_KRST.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_BO_KRST.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_Milaro_KRST.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_Milaro_KRST.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_Roz_KRST.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_Roz_KRST.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_UB_Okr_KRST.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_BZ_KRST.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_BZ_KRST.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_BO_PodGrp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_BO_PodGrp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_Milaro_PodGrp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_Milaro_PodGrp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_Roz_PodGrp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_Roz_PodGrp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_UB_Okr_PodGrp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_BZ_PodGrp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_BZ_PodGrp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_BO_Grp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_BO_Grp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_Milaro_Grp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_Milaro_Grp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_Roz_Grp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_Roz_Grp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_UB_Okr_Grp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_BZ_Grp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_BZ_Grp.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_BO_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_BO_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_Milaro_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_Milaro_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_Roz_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_Roz_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_UB_Okr_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_BZ_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_BZ_Stan.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_BO_Zakl.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_BO_Zakl.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_Milaro_Zakl.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_Milaro_Zakl.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_Roz_Zakl.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_Roz_Zakl.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_UB_Okr_Zakl.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_BZ_Zakl.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_BZ_Zakl.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_BO_Przeds.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_BO_Przeds.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_Milaro_Przeds.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_Milaro_Przeds.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_Roz_Przeds.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_Roz_Przeds.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_UB_Okr_Przeds.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_WP_BZ_Przeds.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              v_S_Um_BZ_Przeds.eventUpdate_S_Kwota -= new EventHandler(BindControls);
              // MetodaPod is a tableROB_KASTRA column that stands apart from the other columns
              // here. RegisterFields also adds it late, after the summary blocks, so the two lists
              // stay in the same order.
              tableROB_KASTRA.MetodaPod.eventUpdate_S_Metoda_amortyzacji -= new EventHandler(BindControls);
              // WIELKI_LOG is a Boolean form field added by an explicit reflect.Register call. Its
              // event is declared on the form.
              eventUpdate_WIELKI_LOG -= new EventHandler(BindControls);
              // tableDokPrzerzLink150 exposes column objects like tableROB_KASTRA, so its events
              // are reached through Rok, Mc and the others rather than on the table.
              tableDokPrzerzLink150.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
              tableDokPrzerzLink150.Mc.eventUpdate_Miesiac -= new EventHandler(BindControls);
              tableDokPrzerzLink150.NrInw.eventUpdate_S_Indeks -= new EventHandler(BindControls);
              // NrKol and PartSyZak of this link table have their own handlers. The other three
              // columns use BindControls.
              tableDokPrzerzLink150.NrKol.eventUpdate_Nr_kolejny -= new EventHandler(Update_NrKolTableDokPrzerzLink150);
              tableDokPrzerzLink150.PartSyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(Update_PartSyZakTableDokPrzerzLink150);
              // v_dodatek is a String form field, the last entry here and in RegisterFields.
              eventUpdate_v_dodatek -= new EventHandler(BindControls);
        }
        
        /// <summary>
        /// Sets reflect to a new FieldStack for this form and adds each field to it. Table columns
        /// add themselves through the table's Register methods, v_ values through their data_
        /// objects with a name, and plain form fields through reflect.Register with delegates.
        /// Calling this again replaces reflect with a new, separate stack, so anything that holds
        /// the old instance keeps the old entries.
        /// </summary>
        private void RegisterFields()
        {
              // Every Register call below uses this new instance, so it must be assigned before
              // them. The second argument is passed as false.
              reflect = new FieldStack(this, false);
              // Each tableROB_KASTRA.RegisterXxx call adds one column to reflect. The order
              // follows the unregistration list, so keep both lists in step when adding or moving
              // a column.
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
              tableROB_KASTRA.RegisterStopaBil(reflect);
              tableROB_KASTRA.RegisterWspPodwBil(reflect);
              tableROB_KASTRA.RegisterLiczUmAm(reflect);
              tableROB_KASTRA.RegisterMetodaBil(reflect);
              tableROB_KASTRA.RegisterBlokadaBil(reflect);
              tableROB_KASTRA.RegisterSezon(reflect);
              // A v_ value is added through its data_ object under a literal name. The name
              // string, including spaces, dashes and parentheses, is exactly the text it is
              // registered under, so changing a character changes the name.
              data_v_WP_BO.Register(reflect, "v-WP BO");
              // As in UnregisterUpdateHandlers, each v_ amount is followed by its MM and RR
              // columns of tableROB_KASTRA.
              tableROB_KASTRA.RegisterWPBOMM(reflect);
              tableROB_KASTRA.RegisterWPBORR(reflect);
              data_v_Um_BO.Register(reflect, "v-Um BO");
              tableROB_KASTRA.RegisterUmBOMM(reflect);
              tableROB_KASTRA.RegisterUmBORR(reflect);
              data_v_WP_Przych.Register(reflect, "v-WP Przych");
              tableROB_KASTRA.RegisterWPPrzychMM(reflect);
              tableROB_KASTRA.RegisterWPPrzychRR(reflect);
              data_v_Um_Przych.Register(reflect, "v-Um Przych");
              tableROB_KASTRA.RegisterUmPrzychMM(reflect);
              tableROB_KASTRA.RegisterUmPrzychRR(reflect);
              data_v_WP_Rozch.Register(reflect, "v-WP Rozch");
              tableROB_KASTRA.RegisterWPRozOgMM(reflect);
              tableROB_KASTRA.RegisterWPRozOgRR(reflect);
              data_v_Um_Rozch.Register(reflect, "v-Um Rozch");
              tableROB_KASTRA.RegisterUmRozOgMM(reflect);
              tableROB_KASTRA.RegisterUmRozOgRR(reflect);
              data_v_Um_Biez.Register(reflect, "v-Um Biez");
              tableROB_KASTRA.RegisterUmBiezMM(reflect);
              tableROB_KASTRA.RegisterUmBiezRR(reflect);
              data_v_Um_Kor.Register(reflect, "v-Um Kor");
              tableROB_KASTRA.RegisterUmKorMM(reflect);
              tableROB_KASTRA.RegisterUmKorRR(reflect);
              tableROB_KASTRA.RegisterWPBrutto(reflect);
              // The name includes the parentheses and the space before them, so "v-Wartosc (na
              // wydr)" must be matched with that exact text.
              data_v_Wartosc_na_wydr.Register(reflect, "v-Wartosc (na wydr)");
              tableROB_KASTRA.RegisterWPRozCzRR(reflect);
              tableROB_KASTRA.RegisterUmNarast(reflect);
              tableROB_KASTRA.RegisterUmRozCzRR(reflect);
              // From here to vs-Zaklad, the v_ values are added without table columns between
              // them.
              data_v_UmBiezZaOkres.Register(reflect, "v-UmBiezZaOkres");
              data_v_WB_BZ.Register(reflect, "v-WB BZ");
              data_v_Um_BZ.Register(reflect, "v-Um BZ");
              data_v_Kontrola_1.Register(reflect, "v-Kontrola 1");
              data_v_Kontrola_2.Register(reflect, "v-Kontrola 2");
              tableROB_KASTRA.RegisterWskRozchCa(reflect);
              data_vs_Zaklad.Register(reflect, "vs-Zaklad");
              // The arguments, in order, are the name, null, the value type, a getter, a setter
              // through the vs_StanKoszt member, a second setter that writes field_vs_StanKoszt
              // directly, and a query for isDirty_vs_StanKoszt. Casting to Int64 unboxes, so val
              // must be a boxed long. A boxed int throws InvalidCastException, and null throws
              // NullReferenceException.
              reflect.Register("vs-StanKoszt", null, typeof(Int64), delegate() { return vs_StanKoszt; }, delegate(Object val) { vs_StanKoszt = (Int64) val; }, delegate(Object val) { field_vs_StanKoszt = (Int64) val; }, delegate() { return isDirty_vs_StanKoszt; });
              // A cast to String lets null through as null, so either setter can store null. Any
              // non-string value throws InvalidCastException.
              reflect.Register("vs-Grupa", null, typeof(String), delegate() { return vs_Grupa; }, delegate(Object val) { vs_Grupa = (String) val; }, delegate(Object val) { field_vs_Grupa = (String) val; }, delegate() { return isDirty_vs_Grupa; });
              // This entry has the same String layout as vs-Grupa: the getter and first setter use
              // vs_PodGrp, the second setter writes field_vs_PodGrp, and the last delegate reports
              // isDirty_vs_PodGrp.
              reflect.Register("vs-PodGrp", null, typeof(String), delegate() { return vs_PodGrp; }, delegate(Object val) { vs_PodGrp = (String) val; }, delegate(Object val) { field_vs_PodGrp = (String) val; }, delegate() { return isDirty_vs_PodGrp; });
              reflect.Register("vs-KRST", null, typeof(String), delegate() { return vs_KRST; }, delegate(Object val) { vs_KRST = (String) val; }, delegate(Object val) { field_vs_KRST = (String) val; }, delegate() { return isDirty_vs_KRST; });
              // The link table columns are added in the same order as their events are removed:
              // three for tableAMSZaklLink65, five for tableAMStanKoszLink71 and four for
              // tableAMSezonLink79.
              tableAMSZaklLink65.RegisterRok(reflect);
              tableAMSZaklLink65.RegisterSyZak(reflect);
              tableAMSZaklLink65.RegisterNaZak(reflect);
              tableAMStanKoszLink71.RegisterRok(reflect);
              tableAMStanKoszLink71.RegisterSyZak(reflect);
              tableAMStanKoszLink71.RegisterSyStan(reflect);
              tableAMStanKoszLink71.RegisterNaStan(reflect);
              tableAMStanKoszLink71.RegisterAdStan(reflect);
              tableAMSezonLink79.RegisterRok(reflect);
              tableAMSezonLink79.RegisterKRST(reflect);
              tableAMSezonLink79.RegisterNrInw(reflect);
              tableAMSezonLink79.RegisterIloMies(reflect);
              // Some summary names, such as "v-S WP BO  KRST", have two spaces before the level
              // name while others have one. The spaces are part of the registered name, so they
              // must stay exactly as written for each entry.
              data_v_S_WP_BO_KRST.Register(reflect, "v-S WP BO  KRST");
              data_v_S_Um_BO_KRST.Register(reflect, "v-S Um BO  KRST");
              data_v_S_WP_Milaro_KRST.Register(reflect, "v-S WP Milaro KRST");
              data_v_S_Um_Milaro_KRST.Register(reflect, "v-S Um Milaro KRST");
              data_v_S_WP_Roz_KRST.Register(reflect, "v-S WP Roz KRST");
              data_v_S_Um_Roz_KRST.Register(reflect, "v-S Um Roz KRST");
              data_v_S_UB_Okr_KRST.Register(reflect, "v-S UB Okr KRST");
              data_v_S_WP_BZ_KRST.Register(reflect, "v-S WP BZ  KRST");
              data_v_S_Um_BZ_KRST.Register(reflect, "v-S Um BZ  KRST");
              // The PodGrp, Grp, Stan, Zakl and Przeds blocks repeat the nine-amount order of the
              // KRST block, and the same spacing appears in the BO and BZ names.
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
              // MetodaPod is added here, after the summary blocks, which matches where its event
              // is removed in UnregisterUpdateHandlers.
              tableROB_KASTRA.RegisterMetodaPod(reflect);
              // A Boolean entry has the same delegate layout. Casting to Boolean unboxes, so val
              // must be a boxed bool, and null or any other boxed type throws.
              reflect.Register("WIELKI LOG", null, typeof(Boolean), delegate() { return WIELKI_LOG; }, delegate(Object val) { WIELKI_LOG = (Boolean) val; }, delegate(Object val) { field_WIELKI_LOG = (Boolean) val; }, delegate() { return isDirty_WIELKI_LOG; });
              // The tableDokPrzerzLink150 columns Rok, Mc, NrInw, NrKol and PartSyZak are added in
              // the same order as their events are removed.
              tableDokPrzerzLink150.RegisterRok(reflect);
              tableDokPrzerzLink150.RegisterMc(reflect);
              tableDokPrzerzLink150.RegisterNrInw(reflect);
              tableDokPrzerzLink150.RegisterNrKol(reflect);
              tableDokPrzerzLink150.RegisterPartSyZak(reflect);
              // The last String form field is added with its getter, both setters and its
              // isDirty_v_dodatek query. A null val is stored as null.
              reflect.Register("v-dodatek", null, typeof(String), delegate() { return v_dodatek; }, delegate(Object val) { v_dodatek = (String) val; }, delegate(Object val) { field_v_dodatek = (String) val; }, delegate() { return isDirty_v_dodatek; });
        }

	}
}
