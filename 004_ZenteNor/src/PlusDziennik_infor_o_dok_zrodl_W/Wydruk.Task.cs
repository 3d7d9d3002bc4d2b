/*
 * Writes the group-total and closing sections of a line-oriented text report and keeps the shared
 * page line counter in step. Each level 1 to 3 has a PREFIX method that may start a new page and
 * zeroes twelve running amounts. Its SUFIX method counts how many lines that level's total block
 * needs, breaks the page if the block won't fit, prints a dash rule and runs the matching Razem
 * task. The key letter P_Klucz chooses which levels print totals or force page breaks.
 * TaskFinalize prints the grand total, the footer and the end block, or prints an interruption
 * banner when ESC was pressed, and then deactivates execution. The line counter, page length and
 * width all live on parent.parent and are shared with the page-header task Pocz_STRONY.
 */
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Resources;
using KMPRuntime.Report;
using ZenteNor;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
	public partial class Wydruk : System.Windows.Forms.Form
	{
		/// <summary>Finalization of execution of Reports</summary>
		public virtual void TaskFinalize()
		{
			// TaskFinalize clears IsActive at its end, so a repeated call, or a call on a task
			// that is not active, does nothing.
			if (!executionControl.IsActive ) return;
			// The totals, footer and end block are printed only when the ESC flag on parent.parent
			// is not set.
			if (!parent.parent.v_Czy_nacis_ESC )
			{
				// Line count for the grand-total block is one base line plus three flags, each 1
				// when any listed amount is non-zero. Example: only v_MilaroCa_0_WP non-zero gives
				// 1 + 1 (any Milaro) + 1 (MilaroCa) + 0 (MilaroCz) = 3.
				v_przew_dl_output = 1 + ((v_MilaroCa_0_WP.S_Kwota != 0m || v_MilaroCa_0_Um.S_Kwota != 0m || v_MilaroCa_0_OdpBiez.S_Kwota != 0m || v_MilaroCz_0_WP.S_Kwota != 0m || v_MilaroCz_0_Um.S_Kwota != 0m || v_MilaroCz_0_OdpBiez.S_Kwota != 0m) ? 1 : 0) + ((v_MilaroCa_0_WP.S_Kwota != 0m || v_MilaroCa_0_Um.S_Kwota != 0m || v_MilaroCa_0_OdpBiez.S_Kwota != 0m) ? 1 : 0) + ((v_MilaroCz_0_WP.S_Kwota != 0m || v_MilaroCz_0_Um.S_Kwota != 0m || v_MilaroCz_0_OdpBiez.S_Kwota != 0m) ? 1 : 0);
				// Adds the same three flags for the Roz amounts. The count runs from 1, when all
				// twelve amounts are zero, to 7, when the Ca and Cz groups of both kinds are
				// non-zero.
				v_przew_dl_output += ((v_RozCa_0_WP.S_Kwota != 0m || v_RozCa_0_Um.S_Kwota != 0m || v_RozCa_0_OdpBiez.S_Kwota != 0m || v_RozCz_0_WP.S_Kwota != 0m || v_RozCz_0_Um.S_Kwota != 0m || v_RozCz_0_OdpBiez.S_Kwota != 0m) ? 1 : 0) + ((v_RozCa_0_WP.S_Kwota != 0m || v_RozCa_0_Um.S_Kwota != 0m || v_RozCa_0_OdpBiez.S_Kwota != 0m) ? 1 : 0) + ((v_RozCz_0_WP.S_Kwota != 0m || v_RozCz_0_Um.S_Kwota != 0m || v_RozCz_0_OdpBiez.S_Kwota != 0m) ? 1 : 0);
				// The page-break check for the grand total reserves a fixed 4 lines when P_Szeroki
				// is set and 5 otherwise. Example: page length 60 and counter 57 in the wide
				// layout gives 61 > 60, so a new page header is printed first.
				if ((parent.parent.P_Szeroki.Tak_Nie_P  ? ( (parent.parent.v_NR_Lini + 4)  > parent.parent.P_DL_strony.DL_strony_wydruku  ) : ( (parent.parent.v_NR_Lini + 5)  > parent.parent.P_DL_strony.DL_strony_wydruku  )) )
				{	// Start a sub-report (memberless)
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
					ProcessKeys(true);
				}
				// The dash rule is as wide as P_szerokosc_wydruku; the long X string is the mask
				// passed with it to Language.Str.
				KMPRuntime.Report.TextOutputEngine Kreska_wyd = parent.IODrukarkaEkranPlik;
				Kreska_wyd.Append(typeof(ZenteNor.PlusDziennik_infor_o_dok_zrodl_W.Report_Wydruk_Kreska), new object[]{KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.Repeat("-", parent.parent.P_szerokosc_wydruku)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]); 
				// Razem_0 prints the grand total directly under the rule.
				TaskRazem_0 = Razem_0.Provide(this);
				TaskRazem_0.Run();
				ProcessKeys(true);
				// Advances the shared line counter by a fixed 3 lines (wide) or 4 (narrow), so the
				// next page check sees the lines just written.
				parent.parent.v_NR_Lini = (parent.parent.P_Szeroki.Tak_Nie_P  ? ( (parent.parent.v_NR_Lini + 3)  ) : ( (parent.parent.v_NR_Lini + 4)  ));
				// A second check reserves 2 lines for the footer. Example: counter 59 on a 60-line
				// page gives 61 > 60 and starts a new page.
				if ((( (parent.parent.v_NR_Lini + 2)  > parent.parent.P_DL_strony.DL_strony_wydruku  )) )
				{	// Start a sub-report (memberless)
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
					ProcessKeys(true);
				}
				// The footer program receives the current width and header line. It returns
				// possibly changed values, which are written back to parent.parent before the end
				// block reads them.
				ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
				ProgPlusStopka_wydruku_ZENREREX.Run((parent.parent.P_szerokosc_wydruku), parent.parent.v_Linia_nagl_strony.Linia_wydruku);
				parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
				parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
				ProcessKeys(true);
				KMPRuntime.Report.TextOutputEngine end_wydruku = parent.IODrukarkaEkranPlik;
				// The end block prints a full-width dash rule followed by the header line returned
				// by the footer program.
				end_wydruku.Append(typeof(ZenteNor.PlusDziennik_infor_o_dok_zrodl_W.Report_PlusDziennik_infor_o_dok_zrodl_W_KONIEC), new object[]{KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.Repeat("-", parent.parent.P_szerokosc_wydruku)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);				
			}
			// When the ESC flag is set at this point, an interruption banner is printed instead: a
			// row of '!' across the width, the centred message, then the '!' row again.
			if (parent.parent.v_Czy_nacis_ESC )
			{
				parent.parent.L1.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
				parent.parent.L2.Linia_wydruku = "Przewano wydruk";
				KMPRuntime.Report.TextOutputEngine Przerwanie_wydruku = parent.IODrukarkaEkranPlik;
				// Centring pads with half of (width minus the trimmed message length) spaces. With
				// width 80 and the 15-character message that is half of 65, made whole by the int
				// cast.
				Przerwanie_wydruku.Append(typeof(ZenteNor.PlusDziennik_infor_o_dok_zrodl_W.Report_PlusDziennik_infor_o_dok_zrodl_W_Przerwanie_wydruku), new object[]{KMPRuntime.Lang.Language.Str((parent.parent.L1.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.Repeat(" ", (int)( KMPRuntime.Lang.Numbers.div((parent.parent.P_szerokosc_wydruku - KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(parent.parent.L2.Linia_wydruku)) ), 2) )) + KMPRuntime.Lang.Strings.STrim(parent.parent.L2.Linia_wydruku)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
			}
			// Marks the task finished, so the guard at the top returns on any later call.
			executionControl.IsActive = false;
		}
		
		public virtual void ChangeInitialize_field_Czlon_1PREFIX()
		{
			// For key C each level-1 group starts on a fresh page, but only once the first header
			// has been printed and no page was just started. Run(true) is the variant used for
			// this forced break.
			if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") && !vs_byla_nowa_strona && parent.parent.Czy_byl_NAGL_wydruku )
			{	// Pocz_STRONY ( T )
				TaskPocz_STRONY = Pocz_STRONY.Provide(this);
				TaskPocz_STRONY.Run(true);
				ProcessKeys(true);
			}
			// For the first group the check above fails because no header exists yet. This block
			// prints the first page header and sets the flag that later groups rely on.
			if ((!( parent.parent.Czy_byl_NAGL_wydruku  )) )
			{	// Pocz_STRONY ( )
				TaskPocz_STRONY = Pocz_STRONY.Provide(this);
				TaskPocz_STRONY.Run();
				ProcessKeys(true);
				parent.parent.Czy_byl_NAGL_wydruku  = true;
			}
			// Zeroes the twelve level-1 amounts, so this group's totals and the line count in the
			// SUFIX method start from zero.
			v_MilaroCa_1_WP.S_Kwota = 0m;
			v_MilaroCa_1_Um.S_Kwota = 0m;
			v_MilaroCa_1_OdpBiez.S_Kwota = 0m;
			v_MilaroCz_1_WP.S_Kwota = 0m;
			v_MilaroCz_1_Um.S_Kwota = 0m;
			v_MilaroCz_1_OdpBiez.S_Kwota = 0m;
			v_RozCa_1_WP.S_Kwota = 0m;
			v_RozCa_1_Um.S_Kwota = 0m;
			v_RozCa_1_OdpBiez.S_Kwota = 0m;
			v_RozCz_1_WP.S_Kwota = 0m;
			v_RozCz_1_Um.S_Kwota = 0m;
			v_RozCz_1_OdpBiez.S_Kwota = 0m;
			ProcessKeys(true);
		}
		
		public virtual void ChangeFinalize_field_Czlon_1SUFIX()
		{
			// Level-1 totals print only for keys C and D; for any other key only the final
			// ProcessKeys call runs.
			if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") )
			{
				// Same count as for the grand total, taken over the level-1 amounts, giving 1 to 7
				// lines.
				v_przew_dl_output = 1 + ((v_MilaroCa_1_WP.S_Kwota != 0m || v_MilaroCa_1_Um.S_Kwota != 0m || v_MilaroCa_1_OdpBiez.S_Kwota != 0m || v_MilaroCz_1_WP.S_Kwota != 0m || v_MilaroCz_1_Um.S_Kwota != 0m || v_MilaroCz_1_OdpBiez.S_Kwota != 0m) ? 1 : 0) + ((v_MilaroCa_1_WP.S_Kwota != 0m || v_MilaroCa_1_Um.S_Kwota != 0m || v_MilaroCa_1_OdpBiez.S_Kwota != 0m) ? 1 : 0) + ((v_MilaroCz_1_WP.S_Kwota != 0m || v_MilaroCz_1_Um.S_Kwota != 0m || v_MilaroCz_1_OdpBiez.S_Kwota != 0m) ? 1 : 0);
				v_przew_dl_output += ((v_RozCa_1_WP.S_Kwota != 0m || v_RozCa_1_Um.S_Kwota != 0m || v_RozCa_1_OdpBiez.S_Kwota != 0m || v_RozCz_1_WP.S_Kwota != 0m || v_RozCz_1_Um.S_Kwota != 0m || v_RozCz_1_OdpBiez.S_Kwota != 0m) ? 1 : 0) + ((v_RozCa_1_WP.S_Kwota != 0m || v_RozCa_1_Um.S_Kwota != 0m || v_RozCa_1_OdpBiez.S_Kwota != 0m) ? 1 : 0) + ((v_RozCz_1_WP.S_Kwota != 0m || v_RozCz_1_Um.S_Kwota != 0m || v_RozCz_1_OdpBiez.S_Kwota != 0m) ? 1 : 0);
				// Unlike the grand total, the wide layout reserves exactly the counted lines,
				// while the narrow one reserves a fixed 5. Example: wide layout, counter 55, count
				// 7, page 60 gives 62 > 60, so the page breaks first.
				if ((parent.parent.P_Szeroki.Tak_Nie_P  ? ( (parent.parent.v_NR_Lini + v_przew_dl_output)  > parent.parent.P_DL_strony.DL_strony_wydruku  ) : ( (parent.parent.v_NR_Lini + 5)  > parent.parent.P_DL_strony.DL_strony_wydruku  )) )
				{	// Start a sub-report (memberless)
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
					ProcessKeys(true);
				}
				KMPRuntime.Report.TextOutputEngine Kreska_wyd = parent.IODrukarkaEkranPlik;
				Kreska_wyd.Append(typeof(ZenteNor.PlusDziennik_infor_o_dok_zrodl_W.Report_Wydruk_Kreska), new object[]{KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.Repeat("-", parent.parent.P_szerokosc_wydruku)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]); 
				// Razem_1 prints the level-1 total block under the dash rule.
				TaskRazem_1 = Razem_1.Provide(this);
				TaskRazem_1.Run();
				ProcessKeys(true);
				// The counter advances by the same amount reserved in the wide check, or by 4 in
				// the narrow layout, so the next page check starts from the right line.
				parent.parent.v_NR_Lini = (parent.parent.P_Szeroki.Tak_Nie_P  ? ( (parent.parent.v_NR_Lini + v_przew_dl_output)  ) : ( (parent.parent.v_NR_Lini + 4)  ));
			}
			ProcessKeys(true);
		}
		
		public virtual void ChangeInitialize_field_Czlon_2PREFIX()
		{
			// Keys B and C start a new page before each level-2 group unless a page was just
			// started. The counter is then moved 3 lines beyond whatever Pocz_STRONY left it at.
			if ((( (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") && !vs_byla_nowa_strona  ) || (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") && !vs_byla_nowa_strona  )) )) 
			{	// Pocz_STRONY ( )
				TaskPocz_STRONY = Pocz_STRONY.Provide(this);
				TaskPocz_STRONY.Run();
				ProcessKeys(true);
				parent.parent.v_NR_Lini = (parent.parent.v_NR_Lini + 3);
			}
			// Zeroes the twelve level-2 amounts, so each level-2 group is totalled from zero.
			v_MilaroCa_2_WP.S_Kwota = 0m;
			v_MilaroCa_2_Um.S_Kwota = 0m;
			v_MilaroCa_2_OdpBiez.S_Kwota = 0m;
			v_MilaroCz_2_WP.S_Kwota = 0m;
			v_MilaroCz_2_Um.S_Kwota = 0m;
			v_MilaroCz_2_OdpBiez.S_Kwota = 0m;
			v_RozCa_2_WP.S_Kwota = 0m;
			v_RozCa_2_Um.S_Kwota = 0m;
			v_RozCa_2_OdpBiez.S_Kwota = 0m;
			v_RozCz_2_WP.S_Kwota = 0m;
			v_RozCz_2_Um.S_Kwota = 0m;
			v_RozCz_2_OdpBiez.S_Kwota = 0m;
			ProcessKeys(true);
		}
		
		public virtual void ChangeFinalize_field_Czlon_2SUFIX()
		{
			// Level-2 totals print for keys B, C and D, which is one key more than level 1.
			if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") )
			{
				// Level-2 line count, from 1 to 7. Example: only RozCa and RozCz amounts non-zero
				// gives 1 + 0 + 0 + 0 + 1 + 1 + 1 = 4.
				v_przew_dl_output = 1 + ((v_MilaroCa_2_WP.S_Kwota != 0m || v_MilaroCa_2_Um.S_Kwota != 0m || v_MilaroCa_2_OdpBiez.S_Kwota != 0m || v_MilaroCz_2_WP.S_Kwota != 0m || v_MilaroCz_2_Um.S_Kwota != 0m || v_MilaroCz_2_OdpBiez.S_Kwota != 0m) ? 1 : 0) + ((v_MilaroCa_2_WP.S_Kwota != 0m || v_MilaroCa_2_Um.S_Kwota != 0m || v_MilaroCa_2_OdpBiez.S_Kwota != 0m) ? 1 : 0) + ((v_MilaroCz_2_WP.S_Kwota != 0m || v_MilaroCz_2_Um.S_Kwota != 0m || v_MilaroCz_2_OdpBiez.S_Kwota != 0m) ? 1 : 0);
				v_przew_dl_output += ((v_RozCa_2_WP.S_Kwota != 0m || v_RozCa_2_Um.S_Kwota != 0m || v_RozCa_2_OdpBiez.S_Kwota != 0m || v_RozCz_2_WP.S_Kwota != 0m || v_RozCz_2_Um.S_Kwota != 0m || v_RozCz_2_OdpBiez.S_Kwota != 0m) ? 1 : 0) + ((v_RozCa_2_WP.S_Kwota != 0m || v_RozCa_2_Um.S_Kwota != 0m || v_RozCa_2_OdpBiez.S_Kwota != 0m) ? 1 : 0) + ((v_RozCz_2_WP.S_Kwota != 0m || v_RozCz_2_Um.S_Kwota != 0m || v_RozCz_2_OdpBiez.S_Kwota != 0m) ? 1 : 0);
				// Counted reserve in the wide layout and fixed 5 in the narrow one, as for level
				// 1.
				if ((parent.parent.P_Szeroki.Tak_Nie_P  ? ( (parent.parent.v_NR_Lini + v_przew_dl_output)  > parent.parent.P_DL_strony.DL_strony_wydruku  ) : ( (parent.parent.v_NR_Lini + 5)  > parent.parent.P_DL_strony.DL_strony_wydruku  )) )
				{	// Start a sub-report (memberless)
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
					ProcessKeys(true);
				}
				KMPRuntime.Report.TextOutputEngine Kreska_wyd = parent.IODrukarkaEkranPlik;
				Kreska_wyd.Append(typeof(ZenteNor.PlusDziennik_infor_o_dok_zrodl_W.Report_Wydruk_Kreska), new object[]{KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.Repeat("-", parent.parent.P_szerokosc_wydruku)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]); 
				// Razem_2 prints the level-2 total block.
				TaskRazem_2 = Razem_2.Provide(this);
				TaskRazem_2.Run();
				ProcessKeys(true);
				// Keeps the counter in step with the reserve used in the check above.
				parent.parent.v_NR_Lini = (parent.parent.P_Szeroki.Tak_Nie_P  ? ( (parent.parent.v_NR_Lini + v_przew_dl_output)  ) : ( (parent.parent.v_NR_Lini + 4)  ));
			}
			ProcessKeys(true);
		}
		
		public virtual void ChangeInitialize_field_Czlon_3PREFIX()
		{
			// Level 3 has no key condition. Its amounts are always zeroed here, and its totals are
			// always printed by the SUFIX method.
			v_MilaroCa_3_WP.S_Kwota = 0m;
			v_MilaroCa_3_Um.S_Kwota = 0m;
			v_MilaroCa_3_OdpBiez.S_Kwota = 0m;
			v_MilaroCz_3_WP.S_Kwota = 0m;
			v_MilaroCz_3_Um.S_Kwota = 0m;
			v_MilaroCz_3_OdpBiez.S_Kwota = 0m;
			v_RozCa_3_WP.S_Kwota = 0m;
			v_RozCa_3_Um.S_Kwota = 0m;
			v_RozCa_3_OdpBiez.S_Kwota = 0m;
			v_RozCz_3_WP.S_Kwota = 0m;
			v_RozCz_3_Um.S_Kwota = 0m;
			v_RozCz_3_OdpBiez.S_Kwota = 0m;
			ProcessKeys(true);
		}
		
		public virtual void ChangeFinalize_field_Czlon_3SUFIX()
		{
			// Level-3 line count. Example: MilaroCz and RozCa non-zero but MilaroCa and RozCz zero
			// gives 1 + 1 + 0 + 1 + 1 + 1 + 0 = 5.
			v_przew_dl_output = 1 + ((v_MilaroCa_3_WP.S_Kwota != 0m || v_MilaroCa_3_Um.S_Kwota != 0m || v_MilaroCa_3_OdpBiez.S_Kwota != 0m || v_MilaroCz_3_WP.S_Kwota != 0m || v_MilaroCz_3_Um.S_Kwota != 0m || v_MilaroCz_3_OdpBiez.S_Kwota != 0m) ? 1 : 0) + ((v_MilaroCa_3_WP.S_Kwota != 0m || v_MilaroCa_3_Um.S_Kwota != 0m || v_MilaroCa_3_OdpBiez.S_Kwota != 0m) ? 1 : 0) + ((v_MilaroCz_3_WP.S_Kwota != 0m || v_MilaroCz_3_Um.S_Kwota != 0m || v_MilaroCz_3_OdpBiez.S_Kwota != 0m) ? 1 : 0);
			v_przew_dl_output += ((v_RozCa_3_WP.S_Kwota != 0m || v_RozCa_3_Um.S_Kwota != 0m || v_RozCa_3_OdpBiez.S_Kwota != 0m || v_RozCz_3_WP.S_Kwota != 0m || v_RozCz_3_Um.S_Kwota != 0m || v_RozCz_3_OdpBiez.S_Kwota != 0m) ? 1 : 0) + ((v_RozCa_3_WP.S_Kwota != 0m || v_RozCa_3_Um.S_Kwota != 0m || v_RozCa_3_OdpBiez.S_Kwota != 0m) ? 1 : 0) + ((v_RozCz_3_WP.S_Kwota != 0m || v_RozCz_3_Um.S_Kwota != 0m || v_RozCz_3_OdpBiez.S_Kwota != 0m) ? 1 : 0);
			// Same page-break check as levels 1 and 2, applied for every key.
			if ((parent.parent.P_Szeroki.Tak_Nie_P  ? ( (parent.parent.v_NR_Lini + v_przew_dl_output)  > parent.parent.P_DL_strony.DL_strony_wydruku  ) : ( (parent.parent.v_NR_Lini + 5)  > parent.parent.P_DL_strony.DL_strony_wydruku  )) )
			{	// Start a sub-report (memberless)
				TaskPocz_STRONY = Pocz_STRONY.Provide(this);
				TaskPocz_STRONY.Run();
				ProcessKeys(true);
			}
			KMPRuntime.Report.TextOutputEngine Kreska_wyd = parent.IODrukarkaEkranPlik;
			Kreska_wyd.Append(typeof(ZenteNor.PlusDziennik_infor_o_dok_zrodl_W.Report_Wydruk_Kreska), new object[]{KMPRuntime.Lang.Language.Str((KMPRuntime.Lang.Strings.Repeat("-", parent.parent.P_szerokosc_wydruku)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]); 
			// Razem_3 prints the level-3 total block under the rule.
			TaskRazem_3 = Razem_3.Provide(this);
			TaskRazem_3.Run();
			ProcessKeys(true);
			// Advances the counter by the counted lines in the wide layout, or by 4 in the narrow
			// one.
			parent.parent.v_NR_Lini = (parent.parent.P_Szeroki.Tak_Nie_P  ? ( (parent.parent.v_NR_Lini + v_przew_dl_output)  ) : ( (parent.parent.v_NR_Lini + 4)  ));
			ProcessKeys(true);
		}
	}
}
