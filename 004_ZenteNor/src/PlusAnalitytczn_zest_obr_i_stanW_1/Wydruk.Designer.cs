namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
    using System;
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    
    partial class Wydruk
    {
        private void UnregisterUpdateHandlers()
        {
            tableROB_KASTRA.Rok.eventUpdate_Rok -= this.BindControls;
            tableROB_KASTRA.Miesiac.eventUpdate_Miesiac -= this.BindControls;
            tableROB_KASTRA.SyZak.eventUpdate_SY_zakladu_Z -= this.Update_SyZakTableROB_KASTRA;
            tableROB_KASTRA.SyStan.eventUpdate_Konto_anal_ -= this.Update_SyStanTableROB_KASTRA;
            tableROB_KASTRA.KRST.eventUpdate_KRST -= this.Update_KRSTTableROB_KASTRA;
            tableROB_KASTRA.DSP.eventUpdate_DSP -= this.BindControls;
            tableROB_KASTRA.SyRodzWNP.eventUpdate_SySlownik -= this.Update_SyRodzWNPTableROB_KASTRA;
            tableROB_KASTRA.NrInw.eventUpdate_S_Indeks -= this.Update_NrInwTableROB_KASTRA;
            tableROB_KASTRA.SyGrRoMaj.eventUpdate_SySlownik -= this.BindControls;
            tableROB_KASTRA.SyRoMaj.eventUpdate_SySlownik -= this.BindControls;
            tableROB_KASTRA.SyGoWy.eventUpdate_SySlownik -= this.BindControls;
            tableROB_KASTRA.SyRodzDz.eventUpdate_SySlownik -= this.BindControls;
            tableROB_KASTRA.SyTyp.eventUpdate_SySlownik -= this.Update_SyTypTableROB_KASTRA;
            tableROB_KASTRA.eventUpdate_DzEkspl -= this.BindControls;
            tableROB_KASTRA.WskWNP.eventUpdate_Tak_Nie_P -= this.Update_WskWNPTableROB_KASTRA;
            tableROB_KASTRA.SyGrWNP.eventUpdate_SySlownik -= this.Update_SyGrWNPTableROB_KASTRA;
            tableROB_KASTRA.Nazwa.eventUpdate_NZ_asortymentu -= this.BindControls;
            tableROB_KASTRA.StopaBil.eventUpdate_S_Procent -= this.BindControls;
            tableROB_KASTRA.WspPodwBil.eventUpdate_S_Wspolczynnik_podw_ -= this.BindControls;
            tableROB_KASTRA.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ -= this.BindControls;
            tableROB_KASTRA.MetodaBil.eventUpdate_S_Metoda_amortyzacji -= this.BindControls;
            tableROB_KASTRA.BlokadaBil.eventUpdate_Tak_Nie_P -= this.BindControls;
            tableROB_KASTRA.Sezon.eventUpdate_Tak_Nie_P -= this.BindControls;
            v_WP_BO.eventUpdate_S_Kwota -= this.BindControls;
            tableROB_KASTRA.WPBOMM.eventUpdate_S_Kwota -= this.Update_WPBOMMTableROB_KASTRA;
            tableROB_KASTRA.WPBORR.eventUpdate_S_Kwota -= this.Update_WPBORRTableROB_KASTRA;
            v_Um_BO.eventUpdate_S_Kwota -= this.BindControls;
            tableROB_KASTRA.UmBOMM.eventUpdate_S_Kwota -= this.Update_UmBOMMTableROB_KASTRA;
            tableROB_KASTRA.UmBORR.eventUpdate_S_Kwota -= this.Update_UmBORRTableROB_KASTRA;
            v_WP_Przych.eventUpdate_S_Kwota -= this.BindControls;
            tableROB_KASTRA.WPPrzychMM.eventUpdate_S_Kwota -= this.Update_WPPrzychMMTableROB_KASTRA;
            tableROB_KASTRA.WPPrzychRR.eventUpdate_S_Kwota -= this.Update_WPPrzychRRTableROB_KASTRA;
            v_Um_Przych.eventUpdate_S_Kwota -= this.BindControls;
            tableROB_KASTRA.UmPrzychMM.eventUpdate_S_Kwota -= this.Update_UmPrzychMMTableROB_KASTRA;
            tableROB_KASTRA.UmPrzychRR.eventUpdate_S_Kwota -= this.Update_UmPrzychRRTableROB_KASTRA;
            v_WP_Rozch.eventUpdate_S_Kwota -= this.BindControls;
            tableROB_KASTRA.WPRozOgMM.eventUpdate_S_Kwota -= this.Update_WPRozOgMMTableROB_KASTRA;
            tableROB_KASTRA.WPRozOgRR.eventUpdate_S_Kwota -= this.Update_WPRozOgRRTableROB_KASTRA;
            v_Um_Rozch.eventUpdate_S_Kwota -= this.BindControls;
            tableROB_KASTRA.UmRozOgMM.eventUpdate_S_Kwota -= this.Update_UmRozOgMMTableROB_KASTRA;
            tableROB_KASTRA.UmRozOgRR.eventUpdate_S_Kwota -= this.Update_UmRozOgRRTableROB_KASTRA;
            v_Um_Biez.eventUpdate_S_Kwota -= this.BindControls;
            tableROB_KASTRA.UmBiezMM.eventUpdate_S_Kwota -= this.Update_UmBiezMMTableROB_KASTRA;
            tableROB_KASTRA.UmBiezRR.eventUpdate_S_Kwota -= this.Update_UmBiezRRTableROB_KASTRA;
            v_Um_Kor.eventUpdate_S_Kwota -= this.BindControls;
            tableROB_KASTRA.UmKorMM.eventUpdate_S_Kwota -= this.Update_UmKorMMTableROB_KASTRA;
            tableROB_KASTRA.UmKorRR.eventUpdate_S_Kwota -= this.Update_UmKorRRTableROB_KASTRA;
            tableROB_KASTRA.WPBrutto.eventUpdate_S_Kwota -= this.BindControls;
            v_Wartosc_na_wydr.eventUpdate_S_Kwota -= this.BindControls;
            tableROB_KASTRA.WPRozCzRR.eventUpdate_S_Kwota -= this.BindControls;
            tableROB_KASTRA.UmNarast.eventUpdate_S_Kwota -= this.BindControls;
            tableROB_KASTRA.UmRozCzRR.eventUpdate_S_Kwota -= this.BindControls;
            v_UmBiezZaOkres.eventUpdate_S_Kwota -= this.BindControls;
            v_WB_BZ.eventUpdate_S_Kwota -= this.BindControls;
            v_Um_BZ.eventUpdate_S_Kwota -= this.BindControls;
            v_Kontrola_1.eventUpdate_S_Kwota -= this.BindControls;
            v_Kontrola_2.eventUpdate_S_Kwota -= this.BindControls;
            tableROB_KASTRA.WskRozchCa.eventUpdate_Tak_Nie_P -= this.BindControls;
            tableROB_KASTRA.NrFabr.eventUpdate_NrFabr -= this.BindControls;
            vs_Zaklad.eventUpdate_SY_zakladu_Z -= this.BindControls;

            this.eventUpdate_vs_StanKoszt -= this.BindControls;
            this.eventUpdate_vs_Grupa -= this.BindControls;
            this.eventUpdate_vs_PodGrp -= this.BindControls;
            this.eventUpdate_vs_KRST -= this.BindControls;
            tableAMSZaklLink66.eventUpdate_Rok -= this.BindControls;
            tableAMSZaklLink66.eventUpdate_SyZak -= this.BindControls;
            tableAMSZaklLink66.eventUpdate_NaZak -= this.BindControls;
            tableAMStanKoszLink72.eventUpdate_Rok -= this.BindControls;
            tableAMStanKoszLink72.eventUpdate_SyZak -= this.BindControls;
            tableAMStanKoszLink72.eventUpdate_SyStan -= this.BindControls;
            tableAMStanKoszLink72.eventUpdate_NaStan -= this.BindControls;
            tableAMStanKoszLink72.eventUpdate_AdStan -= this.BindControls;
            tableAMSezonLink80.eventUpdate_Rok -= this.BindControls;
            tableAMSezonLink80.eventUpdate_KRST -= this.BindControls;
            tableAMSezonLink80.eventUpdate_NrInw -= this.BindControls;
            tableAMSezonLink80.eventUpdate_IloMies -= this.BindControls;
            v_S_WP_BO_KRST.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_BO_KRST.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_Milaro_KRST.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_Milaro_KRST.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_Roz_KRST.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_Roz_KRST.eventUpdate_S_Kwota -= this.BindControls;
            v_S_UB_Okr_KRST.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_BZ_KRST.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_BZ_KRST.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_BO_PodGrp.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_BO_PodGrp.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_Milaro_PodGrp.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_Milaro_PodGrp.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_Roz_PodGrp.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_Roz_PodGrp.eventUpdate_S_Kwota -= this.BindControls;
            v_S_UB_Okr_PodGrp.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_BZ_PodGrp.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_BZ_PodGrp.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_BO_Grp.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_BO_Grp.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_Milaro_Grp.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_Milaro_Grp.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_Roz_Grp.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_Roz_Grp.eventUpdate_S_Kwota -= this.BindControls;
            v_S_UB_Okr_Grp.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_BZ_Grp.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_BZ_Grp.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_BO_Stan.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_BO_Stan.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_Milaro_Stan.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_Milaro_Stan.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_Roz_Stan.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_Roz_Stan.eventUpdate_S_Kwota -= this.BindControls;
            v_S_UB_Okr_Stan.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_BZ_Stan.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_BZ_Stan.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_BO_Zakl.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_BO_Zakl.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_Milaro_Zakl.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_Milaro_Zakl.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_Roz_Zakl.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_Roz_Zakl.eventUpdate_S_Kwota -= this.BindControls;
            v_S_UB_Okr_Zakl.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_BZ_Zakl.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_BZ_Zakl.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_BO_Przeds.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_BO_Przeds.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_Milaro_Przeds.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_Milaro_Przeds.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_Roz_Przeds.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_Roz_Przeds.eventUpdate_S_Kwota -= this.BindControls;
            v_S_UB_Okr_Przeds.eventUpdate_S_Kwota -= this.BindControls;
            v_S_WP_BZ_Przeds.eventUpdate_S_Kwota -= this.BindControls;
            v_S_Um_BZ_Przeds.eventUpdate_S_Kwota -= this.BindControls;
            tableROB_KASTRA.MetodaPod.eventUpdate_S_Metoda_amortyzacji -= this.BindControls;

            this.eventUpdate_WIELKI_LOG -= this.BindControls;
            tableDokPrzerzLink151.Rok.eventUpdate_Rok -= this.BindControls;
            tableDokPrzerzLink151.Mc.eventUpdate_Miesiac -= this.BindControls;
            tableDokPrzerzLink151.NrInw.eventUpdate_S_Indeks -= this.BindControls;
            tableDokPrzerzLink151.NrKol.eventUpdate_Nr_kolejny -= this.Update_NrKolTableDokPrzerzLink151;
            tableDokPrzerzLink151.PartSyZak.eventUpdate_SY_zakladu_Z -= this.Update_PartSyZakTableDokPrzerzLink151;

            this.eventUpdate_v_dodatek -= this.BindControls;
        }
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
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
            data_v_WP_BO.Register(reflect, "v-WP BO");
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
            data_v_Wartosc_na_wydr.Register(reflect, "v-Wartosc (na wydr)");
            tableROB_KASTRA.RegisterWPRozCzRR(reflect);
            tableROB_KASTRA.RegisterUmNarast(reflect);
            tableROB_KASTRA.RegisterUmRozCzRR(reflect);
            data_v_UmBiezZaOkres.Register(reflect, "v-UmBiezZaOkres");
            data_v_WB_BZ.Register(reflect, "v-WB BZ");
            data_v_Um_BZ.Register(reflect, "v-Um BZ");
            data_v_Kontrola_1.Register(reflect, "v-Kontrola 1");
            data_v_Kontrola_2.Register(reflect, "v-Kontrola 2");
            tableROB_KASTRA.RegisterWskRozchCa(reflect);
            tableROB_KASTRA.RegisterNrFabr(reflect);
            data_vs_Zaklad.Register(reflect, "vs-Zaklad");
            reflect.Register("vs-StanKoszt", null, typeof(Int64),
                new FieldStack.GetValue(() => { return vs_StanKoszt; }),                
                new FieldStack.SetValue((object val) => { vs_StanKoszt = (Int64)val; }),
                new FieldStack.SetValue((object val) => { field_vs_StanKoszt = (Int64)val; }),
                new FieldStack.IsDirty(() => { return isDirty_vs_StanKoszt; }));
            reflect.Register("vs-Grupa", null, typeof(string), new FieldStack.GetValue(() => { return vs_Grupa; }), 
                new FieldStack.SetValue((object val) => { vs_Grupa = (string)val; }), 
                new FieldStack.SetValue((object val) => { field_vs_Grupa = (string)val; }), 
                new FieldStack.IsDirty(() => { return isDirty_vs_Grupa; }));
            reflect.Register("vs-PodGrp", null, typeof(string), new FieldStack.GetValue(() => { return vs_PodGrp; }), 
                new FieldStack.SetValue((object val) => { vs_PodGrp = (string)val; }), 
                new FieldStack.SetValue((object val) => { field_vs_PodGrp = (string)val; }), 
                new FieldStack.IsDirty(() => { return isDirty_vs_PodGrp; }));
            reflect.Register("vs-KRST", null, typeof(string), new FieldStack.GetValue(() => { return vs_KRST; }), 
                new FieldStack.SetValue((object val) => { vs_KRST = (string)val; }), 
                new FieldStack.SetValue((object val) => { field_vs_KRST = (string)val; }), 
                new FieldStack.IsDirty(() => { return isDirty_vs_KRST; }));
            tableAMSZaklLink66.RegisterRok(reflect);
            tableAMSZaklLink66.RegisterSyZak(reflect);
            tableAMSZaklLink66.RegisterNaZak(reflect);
            tableAMStanKoszLink72.RegisterRok(reflect);
            tableAMStanKoszLink72.RegisterSyZak(reflect);
            tableAMStanKoszLink72.RegisterSyStan(reflect);
            tableAMStanKoszLink72.RegisterNaStan(reflect);
            tableAMStanKoszLink72.RegisterAdStan(reflect);
            tableAMSezonLink80.RegisterRok(reflect);
            tableAMSezonLink80.RegisterKRST(reflect);
            tableAMSezonLink80.RegisterNrInw(reflect);
            tableAMSezonLink80.RegisterIloMies(reflect);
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
            tableROB_KASTRA.RegisterMetodaPod(reflect);
            reflect.Register("WIELKI LOG", null, typeof(bool), new FieldStack.GetValue(() => { return WIELKI_LOG; }), 
                new FieldStack.SetValue((object val) => { WIELKI_LOG = (bool)val; }), 
                new FieldStack.SetValue((object val) => { field_WIELKI_LOG = (bool)val; }), 
                new FieldStack.IsDirty(() => { return isDirty_WIELKI_LOG; }));
            tableDokPrzerzLink151.RegisterRok(reflect);
            tableDokPrzerzLink151.RegisterMc(reflect);
            tableDokPrzerzLink151.RegisterNrInw(reflect);
            tableDokPrzerzLink151.RegisterNrKol(reflect);
            tableDokPrzerzLink151.RegisterPartSyZak(reflect);
            reflect.Register("v-dodatek", null, typeof(string), new FieldStack.GetValue(() => { return v_dodatek; }), 
                new FieldStack.SetValue((object val) => { v_dodatek = (string)val; }), 
                new FieldStack.SetValue((object val) => { field_v_dodatek = (string)val; }), 
                new FieldStack.IsDirty(() => { return isDirty_v_dodatek; }));
        }
    }
}
