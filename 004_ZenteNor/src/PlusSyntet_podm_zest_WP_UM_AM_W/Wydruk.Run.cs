/*
 * Runs one report pass of a Windows Forms print-out over rows read from tableAMNKaSTra, filtered
 * by ranges held on parent.parent. Run wires executionControl and the report line objects, then
 * shows the form. InitDatabase prepares the filtered source, and the per-row methods load, sum and
 * finalize each record. ChangeFinalize_field_vs_ZakladSUFIX prints a block of three groups of
 * totals, checks each group against its balance rules and advances the shared page line counter
 * parent.parent.v_NR_Lini. An Escape during a row asks whether to stop, and the answer kept in
 * parent.parent.v_Czy_nacis_ESC blocks further rows from loading; Terminate, OnClosed and
 * CloseForm shut down child tasks and release the sources, guarded against re-entry.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Database;
using Repository = KMPRuntime.Flow.ClassRepository.Repository;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
	#region Class Wydruk
	public partial class Wydruk : System.Windows.Forms.Form
	{
		public virtual void ChangeFinalize_field_vs_ZakladSUFIX()
		{
			// The flag is OR-ed with its old value, so once any block fails it stays true for the
			// rest of the run. Each group (ST, WNP and the combined v_ZAK_ fields) is checked on
			// three identities: Brutto − Umorzenie = Netto, and AmBil − AmPod equal to the
			// matching M and R NKUP field (for WNP the M field is v_ZAK_WNP_AmMKUP_M). Example:
			// Brutto 1000.00, Umorzenie 400.00, Netto 590.00 gives 600 ≠ 590, so the flag is set.
			parent.vs_byly_bledy = parent.vs_byly_bledy || v_ZAK_WNP_Brutto.S_Kwota - v_ZAK_WNP_Umorzenie.S_Kwota != v_ZAK_WNP_Netto.S_Kwota || v_ZAK_WNP_AmBil_M.S_Kwota - v_ZAK_WNP_AmPod_M.S_Kwota != v_ZAK_WNP_AmMKUP_M.S_Kwota || v_ZAK_WNP_AmBil_R.S_Kwota - v_ZAK_WNP_AmPOd_R.S_Kwota != v_ZAK_WNP_AmNKUP_R.S_Kwota || v_ZAK_ST_Brutto.S_Kwota - v_ZAK_ST_Umorzenie.S_Kwota != v_ZAK_ST_Netto.S_Kwota || v_ZAK_ST_AmBil_M.S_Kwota - v_ZAK_ST_AmPod_M.S_Kwota != v_ZAK_ST_AmNKUP_M.S_Kwota || v_ZAK_ST_AmBil_R.S_Kwota - v_ZAK_ST_AmPod_R.S_Kwota != v_ZAK_ST_AmNKUP_R.S_Kwota || v_ZAK_Brutto.S_Kwota - v_ZAK_Umorzenie.S_Kwota != v_ZAK_Netto.S_Kwota || v_ZAK_AmBil_M.S_Kwota - v_ZAK_AmPod_M.S_Kwota != v_ZAK_AmNKUP_M.S_Kwota || v_ZAK_AmBil_R.S_Kwota - v_ZAK_AmPod_R.S_Kwota != v_ZAK_AmNKUP_R.S_Kwota;
			// Starts a new page through Pocz_STRONY when the block would not fit. With v_NR_Lini
			// 59, v_dl_linii 3 and a page length of 62, 59 + 3 = 62 ≥ 62 triggers the break, so a
			// block ending exactly on the last line also moves to a new page.
			if (parent.parent.v_dl_linii + parent.parent.v_NR_Lini >= parent.parent.P_DL_strony.DL_strony_wydruku)
			{
				TaskPocz_STRONY = Pocz_STRONY.Provide(this);
				TaskPocz_STRONY.Run();
				ProcessKeys(true);
			}
			// Wide layout: one line per group, ST first, then WNP, then combined. When
			// P_Amortyzacja is "2" each line leads with four amounts (AmPod M and R, NKUP M and
			// R); the markers follow: "1" when the M identity fails, "2" for R, "3" for Brutto −
			// Umorzenie, in that order. Example: failing M and Brutto gives "13", and a balanced
			// group with P_Amortyzacja not "2" gives an empty line.
			if (parent.parent.P_Szeroki.Tak_Nie_P)
			{
				v_linijka_1 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?Language.Str(v_ZAK_ST_AmPod_M.S_Kwota, "N#9.2C") + " " + Language.Str(v_ZAK_ST_AmPod_R.S_Kwota, "N#9.2C") + " " + Language.Str(v_ZAK_ST_AmNKUP_M.S_Kwota, "N#9.2C") + " " + Language.Str(v_ZAK_ST_AmNKUP_R.S_Kwota, "N#9.2C") + " ":"") + (v_ZAK_ST_AmBil_M.S_Kwota - v_ZAK_ST_AmPod_M.S_Kwota != v_ZAK_ST_AmNKUP_M.S_Kwota?"1":"") + (v_ZAK_ST_AmBil_R.S_Kwota - v_ZAK_ST_AmPod_R.S_Kwota != v_ZAK_ST_AmNKUP_R.S_Kwota?"2":"") + (v_ZAK_ST_Brutto.S_Kwota - v_ZAK_ST_Umorzenie.S_Kwota != v_ZAK_ST_Netto.S_Kwota?"3":"");
				v_linijka_2 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?Language.Str(v_ZAK_WNP_AmPod_M.S_Kwota, "N#9.2C") + " " + Language.Str(v_ZAK_WNP_AmPOd_R.S_Kwota, "N#9.2C") + " " + Language.Str(v_ZAK_WNP_AmMKUP_M.S_Kwota, "N#9.2C") + " " + Language.Str(v_ZAK_WNP_AmNKUP_R.S_Kwota, "N#9.2C") + " ":"") + (v_ZAK_WNP_AmBil_M.S_Kwota - v_ZAK_WNP_AmPod_M.S_Kwota != v_ZAK_WNP_AmMKUP_M.S_Kwota?"1":"") + (v_ZAK_WNP_AmBil_R.S_Kwota - v_ZAK_WNP_AmPOd_R.S_Kwota != v_ZAK_WNP_AmNKUP_R.S_Kwota?"2":"") + (v_ZAK_WNP_Brutto.S_Kwota - v_ZAK_WNP_Umorzenie.S_Kwota != v_ZAK_WNP_Netto.S_Kwota?"3":"");
				v_linijka_3 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?Language.Str(v_ZAK_AmPod_M.S_Kwota, "N#9.2C") + " " + Language.Str(v_ZAK_AmPod_R.S_Kwota, "N#9.2C") + " " + Language.Str(v_ZAK_AmNKUP_M.S_Kwota, "N#9.2C") + " " + Language.Str(v_ZAK_AmNKUP_R.S_Kwota, "N#9.2C") + " ":"") + (v_ZAK_AmBil_M.S_Kwota - v_ZAK_AmPod_M.S_Kwota != v_ZAK_AmNKUP_M.S_Kwota?"1":"") + (v_ZAK_AmBil_R.S_Kwota - v_ZAK_AmPod_R.S_Kwota != v_ZAK_AmNKUP_R.S_Kwota?"2":"") + (v_ZAK_Brutto.S_Kwota - v_ZAK_Umorzenie.S_Kwota != v_ZAK_Netto.S_Kwota?"3":"");
			}
			if (!parent.parent.P_Szeroki.Tak_Nie_P)
			{
				v_linijka_1 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?Language.Str(v_ZAK_ST_AmPod_M.S_Kwota, "N#9.2C") + " " + Language.Str(v_ZAK_ST_AmNKUP_M.S_Kwota, "N#9.2C") + " ":"") + (v_ZAK_ST_AmBil_M.S_Kwota - v_ZAK_ST_AmPod_M.S_Kwota != v_ZAK_ST_AmNKUP_M.S_Kwota?"1":"") + (v_ZAK_ST_AmBil_R.S_Kwota - v_ZAK_ST_AmPod_R.S_Kwota != v_ZAK_ST_AmNKUP_R.S_Kwota?"2":"") + (v_ZAK_ST_Brutto.S_Kwota - v_ZAK_ST_Umorzenie.S_Kwota != v_ZAK_ST_Netto.S_Kwota?"3":"");
				// Even lines carry no markers; a failed R check shows only as "2" on the odd line
				// above.
				v_linijka_2 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?Language.Str(v_ZAK_ST_AmPod_R.S_Kwota, "N#9.2C") + " " + Language.Str(v_ZAK_ST_AmNKUP_R.S_Kwota, "N#9.2C") + " ":"");
				v_linijka_3 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?Language.Str(v_ZAK_WNP_AmPod_M.S_Kwota, "N#9.2C") + " " + Language.Str(v_ZAK_WNP_AmMKUP_M.S_Kwota, "N#9.2C") + " ":"") + (v_ZAK_WNP_AmBil_M.S_Kwota - v_ZAK_WNP_AmPod_M.S_Kwota != v_ZAK_WNP_AmMKUP_M.S_Kwota?"1":"") + (v_ZAK_WNP_AmBil_R.S_Kwota - v_ZAK_WNP_AmPOd_R.S_Kwota != v_ZAK_WNP_AmNKUP_R.S_Kwota?"2":"") + (v_ZAK_WNP_Brutto.S_Kwota - v_ZAK_WNP_Umorzenie.S_Kwota != v_ZAK_WNP_Netto.S_Kwota?"3":"");
				// Like the other even lines, this one prints the tax (AmPod) value.
				v_linijka_4 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?Language.Str(v_ZAK_WNP_AmPOd_R.S_Kwota, "N#9.2C") + " " + Language.Str(v_ZAK_WNP_AmNKUP_R.S_Kwota, "N#9.2C") + " ":"");
				v_linijka_5 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?Language.Str(v_ZAK_AmPod_M.S_Kwota, "N#9.2C") + " " + Language.Str(v_ZAK_AmNKUP_M.S_Kwota, "N#9.2C") + " ":"") + (v_ZAK_AmBil_M.S_Kwota - v_ZAK_AmPod_M.S_Kwota != v_ZAK_AmNKUP_M.S_Kwota?"1":"") + (v_ZAK_AmBil_R.S_Kwota - v_ZAK_AmPod_R.S_Kwota != v_ZAK_AmNKUP_R.S_Kwota?"2":"") + (v_ZAK_Brutto.S_Kwota - v_ZAK_Umorzenie.S_Kwota != v_ZAK_Netto.S_Kwota?"3":"");
				v_linijka_6 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2")?Language.Str(v_ZAK_AmPod_R.S_Kwota, "N#9.2C") + " " + Language.Str(v_ZAK_AmNKUP_R.S_Kwota, "N#9.2C") + " ":"");
			}
			// Ogolem runs with "Z" only after the page check and after every v_linijka_ field for
			// this layout is set.
			TaskOgolem = Ogolem.Provide(this);
			TaskOgolem.Run("Z");
			ProcessKeys(true);
			// Counts the block's v_dl_linii lines on the current page; the page-break test above
			// reads this counter for the next block.
			parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + parent.parent.v_dl_linii;
			// Draws a dash rule as wide as P_szerokosc_wydruku only when at least two lines remain
			// below the block, e.g. v_NR_Lini 58 on a 62-line page gives 60 < 62. The dashes are
			// formatted through the picture string and handed to the Kreska_ report line.
			if (parent.parent.v_NR_Lini + 2L < parent.parent.P_DL_strony.DL_strony_wydruku)
			{
				parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska_), new object[] { Language.Str(Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] { }, new object[] { });
			}
			// Repeats the test above so that the dash line is counted on v_NR_Lini.
			if (parent.parent.v_NR_Lini + 2L < parent.parent.P_DL_strony.DL_strony_wydruku)
			{
				parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
			}
			ProcessKeys(true);
		}
		/// <summary>
		/// Clears FinalizeRecord so RowFinalize can run once for this row, runs the Suma_11 task
		/// and hides recordInitControl.
		/// </summary>
		public virtual void RowInitialize()
		{
			executionControl.FinalizeRecord = false;
			TaskSuma_11 = Suma_11.Provide(this);
			TaskSuma_11.Run();
			recordInitControl.Visible = false;
			ProcessKeys(true);
			ProcessKeys(true);
		}
		public virtual void RowContent()
		{
			ProcessKeys(true);
		}
		/// <summary>
		/// FinalizeRecord makes this run at most once per row; Terminate calls it too, so without
		/// the guard the stop question could appear twice.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			// Only an Escape keypress leads to the question whether to stop the print-out. The
			// current v_Czy_nacis_ESC is passed in and Odpowiedz is written back, where
			// RowLoadData reads it to refuse further rows.
			if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
			{
				ProgiTN_decyzja = Repository.Provide<AllPrograms.IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.v_Czy_nacis_ESC, false, true);
				parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
				ProcessKeys(true);
			}
			ProcessKeys(true);
		}
		/// <summary>
		/// Prepares the main source and two lookup sources. The main filter takes an exact Rok and
		/// Miesiac, closed ranges on SyZak, KRST and WskWNP and an upper bound on DzEkspl; ordering
		/// uses the custom sort when one is set, else key 3.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMNKaSTra.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,DSP,SyRodzWNP,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaBil,WspPodwBil,LiczUmAm,MetodaBil,BlokadaBil,Sezon,AmNKUPMM,AmNKUPRR,WPBrutto,UmNarast,UmBiezMM,UmKorMM,UmBiezRR,UmKorRR,AmBilBiezMM,AmBilKorMM,AmBilBiezRR,AmBilKorRR,AmPodBiezMM,AmPodKorMM,AmPodBiezRR,AmPodKorRR,WskRozchCa");
			tableAMNKaSTra.CreateTable();
			tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND (DzEkspl <= @DzEksplMax) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax)");
			tableAMNKaSTra.SetOrder((executionControl.IsCustomSort)?executionControl.CustomSort:tableAMNKaSTra.GetKey(3, true));
			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
			// Parameters are attached only when GetSource returned a source, and InitSource runs
			// last, after every parameter has been added.
			if (DataSourcetableAMNKaSTra != null)
			{
				DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
				DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
				DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
				DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak(parent.parent.P_zakl_do.SY_zakladu_Z));
				DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_od));
				DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_do));
				// The dictionary bounds and DzEksplMin are added with AddOption; in the filter
				// each of them is skipped when its @…Option parameter equals 1. Each lower bound
				// is passed through Language.CondValue gated on the chosen value being non-empty,
				// or for the date on it differing from new DateTime(0L), which is
				// DateTime.MinValue.
				DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMin", tableAMNKaSTra.PrepareSyGrRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_GrMaj_od.SySlownik, ""), parent.parent.P_GrMaj_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMax", tableAMNKaSTra.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyRoMajMin", tableAMNKaSTra.PrepareSyRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_RoMaj_od.SySlownik, ""), parent.parent.P_RoMaj_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyRoMajMax", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyGoWyMin", tableAMNKaSTra.PrepareSyGoWy(Language.CondValue(!Strings.StrEquals(parent.parent.P_SSGW_od.SySlownik, ""), parent.parent.P_SSGW_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyGoWyMax", tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyRodzDzMin", tableAMNKaSTra.PrepareSyRodzDz(Language.CondValue(!Strings.StrEquals(parent.parent.P_RodzDz_od.SySlownik, ""), parent.parent.P_RodzDz_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyRodzDzMax", tableAMNKaSTra.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyTypMin", tableAMNKaSTra.PrepareSyTyp(Language.CondValue(!Strings.StrEquals(parent.parent.P_Typ_od.SySlownik, ""), parent.parent.P_Typ_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyTypMax", tableAMNKaSTra.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("DzEksplMin", tableAMNKaSTra.PrepareDzEkspl(Language.CondValue(parent.parent.P_DzEkspl_od.Data != new DateTime(0L), parent.parent.P_DzEkspl_od.Data)));
				DataSourcetableAMNKaSTra.AddQuery("DzEksplMax", tableAMNKaSTra.PrepareDzEkspl(parent.parent.P_DzEkspl_do.Data));
				// The WskWNP range comes from two switches: ST alone gives false..false, WNP alone
				// true..true, both give false..true, and neither gives true..false, which matches
				// no rows.
				DataSourcetableAMNKaSTra.AddQuery("WskWNPMin", tableAMNKaSTra.PrepareWskWNP(((parent.parent.P_ST.Tak_Nie_P)?0:1) != 0));
				DataSourcetableAMNKaSTra.AddQuery("WskWNPMax", tableAMNKaSTra.PrepareWskWNP(((parent.parent.P_WNP.Tak_Nie_P)?1:0) != 0));
				DataSourcetableAMNKaSTra.Add("parent_parent_P_GrWNP_SySlownik", parent.parent.P_GrWNP.SySlownik);
				DataSourcetableAMNKaSTra.Add("parent_parent_P_GrpZakl_GrZakl", parent.parent.P_GrpZakl.GrZakl);
				DataSourcetableAMNKaSTra.Add("parent_parent_P_Tylko_calk_umorz__Tak_Nie_P", parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P);
				DataSourcetableAMNKaSTra.Add("parent_parent_v_Czy_Opcja", parent.parent.v_Czy_Opcja);
				DataSourcetableAMNKaSTra.Add("v_jest_w_opcji", v_jest_w_opcji);
				DataSourcetableAMNKaSTra.InitSource();
			}
			// Both lookup sources use exact-match filters, on Rok and SyZak and on KRST and NrInw;
			// their filter values are not bound in this method.
			tableAMSZaklLink55.SetFields("Rok,SyZak,NaZak,GrZak");
			tableAMSZaklLink55.CreateTable();
			tableAMSZaklLink55.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMSZaklLink55.SetOrder(tableAMSZaklLink55.GetKey(1, true));
			DataSource55tableAMSZakl = tableAMSZaklLink55.GetSource();
			tableROB_OpcjeLink153.SetFields("KRST,NrInw");
			tableROB_OpcjeLink153.CreateTable();
			tableROB_OpcjeLink153.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableROB_OpcjeLink153.SetOrder(tableROB_OpcjeLink153.GetKey(1, true));
			DataSource153tableROB_Opcje = tableROB_OpcjeLink153.GetSource();
		}
		/// <summary>
		/// Sets the flow handler and the form-init and terminate callbacks on executionControl
		/// before registering update handlers, creates the seven report line objects that Terminate
		/// later clears, and only then hands the form to executionControl.ShowDialog.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			textDataWydruk_Naglowek_STR_pelny_szeroki_6 = new Report_Wydruk_Naglowek_STR_pelny_szeroki_6(this);
			textDataWydruk_Naglowek_STR_pelny_waski_7 = new Report_Wydruk_Naglowek_STR_pelny_waski_7(this);
			textDataWydruk_Koniec_STR_6 = new Report_Wydruk_Koniec_STR_6(this);
			textDataWydruk_Naglowek_STR_krot_szeroki_6 = new Report_Wydruk_Naglowek_STR_krot_szeroki_6(this);
			textDataWydruk_Naglowek_STR_krot_waski_7 = new Report_Wydruk_Naglowek_STR_krot_waski_7(this);
			textDataWydruk_Kreska_ = new Report_Wydruk_Kreska_(this);
			textDataWydruk_Kreska__1 = new Report_Wydruk_Kreska__1(this);
			executionControl.ShowDialog(this);
		}
		/// <summary>
		/// IsTerminating turns repeated calls into no-ops, which matters because CloseForm can call
		/// Close, whose OnClosed calls Terminate again. Order: finish the row and the task, stop
		/// each child task or program that was created, mark inactive, unregister handlers, close,
		/// then drop the data sources and reset table identities.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			RowFinalize();
			TaskFinalize();
			if (TaskOpcje_wydruku != null)
			{
				TaskOpcje_wydruku.Terminate();
			}
			if (TaskPocz_STRONY != null)
			{
				TaskPocz_STRONY.Terminate();
			}
			if (TaskOgolem != null)
			{
				TaskOgolem.Terminate();
			}
			if (TaskSuma_11 != null)
			{
				TaskSuma_11.Terminate();
			}
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
			{
				ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
			}
			if (ProgPlusCentruj_tekst_PROC != null)
			{
				ProgPlusCentruj_tekst_PROC.Terminate();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null)
			{
				ProgPlusStopka_wydruku_ZENREREX.Terminate();
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.Terminate();
			}
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			DataSourcetableAMNKaSTra = null;
			tableAMNKaSTra.ResetIdentity();
			DataSource55tableAMSZakl = null;
			tableAMSZaklLink55.ResetIdentity();
			DataSource153tableROB_Opcje = null;
			tableROB_OpcjeLink153.ResetIdentity();
			textDataWydruk_Naglowek_STR_pelny_szeroki_6 = null;
			textDataWydruk_Naglowek_STR_pelny_waski_7 = null;
			textDataWydruk_Koniec_STR_6 = null;
			textDataWydruk_Naglowek_STR_krot_szeroki_6 = null;
			textDataWydruk_Naglowek_STR_krot_waski_7 = null;
			textDataWydruk_Kreska_ = null;
			textDataWydruk_Kreska__1 = null;
		}
		/// <summary>
		/// IsOnClosed is set before Terminate so that CloseForm does not call Close on a form that
		/// is already closing; focus then returns to the parent.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		/// <summary>
		/// Closes each child form that exists; the form itself is closed only if it is still
		/// visible and not already inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskOpcje_wydruku != null)
			{
				TaskOpcje_wydruku.CloseForm();
			}
			if (TaskPocz_STRONY != null)
			{
				TaskPocz_STRONY.CloseForm();
			}
			if (TaskOgolem != null)
			{
				TaskOgolem.CloseForm();
			}
			if (TaskSuma_11 != null)
			{
				TaskSuma_11.CloseForm();
			}
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
			{
				ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
			}
			if (ProgPlusCentruj_tekst_PROC != null)
			{
				ProgPlusCentruj_tekst_PROC.CloseForm();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null)
			{
				ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.CloseForm();
			}
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
			}
		}
		/// <summary>
		/// Clicking the form refocuses the current control, but only while executionControl is
		/// active.
		/// </summary>
		private void Wydruk_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}
		/// <summary>
		/// Loads one row with keys and binding off so DataInitialize runs without input or control
		/// updates, then records the row number. Returns true only if the row loaded and the user
		/// has not chosen to stop at an Escape prompt; keys are re-enabled on both paths.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool V_DataInitialize = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool vp_Czy_nacis_ESC = parent.parent.v_Czy_nacis_ESC;
			executionControl.BindControls = true;
			if (V_DataInitialize && !vp_Czy_nacis_ESC)
			{
				BindControls();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}
	}
	#endregion
}
