/*
 * Prints an analytical listing in which amounts are summed at several levels and written out with
 * a report header, level headings, subtotals and a closing footer. TaskInitialize prints the
 * header lines and prepares the title. The prefix and suffix handlers for vs_Zaklad, vs_StanKoszt
 * and vs_Grupa print headings or subtotals and zero the sums of their level. TaskFinalize prints
 * the closing total and footer, or an interruption notice. All of them share the line counter
 * v_NR_Lini and the page settings on this.parent.parent, and before each block they compare the
 * counter with the page length and start a new page through Pocz_STRONY when the block would not
 * fit.
 */
using ZenteNor.PlusAnalitytczn_zest_obr_i_stanW;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW {
public partial class Wydruk : Form {
	/// <summary>
	/// Clears the dirty flag of every amount variable, of vs_Zaklad and the vs_ break flags, of the
	/// two extra flags and of each linked table, so that afterwards nothing is marked as changed.
	/// </summary>
	private void ResetDirty() {
		v_WP_BO.isDirty_S_Kwota = false;
		v_Um_BO.isDirty_S_Kwota = false;
		v_WP_Przych.isDirty_S_Kwota = false;
		v_Um_Przych.isDirty_S_Kwota = false;
		v_WP_Rozch.isDirty_S_Kwota = false;
		v_Um_Rozch.isDirty_S_Kwota = false;
		v_Um_Biez.isDirty_S_Kwota = false;
		v_Um_Kor.isDirty_S_Kwota = false;
		v_Wartosc_na_wydr.isDirty_S_Kwota = false;
		v_UmBiezZaOkres.isDirty_S_Kwota = false;
		v_WB_BZ.isDirty_S_Kwota = false;
		v_Um_BZ.isDirty_S_Kwota = false;
		v_Kontrola_1.isDirty_S_Kwota = false;
		v_Kontrola_2.isDirty_S_Kwota = false;
		vs_Zaklad.isDirty_SY_zakladu_Z = false;
		this.isDirty_vs_StanKoszt = false;
		this.isDirty_vs_Grupa = false;
		this.isDirty_vs_PodGrp = false;
		this.isDirty_vs_KRST = false;
		v_S_WP_BO_KRST.isDirty_S_Kwota = false;
		v_S_Um_BO_KRST.isDirty_S_Kwota = false;
		v_S_WP_Milaro_KRST.isDirty_S_Kwota = false;
		v_S_Um_Milaro_KRST.isDirty_S_Kwota = false;
		v_S_WP_Roz_KRST.isDirty_S_Kwota = false;
		v_S_Um_Roz_KRST.isDirty_S_Kwota = false;
		v_S_UB_Okr_KRST.isDirty_S_Kwota = false;
		v_S_WP_BZ_KRST.isDirty_S_Kwota = false;
		v_S_Um_BZ_KRST.isDirty_S_Kwota = false;
		v_S_WP_BO_PodGrp.isDirty_S_Kwota = false;
		v_S_Um_BO_PodGrp.isDirty_S_Kwota = false;
		v_S_WP_Milaro_PodGrp.isDirty_S_Kwota = false;
		v_S_Um_Milaro_PodGrp.isDirty_S_Kwota = false;
		v_S_WP_Roz_PodGrp.isDirty_S_Kwota = false;
		v_S_Um_Roz_PodGrp.isDirty_S_Kwota = false;
		v_S_UB_Okr_PodGrp.isDirty_S_Kwota = false;
		v_S_WP_BZ_PodGrp.isDirty_S_Kwota = false;
		v_S_Um_BZ_PodGrp.isDirty_S_Kwota = false;
		v_S_WP_BO_Grp.isDirty_S_Kwota = false;
		v_S_Um_BO_Grp.isDirty_S_Kwota = false;
		v_S_WP_Milaro_Grp.isDirty_S_Kwota = false;
		v_S_Um_Milaro_Grp.isDirty_S_Kwota = false;
		v_S_WP_Roz_Grp.isDirty_S_Kwota = false;
		v_S_Um_Roz_Grp.isDirty_S_Kwota = false;
		v_S_UB_Okr_Grp.isDirty_S_Kwota = false;
		v_S_WP_BZ_Grp.isDirty_S_Kwota = false;
		v_S_Um_BZ_Grp.isDirty_S_Kwota = false;
		v_S_WP_BO_Stan.isDirty_S_Kwota = false;
		v_S_Um_BO_Stan.isDirty_S_Kwota = false;
		v_S_WP_Milaro_Stan.isDirty_S_Kwota = false;
		v_S_Um_Milaro_Stan.isDirty_S_Kwota = false;
		v_S_WP_Roz_Stan.isDirty_S_Kwota = false;
		v_S_Um_Roz_Stan.isDirty_S_Kwota = false;
		v_S_UB_Okr_Stan.isDirty_S_Kwota = false;
		v_S_WP_BZ_Stan.isDirty_S_Kwota = false;
		v_S_Um_BZ_Stan.isDirty_S_Kwota = false;
		v_S_WP_BO_Zakl.isDirty_S_Kwota = false;
		v_S_Um_BO_Zakl.isDirty_S_Kwota = false;
		v_S_WP_Milaro_Zakl.isDirty_S_Kwota = false;
		v_S_Um_Milaro_Zakl.isDirty_S_Kwota = false;
		v_S_WP_Roz_Zakl.isDirty_S_Kwota = false;
		v_S_Um_Roz_Zakl.isDirty_S_Kwota = false;
		v_S_UB_Okr_Zakl.isDirty_S_Kwota = false;
		v_S_WP_BZ_Zakl.isDirty_S_Kwota = false;
		v_S_Um_BZ_Zakl.isDirty_S_Kwota = false;
		v_S_WP_BO_Przeds.isDirty_S_Kwota = false;
		v_S_Um_BO_Przeds.isDirty_S_Kwota = false;
		v_S_WP_Milaro_Przeds.isDirty_S_Kwota = false;
		v_S_Um_Milaro_Przeds.isDirty_S_Kwota = false;
		v_S_WP_Roz_Przeds.isDirty_S_Kwota = false;
		v_S_Um_Roz_Przeds.isDirty_S_Kwota = false;
		v_S_UB_Okr_Przeds.isDirty_S_Kwota = false;
		v_S_WP_BZ_Przeds.isDirty_S_Kwota = false;
		v_S_Um_BZ_Przeds.isDirty_S_Kwota = false;
		this.isDirty_WIELKI_LOG = false;
		this.isDirty_v_dodatek = false;
		tableROB_KASTRA.ResetDirty();
		tableAMSZaklLink65.ResetDirty();
		tableAMStanKoszLink71.ResetDirty();
		tableAMSezonLink79.ResetDirty();
		tableDokPrzerzLink150.ResetDirty();
	}
	#pragma warning disable 1591
	/// <summary>
	/// Factory used instead of the constructor; each call builds a new form tied to the given
	/// Selekcja.
	/// </summary>
	public static Wydruk Provide(Selekcja parentControl) {
		return new Wydruk(parentControl);

	}

	/// <summary>
	/// Prepares the report before any data rows are printed. It runs the shared header program and
	/// copies its results back. It then appends the header lines and runs Opcje_wydruku. Last, it
	/// centres the report title against the current print width.
	/// </summary>
	private void TaskInitialize() {
		// Control binding stays off for the whole setup and is switched back on only as the last
		// step, once the header and title are in place.
		executionControl.BindControls = false;
		// v_LP is set back to zero before any output is produced.
		this.parent.parent.v_LP = 0L;
		// The header program receives the width, printer codes, line count, timestamp and L1 to L6
		// as arguments and exposes its results as properties. The assignments that follow copy
		// each result back into the shared state; leaving one out would keep the old value.
		ProgPlusiNaglowek_wydruku_WYDRUK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);
		ProgPlusiNaglowek_wydruku_WYDRUK.Run(this.parent.parent.P_szerokosc_wydruku, this.parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int)this.parent.parent.v_NR_Lini, this.parent.parent.v_CzasData.CzasData_wydruk, this.parent.parent.L1.Linia_wydruku, this.parent.parent.L2.Linia_wydruku, this.parent.parent.L3.Linia_wydruku, this.parent.parent.L4.Linia_wydruku, this.parent.parent.L5.Linia_wydruku, this.parent.parent.L6.Linia_wydruku);
		this.parent.parent.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
		this.parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
		this.parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
		this.parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
		this.parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
		this.parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
		this.parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
		this.parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
		this.parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
		this.parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
		ProcessKeys(true);
		// After this addition, v_NR_Lini minus v_dl_nagl_PELNEGO equals the row count returned by
		// the header program, and the two tests below use that count. A header of 5 rows prints L5
		// but not L6, and a header of 6 rows prints both. L1 to L4 are always printed.
		this.parent.parent.v_NR_Lini = this.parent.parent.v_NR_Lini + this.parent.parent.v_dl_nagl_PELNEGO;
		this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalitytczn_zest_obr_i_stanW_L1_1), new object[]{KMPRuntime.Lang.Language.Str(this.parent.parent.L1.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
		this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalitytczn_zest_obr_i_stanW_L2_1), new object[]{KMPRuntime.Lang.Language.Str(this.parent.parent.L2.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
		this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalitytczn_zest_obr_i_stanW_L3_1), new object[]{KMPRuntime.Lang.Language.Str(this.parent.parent.L3.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
		this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalitytczn_zest_obr_i_stanW_L4_1), new object[]{KMPRuntime.Lang.Language.Str(this.parent.parent.L4.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
		if ((this.parent.parent.v_NR_Lini - this.parent.parent.v_dl_nagl_PELNEGO > 4)) {
		this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalitytczn_zest_obr_i_stanW_L5_1), new object[]{KMPRuntime.Lang.Language.Str(this.parent.parent.L5.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
		}
		if ((this.parent.parent.v_NR_Lini - this.parent.parent.v_dl_nagl_PELNEGO > 5)) {
		this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalitytczn_zest_obr_i_stanW_L6_1), new object[]{KMPRuntime.Lang.Language.Str(this.parent.parent.L6.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
		}
		// Opcje_wydruku runs only after the header lines have been appended.
		TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
		TaskOpcje_wydruku.Run();
		ProcessKeys(true);
		ProgPlusCentruj_tekst_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
		// The title is passed together with half the print width, for example 66 for a width of
		// 132, and the returned text replaces v_TYTUL_WYDRUKU.
		ProgPlusCentruj_tekst_PROC.Run(this.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int)KMPRuntime.Lang.Numbers.div(this.parent.parent.P_szerokosc_wydruku,2));
		this.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
		ProcessKeys(true);
		executionControl.BindControls = true;
	}

	/// <summary>
	/// Writes the end of the report once. executionControl.IsActive is cleared on both paths, so a
	/// second call returns at the first check. With v_Czy_nacis_ESC false, it prints the closing
	/// total and footer. With it true, it prints only an interruption notice.
	/// </summary>
	public virtual void TaskFinalize() {
		if(!executionControl.IsActive)
			return;
		// Normal completion path, taken when v_Czy_nacis_ESC is false.
		if((!this.parent.parent.v_Czy_nacis_ESC)) {
		// Room check used before every subtotal block in this class. The wide layout
		// (P_Szeroki.Tak_Nie_P true) needs 4 free lines and the narrow layout needs 5. With a page
		// length of 60 and the counter at 56, a narrow block starts a new page while a wide one
		// does not.
		if(this.parent.parent.P_Szeroki.Tak_Nie_P ? ((this.parent.parent.v_NR_Lini + 4) > this.parent.parent.P_DL_strony.DL_strony_wydruku) : ((this.parent.parent.v_NR_Lini + 5) > this.parent.parent.P_DL_strony.DL_strony_wydruku)) {
			TaskPocz_STRONY = Pocz_STRONY.Provide(this);
			TaskPocz_STRONY.Run();
			ProcessKeys(true);
		}
		TaskOgolem = Ogolem.Provide(this);
		// "W" selects the Ogolem variant for the closing total. Afterwards the counter grows by 3
		// lines in the wide layout and 4 in the narrow one, one less than the room reserved before
		// the call.
		TaskOgolem.Run("W");
		ProcessKeys(true);
		this.parent.parent.v_NR_Lini = this.parent.parent.P_Szeroki.Tak_Nie_P ? (this.parent.parent.v_NR_Lini + 3) : (this.parent.parent.v_NR_Lini + 4);
		// The footer needs 2 more lines on the page; if they are not there, it starts on a new
		// page.
		if(((this.parent.parent.v_NR_Lini + 2) > this.parent.parent.P_DL_strony.DL_strony_wydruku)) {
			TaskPocz_STRONY = Pocz_STRONY.Provide(this);
			TaskPocz_STRONY.Run();
			ProcessKeys(true);
		}
		ProgPlusStopka_wydruku_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
		// The footer program may change the print width and returns the line that is printed in
		// the closing block.
		ProgPlusStopka_wydruku_ZENREREX.Run(this.parent.parent.P_szerokosc_wydruku, this.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
		this.parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
		this.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
		ProcessKeys(true);
		// The closing block holds a dashed rule exactly as wide as P_szerokosc_wydruku, then the
		// footer line, then a single character with code 12.
		this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalitytczn_zest_obr_i_stanW_KONIEC_1), new object[]{KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-",this.parent.parent.P_szerokosc_wydruku),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(this.parent.parent.v_Linia_nagl_strony.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Language.ToOldChar(12),"X")}, new object[0], new object[0]);
		}
		// Interruption path, taken when v_Czy_nacis_ESC is true; no totals or footer are printed
		// here.
		if(this.parent.parent.v_Czy_nacis_ESC) {
		this.parent.parent.L1.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat("!",this.parent.parent.P_szerokosc_wydruku);
		this.parent.parent.L2.Linia_wydruku = "Przewano wydruk";
		// The notice is a rule of "!" characters, then the trimmed L2 text centred by left
		// padding, then the rule again. The padding is (width minus trimmed length) / 2, so a
		// width of 81 and a 15-character message give 33 spaces.
		this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalitytczn_zest_obr_i_stanW_Przerwanie_wydruku_1), new object[]{KMPRuntime.Lang.Language.Str(this.parent.parent.L1.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat(" ",(int)KMPRuntime.Lang.Numbers.div(this.parent.parent.P_szerokosc_wydruku - KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(this.parent.parent.L2.Linia_wydruku)),2)) + KMPRuntime.Lang.Strings.STrim(this.parent.parent.L2.Linia_wydruku),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(this.parent.parent.L1.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
		}
		// Marks the task inactive on both paths, which makes any later call return at once.
		this.executionControl.IsActive = false;
		}

	/// <summary>
	/// Prefix handler for vs_Zaklad. It makes sure a page heading exists and then zeroes the
	/// vs_Zaklad-level sums.
	/// </summary>
	public virtual void ChangeInitialize_field_vs_ZakladPREFIX() {
		// The two tests on Czy_byl_NAGL_wydruku must stay in this order. This one is checked
		// before the block below sets the flag, so while the flag is false only the plain page
		// start runs. Once it is true, a page start is made only for P_Klucz "C" or "D", and Run
		// is passed true.
		if(this.parent.parent.Czy_byl_NAGL_wydruku) {
		if(KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz,"C") || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz,"D") ) {
			TaskPocz_STRONY = Pocz_STRONY.Provide(this);
			TaskPocz_STRONY.Run(true);
			ProcessKeys(true);
		}
		}
		// The first page heading is printed here, and the flag is set so this branch runs only
		// until a heading exists.
		if((!this.parent.parent.Czy_byl_NAGL_wydruku)) {
		TaskPocz_STRONY = Pocz_STRONY.Provide(this);
		TaskPocz_STRONY.Run();
		ProcessKeys(true);
		this.parent.parent.Czy_byl_NAGL_wydruku = true;
		}
		// All nine vs_Zaklad-level sums restart at zero, whatever the value of P_Klucz.
		v_S_WP_BO_Zakl.S_Kwota = 0M;
		v_S_Um_BO_Zakl.S_Kwota = 0M;
		v_S_WP_Milaro_Zakl.S_Kwota = 0M;
		v_S_Um_Milaro_Zakl.S_Kwota = 0M;
		v_S_WP_Roz_Zakl.S_Kwota = 0M;
		v_S_Um_Roz_Zakl.S_Kwota = 0M;
		v_S_UB_Okr_Zakl.S_Kwota = 0M;
		v_S_WP_BZ_Zakl.S_Kwota = 0M;
		v_S_Um_BZ_Zakl.S_Kwota = 0M;
		ProcessKeys(true);
		}

	/// <summary>
	/// Suffix handler for vs_Zaklad. It does work only for P_Klucz "C" or "D". It reserves room
	/// with the same wide/narrow rule as TaskFinalize, prints the Ogolem subtotal with "Z" and
	/// advances the counter by 3 or 4 lines. For other keys, only ProcessKeys runs.
	/// </summary>
	public virtual void ChangeFinalize_field_vs_ZakladSUFIX() {
		if(KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz,"C") || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz,"D") ) {
		if(this.parent.parent.P_Szeroki.Tak_Nie_P ? ((this.parent.parent.v_NR_Lini + 4) > this.parent.parent.P_DL_strony.DL_strony_wydruku) : ((this.parent.parent.v_NR_Lini + 5) > this.parent.parent.P_DL_strony.DL_strony_wydruku)) {
			TaskPocz_STRONY = Pocz_STRONY.Provide(this);
			TaskPocz_STRONY.Run();
			ProcessKeys(true);
		}
		TaskOgolem = Ogolem.Provide(this);
		TaskOgolem.Run("Z");
		ProcessKeys(true);
		this.parent.parent.v_NR_Lini = this.parent.parent.P_Szeroki.Tak_Nie_P ? (this.parent.parent.v_NR_Lini + 3) : (this.parent.parent.v_NR_Lini + 4);
		}
		ProcessKeys(true);
		}

	/// <summary>
	/// Prefix handler for vs_StanKoszt. For P_Klucz "D" only, it prints a heading with the code and
	/// name from vs_Zaklad, then the account number, name and second text from
	/// tableAMStanKoszLink71. This heading needs 4 free lines in either layout and advances the
	/// counter by 3.
	/// </summary>
	public virtual void ChangeInitialize_field_vs_StanKosztPREFIX() {
		if(KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz,"D") ) {
		if(((this.parent.parent.v_NR_Lini + 4) > this.parent.parent.P_DL_strony.DL_strony_wydruku)) {
			TaskPocz_STRONY = Pocz_STRONY.Provide(this);
			TaskPocz_STRONY.Run();
			ProcessKeys(true);
		}
		if(this.parent.parent.P_Szeroki.Tak_Nie_P) {
		// The wide and narrow layouts use separate report types with the same five values, and
		// exactly one of the two tests is true.
		this.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_StanKosz_szeroki_6), new object[]{KMPRuntime.Lang.Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"###P0Z0"), KMPRuntime.Lang.Language.Str(tableAMSZaklLink65.NaZak,"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(tableROB_KASTRA.SyStan.Konto_anal_,"#######P0Z0"), KMPRuntime.Lang.Language.Str(tableAMStanKoszLink71.NaStan,"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(tableAMStanKoszLink71.AdStan,"UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU")}, new object[0], new object[0]);
		}
		if((!this.parent.parent.P_Szeroki.Tak_Nie_P)) {
		this.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_StanKosz_waski_4), new object[]{KMPRuntime.Lang.Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"###P0Z0"), KMPRuntime.Lang.Language.Str(tableAMSZaklLink65.NaZak,"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(tableROB_KASTRA.SyStan.Konto_anal_,"#######P0Z0"), KMPRuntime.Lang.Language.Str(tableAMStanKoszLink71.NaStan,"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(tableAMStanKoszLink71.AdStan,"UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU")}, new object[0], new object[0]);
		}
		this.parent.parent.v_NR_Lini = this.parent.parent.v_NR_Lini + 3;
		}
		// The vs_StanKoszt-level sums are zeroed for every key, not only for "D".
		v_S_WP_BO_Stan.S_Kwota = 0M;
		v_S_Um_BO_Stan.S_Kwota = 0M;
		v_S_WP_Milaro_Stan.S_Kwota = 0M;
		v_S_Um_Milaro_Stan.S_Kwota = 0M;
		v_S_WP_Roz_Stan.S_Kwota = 0M;
		v_S_Um_Roz_Stan.S_Kwota = 0M;
		v_S_UB_Okr_Stan.S_Kwota = 0M;
		v_S_WP_BZ_Stan.S_Kwota = 0M;
		v_S_Um_BZ_Stan.S_Kwota = 0M;
		ProcessKeys(true);
		}

	/// <summary>
	/// Works like the vs_Zaklad suffix handler but runs only for P_Klucz "D", and passes "S" to
	/// Ogolem.
	/// </summary>
	public virtual void ChangeFinalize_field_vs_StanKosztSUFIX() {
		if(KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz,"D") ) {
		if(this.parent.parent.P_Szeroki.Tak_Nie_P ? ((this.parent.parent.v_NR_Lini + 4) > this.parent.parent.P_DL_strony.DL_strony_wydruku) : ((this.parent.parent.v_NR_Lini + 5) > this.parent.parent.P_DL_strony.DL_strony_wydruku)) {
			TaskPocz_STRONY = Pocz_STRONY.Provide(this);
			TaskPocz_STRONY.Run();
			ProcessKeys(true);
		}
		TaskOgolem = Ogolem.Provide(this);
		TaskOgolem.Run("S");
		ProcessKeys(true);
		this.parent.parent.v_NR_Lini = this.parent.parent.P_Szeroki.Tak_Nie_P ? (this.parent.parent.v_NR_Lini + 3) : (this.parent.parent.v_NR_Lini + 4);
		}
		ProcessKeys(true);
		}

	/// <summary>
	/// Zeroes the group-level sums only for P_Klucz "B", "C" or "D"; for any other key they keep
	/// their values.
	/// </summary>
	public virtual void ChangeInitialize_field_vs_GrupaPREFIX() {
		if(KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz,"B") || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz,"C") || KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz,"D") ) {
		v_S_WP_BO_Grp.S_Kwota = 0M;
		v_S_Um_BO_Grp.S_Kwota = 0M;
		v_S_WP_Milaro_Grp.S_Kwota = 0M;
		v_S_Um_Milaro_Grp.S_Kwota = 0M;
		v_S_WP_Roz_Grp.S_Kwota = 0M;
		v_S_Um_Roz_Grp.S_Kwota = 0M;
		v_S_UB_Okr_Grp.S_Kwota = 0M;
		v_S_WP_BZ_Grp.S_Kwota = 0M;
		v_S_Um_BZ_Grp.S_Kwota = 0M;
		}
		ProcessKeys(true);
		}
	#pragma warning restore 1591
}
}
