/*
 * Writes one row of an inventory-sheet printout for each record, and adds page breaks as they are
 * needed. RowInitialize first counts the lines the row will take. If the row would run past the
 * page length, it closes the page with optional separator, page-sum and carry-forward lines, moves
 * the page counter on and prints a full or short page header. Then it writes the row and an
 * optional underline, and adds to the running totals. The line counter, page number, item number
 * and print options live on parent.parent, while the sums and flags live on this form. RowFinalize
 * runs its Esc prompt once per record, because RowInitialize clears FinalizeRecord and RowFinalize
 * sets it.
 */
namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
    using ZenteNor.AllPrograms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using KMPRuntime.UI;
    using System.Windows.Forms;
    using RalsaDex;
    
    
    public partial class Wydruk : Form
    {
		
        public virtual void RowInitialize()
        {
			// Clearing this flag lets RowFinalize go past its early return once for this record.
			executionControl.FinalizeRecord = false;
			// v_sl_rek is the number of lines this row needs, including any page-closing lines
			// that may follow it. It starts at 1 for the row itself and adds 1 when rows are
			// underlined.
			v_sl_rek = 1 + ((parent.parent.P_Podkreslac_pozycje.Tak_Nie_P ? 1 : 0));
			// The 2 covers the two separator lines that are printed when either closing line is
			// enabled. The next two steps add one line each for the page-sum line and the
			// carry-forward line. So with underline and both sums on the total is 1+1+2+1+1 = 6,
			// and with only the page sum on it is 1+2+1 = 4.
			v_sl_rek = v_sl_rek + ((parent.parent.v_druk_sum_str.Tak_Nie_P || parent.parent.v_druk_przenies.Tak_Nie_P ? 2 : 0));
			v_sl_rek = v_sl_rek + ((parent.parent.v_druk_sum_str.Tak_Nie_P ? 1 : 0));
			v_sl_rek = v_sl_rek + ((parent.parent.v_druk_przenies.Tak_Nie_P ? 1 : 0));
			// A page break happens only when the row would pass the page length. For example, with
			// a page length of 60, v_NR_Lini at 56 and 6 lines needed, 62 > 60, so the break runs.
			// With v_NR_Lini at 54 the row fits, since 60 is not greater than 60.
			if (parent.parent.v_NR_Lini + v_sl_rek > parent.parent.P_DL_strony.DL_strony_wydruku)
			{
				// The opening separator is the page width built from dashes. Together with the
				// closing one, it surrounds the sum lines.
				if (parent.parent.v_druk_sum_str.Tak_Nie_P || parent.parent.v_druk_przenies.Tak_Nie_P)
				{
					parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Plus_), new object[] {
	                        Language.Str(("-" + Strings.Repeat("-", parent.parent.P_szerokosc_wydruku - 2)) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}
				if (parent.parent.v_druk_sum_str.Tak_Nie_P)
				{
					// The page total printed here is the one collected from the rows already on
					// this page. It is cleared further down, after the page has been closed.
					parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Suma_str), new object[] {
	                        Language.Str(parent.parent.v_NR_Strony_wydruku, "####"),
	                        Language.Str(v_SUMA_STRONY.S_Kwota, "N#########.##C"),
	                        Language.Str(((parent.parent.P_DrukWartosc.Tak_Nie_P ? Strings.Repeat(" ", 15) : "")) + "|", "XXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}
				if (parent.parent.v_druk_przenies.Tak_Nie_P)
				{
					// The sheet total is not reset anywhere in this method, so it keeps growing
					// across pages as a carried-forward amount.
					parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Do_Przen), new object[] {
	                        Language.Str(v_SUMA_ARKUSZAWYDR.S_Kwota, "N#########.##C"),
	                        Language.Str(((parent.parent.P_DrukWartosc.Tak_Nie_P ? Strings.Repeat(" ", 15) : "")) + "|", "XXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}
				if (parent.parent.v_druk_sum_str.Tak_Nie_P || parent.parent.v_druk_przenies.Tak_Nie_P)
				{
					parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Plus__1), new object[] {
	                        Language.Str(("-" + Strings.Repeat("-", parent.parent.P_szerokosc_wydruku - 2)) + "-", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}
				// The page-end record shows the next page number, because the counter is only
				// advanced a few steps later.
				parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_17), new object[] {
	                    Language.Str(parent.parent.v_NR_Strony_wydruku + 1, "####"),
	                    Language.Str(Language.ToOldChar(12), "X")}, new object[0], new object[0]);
				// The page sum starts again from zero for the new page. The line counter is also
				// set to 0 before the header lines are counted.
				v_SUMA_STRONY.S_Kwota = 0m;
				vs_drukuj_koniec = false;
				parent.parent.v_NR_Lini = 0L;
				parent.parent.v_NR_Strony_wydruku = parent.parent.v_NR_Strony_wydruku + 1;
				// vs_wg_arkuszy is computed at the end of each row, so at a break it holds the
				// value left by the row printed before this one.
				if (parent.parent.P_Glowka_na_str.Tak_Nie_P && vs_wg_arkuszy)
				{
					// The Nagl_dalrafen task runs before the location line below is built.
					TaskNagl_dalrafen = Nagl_dalrafen.Provide(this);
					TaskNagl_dalrafen.Run();
					this.ProcessKeys(true);
				}
				if (parent.parent.P_Glowka_na_str.Tak_Nie_P && vs_wg_arkuszy)
				{
					// The location line depends on Podmiot. "Z" gives only the Zakład part, "S"
					// adds the Stanowisko part, and "M" adds the Mater.odpow. part as well. Any
					// other value leaves only the joining spaces.
					v_linia_ZSM.Linia_wydruku = ((((Strings.StrEquals(tableNagInwLink54.Podmiot, "M") || Strings.StrEquals(tableNagInwLink54.Podmiot, "S") || Strings.StrEquals(tableNagInwLink54.Podmiot, "Z")) ? "Zakład " + Language.Str(tableDalrafenInw.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + Strings.STrim(tableAMSZaklLink32.NaZak) : "")) + " ") + (((Strings.StrEquals(tableNagInwLink54.Podmiot, "M") || Strings.StrEquals(tableNagInwLink54.Podmiot, "S")) ? "Stanowisko koszt. " + Language.Str(tableDalrafenInw.SyStan.Konto_anal_, "#7P0Z0") + " " + Strings.STrim(tableAMStanKoszLink38.NaStan) : "")) + " " + ((Strings.StrEquals(tableNagInwLink54.Podmiot, "M") ? "Mater.odpow." + Language.Str(tableDalrafenInw.SyMod.Konto_anal_, "#7P0Z0") + " " + Strings.STrim(tableAMSMOdLink46.NaMOd) : ""));
				}
				// The four header branches cover every combination of P_Nagl_na_str and
				// P_DrukWartosc, so exactly one header layout is printed at each break. The PlusW
				// layouts are used when values are printed.
				if (parent.parent.P_Nagl_na_str.Tak_Nie_P && !parent.parent.P_DrukWartosc.Tak_Nie_P)
				{
					parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_1_W), new object[] {
	                        Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
	                        Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
	                        Language.Str(v_linia_ZSM.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
	                        Language.Str((parent.parent.P_DrukStanKsieg.Tak_Nie_P ? " księg." : "spisana"), "XXXXXXX")}, new object[0], new object[0]);
				}
				if (parent.parent.P_Nagl_na_str.Tak_Nie_P && parent.parent.P_DrukWartosc.Tak_Nie_P)
				{
					parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_1_PlusW), new object[] {
	                        Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
	                        Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
	                        Language.Str(v_linia_ZSM.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
	                        Language.Str((parent.parent.P_DrukStanKsieg.Tak_Nie_P ? " księg." : "spisana"), "XXXXXXX")}, new object[0], new object[0]);
				}
				// The full header is counted as 10 lines, while the short header is counted as 6.
				// These counts must match the header layouts, or the next overflow check will be
				// off.
				if (parent.parent.P_Nagl_na_str.Tak_Nie_P)
				{
					parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 10L;
				}
				if (!parent.parent.P_Nagl_na_str.Tak_Nie_P && !parent.parent.P_DrukWartosc.Tak_Nie_P)
				{
					// The short header starts with the page header line only if
					// Czy_byl_NAGL_wydruku is set; otherwise that field is empty.
					parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_1_W), new object[] {
	                        Language.Str((parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
	                        Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
	                        Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
	                        Language.Str(v_linia_ZSM.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}
				if (!parent.parent.P_Nagl_na_str.Tak_Nie_P && parent.parent.P_DrukWartosc.Tak_Nie_P)
				{
					parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_1_PlusW), new object[] {
	                        Language.Str((parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
	                        Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
	                        Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
	                        Language.Str(v_linia_ZSM.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
				}
				if (!parent.parent.P_Nagl_na_str.Tak_Nie_P)
				{
					parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 6L;
				}
			}
			// v_LP is the running item number across the whole printout and is not reset at page
			// breaks, unlike LpDalrafen.
			parent.parent.v_LP = parent.parent.v_LP + 1L;
			// Only one of the two row layouts is written, chosen by P_DrukWartosc. The PlusW
			// layout adds a value column.
			if (!parent.parent.P_DrukWartosc.Tak_Nie_P)
			{
				// In the quantity column the counted quantity wins when P_DrukStanSpis is set,
				// then the book quantity. If neither is set, a blank "____" placeholder is
				// printed. The last column holds the trimmed NrFabr when it is enabled, with
				// P_Znak_cz_skl_ added in either case when v_ma_cz_sklad_ is set.
				parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy_W), new object[] {
	                    Language.Str(parent.parent.v_LP, "####"),
	                    Language.Str(tableDalrafenInw.LpDalrafen, "#####"),
	                    Language.Str(tableDalrafenInw.KRST.KRST, "###Z0"),
	                    Language.Str(tableDalrafenInw.DSP.DSP, "UUUU"),
	                    Language.Str(tableDalrafenInw.NrInw.S_Indeks, Strings.STrim(parent.parent.tableAMParAmorLink70.WzorNrInw)),
	                    Language.Str(tableDalrafenInw.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
	                    Language.Str(tableDalrafenInw.RokProd.Rok, "N###"),
	                    Language.Str((parent.parent.P_DrukStanSpis.Tak_Nie_P ? Language.Str(tableDalrafenInw.IloSp, "####") : (parent.parent.P_DrukStanKsieg.Tak_Nie_P ? Language.Str(tableDalrafenInw.IloKs, "####") : "____")), "XXXX"),
	                    Language.Str((parent.parent.P_DrukNrFabr.Tak_Nie_P ? Strings.STrim(tableDalrafenInw.NrFabr.NrFabr) + ((v_ma_cz_sklad_ ? parent.parent.P_Znak_cz_skl_ : "")) : ((v_ma_cz_sklad_ ? parent.parent.P_Znak_cz_skl_ : ""))), "XXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
			}
			if (parent.parent.P_DrukWartosc.Tak_Nie_P)
			{
				// The value column shows WarKs when P_DrukStanKsieg is set and WarSp otherwise.
				// This is the same choice the page and sheet sums make below.
				parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy_PlusW), new object[] {
	                    Language.Str(parent.parent.v_LP, "####"),
	                    Language.Str(tableDalrafenInw.LpDalrafen, "#####"),
	                    Language.Str(tableDalrafenInw.KRST.KRST, "###Z0"),
	                    Language.Str(tableDalrafenInw.DSP.DSP, "UUUU"),
	                    Language.Str(tableDalrafenInw.NrInw.S_Indeks, Strings.STrim(parent.parent.tableAMParAmorLink70.WzorNrInw)),
	                    Language.Str(tableDalrafenInw.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
	                    Language.Str(tableDalrafenInw.RokProd.Rok, "N###"),
	                    Language.Str((parent.parent.P_DrukStanSpis.Tak_Nie_P ? Language.Str(tableDalrafenInw.IloSp, "####") : (parent.parent.P_DrukStanKsieg.Tak_Nie_P ? Language.Str(tableDalrafenInw.IloKs, "####") : "____")), "XXXX"),
	                    Language.Str((parent.parent.P_DrukStanKsieg.Tak_Nie_P ? Language.Str(tableDalrafenInw.WarKs.S_Kwota, "#9.2") : Language.Str(tableDalrafenInw.WarSp.S_Kwota, "#9.2")), "XXXXXXXXXXXXXX"),
	                    Language.Str((parent.parent.P_DrukNrFabr.Tak_Nie_P ? Strings.STrim(tableDalrafenInw.NrFabr.NrFabr) + ((v_ma_cz_sklad_ ? parent.parent.P_Znak_cz_skl_ : "")) : ((v_ma_cz_sklad_ ? parent.parent.P_Znak_cz_skl_ : ""))), "XXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
			}
			// This counts the row line itself, and the underline is counted separately below.
			// Together they match the 1 + 1 that was reserved in v_sl_rek.
			parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1L;
			if (parent.parent.P_Podkreslac_pozycje.Tak_Nie_P)
			{
				// The underline fills the whole print width with dashes.
				parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Podkreslenie_1), new object[] {
	                    Language.Str(Strings.Repeat((Strings.StrEquals(parent.parent.P_TypRamki, "G") ? "-" : "-"), parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
			}
			if (parent.parent.P_Podkreslac_pozycje.Tak_Nie_P)
			{
				parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1L;
			}
			// This flag controls whether the next page break runs Nagl_dalrafen and rebuilds the
			// location line. It is true for key "1" in every case. For keys "4", "5" and "6" it is
			// true only when Podmiot is "Z", "S" or "M" respectively.
			this.vs_wg_arkuszy = ((Strings.StrEquals(parent.parent.P_Klucz, "1") || (Strings.StrEquals(parent.parent.P_Klucz, "4") && Strings.StrEquals(tableNagInwLink54.Podmiot, "Z")) || (Strings.StrEquals(parent.parent.P_Klucz, "5") && Strings.StrEquals(tableNagInwLink54.Podmiot, "S")) || (Strings.StrEquals(parent.parent.P_Klucz, "6") && Strings.StrEquals(tableNagInwLink54.Podmiot, "M"))));
			vs_drukuj_nag_DALRAFEN = false;
			vs_drukuj_nag_WYDR = false;
			// The page sum and sheet sum both add this row's book value when P_DrukStanKsieg is
			// set, and its counted value otherwise.
			v_SUMA_STRONY.S_Kwota = v_SUMA_STRONY.S_Kwota + ((parent.parent.P_DrukStanKsieg.Tak_Nie_P ? tableDalrafenInw.WarKs.S_Kwota : tableDalrafenInw.WarSp.S_Kwota));
			v_SUMA_ARKUSZAWYDR.S_Kwota = v_SUMA_ARKUSZAWYDR.S_Kwota + ((parent.parent.P_DrukStanKsieg.Tak_Nie_P ? tableDalrafenInw.WarKs.S_Kwota : tableDalrafenInw.WarSp.S_Kwota));
			recordInitControl.Visible = false;
			// The quantity total chooses between the book and counted quantity using
			// P_DrukStanKsieg only. This differs from the quantity column, where P_DrukStanSpis
			// takes precedence.
			v_SumaIlosciSpis = v_SumaIlosciSpis + ((parent.parent.P_DrukStanKsieg.Tak_Nie_P ? tableDalrafenInw.IloKs : tableDalrafenInw.IloSp));
			this.ProcessKeys(true);
		}
        
        public virtual void RowContent()
        {
			this.ProcessKeys(true);
		}
        
        public virtual void RowFinalize()
        {
            // The early return keeps the Esc prompt to at most once per record, until
            // RowInitialize clears the flag again.
            if (executionControl.FinalizeRecord)
            {
                return;
            }
			
			executionControl.FinalizeRecord = true;
			// The question is asked only if the last key pressed was Esc.
			if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
			{
				ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
				// The current value of v_Czy_nacis_ESC is passed in, and the user's answer
				// replaces it in the next step.
				ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.v_Czy_nacis_ESC, false, true);
				parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
				this.ProcessKeys(true);
			}
			this.ProcessKeys(true);
		}
	}
}
