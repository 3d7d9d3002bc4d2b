/*
 * Builds a fixed-width text report for the Wydruk form, covering its header, column captions,
 * per-Zakład subtotal reset, closing totals and footer, and appends each block to
 * parent.IODrukarkaEkranPlik as a typed report line. TaskInitialize lays out the captions and
 * frames, runs the shared header program and the Opcje_wydruku task, then centres the title.
 * ChangeInitialize_field_vs_ZakladPREFIX starts a page where needed and zeroes the _Zakl
 * accumulators. TaskFinalize either closes the report with totals and footer or, when
 * v_Czy_nacis_ESC is set, writes an interruption block. All of them read and write the counters,
 * widths and print lines held on parent.parent, so a value set in one step carries into the next.
 */
using System.Linq;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
  public partial class Wydruk : Form
  {
    /// <summary>
    /// Runs with BindControls off until the last step. It resets v_LP, fills the caption and frame
    /// strings, prints the header and the title, and leaves v_NR_Lini counting the rows already
    /// used on the page.
    /// </summary>
    private void TaskInitialize ()
    {
      executionControl.BindControls = false;
      parent.parent.v_LP = 0L;
      // The wide layout (P_Szeroki.Tak_Nie_P true) adds the extra Amortyzacja column group only
      // when P_Amortyzacja is "2". Otherwise only the closing Uwa-/gi column is drawn.
      if (parent.parent.P_Szeroki.Tak_Nie_P)
      {
        // With "2" the top rule is 1+31+1+6+1+4+1+2+1+2 = 50 characters plus the 6-character
        // closing part, so 56. That matches the 56-character caption in v_N_1. Without "2" it is
        // only the 6-character "-" + 4 dashes + "-".
        this.v_N_Ramka_gora = (!Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "" : "-" + Strings.Repeat("-", 31) + "-" + Strings.Repeat("-", 6) + "-" + Strings.Repeat("-", 4) + "-" + Strings.Repeat("-", 2) + "-" + Strings.Repeat("-", 2)) + "-" + Strings.Repeat("-", 4) + "-";
        this.v_N_1 = (!Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "" : "|     Amortyzacja podatkowa     |Stopa |Wsp.|Me|Bl") + "|Uwa-|";
        this.v_N_2 = (!Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "|" : "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-   %  |podw|t.|ok|")
        + " gi |";
        this.v_N_3 = (!Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "" : "|  Za miesiąc   | od pocz. roku |Podatk|Pod.|Po|Po") + "|    |";
        // The middle and digit rules split the 31-dash group into two 15-dash halves, so the month
        // and year sub-columns line up under the single caption above.
        this.v_N_Ramka_srodek = (!Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "-" : "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 6) + "-" + Strings.Repeat("-", 4) + "-" + Strings.Repeat("-", 2) + "-" + Strings.Repeat("-", 2) + "-")
        + Strings.Repeat("-", 4) + "-";
        this.v_N_Ramka_gora_cyfer = (!Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "-" : "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 6) + "-" + Strings.Repeat("-", 4) + "-" + Strings.Repeat("-", 2) + "-" + Strings.Repeat("-", 2) + "-")
        + Strings.Repeat("-", 4) + "-";
        // The numbered cell widths (15, 15, 6, 4, 2, 2, 4) repeat the rule widths, so every label
        // sits inside its own cell.
        this.v_N_Cyferki = (!Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "| 19 " : "|      19       |      20       |  21  | 22 |23|24| 19 ") + "|";
        this.v_N_Ramka_dol = (!Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "-" : "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 6) + "-" + Strings.Repeat("-", 4) + "-" + Strings.Repeat("-", 2) + "-" + Strings.Repeat("-", 2) + "-")
        + Strings.Repeat("-", 4) + "-";
      }
      // The narrow layout always shows the NKUP column pair and prepends a 16-character Podatkowa
      // block when P_Amortyzacja is "2". This gives 38 characters with "2" and 22 without. v_N_4
      // is assigned only on this path.
      if (!parent.parent.P_Szeroki.Tak_Nie_P)
      {
        this.v_N_Ramka_gora = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "-" + Strings.Repeat("-", 15) : "") + "-" + Strings.Repeat("-", 15) + "-" + Strings.Repeat("-", 4) + "-";
        this.v_N_1 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "|  Amortyzacja  " : "") + "|  Amortyzacja  |Uwa-|";
        this.v_N_2 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "|   Podatkowa   " : "") + "|     NKUP      | gi |";
        this.v_N_3 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "|  Za miesiąc   " : "") + "|  Za miesiąc   |    |";
        this.v_N_4 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "| Od pocz.roku  " : "") + "| Od pocz.roku  |    |";
        // Narrow rules split each 16-character caption into two 8-character cells. For example,
        // with "2" the result is 16 + 22 = 38 characters, the same as v_N_Cyferki below, which
        // uses four 8-character cells plus "| 22 |".
        this.v_N_Ramka_srodek = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) : "") + "-" + Strings.Repeat("-", 7) + "-"
        + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 4) + "-";
        this.v_N_Ramka_gora_cyfer = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) : "") + "-" + Strings.Repeat("-", 7) +
        "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 4) + "-";
        this.v_N_Cyferki = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "|  18   |  19   |  20   |  21   | 22 " : "|  18   |  19   | 20 ") + "|";
        this.v_N_Ramka_dol = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 7) : "") + "-" + Strings.Repeat("-", 7) +
        "-" + Strings.Repeat("-", 7) + "-" + Strings.Repeat("-", 4) + "-";
      }
      // Each of the four frame lines is exactly P_szerokosc_wydruku characters long, for example
      // 80 for a width of 80. They use the width as it stands before the header program below can
      // replace it.
      this.v_Ramka_Top.Linia_wydruku = "-" + Strings.Repeat("-", parent.parent.P_szerokosc_wydruku - 2) + "-";
      this.v_Ramka_Bottom.Linia_wydruku = "-" + Strings.Repeat("-", parent.parent.P_szerokosc_wydruku - 2) + "-";
      this.v_Ramka_Top_1.Linia_wydruku = "-" + Strings.Repeat("-", parent.parent.P_szerokosc_wydruku - 2) + "-";
      this.v_Ramka_Bottom_1.Linia_wydruku = "-" + Strings.Repeat("-", parent.parent.P_szerokosc_wydruku - 2) + "-";
      ProgPlusiNaglowek_wydruku_WYDRUK = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
      // The header program takes width, printer codes, current line number, timestamp and L1–L6 as
      // inputs. Its results are copied back field by field on the following lines, so each
      // parent.parent value reflects what it returned.
      ProgPlusiNaglowek_wydruku_WYDRUK.Run((int?) parent.parent.P_szerokosc_wydruku, parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int?) parent.parent.v_NR_Lini, parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
      parent.parent.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
      parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
      parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
      parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
      parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
      parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
      parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
      parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
      parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
      parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
      ProcessKeys(true);
      parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + parent.parent.v_dl_nagl_PELNEGO;
      parent.IODrukarkaEkranPlik.Append(typeof (ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Report_PlusAnalitytczn_zest_WP_UM_AM_W_L1), new object[] { Language.Str(parent.parent.L1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      parent.IODrukarkaEkranPlik.Append(typeof (ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Report_PlusAnalitytczn_zest_WP_UM_AM_W_L2), new object[] { Language.Str(parent.parent.L2.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      parent.IODrukarkaEkranPlik.Append(typeof (ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Report_PlusAnalitytczn_zest_WP_UM_AM_W_L3), new object[] { Language.Str(parent.parent.L3.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      parent.IODrukarkaEkranPlik.Append(typeof (ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Report_PlusAnalitytczn_zest_WP_UM_AM_W_L4), new object[] { Language.Str(parent.parent.L4.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      // Subtracting v_dl_nagl_PELNEGO recovers the header program's row count. L5 is printed only
      // when that count exceeds 4, and L6 only when it exceeds 5. For example, a count of 5 prints
      // L1–L5 and skips L6.
      if (parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 4L)
        parent.IODrukarkaEkranPlik.Append(typeof (ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Report_PlusAnalitytczn_zest_WP_UM_AM_W_L5), new object[] { Language.Str(parent.parent.L5.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      if (parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 5L)
        parent.IODrukarkaEkranPlik.Append(typeof (ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Report_PlusAnalitytczn_zest_WP_UM_AM_W_L6), new object[] { Language.Str(parent.parent.L6.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      // The Opcje_wydruku task runs after the header lines are appended, so its output follows
      // them.
      this.TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
      this.TaskOpcje_wydruku.Run();
      ProcessKeys(true);
      ProgPlusCentruj_tekst_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
      // The centring program receives the title and half the print width (40 for a width of 80).
      // Its RET_Tekst replaces v_TYTUL_WYDRUKU.
      ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int?) KMPRuntime.Lang.Numbers.div(parent.parent.P_szerokosc_wydruku, 2));
      parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
      ProcessKeys(true);
      executionControl.BindControls = true;
    }

    /// <summary>
    /// Does its work only while executionControl.IsActive is true and clears that flag at the end,
    /// so a repeated call returns at once. Which of the two blocks runs depends only on
    /// v_Czy_nacis_ESC.
    /// </summary>
    public virtual void TaskFinalize ()
    {
      if (!executionControl.IsActive)
        return;
      if (!parent.parent.v_Czy_nacis_ESC)
      {
        // Starts a new page when the closing rows would pass DL_strony_wydruku. The wide layout
        // needs 4 rows and the narrow one 5. For example, with a page length of 72 and v_NR_Lini
        // 69, the wide check gives 73 > 72 and a new page starts.
        if (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 4L > (long) parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 5L > (long) parent.parent.P_DL_strony.DL_strony_wydruku)
        {
          TaskPocz_STRONY = Pocz_STRONY.Provide(this);
          TaskPocz_STRONY.Run();
          ProcessKeys(true);
        }
        // Marker "1" is set when month Bil minus Pod differs from month NKUP, and "2" does the
        // same for the year totals. For example, Bil 100, Pod 70 and NKUP 30 give 30 = 30, so the
        // position stays blank.
        if (parent.parent.P_Szeroki.Tak_Nie_P)
          this.v_Linijka_1 = (!Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "  " : Language.Str(v_S_AmPod_mc_Przed.S_Kwota, "N#9.2C") + " " + Language.Str(v_S_AmPod_rok_Przed.S_Kwota, "N#9.2C") + "                     ") + (v_S_AmBil_mc_Przed.S_Kwota - v_S_AmPod_mc_Przed.S_Kwota != v_S_AmNKUP_mc_Przed.S_Kwota ? "1" : " ") + (v_S_AmBil_rok_Przed.S_Kwota - v_S_AmPod_rok_Przed.S_Kwota != v_S_AmNKUP_rok_Przed.S_Kwota ? "2" : " ") + "|";
        // The narrow summary is split over v_Linijka_1 (month amounts plus markers) and
        // v_Linijka_2 (year amounts). The wide summary fits everything in v_Linijka_1.
        if (!parent.parent.P_Szeroki.Tak_Nie_P)
          this.v_Linijka_1 = (!Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "" : Language.Str(v_S_AmPod_mc_Przed.S_Kwota, "N#9.2C") + " ") + Language.Str(v_S_AmNKUP_mc_Przed.S_Kwota, "N#9.2C") + " " + (v_S_AmBil_mc_Przed.S_Kwota - v_S_AmPod_mc_Przed.S_Kwota != v_S_AmNKUP_mc_Przed.S_Kwota ? "1" : " ") + (v_S_AmBil_rok_Przed.S_Kwota - v_S_AmPod_rok_Przed.S_Kwota != v_S_AmNKUP_rok_Przed.S_Kwota ? "2" : " ") + "  |";
        if (!parent.parent.P_Szeroki.Tak_Nie_P)
          this.v_Linijka_2 = (!Strings.StrEquals(parent.parent.P_Amortyzacja, "2") ? "" : Language.Str(v_S_AmPod_rok_Przed.S_Kwota, "N#9.2C") + " ") + Language.Str(v_S_AmNKUP_rok_Przed.S_Kwota, "N#9.2C") + "     |";
        TaskOgolem = Ogolem.Provide(this);
        // Ogolem is given "W" and prints the totals block. The line counter is advanced afterwards
        // by the rows that block is counted as using.
        TaskOgolem.Run("W");
        ProcessKeys(true);
        parent.parent.v_NR_Lini = !parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 4L : parent.parent.v_NR_Lini + 3L;
        // The footer needs 2 free rows, or 3 when parent.v_sa_bledy is set because the Legenda
        // line is appended as well. If they do not fit, Pocz_STRONY starts a new page.
        if (!parent.v_sa_bledy ? parent.parent.v_NR_Lini + 2L > (long) parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 3L > (long) parent.parent.P_DL_strony.DL_strony_wydruku)
        {
          TaskPocz_STRONY = Pocz_STRONY.Provide(this);
          TaskPocz_STRONY.Run();
          ProcessKeys(true);
        }
        ProgPlusStopka_wydruku_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
        // The footer program may return a new width and page header line. Both are written back
        // before the KONIEC line uses them.
        ProgPlusStopka_wydruku_ZENREREX.Run((int?) parent.parent.P_szerokosc_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
        parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
        parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
        ProcessKeys(true);
        if (parent.v_sa_bledy)
          parent.IODrukarkaEkranPlik.Append(typeof (ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Report_PlusAnalitytczn_zest_WP_UM_AM_W_Legenda), new object[0], new object[0], new object[0]);
        // The KONIEC line is a dash rule the full print width followed by the footer line returned
        // above.
        parent.IODrukarkaEkranPlik.Append(typeof (ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Report_PlusAnalitytczn_zest_WP_UM_AM_W_KONIEC), new object[] { Language.Str(Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      // The interrupted report prints L1 as a rule of "!" the full width, then the message centred
      // by leading spaces, then the rule again. For example, a width of 81 and a 15-character
      // trimmed message give (81 - 15) div 2 = 33 spaces.
      if (parent.parent.v_Czy_nacis_ESC)
      {
        parent.parent.L1.Linia_wydruku = Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
        parent.parent.L2.Linia_wydruku = "Przewano wydruk";
        parent.IODrukarkaEkranPlik.Append(typeof (ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W.Report_PlusAnalitytczn_zest_WP_UM_AM_W_Przerwanie_wydruku), new object[] { Language.Str(parent.parent.L1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat(" ", (int) KMPRuntime.Lang.Numbers.div(parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.parent.L2.Linia_wydruku)), 2)) + Strings.STrim(parent.parent.L2.Linia_wydruku), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.L1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      // Clearing IsActive makes any later TaskFinalize call return at the first check.
      this.executionControl.IsActive = false;
    }

    /// <summary>
    /// At most one page-start branch runs, because Czy_byl_NAGL_wydruku is set only in the second
    /// branch. The first Zakład starts a page with Run() and sets the flag. Later ones start a page
    /// with Run(true) only when P_Klucz is "C" or "D".
    /// </summary>
    public virtual void ChangeInitialize_field_vs_ZakladPREFIX ()
    {
      if (parent.parent.Czy_byl_NAGL_wydruku)
      {
        if (Strings.StrEquals(parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.P_Klucz, "D"))
        {
          TaskPocz_STRONY = Pocz_STRONY.Provide(this);
          TaskPocz_STRONY.Run(true);
          ProcessKeys(true);
        }
      }
      if (!parent.parent.Czy_byl_NAGL_wydruku)
      {
        TaskPocz_STRONY = Pocz_STRONY.Provide(this);
        TaskPocz_STRONY.Run();
        ProcessKeys(true);
        parent.parent.Czy_byl_NAGL_wydruku = true;
      }
      // All ten _Zakl accumulators are zeroed after any page start, so each Zakład's subtotals
      // begin at 0.0.
      v_S_WP_Zakl.S_Kwota = 0.0M;
      v_S_UmNar_Zakl.S_Kwota = 0.0M;
      v_S_AmBiez_mc_Zakl.S_Kwota = 0.0M;
      v_S_AmBiez_rok_Zakl.S_Kwota = 0.0M;
      v_S_AmBil_mc_Zakl.S_Kwota = 0.0M;
      v_S_AmBil_rok_Zakl.S_Kwota = 0.0M;
      v_S_AmPod_mc_Zakl.S_Kwota = 0.0M;
      v_S_AmPod_rok_Zakl.S_Kwota = 0.0M;
      v_S_AmNKUP_mc_Zakl.S_Kwota = 0.0M;
      v_S_AmNKUP_rok_Zakl.S_Kwota = 0.0M;
      ProcessKeys(true);
    }
  }
}
