/*
 * Prints subtotal blocks and individual records for a fixed-width report. Each prefix handler
 * zeroes one level's running totals: cost station (Stan), group (Grp), subgroup (PodGrp) or KRST.
 * Each suffix handler runs when P_Klucz selects that level and, for the last three, when its sum
 * flag is on. It then checks page space against the shared line counter parent.parent.v_NR_Lini,
 * builds v_Linijka_1 (and, on narrow output, v_Linijka_2) from the level totals, runs Ogolem with
 * a level letter, and advances the counter. RowInitialize builds the per-record lines and raises
 * the shared error flag. RowFinalize prints the record once, guarded by
 * executionControl.FinalizeRecord.
 */
using System;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor.AllPrograms;
using Environment=System.Environment;

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
	/// <summary>
	/// Wydruk module of AMor.PlusAnalitytczn_zest_WP_UM_AM_W
	/// </summary>
	public partial class Wydruk : Form
	{

		/// <summary>
		/// on value change of 'ZakladSUFIX control execute ZakladSUFIX's code
		/// </summary>
		public virtual void ChangeFinalize_field_vs_ZakladSUFIX() 
		{
			// Plant (Zakl) totals are printed only for keys C and D.
			if (Strings.StrEquals(parent.parent.P_Klucz,"C") || Strings.StrEquals(parent.parent.P_Klucz,"D"))
			{
				// The block needs 4 lines on wide output and 5 on narrow; Pocz_STRONY runs first
				// when that would pass DL_strony_wydruku. Example: page length 63 and counter 59
				// gives 63 on wide (no break) and 64 on narrow (break).
				if ((parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 4L : parent.parent.v_NR_Lini + 5L) > parent.parent.P_DL_strony.DL_strony_wydruku)
				{
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
					ProcessKeys();
				}
				if (parent.parent.P_Szeroki.Tak_Nie_P)
				{
					// With amortization mode "2" the monthly and yearly Pod totals head the line.
					// The flag "1" marks a month where Bil minus Pod differs from NKUP, and "2"
					// marks the same for the year. Example: Bil 100, Pod 80, NKUP 15 gives 20 ≠
					// 15, so "1".
					v_Linijka_1 = (Strings.StrEquals(parent.parent.P_Amortyzacja,"2") ? Language.Str(v_S_AmPod_mc_Zakl.S_Kwota,"N#9.2C") + " " + Language.Str(v_S_AmPod_rok_Zakl.S_Kwota,"N#9.2C") + "                     " : "  ") + (v_S_AmBil_mc_Zakl.S_Kwota - v_S_AmPod_mc_Zakl.S_Kwota != v_S_AmNKUP_mc_Zakl.S_Kwota ? "1" : " ") + (v_S_AmBil_rok_Zakl.S_Kwota - v_S_AmPod_rok_Zakl.S_Kwota != v_S_AmNKUP_rok_Zakl.S_Kwota ? "2" : " ") + "|";
				}
				if (!parent.parent.P_Szeroki.Tak_Nie_P)
				{
					// Narrow output can't fit both periods on one line, so this line holds the
					// monthly figures and v_Linijka_2 holds the yearly ones.
					v_Linijka_1 = (Strings.StrEquals(parent.parent.P_Amortyzacja,"2") ? Language.Str(v_S_AmPod_mc_Zakl.S_Kwota,"N#9.2C") + " " : "") + Language.Str(v_S_AmNKUP_mc_Zakl.S_Kwota,"N#9.2C") + " " + (v_S_AmBil_mc_Zakl.S_Kwota - v_S_AmPod_mc_Zakl.S_Kwota != v_S_AmNKUP_mc_Zakl.S_Kwota ? "1" : " ") + (v_S_AmBil_rok_Zakl.S_Kwota - v_S_AmPod_rok_Zakl.S_Kwota != v_S_AmNKUP_rok_Zakl.S_Kwota ? "2" : " ") + "  |";
				}
				if (!parent.parent.P_Szeroki.Tak_Nie_P)
				{
					v_Linijka_2 = (Strings.StrEquals(parent.parent.P_Amortyzacja,"2") ? Language.Str(v_S_AmPod_rok_Zakl.S_Kwota,"N#9.2C") + " " : "") + Language.Str(v_S_AmNKUP_rok_Zakl.S_Kwota,"N#9.2C") + "     |";
				}
				// The letter passed to Ogolem tells it which level's block is being printed: "Z"
				// here, and "S", "G", "P" or "K" in the other suffix handlers.
				TaskOgolem = Ogolem.Provide(this);
				TaskOgolem.Run("Z");
				ProcessKeys();
				// The counter advances one line less than the space check reserved: 3 on wide
				// output, 4 on narrow.
				parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3L : parent.parent.v_NR_Lini + 4L;
			}
			// Each handler ends with ProcessKeys, whether or not its block was printed.
			ProcessKeys();
		}

		/// <summary>
		/// on value change of 'StanKosztPREFIX control execute StanKosztPREFIX's code
		/// </summary>
		public virtual void ChangeInitialize_field_vs_StanKosztPREFIX() 
		{
			if (Strings.StrEquals(parent.parent.P_Klucz,"D"))
			{
				// The heading joins the plant number and name with the cost-station number and
				// name, and is built only for key D.
				v_Ramka_Tresc.Linia_wydruku = "Z A K Ł A D " + Language.Str(tableAMNKaSTra.SyZak,"#3P0Z0") + " " + tableAMSZaklLink68.NaZak + "  S T A N O W I S K O   K O S Z T Ó W " + Language.Str(tableAMNKaSTra.SyStan,"#7P0Z0") + " " + tableAMStanKoszLink74.NaStan;
				// Centres the trimmed heading between two "|" borders inside P_szerokosc_wydruku.
				// Half the free space goes left, and any odd remainder is added on the right.
				// Example: width 80 and text length 50 leave 28 free, giving 14 left and 14 right,
				// so 1+14+50+14+1 = 80 characters.
				v_Ramka_Tresc.Linia_wydruku = "|" + Strings.Repeat(" ",(int)Numbers.div(parent.parent.P_szerokosc_wydruku - 2 - Strings.SLength(Strings.STrim(v_Ramka_Tresc.Linia_wydruku)),2)) + Strings.STrim(v_Ramka_Tresc.Linia_wydruku) + Strings.Repeat(" ",(int)Numbers.div(parent.parent.P_szerokosc_wydruku - 2 - Strings.SLength(Strings.STrim(v_Ramka_Tresc.Linia_wydruku)),2) + (parent.parent.P_szerokosc_wydruku - 2 - Strings.SLength(Strings.STrim(v_Ramka_Tresc.Linia_wydruku))) % 2) + "|";
				// Pocz_STRONY runs first if the heading's 4 lines would pass the page length; the
				// counter then advances 3 after DrukStanZakl.
				if (parent.parent.v_NR_Lini + 4L > parent.parent.P_DL_strony.DL_strony_wydruku)
				{
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
					ProcessKeys();
				}
				TaskDrukStanZakl = DrukStanZakl.Provide(this);
				TaskDrukStanZakl.Run();
				ProcessKeys();
				parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3L;
			}
			// The cost-station totals are zeroed on every call, not only for key D, so no earlier
			// station's amounts carry over.
			v_S_WP_Stan.S_Kwota = 0;
			v_S_UmNar_Stan.S_Kwota = 0;
			v_S_UmBiez_mc_Stan.S_Kwota = 0;
			v_S_UmBiez_rok_Stan.S_Kwota = 0;
			v_S_AmBil_mc_Stan.S_Kwota = 0;
			v_S_AmBil_rok_Stan.S_Kwota = 0;
			v_S_AmPod_mc_Stan.S_Kwota = 0;
			v_S_AmPod_rok_Stan.S_Kwota = 0;
			v_S_AmNKUP_mc_Stan.S_Kwota = 0;
			v_S_AmNKUP_rok_Stan.S_Kwota = 0;
			ProcessKeys();
		}

		/// <summary>
		/// on value change of 'StanKosztSUFIX control execute StanKosztSUFIX's code
		/// </summary>
		public virtual void ChangeFinalize_field_vs_StanKosztSUFIX() 
		{
			// Cost-station totals print only for key D, the only key whose prefix also prints a
			// station heading.
			if (Strings.StrEquals(parent.parent.P_Klucz,"D"))
			{
				// The space check and line advance match the plant block: 4 or 5 lines needed, 3
				// or 4 counted.
				if ((parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 4L : parent.parent.v_NR_Lini + 5L) > parent.parent.P_DL_strony.DL_strony_wydruku)
				{
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
					ProcessKeys();
				}
				if (parent.parent.P_Szeroki.Tak_Nie_P)
				{
					// Same layout as the plant line, built from the Stan totals.
					v_Linijka_1 = (Strings.StrEquals(parent.parent.P_Amortyzacja,"2") ? Language.Str(v_S_AmPod_mc_Stan.S_Kwota,"N#9.2C") + " " + Language.Str(v_S_AmPod_rok_Stan.S_Kwota,"N#9.2C") + "                     " : "  ") + (v_S_AmBil_mc_Stan.S_Kwota - v_S_AmPod_mc_Stan.S_Kwota != v_S_AmNKUP_mc_Stan.S_Kwota ? "1" : " ") + (v_S_AmBil_rok_Stan.S_Kwota - v_S_AmPod_rok_Stan.S_Kwota != v_S_AmNKUP_rok_Stan.S_Kwota ? "2" : " ") + "|";
				}
				if (!parent.parent.P_Szeroki.Tak_Nie_P)
				{
					v_Linijka_1 = (Strings.StrEquals(parent.parent.P_Amortyzacja,"2") ? Language.Str(v_S_AmPod_mc_Stan.S_Kwota,"N#9.2C") + " " : "") + Language.Str(v_S_AmNKUP_mc_Stan.S_Kwota,"N#9.2C") + " " + (v_S_AmBil_mc_Stan.S_Kwota - v_S_AmPod_mc_Stan.S_Kwota != v_S_AmNKUP_mc_Stan.S_Kwota ? "1" : " ") + (v_S_AmBil_rok_Stan.S_Kwota - v_S_AmPod_rok_Stan.S_Kwota != v_S_AmNKUP_rok_Stan.S_Kwota ? "2" : " ") + "  |";
				}
				if (!parent.parent.P_Szeroki.Tak_Nie_P)
				{
					v_Linijka_2 = (Strings.StrEquals(parent.parent.P_Amortyzacja,"2") ? Language.Str(v_S_AmPod_rok_Stan.S_Kwota,"N#9.2C") + " " : "") + Language.Str(v_S_AmNKUP_rok_Stan.S_Kwota,"N#9.2C") + "     |";
				}
				TaskOgolem = Ogolem.Provide(this);
				TaskOgolem.Run("S");
				ProcessKeys();
				parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3L : parent.parent.v_NR_Lini + 4L;
			}
			ProcessKeys();
		}

		/// <summary>
		/// on value change of 'GrupaPREFIX control execute GrupaPREFIX's code
		/// </summary>
		public virtual void ChangeInitialize_field_vs_GrupaPREFIX() 
		{
			// Group totals are cleared only for keys B, C and D, the same keys under which the
			// group suffix can print them.
			if (Strings.StrEquals(parent.parent.P_Klucz,"B") || Strings.StrEquals(parent.parent.P_Klucz,"C") || Strings.StrEquals(parent.parent.P_Klucz,"D"))
			{
				v_S_WP_Grp.S_Kwota = 0;
				v_S_UmNar_Grp.S_Kwota = 0;
				v_S_UmBiez_mc_Grp.S_Kwota = 0;
				v_S_UmBiez_rok_Grp.S_Kwota = 0;
				v_S_AmBil_mc_Grp.S_Kwota = 0;
				v_S_AmBil_rok_Grp.S_Kwota = 0;
				v_S_AmPod_mc_Grp.S_Kwota = 0;
				v_S_AmPod_rok_Grp.S_Kwota = 0;
				v_S_AmNKUP_mc_Grp.S_Kwota = 0;
				v_S_AmNKUP_rok_Grp.S_Kwota = 0;
			}
			ProcessKeys();
		}

		/// <summary>
		/// on value change of 'GrupaSUFIX control execute GrupaSUFIX's code
		/// </summary>
		public virtual void ChangeFinalize_field_vs_GrupaSUFIX() 
		{
			// Printing also needs P_Sum_grp_ on. When it is off, the cleared totals are never
			// output.
			if ((Strings.StrEquals(parent.parent.P_Klucz,"B") || Strings.StrEquals(parent.parent.P_Klucz,"C") || Strings.StrEquals(parent.parent.P_Klucz,"D")) && parent.parent.P_Sum_grp_.Tak_Nie_P)
			{
				if ((parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 4L : parent.parent.v_NR_Lini + 5L) > parent.parent.P_DL_strony.DL_strony_wydruku)
				{
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
					ProcessKeys();
				}
				if (parent.parent.P_Szeroki.Tak_Nie_P)
				{
					// Unlike the plant and station lines, the group line has no closing "|" and
					// uses different padding.
					v_Linijka_1 = (Strings.StrEquals(parent.parent.P_Amortyzacja,"2") ? Language.Str(v_S_AmPod_mc_Grp.S_Kwota,"N#9.2C") + " " + Language.Str(v_S_AmPod_rok_Grp.S_Kwota,"N#9.2C") + "                  " : "") + (v_S_AmBil_mc_Grp.S_Kwota - v_S_AmPod_mc_Grp.S_Kwota != v_S_AmNKUP_mc_Grp.S_Kwota ? "1" : " ") + (v_S_AmBil_rok_Grp.S_Kwota - v_S_AmPod_rok_Grp.S_Kwota != v_S_AmNKUP_rok_Grp.S_Kwota ? "2" : " ");
				}
				if (!parent.parent.P_Szeroki.Tak_Nie_P)
				{
					v_Linijka_1 = (Strings.StrEquals(parent.parent.P_Amortyzacja,"2") ? Language.Str(v_S_AmPod_mc_Grp.S_Kwota,"N#9.2C") + " " : "") + Language.Str(v_S_AmNKUP_mc_Grp.S_Kwota,"N#9.2C") + " " + (v_S_AmBil_mc_Grp.S_Kwota - v_S_AmPod_mc_Grp.S_Kwota != v_S_AmNKUP_mc_Grp.S_Kwota ? "1" : " ") + (v_S_AmBil_rok_Grp.S_Kwota - v_S_AmPod_rok_Grp.S_Kwota != v_S_AmNKUP_rok_Grp.S_Kwota ? "2" : " ");
				}
				if (!parent.parent.P_Szeroki.Tak_Nie_P)
				{
					// On narrow output the second line repeats the "1"/"2" mismatch flags after
					// the yearly NKUP total.
					v_Linijka_2 = (Strings.StrEquals(parent.parent.P_Amortyzacja,"2") ? Language.Str(v_S_AmPod_rok_Grp.S_Kwota,"N#9.2C") + " " : "") + Language.Str(v_S_AmNKUP_rok_Grp.S_Kwota,"N#9.2C") + " " + (v_S_AmBil_mc_Grp.S_Kwota - v_S_AmPod_mc_Grp.S_Kwota != v_S_AmNKUP_mc_Grp.S_Kwota ? "1" : " ") + (v_S_AmBil_rok_Grp.S_Kwota - v_S_AmPod_rok_Grp.S_Kwota != v_S_AmNKUP_rok_Grp.S_Kwota ? "2" : " ");
				}
				TaskOgolem = Ogolem.Provide(this);
				TaskOgolem.Run("G");
				ProcessKeys();
				parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3L : parent.parent.v_NR_Lini + 4L;
			}
			ProcessKeys();
		}

		/// <summary>
		/// on value change of 'PodGrpPREFIX control execute PodGrpPREFIX's code
		/// </summary>
		public virtual void ChangeInitialize_field_vs_PodGrpPREFIX() 
		{
			// Subgroup totals are cleared under the same keys as group totals. Note the yearly
			// fields use names without an underscore before PodGrp.
			if (Strings.StrEquals(parent.parent.P_Klucz,"B") || Strings.StrEquals(parent.parent.P_Klucz,"C") || Strings.StrEquals(parent.parent.P_Klucz,"D"))
			{
				v_S_WP_PodGrp.S_Kwota = 0;
				v_S_UmNar_PodGrp.S_Kwota = 0;
				v_S_UmBiez_mc_PodGrp.S_Kwota = 0;
				v_S_UmBiez_rokPodGrp.S_Kwota = 0;
				v_S_AmBil_mc_PodGrp.S_Kwota = 0;
				v_S_AmBil_rokPodGrp.S_Kwota = 0;
				v_S_AmPod_mc_PodGrp.S_Kwota = 0;
				v_S_AmPod_rokPodGrp.S_Kwota = 0;
				v_S_AmNKUP_mc_PodGrp.S_Kwota = 0;
				v_S_AmNKUP_rokPodGrp.S_Kwota = 0;
			}
			ProcessKeys();
		}

		/// <summary>
		/// on value change of 'PodGrpSUFIX control execute PodGrpSUFIX's code
		/// </summary>
		public virtual void ChangeFinalize_field_vs_PodGrpSUFIX() 
		{
			// Gated by P_Sum_podgr_. The subgroup block is one line shorter: it needs 3 or 4 lines
			// and advances 2 or 3.
			if ((Strings.StrEquals(parent.parent.P_Klucz,"B") || Strings.StrEquals(parent.parent.P_Klucz,"C") || Strings.StrEquals(parent.parent.P_Klucz,"D")) && parent.parent.P_Sum_podgr_.Tak_Nie_P)
			{
				if ((parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3L : parent.parent.v_NR_Lini + 4L) > parent.parent.P_DL_strony.DL_strony_wydruku)
				{
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
					ProcessKeys();
				}
				if (parent.parent.P_Szeroki.Tak_Nie_P)
				{
					v_Linijka_1 = (Strings.StrEquals(parent.parent.P_Amortyzacja,"2") ? Language.Str(v_S_AmPod_mc_PodGrp.S_Kwota,"N#9.2C") + " " + Language.Str(v_S_AmPod_rokPodGrp.S_Kwota,"N#9.2C") + "                  " : "") + (v_S_AmBil_mc_PodGrp.S_Kwota - v_S_AmPod_mc_PodGrp.S_Kwota != v_S_AmNKUP_mc_PodGrp.S_Kwota ? "1" : " ") + (v_S_AmBil_rokPodGrp.S_Kwota - v_S_AmPod_rokPodGrp.S_Kwota != v_S_AmNKUP_rokPodGrp.S_Kwota ? "2" : " ");
				}
				if (!parent.parent.P_Szeroki.Tak_Nie_P)
				{
					v_Linijka_1 = (Strings.StrEquals(parent.parent.P_Amortyzacja,"2") ? Language.Str(v_S_AmPod_mc_PodGrp.S_Kwota,"N#9.2C") + " " : "") + Language.Str(v_S_AmNKUP_mc_PodGrp.S_Kwota,"N#9.2C") + " " + (v_S_AmBil_mc_PodGrp.S_Kwota - v_S_AmPod_mc_PodGrp.S_Kwota != v_S_AmNKUP_mc_PodGrp.S_Kwota ? "1" : " ") + (v_S_AmBil_rokPodGrp.S_Kwota - v_S_AmPod_rokPodGrp.S_Kwota != v_S_AmNKUP_rokPodGrp.S_Kwota ? "2" : " ");
				}
				if (!parent.parent.P_Szeroki.Tak_Nie_P)
				{
					// The narrow yearly subgroup line ends at the NKUP total, with no flags or
					// border.
					v_Linijka_2 = (Strings.StrEquals(parent.parent.P_Amortyzacja,"2") ? Language.Str(v_S_AmPod_rokPodGrp.S_Kwota,"N#9.2C") + " " : "") + Language.Str(v_S_AmNKUP_rokPodGrp.S_Kwota,"N#9.2C");
				}
				TaskOgolem = Ogolem.Provide(this);
				TaskOgolem.Run("P");
				ProcessKeys();
				parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 2L : parent.parent.v_NR_Lini + 3L;
			}
			ProcessKeys();
		}

		/// <summary>
		/// on value change of 'KRSTPREFIX control execute KRSTPREFIX's code
		/// </summary>
		public virtual void ChangeInitialize_field_vs_KRSTPREFIX() 
		{
			// KRST totals are cleared only for keys B, C and D.
			if (Strings.StrEquals(parent.parent.P_Klucz,"B") || Strings.StrEquals(parent.parent.P_Klucz,"C") || Strings.StrEquals(parent.parent.P_Klucz,"D"))
			{
				v_S_WP_KRST.S_Kwota = 0;
				v_S_UmNar_KRST.S_Kwota = 0;
				v_S_UmBiez_mc_KRST.S_Kwota = 0;
				v_S_UmBiez_rok_KRST.S_Kwota = 0;
				v_S_AmBil_mc_KRST.S_Kwota = 0;
				v_S_AmBil_rok_KRST.S_Kwota = 0;
				v_S_AmPod_mc_KRST.S_Kwota = 0;
				v_S_AmPod_rok_KRST.S_Kwota = 0;
				v_S_AmNKUP_mc_KRST.S_Kwota = 0;
				v_S_AmNKUP_rok_KRST.S_Kwota = 0;
			}
			ProcessKeys();
		}

		/// <summary>
		/// on value change of 'KRSTSUFIX control execute KRSTSUFIX's code
		/// </summary>
		public virtual void ChangeFinalize_field_vs_KRSTSUFIX() 
		{
			// Gated by P_Sum_rodzaj. The block uses the same 3/4 space check and 2/3 advance as
			// the subgroup block.
			if ((Strings.StrEquals(parent.parent.P_Klucz,"B") || Strings.StrEquals(parent.parent.P_Klucz,"C") || Strings.StrEquals(parent.parent.P_Klucz,"D")) && parent.parent.P_Sum_rodzaj.Tak_Nie_P)
			{
				if ((parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3L : parent.parent.v_NR_Lini + 4L) > parent.parent.P_DL_strony.DL_strony_wydruku)
				{
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
					ProcessKeys();
				}
				if (parent.parent.P_Szeroki.Tak_Nie_P)
				{
					v_Linijka_1 = (Strings.StrEquals(parent.parent.P_Amortyzacja,"2") ? Language.Str(v_S_AmPod_mc_KRST.S_Kwota,"N#9.2C") + " " + Language.Str(v_S_AmPod_rok_KRST.S_Kwota,"N#9.2C") + "                  " : "") + (v_S_AmBil_mc_KRST.S_Kwota - v_S_AmPod_mc_KRST.S_Kwota != v_S_AmNKUP_mc_KRST.S_Kwota ? "1" : " ") + (v_S_AmBil_rok_KRST.S_Kwota - v_S_AmPod_rok_KRST.S_Kwota != v_S_AmNKUP_rok_KRST.S_Kwota ? "2" : " ");
				}
				if (!parent.parent.P_Szeroki.Tak_Nie_P)
				{
					v_Linijka_1 = (Strings.StrEquals(parent.parent.P_Amortyzacja,"2") ? Language.Str(v_S_AmPod_mc_KRST.S_Kwota,"N#9.2C") + " " : "") + Language.Str(v_S_AmNKUP_mc_KRST.S_Kwota,"N#9.2C") + " " + (v_S_AmBil_mc_KRST.S_Kwota - v_S_AmPod_mc_KRST.S_Kwota != v_S_AmNKUP_mc_KRST.S_Kwota ? "1" : " ") + (v_S_AmBil_rok_KRST.S_Kwota - v_S_AmPod_rok_KRST.S_Kwota != v_S_AmNKUP_rok_KRST.S_Kwota ? "2" : " ");
				}
				if (!parent.parent.P_Szeroki.Tak_Nie_P)
				{
					v_Linijka_2 = (Strings.StrEquals(parent.parent.P_Amortyzacja,"2") ? Language.Str(v_S_AmPod_rok_KRST.S_Kwota,"N#9.2C") + " " : "") + Language.Str(v_S_AmNKUP_rok_KRST.S_Kwota,"N#9.2C");
				}
				TaskOgolem = Ogolem.Provide(this);
				// "K" selects the KRST variant inside Ogolem.
				TaskOgolem.Run("K");
				ProcessKeys();
				parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 2L : parent.parent.v_NR_Lini + 3L;
			}
			ProcessKeys();
		}

		/// <summary>
		/// on 'RowInitialize' event of 'Wydruk' form execute 'RowInitialize's code
		/// </summary>
		public virtual void RowInitialize() 
		{
			// Clearing FinalizeRecord lets RowFinalize print this record exactly once.
			executionControl.FinalizeRecord = false;
			// Suma runs before the record lines are assembled from the v_Am* amounts.
			TaskSuma = Suma.Provide(this);
			TaskSuma.Run();
			ProcessKeys();
			if (parent.parent.P_Szeroki.Tak_Nie_P)
			{
				// The wide record line adds the rate, multiplier and method from tableAMNKaSTra,
				// plus "T " when BlokadaPod is set. It ends with the mismatch flags, "U" when
				// UlgaInwNarast is positive and "D" when DotacNKUPNarast is positive.
				v_Linijka_1 = (Strings.StrEquals(parent.parent.P_Amortyzacja,"2") ? Language.Str(v_AmPod_mc.S_Kwota,"N#9.2C") + " " + Language.Str(v_AmPod_rok.S_Kwota,"N#9.2C") + " " + Language.Str(tableAMNKaSTra.StopaPod,"###.#") + "  " + Language.Str(tableAMNKaSTra.WspPodwPod,"##.#") + " " + tableAMNKaSTra.MetodaPod + " " + (tableAMNKaSTra.BlokadaPod ? "T " : "  ") : "") + (v_AmBil_mc.S_Kwota - v_AmPod_mc.S_Kwota != v_AmNKUP_mc.S_Kwota ? "1" : " ") + (v_AmBil_rok.S_Kwota - v_AmPod_rok.S_Kwota != v_AmNKUP_rok.S_Kwota ? "2" : " ") + (tableAMNKaSTra.UlgaInwNarast > 0 ? "U" : " ") + " " + (tableAMNKaSTra.DotacNKUPNarast > 0 ? "D" : " ");
			}
			if (!parent.parent.P_Szeroki.Tak_Nie_P)
			{
				// The narrow line keeps the mismatch, U and D flags but drops the rate,
				// multiplier, method and lock columns.
				v_Linijka_1 = (Strings.StrEquals(parent.parent.P_Amortyzacja,"2") ? Language.Str(v_AmPod_mc.S_Kwota,"N#9.2C") + " " : "") + Language.Str(v_AmNKUP_mc.S_Kwota,"N#9.2C") + " " + (v_AmBil_mc.S_Kwota - v_AmPod_mc.S_Kwota != v_AmNKUP_mc.S_Kwota ? "1" : " ") + (v_AmBil_rok.S_Kwota - v_AmPod_rok.S_Kwota != v_AmNKUP_rok.S_Kwota ? "2" : " ") + (tableAMNKaSTra.UlgaInwNarast > 0 ? "U" : " ") + (tableAMNKaSTra.DotacNKUPNarast > 0 ? "D" : " ");
			}
			if (!parent.parent.P_Szeroki.Tak_Nie_P)
			{
				v_Linijka_2 = (Strings.StrEquals(parent.parent.P_Amortyzacja,"2") ? Language.Str(v_AmPod_rok.S_Kwota,"N#9.2C") + " " : "") + Language.Str(v_AmNKUP_rok.S_Kwota,"N#9.2C");
			}
			// Hides recordInitControl.
			recordInitControl.Visible = false;
			// parent.v_sa_bledy can only become true here: it is OR-ed with this record's
			// conditions, so one flagged record keeps it true for the rest of the run. The
			// conditions are a Bil − Pod ≠ NKUP mismatch for either period, or a positive
			// UlgaInwNarast or DotacNKUPNarast.
			parent.v_sa_bledy = (parent.v_sa_bledy || v_AmBil_mc.S_Kwota - v_AmPod_mc.S_Kwota != v_AmNKUP_mc.S_Kwota || v_AmBil_rok.S_Kwota - v_AmPod_rok.S_Kwota != v_AmNKUP_rok.S_Kwota || tableAMNKaSTra.UlgaInwNarast > 0 || tableAMNKaSTra.DotacNKUPNarast > 0);
			ProcessKeys();
		}

		/// <summary>
		/// on 'RowContent' event of 'Wydruk' form execute 'RowContent's code
		/// </summary>
		public virtual void RowContent() 
		{
			// No per-row content logic beyond key processing.
			ProcessKeys();
		}

		/// <summary>
		/// on 'RowFinalize' event of 'Wydruk' form execute 'RowFinalize's code
		/// </summary>
		public virtual void RowFinalize() 
		{
			// Leaves early if this record was already finalized, so repeated events cannot print
			// it twice.
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			// v_LP is the running record counter kept on the shared parent.
			parent.parent.v_LP = parent.parent.v_LP + 1L;
			// Uses >=, unlike the suffix handlers' >, and reserves 1 line on wide output or 2 on
			// narrow. Example: page length 60 and counter 59 on wide gives 60 >= 60, so
			// Pocz_STRONY runs first.
			if ((parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 1L : parent.parent.v_NR_Lini + 2L) >= parent.parent.P_DL_strony.DL_strony_wydruku)
			{
				TaskPocz_STRONY = Pocz_STRONY.Provide(this);
				TaskPocz_STRONY.Run();
				ProcessKeys();
			}
			// The record prints before the counter advances by the same 1 or 2 lines that were
			// reserved.
			TaskDruk_rekord_ = Druk_rekord_.Provide(this);
			TaskDruk_rekord_.Run();
			ProcessKeys();
			parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 1L : parent.parent.v_NR_Lini + 2L;
			// After each record, a pending Esc opens a yes/no prompt. It passes the current
			// v_Czy_nacis_ESC value and stores the answer back in that field for the caller to act
			// on.
			if (Strings.StrEquals(Keyboard.GetLastKey(),"<Esc>"))
			{
				ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk?", parent.parent.v_Czy_nacis_ESC, false, true);
				parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
				ProcessKeys();
			}
			ProcessKeys();
		}
	}
} // AMor.PlusAnalitytczn_zest_WP_UM_AM_W
