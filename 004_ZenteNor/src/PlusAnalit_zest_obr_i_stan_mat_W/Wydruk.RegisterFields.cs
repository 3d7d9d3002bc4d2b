using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
	public partial class Wydruk : Form
	{
		private void RegisterFields()
		{
			// A new FieldStack replaces the previous one on every call, so fields must all be
			// registered again in this one pass.
			reflect = new FieldStack(this, false);
			// The period and key columns of ROB_KASTRA (year, month and codes) are registered
			// first, ahead of the descriptive columns and amounts.
			tableROB_KASTRA.RegisterRok(reflect);
			tableROB_KASTRA.RegisterMiesiac(reflect);
			tableROB_KASTRA.RegisterSyZak(reflect);
			tableROB_KASTRA.RegisterSyStan(reflect);
			tableROB_KASTRA.RegisterSyMod(reflect);
			//ROB_KASTRA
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
			//v-WP BO
			data_v_WP_BO.Register(reflect, "v-WP BO");
			tableROB_KASTRA.RegisterWPBOMM(reflect);
			tableROB_KASTRA.RegisterWPBORR(reflect);
			//v-Um BO
			data_v_Um_BO.Register(reflect, "v-Um BO");
			tableROB_KASTRA.RegisterUmBOMM(reflect);
			tableROB_KASTRA.RegisterUmBORR(reflect);
			//v-WP Przych
			data_v_WP_Przych.Register(reflect, "v-WP Przych");
			tableROB_KASTRA.RegisterWPPrzychMM(reflect);
			tableROB_KASTRA.RegisterWPPrzychRR(reflect);
			//v-Um Przych
			data_v_Um_Przych.Register(reflect, "v-Um Przych");
			tableROB_KASTRA.RegisterUmPrzychMM(reflect);
			tableROB_KASTRA.RegisterUmPrzychRR(reflect);
			//v-WP Rozch
			data_v_WP_Rozch.Register(reflect, "v-WP Rozch");
			tableROB_KASTRA.RegisterWPRozOgMM(reflect);
			tableROB_KASTRA.RegisterWPRozOgRR(reflect);
			//v-Um Rozch
			data_v_Um_Rozch.Register(reflect, "v-Um Rozch");
			tableROB_KASTRA.RegisterUmRozOgMM(reflect);
			tableROB_KASTRA.RegisterUmRozOgRR(reflect);
			//v-Um Biez
			data_v_Um_Biez.Register(reflect, "v-Um Biez");
			tableROB_KASTRA.RegisterUmBiezMM(reflect);
			tableROB_KASTRA.RegisterUmBiezRR(reflect);
			//v-Um Kor
			data_v_Um_Kor.Register(reflect, "v-Um Kor");
			tableROB_KASTRA.RegisterUmKorMM(reflect);
			tableROB_KASTRA.RegisterUmKorRR(reflect);
			//ROB_KASTRA
			tableROB_KASTRA.RegisterWPBrutto(reflect);
			//v-Wartosc (na wydr)
			data_v_Wartosc_na_wydr.Register(reflect, "v-Wartosc (na wydr)");
			tableROB_KASTRA.RegisterWPRozCzRR(reflect);
			tableROB_KASTRA.RegisterUmNarast(reflect);
			tableROB_KASTRA.RegisterUmRozCzRR(reflect);
			//v-UmBiezZaOkres
			data_v_UmBiezZaOkres.Register(reflect, "v-UmBiezZaOkres");
			//v-WB BZ
			data_v_WB_BZ.Register(reflect, "v-WB BZ");
			//v-Um BZ
			data_v_Um_BZ.Register(reflect, "v-Um BZ");
			//v-Kontrola 1
			data_v_Kontrola_1.Register(reflect, "v-Kontrola 1");
			//v-Kontrola 2
			data_v_Kontrola_2.Register(reflect, "v-Kontrola 2");
			//ROB_KASTRA
			tableROB_KASTRA.RegisterWskRozchCa(reflect);
			//vs-Mater/Stan
			reflect.Register("vs-Mater/Stan", null, typeof(long),
				delegate() { return vs_MaterStan; },
				delegate(object val) { vs_MaterStan = (long)val; },
				delegate(object val) { field_vs_MaterStan = (long)val; },
				delegate() { return isDirty_vs_MaterStan; });
			//vs-Stan./Zakl.
			reflect.Register("vs-Stan./Zakl.", null, typeof(long),
				delegate() { return vs_Stan_Zakl_; },
				delegate(object val) { vs_Stan_Zakl_ = (long)val; },
				delegate(object val) { field_vs_Stan_Zakl_ = (long)val; },
				delegate() { return isDirty_vs_Stan_Zakl_; });
			//vs-Zakl./Mater
			reflect.Register("vs-Zakl./Mater", null, typeof(long),
				delegate() { return vs_Zakl_Mater; },
				delegate(object val) { vs_Zakl_Mater = (long)val; },
				delegate(object val) { field_vs_Zakl_Mater = (long)val; },
				delegate() { return isDirty_vs_Zakl_Mater; });
			//vs-Grupa
			reflect.Register("vs-Grupa", null, typeof(long),
				delegate() { return vs_Grupa; },
				delegate(object val) { vs_Grupa = (long)val; },
				delegate(object val) { field_vs_Grupa = (long)val; },
				delegate() { return isDirty_vs_Grupa; });
			//vs-PodGrp
			reflect.Register("vs-PodGrp", null, typeof(long),
				delegate() { return vs_PodGrp; },
				delegate(object val) { vs_PodGrp = (long)val; },
				delegate(object val) { field_vs_PodGrp = (long)val; },
				delegate() { return isDirty_vs_PodGrp; });
			//vs-KRST
			reflect.Register("vs-KRST", null, typeof(long),
				delegate() { return vs_KRST; },
				delegate(object val) { vs_KRST = (long)val; },
				delegate(object val) { field_vs_KRST = (long)val; },
				delegate() { return isDirty_vs_KRST; });
			//AMSZaklLink
			tableAMSZaklLink67.RegisterRok(reflect);
			tableAMSZaklLink67.RegisterSyZak(reflect);
			tableAMSZaklLink67.RegisterNaZak(reflect);
			//AMStanKoszLink
			tableAMStanKoszLink73.RegisterRok(reflect);
			tableAMStanKoszLink73.RegisterSyZak(reflect);
			tableAMStanKoszLink73.RegisterSyStan(reflect);
			tableAMStanKoszLink73.RegisterNaStan(reflect);
			tableAMStanKoszLink73.RegisterAdStan(reflect);
			//AMSMOdLink
			tableAMSMOdLink81.RegisterRok(reflect);
			tableAMSMOdLink81.RegisterSyZak(reflect);
			tableAMSMOdLink81.RegisterSyStan(reflect);
			tableAMSMOdLink81.RegisterSyMOd(reflect);
			tableAMSMOdLink81.RegisterNaMOd(reflect);
			//AMSezonLink
			tableAMSezonLink89.RegisterRok(reflect);
			tableAMSezonLink89.RegisterKRST(reflect);
			tableAMSezonLink89.RegisterNrInw(reflect);
			tableAMSezonLink89.RegisterIloMies(reflect);
			//v-S WP BO  KRST
			data_v_S_WP_BO_KRST.Register(reflect, "v-S WP BO  KRST");
			//v-S Um BO  KRST
			data_v_S_Um_BO_KRST.Register(reflect, "v-S Um BO  KRST");
			//v-S WP Milaro KRST
			data_v_S_WP_Milaro_KRST.Register(reflect, "v-S WP Milaro KRST");
			//v-S Um Milaro KRST
			data_v_S_Um_Milaro_KRST.Register(reflect, "v-S Um Milaro KRST");
			//v-S WP Roz KRST
			data_v_S_WP_Roz_KRST.Register(reflect, "v-S WP Roz KRST");
			//v-S Um Roz KRST
			data_v_S_Um_Roz_KRST.Register(reflect, "v-S Um Roz KRST");
			//v-S UB Okr KRST
			data_v_S_UB_Okr_KRST.Register(reflect, "v-S UB Okr KRST");
			//v-S WP BZ  KRST
			data_v_S_WP_BZ_KRST.Register(reflect, "v-S WP BZ  KRST");
			//v-S Um BZ  KRST
			data_v_S_Um_BZ_KRST.Register(reflect, "v-S Um BZ  KRST");
			//v-S WP BO  PodGrp
			data_v_S_WP_BO_PodGrp.Register(reflect, "v-S WP BO  PodGrp");
			//v-S Um BO  PodGrp
			data_v_S_Um_BO_PodGrp.Register(reflect, "v-S Um BO  PodGrp");
			//v-S WP Milaro PodGrp
			data_v_S_WP_Milaro_PodGrp.Register(reflect, "v-S WP Milaro PodGrp");
			//v-S Um Milaro PodGrp
			data_v_S_Um_Milaro_PodGrp.Register(reflect, "v-S Um Milaro PodGrp");
			//v-S WP Roz PodGrp
			data_v_S_WP_Roz_PodGrp.Register(reflect, "v-S WP Roz PodGrp");
			//v-S Um Roz PodGrp
			data_v_S_Um_Roz_PodGrp.Register(reflect, "v-S Um Roz PodGrp");
			//v-S UB Okr PodGrp
			data_v_S_UB_Okr_PodGrp.Register(reflect, "v-S UB Okr PodGrp");
			//v-S WP BZ  PodGrp
			data_v_S_WP_BZ_PodGrp.Register(reflect, "v-S WP BZ  PodGrp");
			//v-S Um BZ  PodGrp
			data_v_S_Um_BZ_PodGrp.Register(reflect, "v-S Um BZ  PodGrp");
			//v-S WP BO  Grp
			data_v_S_WP_BO_Grp.Register(reflect, "v-S WP BO  Grp");
			//v-S Um BO  Grp
			data_v_S_Um_BO_Grp.Register(reflect, "v-S Um BO  Grp");
			//v-S WP Milaro Grp
			data_v_S_WP_Milaro_Grp.Register(reflect, "v-S WP Milaro Grp");
			//v-S Um Milaro Grp
			data_v_S_Um_Milaro_Grp.Register(reflect, "v-S Um Milaro Grp");
			//v-S WP Roz Grp
			data_v_S_WP_Roz_Grp.Register(reflect, "v-S WP Roz Grp");
			//v-S Um Roz Grp
			data_v_S_Um_Roz_Grp.Register(reflect, "v-S Um Roz Grp");
			//v-S UB Okr Grp
			data_v_S_UB_Okr_Grp.Register(reflect, "v-S UB Okr Grp");
			//v-S WP BZ  Grp
			data_v_S_WP_BZ_Grp.Register(reflect, "v-S WP BZ  Grp");
			//v-S Um BZ  Grp
			data_v_S_Um_BZ_Grp.Register(reflect, "v-S Um BZ  Grp");
			//v-S WP BO  Mat
			data_v_S_WP_BO_Mat.Register(reflect, "v-S WP BO  Mat");
			//v-S Um BO  Mat
			data_v_S_Um_BO_Mat.Register(reflect, "v-S Um BO  Mat");
			//v-S WP Milaro Mat
			data_v_S_WP_Milaro_Mat.Register(reflect, "v-S WP Milaro Mat");
			//v-S Um Milaro Mat
			data_v_S_Um_Milaro_Mat.Register(reflect, "v-S Um Milaro Mat");
			//v-S WP Roz Mat
			data_v_S_WP_Roz_Mat.Register(reflect, "v-S WP Roz Mat");
			//v-S Um Roz Mat
			data_v_S_Um_Roz_Mat.Register(reflect, "v-S Um Roz Mat");
			//v-S UB Okr Mat
			data_v_S_UB_Okr_Mat.Register(reflect, "v-S UB Okr Mat");
			//v-S WP BZ  Mat
			data_v_S_WP_BZ_Mat.Register(reflect, "v-S WP BZ  Mat");
			//v-S Um BZ  Mat
			data_v_S_Um_BZ_Mat.Register(reflect, "v-S Um BZ  Mat");
			//v-S WP BO  Stan
			data_v_S_WP_BO_Stan.Register(reflect, "v-S WP BO  Stan");
			//v-S Um BO  Stan
			data_v_S_Um_BO_Stan.Register(reflect, "v-S Um BO  Stan");
			//v-S WP Milaro Stan
			data_v_S_WP_Milaro_Stan.Register(reflect, "v-S WP Milaro Stan");
			//v-S Um Milaro Stan
			data_v_S_Um_Milaro_Stan.Register(reflect, "v-S Um Milaro Stan");
			//v-S WP Roz Stan
			data_v_S_WP_Roz_Stan.Register(reflect, "v-S WP Roz Stan");
			//v-S Um Roz Stan
			data_v_S_Um_Roz_Stan.Register(reflect, "v-S Um Roz Stan");
			//v-S UB Okr Stan
			data_v_S_UB_Okr_Stan.Register(reflect, "v-S UB Okr Stan");
			//v-S WP BZ  Stan
			data_v_S_WP_BZ_Stan.Register(reflect, "v-S WP BZ  Stan");
			//v-S Um BZ  Stan
			data_v_S_Um_BZ_Stan.Register(reflect, "v-S Um BZ  Stan");
			//v-S WP BO  Zakl
			data_v_S_WP_BO_Zakl.Register(reflect, "v-S WP BO  Zakl");
			//v-S Um BO  Zakl
			data_v_S_Um_BO_Zakl.Register(reflect, "v-S Um BO  Zakl");
			//v-S WP Milaro Zakl
			data_v_S_WP_Milaro_Zakl.Register(reflect, "v-S WP Milaro Zakl");
			//v-S Um Milaro Zakl
			data_v_S_Um_Milaro_Zakl.Register(reflect, "v-S Um Milaro Zakl");
			//v-S WP Roz Zakl
			data_v_S_WP_Roz_Zakl.Register(reflect, "v-S WP Roz Zakl");
			//v-S Um Roz Zakl
			data_v_S_Um_Roz_Zakl.Register(reflect, "v-S Um Roz Zakl");
			//v-S UB Okr Zakl
			data_v_S_UB_Okr_Zakl.Register(reflect, "v-S UB Okr Zakl");
			//v-S WP BZ  Zakl
			data_v_S_WP_BZ_Zakl.Register(reflect, "v-S WP BZ  Zakl");
			//v-S Um BZ  Zakl
			data_v_S_Um_BZ_Zakl.Register(reflect, "v-S Um BZ  Zakl");
			//v-S WP BO  Przeds
			data_v_S_WP_BO_Przeds.Register(reflect, "v-S WP BO  Przeds");
			//v-S Um BO  Przeds
			data_v_S_Um_BO_Przeds.Register(reflect, "v-S Um BO  Przeds");
			//v-S WP Milaro Przeds
			data_v_S_WP_Milaro_Przeds.Register(reflect, "v-S WP Milaro Przeds");
			//v-S Um Milaro Przeds
			data_v_S_Um_Milaro_Przeds.Register(reflect, "v-S Um Milaro Przeds");
			//v-S WP Roz Przeds
			data_v_S_WP_Roz_Przeds.Register(reflect, "v-S WP Roz Przeds");
			//v-S Um Roz Przeds
			data_v_S_Um_Roz_Przeds.Register(reflect, "v-S Um Roz Przeds");
			//v-S UB Okr Przeds
			data_v_S_UB_Okr_Przeds.Register(reflect, "v-S UB Okr Przeds");
			//v-S WP BZ  Przeds
			data_v_S_WP_BZ_Przeds.Register(reflect, "v-S WP BZ  Przeds");
			//v-S Um BZ  Przeds
			data_v_S_Um_BZ_Przeds.Register(reflect, "v-S Um BZ  Przeds");
			//vs-byla ns
			reflect.Register("vs-byla ns", null, typeof(bool),
				delegate() { return vs_byla_ns; },
				delegate(object val) { vs_byla_ns = (bool)val; },
				delegate(object val) { field_vs_byla_ns = (bool)val; },
				delegate() { return isDirty_vs_byla_ns; });
		}

		/// <summary>
		/// Every value registered above has its dirty flag cleared here, followed by the five
		/// tables. A value added to RegisterFields needs a matching line here, or its flag stays
		/// set between records.
		/// </summary>
		private void ResetDirty()
		{
			v_WP_BO.isDirty_S_Kwota = false; //v-WP BO
			v_Um_BO.isDirty_S_Kwota = false; //v-Um BO
			v_WP_Przych.isDirty_S_Kwota = false; //v-WP Przych
			v_Um_Przych.isDirty_S_Kwota = false; //v-Um Przych
			v_WP_Rozch.isDirty_S_Kwota = false; //v-WP Rozch
			v_Um_Rozch.isDirty_S_Kwota = false; //v-Um Rozch
			v_Um_Biez.isDirty_S_Kwota = false; //v-Um Biez
			v_Um_Kor.isDirty_S_Kwota = false; //v-Um Kor
			v_Wartosc_na_wydr.isDirty_S_Kwota = false; //v-Wartosc (na wydr)
			v_UmBiezZaOkres.isDirty_S_Kwota = false; //v-UmBiezZaOkres
			v_WB_BZ.isDirty_S_Kwota = false; //v-WB BZ
			v_Um_BZ.isDirty_S_Kwota = false; //v-Um BZ
			v_Kontrola_1.isDirty_S_Kwota = false; //v-Kontrola 1
			v_Kontrola_2.isDirty_S_Kwota = false; //v-Kontrola 2
			// The vs- values keep their own dirty flags on the form rather than on a data object.
			isDirty_vs_MaterStan = false; //vs-Mater/Stan
			isDirty_vs_Stan_Zakl_ = false; //vs-Stan./Zakl.
			isDirty_vs_Zakl_Mater = false; //vs-Zakl./Mater
			isDirty_vs_Grupa = false; //vs-Grupa
			isDirty_vs_PodGrp = false; //vs-PodGrp
			isDirty_vs_KRST = false; //vs-KRST
			v_S_WP_BO_KRST.isDirty_S_Kwota = false; //v-S WP BO  KRST
			v_S_Um_BO_KRST.isDirty_S_Kwota = false; //v-S Um BO  KRST
			v_S_WP_Milaro_KRST.isDirty_S_Kwota = false; //v-S WP Milaro KRST
			v_S_Um_Milaro_KRST.isDirty_S_Kwota = false; //v-S Um Milaro KRST
			v_S_WP_Roz_KRST.isDirty_S_Kwota = false; //v-S WP Roz KRST
			v_S_Um_Roz_KRST.isDirty_S_Kwota = false; //v-S Um Roz KRST
			v_S_UB_Okr_KRST.isDirty_S_Kwota = false; //v-S UB Okr KRST
			v_S_WP_BZ_KRST.isDirty_S_Kwota = false; //v-S WP BZ  KRST
			v_S_Um_BZ_KRST.isDirty_S_Kwota = false; //v-S Um BZ  KRST
			v_S_WP_BO_PodGrp.isDirty_S_Kwota = false; //v-S WP BO  PodGrp
			v_S_Um_BO_PodGrp.isDirty_S_Kwota = false; //v-S Um BO  PodGrp
			v_S_WP_Milaro_PodGrp.isDirty_S_Kwota = false; //v-S WP Milaro PodGrp
			v_S_Um_Milaro_PodGrp.isDirty_S_Kwota = false; //v-S Um Milaro PodGrp
			v_S_WP_Roz_PodGrp.isDirty_S_Kwota = false; //v-S WP Roz PodGrp
			v_S_Um_Roz_PodGrp.isDirty_S_Kwota = false; //v-S Um Roz PodGrp
			v_S_UB_Okr_PodGrp.isDirty_S_Kwota = false; //v-S UB Okr PodGrp
			v_S_WP_BZ_PodGrp.isDirty_S_Kwota = false; //v-S WP BZ  PodGrp
			v_S_Um_BZ_PodGrp.isDirty_S_Kwota = false; //v-S Um BZ  PodGrp
			v_S_WP_BO_Grp.isDirty_S_Kwota = false; //v-S WP BO  Grp
			v_S_Um_BO_Grp.isDirty_S_Kwota = false; //v-S Um BO  Grp
			v_S_WP_Milaro_Grp.isDirty_S_Kwota = false; //v-S WP Milaro Grp
			v_S_Um_Milaro_Grp.isDirty_S_Kwota = false; //v-S Um Milaro Grp
			v_S_WP_Roz_Grp.isDirty_S_Kwota = false; //v-S WP Roz Grp
			v_S_Um_Roz_Grp.isDirty_S_Kwota = false; //v-S Um Roz Grp
			v_S_UB_Okr_Grp.isDirty_S_Kwota = false; //v-S UB Okr Grp
			v_S_WP_BZ_Grp.isDirty_S_Kwota = false; //v-S WP BZ  Grp
			v_S_Um_BZ_Grp.isDirty_S_Kwota = false; //v-S Um BZ  Grp
			v_S_WP_BO_Mat.isDirty_S_Kwota = false; //v-S WP BO  Mat
			v_S_Um_BO_Mat.isDirty_S_Kwota = false; //v-S Um BO  Mat
			v_S_WP_Milaro_Mat.isDirty_S_Kwota = false; //v-S WP Milaro Mat
			v_S_Um_Milaro_Mat.isDirty_S_Kwota = false; //v-S Um Milaro Mat
			v_S_WP_Roz_Mat.isDirty_S_Kwota = false; //v-S WP Roz Mat
			v_S_Um_Roz_Mat.isDirty_S_Kwota = false; //v-S Um Roz Mat
			v_S_UB_Okr_Mat.isDirty_S_Kwota = false; //v-S UB Okr Mat
			v_S_WP_BZ_Mat.isDirty_S_Kwota = false; //v-S WP BZ  Mat
			v_S_Um_BZ_Mat.isDirty_S_Kwota = false; //v-S Um BZ  Mat
			v_S_WP_BO_Stan.isDirty_S_Kwota = false; //v-S WP BO  Stan
			v_S_Um_BO_Stan.isDirty_S_Kwota = false; //v-S Um BO  Stan
			v_S_WP_Milaro_Stan.isDirty_S_Kwota = false; //v-S WP Milaro Stan
			v_S_Um_Milaro_Stan.isDirty_S_Kwota = false; //v-S Um Milaro Stan
			v_S_WP_Roz_Stan.isDirty_S_Kwota = false; //v-S WP Roz Stan
			v_S_Um_Roz_Stan.isDirty_S_Kwota = false; //v-S Um Roz Stan
			v_S_UB_Okr_Stan.isDirty_S_Kwota = false; //v-S UB Okr Stan
			v_S_WP_BZ_Stan.isDirty_S_Kwota = false; //v-S WP BZ  Stan
			v_S_Um_BZ_Stan.isDirty_S_Kwota = false; //v-S Um BZ  Stan
			v_S_WP_BO_Zakl.isDirty_S_Kwota = false; //v-S WP BO  Zakl
			v_S_Um_BO_Zakl.isDirty_S_Kwota = false; //v-S Um BO  Zakl
			v_S_WP_Milaro_Zakl.isDirty_S_Kwota = false; //v-S WP Milaro Zakl
			v_S_Um_Milaro_Zakl.isDirty_S_Kwota = false; //v-S Um Milaro Zakl
			v_S_WP_Roz_Zakl.isDirty_S_Kwota = false; //v-S WP Roz Zakl
			v_S_Um_Roz_Zakl.isDirty_S_Kwota = false; //v-S Um Roz Zakl
			v_S_UB_Okr_Zakl.isDirty_S_Kwota = false; //v-S UB Okr Zakl
			v_S_WP_BZ_Zakl.isDirty_S_Kwota = false; //v-S WP BZ  Zakl
			v_S_Um_BZ_Zakl.isDirty_S_Kwota = false; //v-S Um BZ  Zakl
			v_S_WP_BO_Przeds.isDirty_S_Kwota = false; //v-S WP BO  Przeds
			v_S_Um_BO_Przeds.isDirty_S_Kwota = false; //v-S Um BO  Przeds
			v_S_WP_Milaro_Przeds.isDirty_S_Kwota = false; //v-S WP Milaro Przeds
			v_S_Um_Milaro_Przeds.isDirty_S_Kwota = false; //v-S Um Milaro Przeds
			v_S_WP_Roz_Przeds.isDirty_S_Kwota = false; //v-S WP Roz Przeds
			v_S_Um_Roz_Przeds.isDirty_S_Kwota = false; //v-S Um Roz Przeds
			v_S_UB_Okr_Przeds.isDirty_S_Kwota = false; //v-S UB Okr Przeds
			v_S_WP_BZ_Przeds.isDirty_S_Kwota = false; //v-S WP BZ  Przeds
			v_S_Um_BZ_Przeds.isDirty_S_Kwota = false; //v-S Um BZ  Przeds
			isDirty_vs_byla_ns = false; //vs-byla ns
			// The tables reset their own column flags after the form-level flags are cleared.
			tableROB_KASTRA.ResetDirty();
			tableAMSZaklLink67.ResetDirty();
			tableAMStanKoszLink73.ResetDirty();
			tableAMSMOdLink81.ResetDirty();
			tableAMSezonLink89.ResetDirty();
		}

		/// <summary>
		/// This factory builds a new form for the given selection each time it is called. No
		/// instance is reused.
		/// </summary>
		public static Wydruk Provide(Selekcja parentControl)
		{
			return new Wydruk(parentControl);
		}

		private void TaskInitialize()
		{
			// Control binding is switched off for the whole initialisation, so the header, options
			// and title steps below run without refreshing controls on each change. It is switched
			// back on only at the end of this method.
			executionControl.BindControls = false; // Suppress control refresh
			// The counter is reset to 0 before any line of this report is appended.
			parent.parent.v_LP = 0;
			// The header program is fetched from the repository with this form as its owner. Its
			// Run takes the current width, printer codes, line count, time stamp and the six
			// header lines as inputs.
			ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);
			ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.P_szerokosc_wydruku, parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int)parent.parent.v_NR_Lini, parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
			// The header program's outputs are copied back into the grand-parent's fields after
			// Run, and must be copied before anything below reads them. The width set here is the
			// one halved for the title further down.
			parent.parent.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
			parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
			// At this point the line count holds only the number of rows the header program
			// reports. The full header length is added to it after the key processing below.
			parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
			parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
			parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
			parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
			parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
			parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
			parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
			parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
			// Pending keys are processed after each sub-step: after the header, after the print
			// options and after centring.
			ProcessKeys(true);
			// The line count becomes the header rows plus the full header length. The optional
			// lines below are chosen by the header rows alone: 6 rows print both, 4 rows
			// neither.
			parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + parent.parent.v_dl_nagl_PELNEGO;
			// The first four header lines are always appended, in order. Each passes through
			// Language.Str with its fixed picture before it is added to the output.
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalit_zest_obr_i_stan_mat_W_L1), new object[] { Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalit_zest_obr_i_stan_mat_W_L2), new object[] { Language.Str(parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalit_zest_obr_i_stan_mat_W_L3), new object[] { Language.Str(parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalit_zest_obr_i_stan_mat_W_L4), new object[] { Language.Str(parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			// Line L5 is appended only when the header rows exceed 4.
			if (parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 4)
			{
				parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalit_zest_obr_i_stan_mat_W_L5), new object[] { Language.Str(parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			}
			// Line L6 is appended only when the header rows exceed 5. It therefore never
			// appears without L5, since a count above 5 is also above 4.
			if (parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 5)
			{
				parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalit_zest_obr_i_stan_mat_W_L6), new object[] { Language.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			}
			// The print options task runs after the header lines are queued and before the title
			// is centred.
			TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
			TaskOpcje_wydruku.Run();
			ProcessKeys(true);
			ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
			// The centring program gets half the print width through Numbers.div. For example, a
			// width of 132 gives 66 and a width of 80 gives 40. The width here is the value
			// returned by the header program, so this call must stay after the copy-back above.
			ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int)Numbers.div(parent.parent.P_szerokosc_wydruku, 2));
			// The centred text replaces the title in place, so later lines print the centred form.
			parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
			ProcessKeys(true);
			executionControl.BindControls = true; // Resume control refresh
		}
	}
}
