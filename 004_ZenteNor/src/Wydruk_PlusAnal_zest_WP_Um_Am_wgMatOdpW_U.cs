/*
 * Prints a multi-level fixed-width report through the Wydruk form. TaskInitialize builds the
 * column frame strings, gets the page header from a shared header program and queues its lines,
 * then runs the print options and centres the title. Each break-field PREFIX method zeroes nine
 * decimal accumulators for its level. Each SUFIX method first makes sure the total block fits on
 * the page, then has the Ogolem task print a total tagged with a one-letter level code.
 * TaskFinalize prints an optional legend, the grand total and a footer, or an interruption banner
 * after ESC. Every method shares the line counter parent.parent.v_NR_Lini and compares it with
 * P_DL_strony.DL_strony_wydruku, running Pocz_STRONY to start a new page when the next block would
 * not fit.
 */
using NetRuntimeSystem = System;
using RalsaDex;

#pragma warning disable 109

namespace ZenteNor
{
	namespace PlusAnal_zest_WP_Um_Am_wgMatOdpW
	{
		public partial class Wydruk : NetRuntimeSystem.Windows.Forms.Form
		{
			/// <summary>
			/// Runs before any detail rows. BindControls stays off while the fields below are
			/// filled and is switched back on as the last step.
			/// </summary>
			private void TaskInitialize()
			{
				executionControl.BindControls = false;
				// P_Cechy_odpisu.Tak_Nie_P selects one of two layouts for all the frame and title
				// strings that follow. When set, four extra columns come first and every string is
				// 21 characters (1+6+1+4+1+2+1+2+3); otherwise each string is 3 characters. Equal
				// lengths keep the title rows aligned under the rules.
				v_podw_gorna.Linia_wydruku = (parent.parent.P_Cechy_odpisu.Tak_Nie_P ? string.Concat(new string[]{"-", KMPRuntime.Lang.Strings.Repeat("-", 6), "-", KMPRuntime.Lang.Strings.Repeat("-", 4), "-", KMPRuntime.Lang.Strings.Repeat("-", 2), "-", KMPRuntime.Lang.Strings.Repeat("-", 2), "---"}) : "---");
				v_tyt_1.Linia_wydruku = parent.parent.P_Cechy_odpisu.Tak_Nie_P ? "|Stopa |Wsp.|Me|Bl|U|" : "|U|";
				v_tyt_2.Linia_wydruku = parent.parent.P_Cechy_odpisu.Tak_Nie_P ? "|   %  |podw|to|ok|w|" : "|w|";
				v_tyt_3.Linia_wydruku = parent.parent.P_Cechy_odpisu.Tak_Nie_P ? "|Podatk|Pod.|Po|Po|a|" : "|a|";
				// Same length as the upper and lower rules, but it ends in "-g|" instead of "---",
				// so only the last column differs.
				v_pojed_sr_.Linia_wydruku = (parent.parent.P_Cechy_odpisu.Tak_Nie_P ? string.Concat(new string[]{"-", KMPRuntime.Lang.Strings.Repeat("-", 6), "-", KMPRuntime.Lang.Strings.Repeat("-", 4), "-", KMPRuntime.Lang.Strings.Repeat("-", 2), "-", KMPRuntime.Lang.Strings.Repeat("-", 2), "-g|"}) : "-g|");
				v_cyferki_1.Linia_wydruku = parent.parent.P_Cechy_odpisu.Tak_Nie_P ? "|  21  | 22 |23|24|i|" : "|i|";
				// Differs from v_cyferki_1 only in the letter of the last column.
				v_cyferki_2.Linia_wydruku = parent.parent.P_Cechy_odpisu.Tak_Nie_P ? "|  21  | 22 |23|24|U|" : "|U|";
				v_podw_dolna.Linia_wydruku = (parent.parent.P_Cechy_odpisu.Tak_Nie_P ? string.Concat(new string[]{"-", KMPRuntime.Lang.Strings.Repeat("-", 6), "-", KMPRuntime.Lang.Strings.Repeat("-", 4), "-", KMPRuntime.Lang.Strings.Repeat("-", 2), "-", KMPRuntime.Lang.Strings.Repeat("-", 2), "---"}) : "---");
				// The v_LP counter starts from zero for this listing.
				parent.parent.v_LP = 0L;
				// The header program comes from the class repository. Its inputs are passed to Run
				// and its results are read back from its properties afterwards.
				ProgPlusiNaglowek_wydruku_WYDRUK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);
				ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.P_szerokosc_wydruku, parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int)parent.parent.v_NR_Lini, parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
				// The header program may change the width, printer codes, line count, time stamp
				// and L1 to L6, so each is copied back. Later width-based steps, such as title
				// centring and the closing rule, use the returned width.
				parent.parent.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
				parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
				// The counter is replaced by the number of lines the header program reports,
				// before v_dl_nagl_PELNEGO is added below.
				parent.parent.v_NR_Lini = (long)(ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy);
				parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
				parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
				parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
				parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
				parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
				parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
				parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
				ProcessKeys(true);
				// After this addition, v_NR_Lini minus v_dl_nagl_PELNEGO equals the reported line
				// count again, which the L5 and L6 tests rely on. Example: reported 5 and
				// v_dl_nagl_PELNEGO 3 gives 8; 8−3=5 is above 4, so L5 prints, but not above 5, so
				// L6 is skipped.
				parent.parent.v_NR_Lini = (parent.parent.v_NR_Lini + parent.parent.v_dl_nagl_PELNEGO);
				// L1 to L4 are always queued, each passed through Language.Str with a fixed
				// picture string.
				parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW.Report_PlusAnal_zest_WP_Um_Am_wgMatOdpW_L1), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW.Report_PlusAnal_zest_WP_Um_Am_wgMatOdpW_L2), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW.Report_PlusAnal_zest_WP_Um_Am_wgMatOdpW_L3), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW.Report_PlusAnal_zest_WP_Um_Am_wgMatOdpW_L4), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				// L5 is written only when the header program reported more than four lines.
				if (parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 4L)
				{
					parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW.Report_PlusAnal_zest_WP_Um_Am_wgMatOdpW_L5), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}
				// L6 is written only when it reported more than five lines.
				if (parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 5L)
				{
					parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW.Report_PlusAnal_zest_WP_Um_Am_wgMatOdpW_L6), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}
				// Opcje_wydruku runs after the header lines are queued, so its output follows
				// them.
				TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
				TaskOpcje_wydruku.Run();
				ProcessKeys(true);
				ProgPlusCentruj_tekst_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
				// The centring program gets half the print width from Numbers.div, for example 66
				// for a width of 132. Its result overwrites the title in place.
				ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int)KMPRuntime.Lang.Numbers.div(parent.parent.P_szerokosc_wydruku, 2));
				parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
				ProcessKeys(true);
				executionControl.BindControls = true;
			} // TaskInitialize
		
			/// <summary>
			/// Closes the report once. It prints either the normal ending or the interruption
			/// banner, then marks the task inactive.
			/// </summary>
			public virtual void TaskFinalize()
			{
				// IsActive is cleared at the end of this method, so a repeated call returns here
				// without printing anything.
				if (! executionControl.IsActive)
				{
					return;
				} // if
				if (!parent.parent.v_Czy_nacis_ESC)
				{
					// The legend takes one line. A new page starts first if v_NR_Lini + 2 would
					// pass the page length.
					if (parent.v_legenda)
					{
						if (parent.parent.v_NR_Lini + 2L > parent.parent.P_DL_strony.DL_strony_wydruku)
						{
							TaskPocz_STRONY = Pocz_STRONY.Provide(this);
							TaskPocz_STRONY.Run();
							ProcessKeys(true);
						} // if
						parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW.Report_Wydruk_Legenda_7), new object[0], new object[0], new object[0]);
						parent.parent.v_NR_Lini = (parent.parent.v_NR_Lini + 1L);
					} // if
					// The total block reserves 4 lines in the wide layout (P_Szeroki) and 5
					// otherwise, and uses one line fewer. Example: page length 66 and counter 62.
					// Wide: 66 > 66 is false, so the block stays on this page. Narrow: 67 > 66, so
					// a new page starts.
					if (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 4L > parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 5L > parent.parent.P_DL_strony.DL_strony_wydruku)
					{
						TaskPocz_STRONY = Pocz_STRONY.Provide(this);
						TaskPocz_STRONY.Run();
						ProcessKeys(true);
					} // if
					TaskOgolem = Ogolem.Provide(this);
					// "W" asks Ogolem for the grand total. The break levels pass Z, M, S, G or P.
					TaskOgolem.Run("W");
					ProcessKeys(true);
					// The counter moves on by the lines the total block took: 3 wide, 4 narrow.
					parent.parent.v_NR_Lini = (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3L : parent.parent.v_NR_Lini + 4L);
					// The footer needs two free lines, otherwise it goes onto a new page.
					if (parent.parent.v_NR_Lini + 2L > parent.parent.P_DL_strony.DL_strony_wydruku)
					{
						TaskPocz_STRONY = Pocz_STRONY.Provide(this);
						TaskPocz_STRONY.Run();
						ProcessKeys(true);
					} // if
					ProgPlusStopka_wydruku_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
					// The footer program may change the print width. It returns the line printed
					// under the closing rule, and both are copied back.
					ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
					parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
					parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
					ProcessKeys(true);
					// The closing record is a rule of P_szerokosc_wydruku dashes, followed by the
					// footer line.
					parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW.Report_PlusAnal_zest_WP_Um_Am_wgMatOdpW_KONIEC), new object[]{KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}
				// Checked again rather than through else. The banner is a row of "!" as wide as
				// the print, the message from L2, then the same row again.
				if (parent.parent.v_Czy_nacis_ESC)
				{
					parent.parent.L1.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
					parent.parent.L2.Linia_wydruku = "Przewano wydruk";
					// The message is centred by prefixing (width − trimmed length) / 2 spaces. For
					// width 80 and a 20-character message, that is 30 spaces.
					parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW.Report_PlusAnal_zest_WP_Um_Am_wgMatOdpW_Przerwanie_wydruku), new object[]{KMPRuntime.Lang.Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat(" ", (int)KMPRuntime.Lang.Numbers.div(parent.parent.P_szerokosc_wydruku - KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(parent.parent.L2.Linia_wydruku)), 2)) + KMPRuntime.Lang.Strings.STrim(parent.parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}
				// Marks the task finished, which makes the guard at the top stop any later call.
				executionControl.IsActive = false;
				return;
			} // TaskFinalize
		
			/// <summary>
			/// Each new value of vs_ZaklMat starts a new page, and the nine Zak accumulators are
			/// zeroed.
			/// </summary>
			public virtual void ChangeInitialize_field_vs_ZaklMat_PREFIX()
			{
				// Once a header has been printed, Pocz_STRONY is run with true. The first time, it
				// runs without arguments and sets Czy_byl_NAGL_wydruku, so later calls take this
				// branch. Both branches set vs_byla_NS, so the inner prefixes do not start another
				// page.
				if (parent.parent.Czy_byl_NAGL_wydruku)
				{
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run(true);
					ProcessKeys(true);
					vs_byla_NS = true;
				} // if
				if (!parent.parent.Czy_byl_NAGL_wydruku)
				{
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
					ProcessKeys(true);
					parent.parent.Czy_byl_NAGL_wydruku = true;
					vs_byla_NS = true;
				} // if
				// Zeroing here makes the totals for this value start from nothing.
				v_Zak_WPBrutto.S_Kwota = new decimal(0);
				v_Zak_UmNarast.S_Kwota = new decimal(0);
				v_Zak_Netto.S_Kwota = new decimal(0);
				v_Zak_UmBiez_MM.S_Kwota = new decimal(0);
				v_Zak_UmBiez_RR.S_Kwota = new decimal(0);
				v_Zak_AmBil_MM.S_Kwota = new decimal(0);
				v_Zak_AmBil_RR.S_Kwota = new decimal(0);
				v_Zak_AmPod_MM.S_Kwota = new decimal(0);
				v_Zak_AmPod_RR.S_Kwota = new decimal(0);
				ProcessKeys(true);
				return;
			} // ChangeInitialize_field_vs_ZaklMat_PREFIX
		
			/// <summary>
			/// Prints the total for vs_ZaklMat. It reserves 4 lines wide or 5 narrow, as the grand
			/// total does, and advances the counter by 3 or 4.
			/// </summary>
			public virtual void ChangeFinalize_field_vs_ZaklMat_SUFIX()
			{
				if (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 4L > parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 5L > parent.parent.P_DL_strony.DL_strony_wydruku)
				{
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
					ProcessKeys(true);
				} // if
				TaskOgolem = Ogolem.Provide(this);
				// The letter depends on v_klucz. Key 2 gives "Z", any other key gives "M". The
				// StanZakl and Mat_Stan suffixes switch their letters the same way (S or Z, M or
				// S).
				TaskOgolem.Run(parent.parent.v_klucz == 2 ? "Z" : "M");
				ProcessKeys(true);
				parent.parent.v_NR_Lini = (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3L : parent.parent.v_NR_Lini + 4L);
				ProcessKeys(true);
				return;
			} // ChangeFinalize_field_vs_ZaklMat_SUFIX
		
			/// <summary>
			/// A new page starts only if no page was begun since vs_byla_NS was set. This file only
			/// ever sets that flag to true.
			/// </summary>
			public virtual void ChangeInitialize_field_vs_StanZaklPREFIX()
			{
				if (!vs_byla_NS)
				{
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
					ProcessKeys(true);
					vs_byla_NS = true;
				} // if
				// The nine StanK accumulators start at zero for each new StanZakl value.
				v_StanK_WPBrutto.S_Kwota = new decimal(0);
				v_StanK_UmNarast.S_Kwota = new decimal(0);
				v_StanK_Netto.S_Kwota = new decimal(0);
				v_StanK_UmBiez_MM.S_Kwota = new decimal(0);
				v_StanK_UmBiez_RR.S_Kwota = new decimal(0);
				v_StanK_AmBil_MM.S_Kwota = new decimal(0);
				v_StanK_AmBil_RR.S_Kwota = new decimal(0);
				v_StanK_AmPod_MM.S_Kwota = new decimal(0);
				v_StanK_AmPod_RR.S_Kwota = new decimal(0);
				ProcessKeys(true);
				return;
			} // ChangeInitialize_field_vs_StanZaklPREFIX
		
			public virtual void ChangeFinalize_field_vs_StanZaklSUFIX()
			{
				// Same reserve and advance as the vs_ZaklMat total.
				if (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 4L > parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 5L > parent.parent.P_DL_strony.DL_strony_wydruku)
				{
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
					ProcessKeys(true);
				} // if
				TaskOgolem = Ogolem.Provide(this);
				// With key 2 this level prints "S", otherwise "Z".
				TaskOgolem.Run(parent.parent.v_klucz == 2 ? "S" : "Z");
				ProcessKeys(true);
				parent.parent.v_NR_Lini = (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3L : parent.parent.v_NR_Lini + 4L);
				ProcessKeys(true);
				return;
			} // ChangeFinalize_field_vs_StanZaklSUFIX
		
			public virtual void ChangeInitialize_field_vs_Mat_StanPREFIX()
			{
				// Same rule as the StanZakl prefix: a new page only if none was started since
				// vs_byla_NS was set.
				if (!vs_byla_NS)
				{
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
					ProcessKeys(true);
					vs_byla_NS = true;
				} // if
				// The nine MatOd accumulators start at zero for each new Mat_Stan value.
				v_MatOd_WPBrutto.S_Kwota = new decimal(0);
				v_MatOd_UmNarast.S_Kwota = new decimal(0);
				v_MatOd_Netto.S_Kwota = new decimal(0);
				v_MatOd_UmBiez_MM.S_Kwota = new decimal(0);
				v_MatOd_UmBiez_RR.S_Kwota = new decimal(0);
				v_MatOd_AmBil_MM.S_Kwota = new decimal(0);
				v_MatOd_AmBil_RR.S_Kwota = new decimal(0);
				v_MatOd_AmPod_MM.S_Kwota = new decimal(0);
				v_MatOd_AmPod_RR.S_Kwota = new decimal(0);
				ProcessKeys(true);
				return;
			} // ChangeInitialize_field_vs_Mat_StanPREFIX
		
			public virtual void ChangeFinalize_field_vs_Mat_StanSUFIX()
			{
				// This total block is one line shorter than the outer levels. It reserves 3 lines
				// wide or 4 narrow, and advances 2 or 3.
				if (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3L > parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 4L > parent.parent.P_DL_strony.DL_strony_wydruku)
				{
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
					ProcessKeys(true);
				} // if
				TaskOgolem = Ogolem.Provide(this);
				// With key 2 this level prints "M", otherwise "S".
				TaskOgolem.Run(parent.parent.v_klucz == 2 ? "M" : "S");
				ProcessKeys(true);
				parent.parent.v_NR_Lini = (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 2L : parent.parent.v_NR_Lini + 3L);
				ProcessKeys(true);
				return;
			} // ChangeFinalize_field_vs_Mat_StanSUFIX
		
			public virtual void ChangeInitialize_field_vs_GrupaPREFIX()
			{
				// The group accumulators are zeroed at each new vs_Grupa value, with no page
				// break.
				v_Grp_WPBrutto.S_Kwota = new decimal(0);
				v_Grp_UmNarast.S_Kwota = new decimal(0);
				v_Grp_Netto.S_Kwota = new decimal(0);
				v_Grp_UmBiez_MM.S_Kwota = new decimal(0);
				v_Grp_UmBiez_RR.S_Kwota = new decimal(0);
				v_Grp_AmBil_MM.S_Kwota = new decimal(0);
				v_Grp_AmBil_RR.S_Kwota = new decimal(0);
				v_Grp_AmPod_MM.S_Kwota = new decimal(0);
				v_Grp_AmPod_RR.S_Kwota = new decimal(0);
				ProcessKeys(true);
				return;
			} // ChangeInitialize_field_vs_GrupaPREFIX
		
			public virtual void ChangeFinalize_field_vs_GrupaSUFIX()
			{
				// The group total prints only when P_Sum_grp_ is set. Otherwise nothing is printed
				// and the counter does not change.
				if (parent.parent.P_Sum_grp_.Tak_Nie_P)
				{
					// Same 3 or 4 line reserve as the material level; the block advances 2 or 3
					// lines.
					if (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3L > parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 4L > parent.parent.P_DL_strony.DL_strony_wydruku)
					{
						TaskPocz_STRONY = Pocz_STRONY.Provide(this);
						TaskPocz_STRONY.Run();
						ProcessKeys(true);
					} // if
					TaskOgolem = Ogolem.Provide(this);
					TaskOgolem.Run("G");
					ProcessKeys(true);
					parent.parent.v_NR_Lini = (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 2L : parent.parent.v_NR_Lini + 3L);
				} // if
				ProcessKeys(true);
				return;
			} // ChangeFinalize_field_vs_GrupaSUFIX
		
			public virtual void ChangeInitialize_field_vs_PodGrpPREFIX()
			{
				// The subgroup accumulators are zeroed at each new vs_PodGrp value, with no page
				// break.
				v_PodGr_WPBrutto.S_Kwota = new decimal(0);
				v_PodGr_UmNarast.S_Kwota = new decimal(0);
				v_PodGr_Netto.S_Kwota = new decimal(0);
				v_PodGr_UmBiez_MM.S_Kwota = new decimal(0);
				v_PodGr_UmBiez_RR.S_Kwota = new decimal(0);
				v_PodGr_AmBil_MM.S_Kwota = new decimal(0);
				v_PodGr_AmBil_RR.S_Kwota = new decimal(0);
				v_PodGr_AmPod_MM.S_Kwota = new decimal(0);
				v_PodGr_AmPod_RR.S_Kwota = new decimal(0);
				ProcessKeys(true);
				return;
			} // ChangeInitialize_field_vs_PodGrpPREFIX
		
			public virtual void ChangeFinalize_field_vs_PodGrpSUFIX()
			{
				// The subgroup total "P" prints only when P_Sum_podgr_ is set, using the same
				// reserve and advance as the group total.
				if (parent.parent.P_Sum_podgr_.Tak_Nie_P)
				{
					if (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3L > parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 4L > parent.parent.P_DL_strony.DL_strony_wydruku)
					{
						TaskPocz_STRONY = Pocz_STRONY.Provide(this);
						TaskPocz_STRONY.Run();
						ProcessKeys(true);
					} // if
					TaskOgolem = Ogolem.Provide(this);
					TaskOgolem.Run("P");
					ProcessKeys(true);
					parent.parent.v_NR_Lini = (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 2L : parent.parent.v_NR_Lini + 3L);
				} // if
				ProcessKeys(true);
				return;
			} // ChangeFinalize_field_vs_PodGrpSUFIX
		
			public virtual void ChangeInitialize_field_KRSTPREFIX()
			{
				// The nine KRST accumulators are zeroed at each new KRST value, with no page
				// break.
				v_KRST_WPBrutto.S_Kwota = new decimal(0);
				v_KRST_UmNarast.S_Kwota = new decimal(0);
				v_KRST_Netto.S_Kwota = new decimal(0);
				v_KRST_UmBiez_MM.S_Kwota = new decimal(0);
				v_KRST_UmBiez_RR.S_Kwota = new decimal(0);
				v_KRST_AmBil_MM.S_Kwota = new decimal(0);
				v_KRST_AmBil_RR.S_Kwota = new decimal(0);
				v_KRST_AmPod_MM.S_Kwota = new decimal(0);
				v_KRST_AmPod_RR.S_Kwota = new decimal(0);
				ProcessKeys(true);
				return;
			} // ChangeInitialize_field_KRSTPREFIX
		} // Wydruk
	} // PlusAnal_zest_WP_Um_Am_wgMatOdpW
} // AMor
