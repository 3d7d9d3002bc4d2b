/*
 * Drives a paged printout through the hooks of this form's task. TaskInitialize prints the report
 * header. Each record and each change of a grouping field can start a new page or print a subtotal
 * block, and TaskFinalize ends with a grand total and footer or with an interruption notice. All
 * of this works on the grandparent's shared state: v_NR_Lini counts the lines used and is checked
 * against P_DL_strony.DL_strony_wydruku before each block, L1–L6 hold the lines to print, and
 * v_Czy_nacis_ESC picks the ending. Each grouping level zeroes its three totals in its prefix hook
 * and prints them through Ogolem with a one-letter code in its suffix hook.
 */
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;
using _ = KMPRuntime.Lang.Language;

namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
	public partial class Wydruk : Form
	{
		/// <summary>
		/// Prints the report header. A header routine fills six lines and a line count; the first
		/// four lines are always printed and the last two only when that count reaches them. After
		/// that, print options run and the title is centered to the print width.
		/// </summary>
		private void TaskInitialize()
		{
			#region Pre-init
			// Control binding is off for the whole header sequence and is turned on again only as
			// the last step of this method.
			executionControl.BindControls = false;
			#endregion

			#region Set values
			parent.parent.v_LP = 0;
			#endregion

			#region Invoke: PlusiNaglowek_wydruku_WYDRUK
			ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
			// The routine's outputs are read back from its properties in the lines below, and the
			// code after this uses only those copied values.
			ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.P_szerokosc_wydruku, parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int)parent.parent.v_NR_Lini, parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
			parent.parent.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
			parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
			// From here the line counter is the routine's reported line count, not its previous
			// value, and the L5/L6 conditions below depend on that.
			parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
			parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
			parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
			parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
			parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
			parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
			parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
			parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
			#endregion

			#region Output
			ProcessKeys(true);
			// The full header length is added on top of the routine's count, and the L5 and L6
			// conditions subtract it again to recover the count. For example, count 5 and full
			// length 8 give 13, and 13 − 8 = 5 prints L5 but not L6.
			parent.parent.v_NR_Lini = parent.parent.v_NR_Lini+parent.parent.v_dl_nagl_PELNEGO;
			this.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusZest_obiektow_u_mater_odp_W.Report_PlusZest_obiektow_u_mater_odp_W_L1), new object[]{_.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{}, new object[]{});
			this.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusZest_obiektow_u_mater_odp_W.Report_PlusZest_obiektow_u_mater_odp_W_L2), new object[]{_.Str(parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{}, new object[]{});
			this.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusZest_obiektow_u_mater_odp_W.Report_PlusZest_obiektow_u_mater_odp_W_L3), new object[]{_.Str(parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{}, new object[]{});
			this.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusZest_obiektow_u_mater_odp_W.Report_PlusZest_obiektow_u_mater_odp_W_L4), new object[]{_.Str(parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{}, new object[]{});
            // Header lines 5 and 6 are printed only when the header routine's count (the counter
            // less the full header length) is past 4 and 5. The routine can report fewer lines,
            // and the empty ones are then skipped.
            if(parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 4) this.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusZest_obiektow_u_mater_odp_W.Report_PlusZest_obiektow_u_mater_odp_W_L5), new object[]{_.Str(parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{}, new object[]{});
            if(parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 5) this.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusZest_obiektow_u_mater_odp_W.Report_PlusZest_obiektow_u_mater_odp_W_L6), new object[]{_.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{}, new object[]{});
            // Print options run only after all header lines have been appended to the output.
            TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
            TaskOpcje_wydruku.Run();
			ProcessKeys(true);
            ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
            // The centering routine gets the title and half the print width, so width 80 passes
            // 40. The centered text then replaces the title in the grandparent.
            ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int)Numbers.div(parent.parent.P_szerokosc_wydruku, 2));
            parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
			ProcessKeys(true);
            executionControl.BindControls = true;
			#endregion
		}

		/// <summary>
		/// Returns at once when the task is no longer active and marks it inactive at the end, so a
		/// repeated call prints nothing. Without the ESC flag it prints the grand total block with
		/// code "W" and then the footer, each after its own room check; with the flag it prints a
		/// framed notice instead.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if(!executionControl.IsActive)
			{
				return;
			}

            if(!(parent.parent.v_Czy_nacis_ESC))
            {
                // The total block needs four lines of room. With page length 60 and counter 57, 61
                // > 60 starts a new page first; with counter 56 the sum is 60 and printing stays
                // on this page.
                if(parent.parent.v_NR_Lini + 4 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("W");
                ProcessKeys(true);
                // The counter advances by three for the total block, one less than the room
                // checked above.
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;
                // The footer needs two more lines. Counter 59 on a 60-line page gives 61 and
                // forces a page start before the footer.
                if(parent.parent.v_NR_Lini + 2 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
                // The footer routine can change the print width and returns the footer line. The
                // dash rule printed after it is therefore as long as the width it returns.
                ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
                parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
				ProcessKeys(true);
                // Prints the dash rule, the footer line and one character built by ToOldChar.
                this.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusZest_obiektow_u_mater_odp_W.Report_PlusZest_obiektow_u_mater_odp_W_KONIEC), new object[]{_.Str(Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), _.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), _.Str(_.ToOldChar(12), "X")}, new object[]{}, new object[]{});
            }
			// The flag is read again here rather than through else, so its value after the normal
			// ending decides whether the notice is printed.
			if(parent.parent.v_Czy_nacis_ESC)
			{
				// The notice reuses L1 and L2. L1 becomes a row of '!' as wide as the page and is
				// printed both above and below the message.
				parent.parent.L1.Linia_wydruku = Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
                parent.parent.L2.Linia_wydruku = "Przewano wydruk";
				// The message is centered by prefixing (width − trimmed length) / 2 spaces. With
				// width 81 and the 15-character text, that is 33 spaces.
				this.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusZest_obiektow_u_mater_odp_W.Report_PlusZest_obiektow_u_mater_odp_W_Przerwanie_wydruku), new object[]{_.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), _.Str(Strings.Repeat(" ", (int)Numbers.div(parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.parent.L2.Linia_wydruku)), 2)) + Strings.STrim(parent.parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), _.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{}, new object[]{});
			}
			// Clearing the active flag makes any later call return at the check at the top.
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Starts a page every time this field changes. A header already printed leads to
		/// Run(true); otherwise Run() is used and the header flag is set. Both branches set
		/// vs_byla_NS, so the StanZaklZak and Mat_Stan prefixes skip their own page start until
		/// RowInitialize clears it.
		/// </summary>
		public virtual void ChangeInitialize_field_vs_ZaklMat_PREFIX()
		{
			#region Output
            if(parent.parent.Czy_byl_NAGL_wydruku)
            {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run(true);
			    ProcessKeys(true);
                vs_byla_NS = true;
            }
            if(!(parent.parent.Czy_byl_NAGL_wydruku))
            {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
			    ProcessKeys(true);
                parent.parent.Czy_byl_NAGL_wydruku = true;
                vs_byla_NS = true;
            }
			#endregion

			#region Set values
			// Zeroes this level's three totals so that counting starts again from zero for the new
			// field value.
			v_Zak_WPBrutto.S_Kwota = 0;
			v_Zak_UmNarast.S_Kwota = 0;
			v_Zak_UmPoczRok.S_Kwota = 0;
			ProcessKeys(true);
			#endregion
		}

		/// <summary>
		/// Prints a total block only for keys 2 and 3: key 2 passes "Z" and key 3 passes "M". Four
		/// lines of room are checked first, and afterwards the counter advances by three.
		/// </summary>
		public virtual void ChangeFinalize_field_vs_ZaklMat_SUFIX()
		{
			#region Output
            if(parent.parent.v_klucz == 2 || parent.parent.v_klucz == 3)
            {
                if(parent.parent.v_NR_Lini + 4 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run(parent.parent.v_klucz == 2 ? "Z" : "M");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;
            }
			#endregion
			ProcessKeys(true);

		}

		/// <summary>
		/// Starts a page only when vs_byla_NS shows that no prefix has done so since RowInitialize
		/// last cleared it.
		/// </summary>
		public virtual void ChangeInitialize_field_vs_StanZaklZakPREFIX()
		{
            if(!vs_byla_NS)
            {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
			    ProcessKeys(true);
                vs_byla_NS = true;
            }
			#region Set values
			v_StanK_WPBrutto.S_Kwota = 0;
			v_StanK_UmNarast.S_Kwota = 0;
			v_StanK_UmPoczRok.S_Kwota = 0;
			ProcessKeys(true);
			#endregion
		}

		/// <summary>
		/// Unlike the ZaklMat and Mat_Stan suffixes, this block prints for every key: key 2 passes
		/// "S" and any other key passes "Z".
		/// </summary>
		public virtual void ChangeFinalize_field_vs_StanZaklZakSUFIX()
		{
			#region Output
            if(parent.parent.v_NR_Lini + 4 > parent.parent.P_DL_strony.DL_strony_wydruku)
            {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
            }
            TaskOgolem = Ogolem.Provide(this);
            TaskOgolem.Run(parent.parent.v_klucz == 2 ? "S" : "Z");
            ProcessKeys(true);
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;
			#endregion
			ProcessKeys(true);

		}

		/// <summary>
		/// Shares the vs_byla_NS check with the StanZaklZak prefix, so at most one of the two
		/// starts a page between clears of the flag.
		/// </summary>
		public virtual void ChangeInitialize_field_vs_Mat_Stan_PREFIX()
		{
            if(!vs_byla_NS)
            {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
			    ProcessKeys(true);
                vs_byla_NS = true;
            }
			#region Set values
			v_MatOd_WPBrutto.S_Kwota = 0;
			v_MatOd_UmNarast.S_Kwota = 0;
			v_MatOd_UmPoczRok.S_Kwota = 0;
			ProcessKeys(true);
			#endregion
		}

		/// <summary>
		/// Needs one line less than the ZaklMat suffix: three lines are checked and the counter
		/// advances by two. Key 2 passes "M" and key 3 passes "S".
		/// </summary>
		public virtual void ChangeFinalize_field_vs_Mat_Stan_SUFIX()
		{
			#region Output
            if(parent.parent.v_klucz == 2 || parent.parent.v_klucz == 3)
            {
                if(parent.parent.v_NR_Lini + 3 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run(parent.parent.v_klucz == 2 ? "M" : "S");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 2;
            }
			#endregion
			ProcessKeys(true);

		}

		/// <summary>
		/// Unlike the three prefixes above, this one never starts a page; it only resets the group
		/// totals.
		/// </summary>
		public virtual void ChangeInitialize_field_vs_GrupaPREFIX()
		{
			#region Set values
			v_Grp_WPBrutto.S_Kwota = 0;
			v_Grp_UmNarast.S_Kwota = 0;
			v_Grp_UmPoczRok.S_Kwota = 0;
			ProcessKeys(true);
			#endregion
		}

		/// <summary>
		/// Prints the group total with code "G" only when the P_Sum_grp_ option is set. For
		/// example, counter 57 on a 60-line page passes the check because 60 is not over 60, and
		/// the counter ends at 59.
		/// </summary>
		public virtual void ChangeFinalize_field_vs_GrupaSUFIX()
		{
			#region Output
            if(parent.parent.P_Sum_grp_.Tak_Nie_P)
            {
                if(parent.parent.v_NR_Lini + 3 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("G");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 2;
            }
			#endregion
			ProcessKeys(true);
		}

		public virtual void ChangeInitialize_field_vs_PodGrpPREFIX()
		{
			#region Set values
			v_PodGr_WPBrutto.S_Kwota = 0;
			v_PodGr_UmNarast.S_Kwota = 0;
			v_PodGr_UmPoczRok.S_Kwota = 0;
			ProcessKeys(true);
			#endregion
		}

		/// <summary>
		/// Follows the group suffix pattern, but depends on P_Sum_podgr_ and passes code "P".
		/// </summary>
		public virtual void ChangeFinalize_field_vs_PodGrpSUFIX()
		{
			#region Output
            if(parent.parent.P_Sum_podgr_.Tak_Nie_P)
            {
                if(parent.parent.v_NR_Lini + 3 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("P");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 2;
            }
			#endregion
			ProcessKeys(true);
		}

		public virtual void ChangeInitialize_field_KRSTPREFIX()
		{
			#region Set values
			v_KRST_WPBrutto.S_Kwota = 0;
			v_KRST_UmNarast.S_Kwota = 0;
			v_KRST_UmPoczRok.S_Kwota = 0;
			ProcessKeys(true);
			#endregion
		}

		/// <summary>
		/// Depends on P_Sum_rodzaj and passes code "K"; otherwise it uses the same three-line check
		/// and two-line advance.
		/// </summary>
		public virtual void ChangeFinalize_field_KRSTSUFIX()
		{
			#region Output
            if(parent.parent.P_Sum_rodzaj.Tak_Nie_P)
            {
                if(parent.parent.v_NR_Lini + 3 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("K");
                ProcessKeys(true);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 2;
            }
			#endregion
			ProcessKeys(true);
		}

		/// <summary>
		/// Clears FinalizeRecord and vs_byla_NS, runs Suma and hides recordInitControl. Clearing
		/// vs_byla_NS lets the StanZaklZak and Mat_Stan prefixes start a page again.
		/// </summary>
		public virtual void RowInitialize()
		{
			executionControl.FinalizeRecord = false;

			#region Set values
			vs_byla_NS = false;
			#endregion

			#region Invoke: Suma
			TaskSuma = Suma.Provide(this);
			TaskSuma.Run();
			#endregion

			recordInitControl.Visible = false;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// Prints nothing itself; it only processes keys.
		/// </summary>
		public virtual void RowContent()
		{
			ProcessKeys(true);
		}
	}
}
