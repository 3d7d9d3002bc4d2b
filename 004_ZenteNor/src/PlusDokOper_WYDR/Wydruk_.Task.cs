/*
 * Produces a printed listing with headers, three nested group levels and closing output, all sent
 * to parent.IODrukarkaEkranPlik. TaskInitialize builds the frame lines, fills six header lines
 * through a header program, appends them and centers the title. The prefix and suffix handlers for
 * v_Czlon_1..3 run ZERUJ or Ogolem with the matching level code and keep per-level counters.
 * TaskFinalize emits the "O" totals and a footer, or an interrupt banner when ESC was pressed.
 * Page breaks depend on parent.parent.v_NR_Lini measured against P_DL_strony.DL_strony_wydruku,
 * and P_DoTekstu.Tak_Nie_P turns off every print step.
 */
using System.Linq;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusDokOper_WYDR
{
	public partial class Wydruk_ : Form
	{
		/// <summary>
		/// Format picture handed to Language.Str for every line appended in this class.
		/// </summary>
		private const string FormatLinii = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

		/// <summary>
		/// Sets up the report before any rows run. When parent.parent.P_DoTekstu.Tak_Nie_P is true,
		/// nothing is printed and only the line counter is zeroed.
		/// </summary>
		private void TaskInitialize()
		{
			// Control binding is off during setup and turned back on at the end, on both branches.
			executionControl.BindControls = false;
			parent.parent.v_LP = 0;
			if ( ! parent.parent.P_DoTekstu.Tak_Nie_P )
			{
				// Both frame lines come out exactly P_szerokosc_wydruku characters long: for width
				// 80 it is 1 + 78 + 1 = 80 dashes.
				this.v_linia_TOP_Ramka = "-" + (KMPRuntime.Lang.Strings.Repeat("-", parent.parent.P_szerokosc_wydruku - 2)) + "-";
				this.v_linia_BOTTOM_Ramka = "-" + (KMPRuntime.Lang.Strings.Repeat("-", parent.parent.P_szerokosc_wydruku - 2)) + "-";
				this.ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
				// The header program takes width, printer codes, line number, timestamp and L1..L6
				// as inputs, and the lines below copy its results back into parent.parent.
				this.ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.P_szerokosc_wydruku, parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int)parent.parent.v_NR_Lini, parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
				parent.parent.P_szerokosc_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
				parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = this.ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
				// This replaces the line count with the header program's row count rather than
				// adding to it.
				parent.parent.v_NR_Lini = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
				parent.parent.v_CzasData.CzasData_wydruk = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
				parent.parent.L1.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
				parent.parent.L2.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
				parent.parent.L3.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
				parent.parent.L4.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
				parent.parent.L5.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
				parent.parent.L6.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
				this.ProcessKeys(true);
				// The extra header length is added before the L5/L6 tests below, so those tests
				// see the combined count.
				parent.parent.v_NR_Lini += parent.parent.v_dl_nagl_pelnego;
				parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDokOper_WYDR_L1), new object[] { Language.Str(parent.parent.L1.Linia_wydruku, FormatLinii) }, new object[0], new object[0]);
				parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDokOper_WYDR_L2), new object[] { Language.Str(parent.parent.L2.Linia_wydruku, FormatLinii) }, new object[0], new object[0]);
				parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDokOper_WYDR_L3), new object[] { Language.Str(parent.parent.L3.Linia_wydruku, FormatLinii) }, new object[0], new object[0]);
				parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDokOper_WYDR_L4), new object[] { Language.Str(parent.parent.L4.Linia_wydruku, FormatLinii) }, new object[0], new object[0]);
				// L5 and L6 are printed only when the count is high enough. For example, a total
				// of 5 prints L5 but not L6, and a total of 6 prints both.
				if ( parent.parent.v_NR_Lini > 4 )
				{
					parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDokOper_WYDR_L5), new object[] { Language.Str(parent.parent.L5.Linia_wydruku, FormatLinii) }, new object[0], new object[0]);
				}
				if ( parent.parent.v_NR_Lini > 5 )
				{
					parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDokOper_WYDR_L6), new object[] { Language.Str(parent.parent.L6.Linia_wydruku, FormatLinii) }, new object[0], new object[0]);
				}
				this.TaskOpcje_wydruku = Opcje_wydruku.Provide( this );
				this.TaskOpcje_wydruku.Run();
				this.ProcessKeys(true);
				this.ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
				// The title is centered on half the print width, so width 80 passes 40. The
				// centered text replaces the stored title.
				this.ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int)(KMPRuntime.Lang.Numbers.div(parent.parent.P_szerokosc_wydruku, 2)));
				parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = this.ProgPlusCentruj_tekst_PROC.RET_Tekst;
				this.ProcessKeys(true);
			}
			executionControl.BindControls = true;
		}
		
		/// <summary>
		/// Closes the report once. Clearing IsActive at the end makes any later call return at the
		/// first line.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if ( ! executionControl.IsActive ) return;
			if ( ! parent.parent.P_DoTekstu.Tak_Nie_P )
			{
				if ( ! parent.parent.v_Czy_nacis_ESC )
				{
					// If fewer than 4 lines are left on the page (for example 60 + 4 > 62),
					// Pocz_STRONY runs before the "O" totals are printed.
					if ( (parent.parent.v_NR_Lini + 4) > parent.parent.P_DL_strony.DL_strony_wydruku )
					{
						this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
						this.TaskPocz_STRONY.Run();
						this.ProcessKeys(true);
					}
					this.TaskOgolem = Ogolem.Provide(this);
					this.TaskOgolem.Run("O");
					this.ProcessKeys(true);
					// The three lines used by the totals are counted by hand. The next check then
					// needs only 2 free lines before the footer.
					parent.parent.v_NR_Lini += 3;
					if ( (parent.parent.v_NR_Lini + 2) > parent.parent.P_DL_strony.DL_strony_wydruku )
					{
						this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
						this.TaskPocz_STRONY.Run();
						this.ProcessKeys(true);
					}
					this.ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
					this.ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
					parent.parent.P_szerokosc_wydruku = this.ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
					parent.parent.v_Linia_nagl_strony.Linia_wydruku = this.ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
					this.ProcessKeys(true);
					// The trimmed footer text gets the character from Language.ToOldChar(12)
					// appended before it goes out with a full-width dash line.
					parent.parent.v_Linia_nagl_strony.Linia_wydruku = Strings.STrim(parent.parent.v_Linia_nagl_strony.Linia_wydruku) + Language.ToOldChar(12);
					parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDokOper_WYDR_KONIEC), new object[] { Language.Str(KMPRuntime.Lang.Strings.Repeat("-", (parent.parent.P_szerokosc_wydruku)), FormatLinii), Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, FormatLinii) }, new object[0], new object[0]);
				}
				// This is the complement of the branch above: an aborted run prints the interrupt
				// banner in place of the totals and footer.
				if ( parent.parent.v_Czy_nacis_ESC )
				{
					parent.parent.L1.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
					parent.parent.L2.Linia_wydruku = "Przerwano wydruk";
					// The message is centered by padding with (width - trimmed length) / 2 spaces.
					// Width 80 and the 16-character text give 32 spaces. Rows of '!' surround it.
					parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDokOper_WYDR_Przerwanie_wydruku), new object[] { Language.Str(parent.parent.L1.Linia_wydruku, FormatLinii), Language.Str(KMPRuntime.Lang.Strings.Repeat(" ", (int)(KMPRuntime.Lang.Numbers.div(parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.parent.L2.Linia_wydruku)), 2))) + Strings.STrim(parent.parent.L2.Linia_wydruku), FormatLinii), Language.Str(parent.parent.L1.Linia_wydruku, FormatLinii) }, new object[0], new object[0]);
				}
			}
			executionControl.IsActive = false;
		}
		
		/// <summary>
		/// Starts a level-1 group. Pocz_STRONY runs without an argument the first time only,
		/// because Czy_byl_NAGL_wydruku is set right after. Later level-1 groups under key "C" run
		/// it with true, unless this row has already started a new page.
		/// </summary>
		public virtual void ChangeInitialize_field_v_Czlon_1PREFIX()
		{
			if ( ! parent.parent.P_DoTekstu.Tak_Nie_P )
			{
				if ( parent.parent.Czy_byl_NAGL_wydruku && Strings.StrEquals(parent.parent.P_Klucz,"C") && ! this.vs_byla_nowa_strona )
				{
					this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					this.TaskPocz_STRONY.Run( true );
					this.ProcessKeys(true);
				}
				if ( ! parent.parent.Czy_byl_NAGL_wydruku )
				{
					this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					this.TaskPocz_STRONY.Run();
					this.ProcessKeys(true);
					parent.parent.Czy_byl_NAGL_wydruku = true;
				}
				this.TaskZERUJ = ZERUJ.Provide(this);
				this.TaskZERUJ.Run("1");
				this.ProcessKeys(true);
			}
			// The level-1 counter is zeroed even in text mode.
			this.v_ile_poz_cz_1 = 0;
			this.ProcessKeys(true);
		}
		
		public virtual void ChangeFinalize_field_v_Czlon_1SUFIX()
		{
			if ( ! parent.parent.P_DoTekstu.Tak_Nie_P )
			{
				// Level-1 totals are printed only for keys "C" and "D". Each one checks first for
				// 4 free lines and then adds 3 to the line count.
				if ( Strings.StrEquals(parent.parent.P_Klucz,"C") || Strings.StrEquals(parent.parent.P_Klucz,"D") )
				{
					if ( (parent.parent.v_NR_Lini + 4) > parent.parent.P_DL_strony.DL_strony_wydruku )
					{
						this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
						this.TaskPocz_STRONY.Run();
						this.ProcessKeys(true);
					}
					this.TaskOgolem = Ogolem.Provide(this);
					this.TaskOgolem.Run("1");
					this.ProcessKeys(true);
					parent.parent.v_NR_Lini += 3;
				}
			}
			// Counts closed level-1 groups in every mode.
			this.v_ile_poz_cz_1 += 1;
			this.ProcessKeys(true);
		}
		
		public virtual void ChangeInitialize_field_v_Czlon_2PREFIX()
		{
			if ( ! parent.parent.P_DoTekstu.Tak_Nie_P )
			{
				// Under key "B" or "C", a level-2 group gets Pocz_STRONY and 3 extra counted
				// lines, unless the row has already started a new page.
				if ( (Strings.StrEquals(parent.parent.P_Klucz,"C") && ! this.vs_byla_nowa_strona) || (Strings.StrEquals(parent.parent.P_Klucz,"B") && ! this.vs_byla_nowa_strona) )
				{
					this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					this.TaskPocz_STRONY.Run();
					this.ProcessKeys(true);
					parent.parent.v_NR_Lini += 3;
				}
				this.TaskZERUJ = ZERUJ.Provide(this);
				this.TaskZERUJ.Run("2");
				this.ProcessKeys(true);
			}
			this.v_ile_poz_cz_2 = 0;
			this.ProcessKeys(true);
		}
		
		public virtual void ChangeFinalize_field_v_Czlon_2SUFIX()
		{
			if ( ! parent.parent.P_DoTekstu.Tak_Nie_P )
			{
				// Level-2 totals are printed only for keys "B" and "C", with the same 4-line space
				// check and 3-line increment as level 1.
				if ( Strings.StrEquals(parent.parent.P_Klucz,"B") || Strings.StrEquals(parent.parent.P_Klucz,"C") )
				{
					if ( (parent.parent.v_NR_Lini + 4) > parent.parent.P_DL_strony.DL_strony_wydruku )
					{
						this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
						this.TaskPocz_STRONY.Run();
						this.ProcessKeys(true);
					}
					this.TaskOgolem = Ogolem.Provide(this);
					this.TaskOgolem.Run("2");
					this.ProcessKeys(true);
					parent.parent.v_NR_Lini += 3;
				}
			}
			this.v_ile_poz_cz_2 += 1;
			this.ProcessKeys(true);
		}
		
		/// <summary>
		/// Level 3 has no page-start step and only runs ZERUJ with "3" and zeroes its counter.
		/// </summary>
		public virtual void ChangeInitialize_field_v_Czlon_3PREFIX()
		{
			if ( ! parent.parent.P_DoTekstu.Tak_Nie_P )
			{
				this.TaskZERUJ = ZERUJ.Provide(this);
				this.TaskZERUJ.Run("3");
				this.ProcessKeys(true);
			}
			this.v_ile_poz_cz_3 = 0;
			this.ProcessKeys(true);
		}
		
		public virtual void ChangeFinalize_field_v_Czlon_3SUFIX()
		{
			if ( ! parent.parent.P_DoTekstu.Tak_Nie_P )
			{
				// Level-3 totals are skipped for keys "A" and "D" unless v_ile_poz_rekod is at
				// least 2. Every other key prints them.
				if ( ! (Strings.StrEquals(parent.parent.P_Klucz,"A") || Strings.StrEquals(parent.parent.P_Klucz,"D")) || this.v_ile_poz_rekod >= 2 )
				{
					if ( (parent.parent.v_NR_Lini + 4) > parent.parent.P_DL_strony.DL_strony_wydruku )
					{
						this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
						this.TaskPocz_STRONY.Run();
						this.ProcessKeys(true);
					}
					this.TaskOgolem = Ogolem.Provide(this);
					this.TaskOgolem.Run("3");
					this.ProcessKeys(true);
					parent.parent.v_NR_Lini += 3;
				}
			}
			this.v_ile_poz_cz_3 += 1;
			this.ProcessKeys(true);
		}
		
		/// <summary>
		/// Per-row reset. It clears the new-page flag that the group prefixes check and zeroes
		/// v_ile_poz_rekod, which the level-3 suffix tests.
		/// </summary>
		public virtual void RowInitialize()
		{
			executionControl.FinalizeRecord = false;
			this.vs_byla_nowa_strona = false;
			recordInitControl.Visible = false;
			this.v_ile_poz_rekod = 0;
			this.ProcessKeys(true);
		}
		
		public virtual void RowContent()
		{
			this.ProcessKeys(true);
		}
	}
}
