/*
 * Prints a narrow-layout analytic statement of fixed-asset cards with nested break totals for
 * plant, cost station, group, subgroup and KRST, driven by control-break handlers that a record
 * loop calls. Each break's start handler clears that level's nine running sums, and its end
 * handler prints the level total through Ogolem with a letter code; the break key P_Klucz and the
 * flags P_Sum_grp_, P_Sum_podgr_ and P_Sum_rodzaj decide which levels act. Per record,
 * RowInitialize derives the amounts and runs Sumuj, and RowFinalize prints the line and polls for
 * Esc. All page state is shared through parent.parent: the line counter v_NR_Lini, the page
 * number, and the flag Czy_byl_NAGL_wydruku. Before anything is printed, the counter is checked
 * against the page length P_DL_strony, and Pocz_STRONY is called when the block would not fit.
 * TaskFinalize ends the report with the grand total and footer, or with an interruption notice
 * after Esc.
 */
#pragma warning disable 109   // Disable warnings for implementing the new keyword
#pragma warning disable 108
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using Drawing = System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using RalsaDex;

namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX
{    
      public partial class Wydruk :  System.Windows.Forms.Form {
      #region Methods & Events
      #region Task Finalize
/// <summary>
/// Ends the report once: it returns at once unless executionControl is active, and it clears that
/// flag at its end, so a second call prints nothing. v_Czy_nacis_ESC, set in RowFinalize, chooses
/// between the closing totals and the interruption notice.
/// </summary>
public virtual void TaskFinalize() {
  if(!executionControl.IsActive)
      return;
  // Record Selection
  if (!parent.parent.v_Czy_nacis_ESC) {
    // Five lines are reserved for the grand total block (code "W"), of which four are counted
    // afterwards. Example: with a page length of 60 and the counter at 56, 56 + 5 = 61 > 60, so a
    // short-header page starts first.
    if (parent.parent.v_NR_Lini + 5 > parent.parent.P_DL_strony.DL_strony_wydruku)
      Pocz_STRONY(false);
    // Ogolem
    TaskOgolem = Ogolem.Provide(this);
    TaskOgolem.Run("W");
    ProcessKeys(true);
    // Ogolem does not advance the shared counter itself, so each caller adds the lines of the
    // total block by hand.
    parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 4;
    // Two more lines must fit for the footer rule and footer line, or they go onto a new page.
    if (parent.parent.v_NR_Lini + 2 > parent.parent.P_DL_strony.DL_strony_wydruku)
      Pocz_STRONY(false);
    // Process
    ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
    // The footer program receives the print width and the current header line and returns both;
    // the next two lines store them back, so the closing Append prints the rule and line it
    // produced.
    ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
    parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
    parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
    ProcessKeys(true);
    // Append
    parent.IODrukarkaEkranPlik.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_P_Analitytczn_zest_obr_i_stan_KONIEC_1), new object[] { KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), "" });
  }
  // Record Selection
  if (parent.parent.v_Czy_nacis_ESC) {
    // L1 becomes a row of "!" exactly P_szerokosc_wydruku wide and frames the notice above and
    // below.
    parent.parent.L1.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
    // The notice text is centred in the Append below: the padding is the width minus the trimmed
    // text length, halved by Numbers.div and cast to int. Example: a width of 81 and the
    // 15-character text give 66 / 2 = 33 leading spaces.
    parent.parent.L2.Linia_wydruku = "Przewano wydruk";
    // Append
    parent.IODrukarkaEkranPlik.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_P_Analitytczn_zest_obr_i_stan_Przerwanie_wydruku_1), new object[] { KMPRuntime.Lang.Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Strings.Repeat(" ", (int)KMPRuntime.Lang.Numbers.div(parent.parent.P_szerokosc_wydruku - KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(parent.parent.L2.Linia_wydruku)), 2)) + KMPRuntime.Lang.Strings.STrim(parent.parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") });
  }
  // Clearing the flag here makes any later TaskFinalize call return at the guard.
  executionControl.IsActive = false;
}
      #endregion Task Finalize
      #region Pocz_STRONY
/// <summary>
/// The analytic statement's page start (its task Pocz_STRONY) in its narrow layouts, run where its
/// Wydruk runs it: at the first card, at a new plant (keys C and D) and before a card or a total
/// that would run past the page length P_DL_strony. A next page closes the last one with
/// "... c.d.", the new page number and a form feed, and opens with the short page top, or the full
/// one with "Nagłówki na stronach" or at a new plant (PAR_Pelny_naglowek); each top names the plant
/// of the current card.
/// </summary>
void Pocz_STRONY(bool PAR_Pelny_naglowek) {
  // A previous page exists only after the first header has been printed; the first call skips the
  // page closing and goes straight to the header.
  if (parent.parent.Czy_byl_NAGL_wydruku) {
    // The page number is raised before it is printed, so the closing line of the old page already
    // shows the number of the next page, followed by form feed character 12.
    parent.parent.v_NR_Strony_wydruku = parent.parent.v_NR_Strony_wydruku + 1;
    parent.IODrukarkaEkranPlik.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_Wydruk_Koniec_STR_22), new object[] { Language.Str(parent.parent.v_NR_Strony_wydruku, "####"), Language.Str(Language.ToOldChar(12), "X") });
    var ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
    // The second header line is rebuilt with the new page number and replaces v_Linia_nagl_strony,
    // which both header layouts below print.
    ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.P_szerokosc_wydruku, parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.v_NR_Strony_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
    parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
  }
  // On the first page, the header-line argument is an empty string, because v_Linia_nagl_strony
  // has not been built by the block above yet. The v_InfoPrzerz flag switches the column captions
  // between nine-character texts and single border characters, and P_Stan_brutto prints "brutto"
  // or "netto".
  if (! parent.parent.Czy_byl_NAGL_wydruku || PAR_Pelny_naglowek || parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
    parent.IODrukarkaEkranPlik.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_Wydruk_Naglowek_STR_pelny_waski_13), new object[] { Language.Str((parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa), "UUUUUUUUU"), Language.Str((parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(tableAMSZaklLink65.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "-"), "XXXXXXXXX"), Language.Str((parent.parent.v_InfoPrzerz.Tak_Nie_P ? "- Zakład-" : "-"), "XXXXXXXXX"), Language.Str((parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "|"), "XXXXXXXXX"), Language.Str((parent.parent.P_Stan_brutto.Tak_Nie_P ? "brutto" : "netto"), "XXXXXX"), Language.Str((parent.parent.v_InfoPrzerz.Tak_Nie_P ? "-bo -akt|" : "|"), "XXXXXXXXX"), Language.Str((parent.parent.v_InfoPrzerz.Tak_Nie_P ? "|   |   |" : "|"), "XXXXXXXXX"), Language.Str((parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "|"), "XXXXXXXXX"), Language.Str((parent.parent.v_InfoPrzerz.Tak_Nie_P ? "|21 |22 |" : "|"), "XXXXXXXXX"), Language.Str((parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "-"), "XXXXXXXXX") });
  else
    parent.IODrukarkaEkranPlik.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_Wydruk_Naglowek_STR_krot_waski_13), new object[] { Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(tableAMSZaklLink65.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "-"), "XXXXXXXXX"), Language.Str((parent.parent.v_InfoPrzerz.Tak_Nie_P ? "|21 |22 |" : "|"), "XXXXXXXXX"), Language.Str((parent.parent.v_InfoPrzerz.Tak_Nie_P ? "---------" : "-"), "XXXXXXXXX") });
  // On the first page the full header length is added to the current counter. On later pages the
  // counter is reset, not added to, to the full or short header length. Example: with a full
  // length of 8 and a short length of 4, a plain page break sets the counter to 4.
  parent.parent.v_NR_Lini = ! parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.v_NR_Lini + parent.parent.v_dl_nagl_PELNEGO : (PAR_Pelny_naglowek || parent.parent.P_Nagl_na_stron_.Tak_Nie_P ? parent.parent.v_dl_nagl_PELNEGO : parent.parent.v_dl_nagl_KROTK_);
}
      #endregion Pocz_STRONY
      #region ChangeInitialize_field_vs_ZakladPREFIX
/// <summary>
/// Pocz_STRONY receives the old value of Czy_byl_NAGL_wydruku, so the first card gets the
/// first-page path and later plants under keys C and D get a full header. Setting the flag only
/// after the call keeps that order.
/// </summary>
public virtual void ChangeInitialize_field_vs_ZakladPREFIX() {
  // The first card opens the first page; with keys C and D each next plant opens a new one.
  if (! parent.parent.Czy_byl_NAGL_wydruku || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "C") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "D"))
    Pocz_STRONY(parent.parent.Czy_byl_NAGL_wydruku);
  // From here on, Pocz_STRONY treats every call as a page change. The nine plant sums are then
  // cleared for every plant, whatever the key, so that Sumuj starts this plant's totals from zero.
  parent.parent.Czy_byl_NAGL_wydruku = true;
    // Assignment
    v_S_WP_BO_Zakl.S_Kwota = 0;
    // Assignment
    v_S_Um_BO_Zakl.S_Kwota = 0;
    // Assignment
    v_S_WP_Milaro_Zakl.S_Kwota = 0;
    // Assignment
    v_S_Um_Milaro_Zakl.S_Kwota = 0;
    // Assignment
    v_S_WP_Roz_Zakl.S_Kwota = 0;
    // Assignment
    v_S_Um_Roz_Zakl.S_Kwota = 0;
    // Assignment
    v_S_UB_Okr_Zakl.S_Kwota = 0;
    // Assignment
    v_S_WP_BZ_Zakl.S_Kwota = 0;
    // Assignment
    v_S_Um_BZ_Zakl.S_Kwota = 0;
  ProcessKeys(true);
}
      #endregion ChangeInitialize_field_vs_ZakladPREFIX
      #region ChangeFinalize_field_vs_ZakladSUFIX
/// <summary>
/// Only keys C and D print a plant total (code "Z"). Five lines are reserved and four counted, as
/// for the grand total.
/// </summary>
public virtual void ChangeFinalize_field_vs_ZakladSUFIX() {
    // IfBlock
  if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "C") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "D")) {
        if (parent.parent.v_NR_Lini + 5 > parent.parent.P_DL_strony.DL_strony_wydruku)
          Pocz_STRONY(false);
        // Ogolem
        TaskOgolem = Ogolem.Provide(this);
        TaskOgolem.Run("Z");
        ProcessKeys(true);
        parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 4;
  }
  ProcessKeys(true);
}
      #endregion ChangeFinalize_field_vs_ZakladSUFIX
      #region ChangeInitialize_field_vs_StanKosztPREFIX
/// <summary>
/// Only key D prints a cost-station heading, and only in the narrow layout; the three lines are
/// still counted when P_Szeroki suppresses the Append. The station sums are cleared under every
/// key.
/// </summary>
public virtual void ChangeInitialize_field_vs_StanKosztPREFIX() {
    // IfBlock
  if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "D")) {
    // Four lines are reserved against the page length, while three are added to the counter after
    // the heading.
    if (parent.parent.v_NR_Lini + 4 > parent.parent.P_DL_strony.DL_strony_wydruku)
      Pocz_STRONY(false);
        // IfBlock
    if (! parent.parent.P_Szeroki.Tak_Nie_P) {
            // Append
            parent.IODrukarkaEkranPlik.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_Wydruk_StanKosz_waski_3), new object[] { KMPRuntime.Lang.Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), KMPRuntime.Lang.Language.Str(tableAMSZaklLink65.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(tableAMStanKoszLink71.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(tableAMStanKoszLink71.AdStan, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU") });
    }
        // Assignment
    parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;
  }
    // Assignment
    v_S_WP_BO_Stan.S_Kwota = 0;
    // Assignment
    v_S_Um_BO_Stan.S_Kwota = 0;
    // Assignment
    v_S_WP_Milaro_Stan.S_Kwota = 0;
    // Assignment
    v_S_Um_Milaro_Stan.S_Kwota = 0;
    // Assignment
    v_S_WP_Roz_Stan.S_Kwota = 0;
    // Assignment
    v_S_Um_Roz_Stan.S_Kwota = 0;
    // Assignment
    v_S_UB_Okr_Stan.S_Kwota = 0;
    // Assignment
    v_S_WP_BZ_Stan.S_Kwota = 0;
    // Assignment
    v_S_Um_BZ_Stan.S_Kwota = 0;
  ProcessKeys(true);
}
      #endregion ChangeInitialize_field_vs_StanKosztPREFIX
      #region ChangeFinalize_field_vs_StanKosztSUFIX
/// <summary>
/// Only key D prints the cost-station total (code "S"), with the same 5-reserved and 4-counted rule
/// as the other large totals.
/// </summary>
public virtual void ChangeFinalize_field_vs_StanKosztSUFIX() {
    // IfBlock
  if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "D")) {
        if (parent.parent.v_NR_Lini + 5 > parent.parent.P_DL_strony.DL_strony_wydruku)
          Pocz_STRONY(false);
        // Ogolem
        TaskOgolem = Ogolem.Provide(this);
        TaskOgolem.Run("S");
        ProcessKeys(true);
        parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 4;
  }
  ProcessKeys(true);
}
      #endregion ChangeFinalize_field_vs_StanKosztSUFIX
      #region ChangeInitialize_field_vs_GrupaPREFIX
/// <summary>
/// Group sums are cleared only under keys B, C and D; under any other key they keep their values
/// between groups.
/// </summary>
public virtual void ChangeInitialize_field_vs_GrupaPREFIX() {
    // IfBlock
  if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "B") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "C") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "D")) {
      // Assignment
      v_S_WP_BO_Grp.S_Kwota = 0;
      // Assignment
      v_S_Um_BO_Grp.S_Kwota = 0;
      // Assignment
      v_S_WP_Milaro_Grp.S_Kwota = 0;
      // Assignment
      v_S_Um_Milaro_Grp.S_Kwota = 0;
      // Assignment
      v_S_WP_Roz_Grp.S_Kwota = 0;
      // Assignment
      v_S_Um_Roz_Grp.S_Kwota = 0;
      // Assignment
      v_S_UB_Okr_Grp.S_Kwota = 0;
      // Assignment
      v_S_WP_BZ_Grp.S_Kwota = 0;
      // Assignment
      v_S_Um_BZ_Grp.S_Kwota = 0;
  }
  ProcessKeys(true);
}
      #endregion ChangeInitialize_field_vs_GrupaPREFIX
      #region ChangeFinalize_field_vs_GrupaSUFIX
/// <summary>
/// The group total (code "G") needs both one of keys B, C or D and the P_Sum_grp_ flag.
/// </summary>
public virtual void ChangeFinalize_field_vs_GrupaSUFIX() {
    // IfBlock
  if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "B") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "C") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "D")) {
        // IfBlock
    if (parent.parent.P_Sum_grp_.Tak_Nie_P) {
            if (parent.parent.v_NR_Lini + 5 > parent.parent.P_DL_strony.DL_strony_wydruku)
              Pocz_STRONY(false);
            // Ogolem
            TaskOgolem = Ogolem.Provide(this);
            TaskOgolem.Run("G");
            ProcessKeys(true);
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 4;
    }
  }
  ProcessKeys(true);
}
      #endregion ChangeFinalize_field_vs_GrupaSUFIX
      #region ChangeInitialize_field_vs_PodGrpPREFIX
/// <summary>
/// As with groups, subgroup sums are cleared only under keys B, C and D.
/// </summary>
public virtual void ChangeInitialize_field_vs_PodGrpPREFIX() {
    // IfBlock
  if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "B") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "C") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "D")) {
      // Assignment
      v_S_WP_BO_PodGrp.S_Kwota = 0;
      // Assignment
      v_S_Um_BO_PodGrp.S_Kwota = 0;
      // Assignment
      v_S_WP_Milaro_PodGrp.S_Kwota = 0;
      // Assignment
      v_S_Um_Milaro_PodGrp.S_Kwota = 0;
      // Assignment
      v_S_WP_Roz_PodGrp.S_Kwota = 0;
      // Assignment
      v_S_Um_Roz_PodGrp.S_Kwota = 0;
      // Assignment
      v_S_UB_Okr_PodGrp.S_Kwota = 0;
      // Assignment
      v_S_WP_BZ_PodGrp.S_Kwota = 0;
      // Assignment
      v_S_Um_BZ_PodGrp.S_Kwota = 0;
  }
  ProcessKeys(true);
}
      #endregion ChangeInitialize_field_vs_PodGrpPREFIX
      #region ChangeFinalize_field_vs_PodGrpSUFIX
/// <summary>
/// The subgroup total (code "P") also needs P_Sum_podgr_ and is skipped when the current record's
/// WskWNP flag is set. It reserves four lines and counts three.
/// </summary>
public virtual void ChangeFinalize_field_vs_PodGrpSUFIX() {
    // IfBlock
  if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "B") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "C") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "D")) {
        // IfBlock
    if (parent.parent.P_Sum_podgr_.Tak_Nie_P && ! tableROB_KASTRA.WskWNP.Tak_Nie_P) {
            if (parent.parent.v_NR_Lini + 4 > parent.parent.P_DL_strony.DL_strony_wydruku)
              Pocz_STRONY(false);
            // Ogolem
            TaskOgolem = Ogolem.Provide(this);
            TaskOgolem.Run("P");
            ProcessKeys(true);
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;
    }
  }
  ProcessKeys(true);
}
      #endregion ChangeFinalize_field_vs_PodGrpSUFIX
      #region ChangeInitialize_field_vs_KRSTPREFIX
/// <summary>
/// KRST sums are cleared only under keys B, C and D.
/// </summary>
public virtual void ChangeInitialize_field_vs_KRSTPREFIX() {
    // IfBlock
  if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "B") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "C") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "D")) {
      // Assignment
      v_S_WP_BO_KRST.S_Kwota = 0;
      // Assignment
      v_S_Um_BO_KRST.S_Kwota = 0;
      // Assignment
      v_S_WP_Milaro_KRST.S_Kwota = 0;
      // Assignment
      v_S_Um_Milaro_KRST.S_Kwota = 0;
      // Assignment
      v_S_WP_Roz_KRST.S_Kwota = 0;
      // Assignment
      v_S_Um_Roz_KRST.S_Kwota = 0;
      // Assignment
      v_S_UB_Okr_KRST.S_Kwota = 0;
      // Assignment
      v_S_WP_BZ_KRST.S_Kwota = 0;
      // Assignment
      v_S_Um_BZ_KRST.S_Kwota = 0;
  }
  ProcessKeys(true);
}
      #endregion ChangeInitialize_field_vs_KRSTPREFIX
      #region ChangeFinalize_field_vs_KRSTSUFIX
/// <summary>
/// The KRST total (code "K") needs P_Sum_rodzaj and follows the 4-reserved, 3-counted rule of the
/// subgroup total.
/// </summary>
public virtual void ChangeFinalize_field_vs_KRSTSUFIX() {
    // IfBlock
  if (KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "B") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "C") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz , "D")) {
        // IfBlock
    if (parent.parent.P_Sum_rodzaj.Tak_Nie_P) {
            if (parent.parent.v_NR_Lini + 4 > parent.parent.P_DL_strony.DL_strony_wydruku)
              Pocz_STRONY(false);
            // Ogolem
            TaskOgolem = Ogolem.Provide(this);
            TaskOgolem.Run("K");
            ProcessKeys(true);
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 3;
    }
  }
  ProcessKeys(true);
}
      #endregion ChangeFinalize_field_vs_KRSTSUFIX
      #region RowInitialize
/// <summary>
/// Derives each record's printed amounts before Sumuj runs, so Sumuj gets the current values. WB_BZ
/// is the opening plus incoming minus outgoing value. Example: 1000 + 200 − 50 = 1150. Um_BZ does
/// the same for depreciation and also adds the current and corrective amounts.
/// </summary>
public virtual void RowInitialize() {
    // Clearing FinalizeRecord lets the next RowFinalize for this record run once; RowFinalize sets
    // it again and returns on any repeat call.
    executionControl.FinalizeRecord = false;
    // Assignment
    v_UmBiezZaOkres.S_Kwota = v_Um_Biez.S_Kwota + v_Um_Kor.S_Kwota;
    // Assignment
    v_WB_BZ.S_Kwota = v_WP_BO.S_Kwota + v_WP_Przych.S_Kwota - v_WP_Rozch.S_Kwota;
    // Assignment
    v_Um_BZ.S_Kwota = v_Um_BO.S_Kwota + v_Um_Przych.S_Kwota - v_Um_Rozch.S_Kwota + v_Um_Biez.S_Kwota + v_Um_Kor.S_Kwota;
    // Assignment
    v_Kontrola_1.S_Kwota = tableROB_KASTRA.WPBrutto.S_Kwota - tableROB_KASTRA.WPRozOgRR.S_Kwota + tableROB_KASTRA.WPRozCzRR.S_Kwota;
    // Assignment
    v_Kontrola_2.S_Kwota = tableROB_KASTRA.UmNarast.S_Kwota - tableROB_KASTRA.UmRozOgRR.S_Kwota + tableROB_KASTRA.UmRozCzRR.S_Kwota;
    // Assignment
    v_Wartosc_na_wydr.S_Kwota = parent.parent.P_Stan_brutto.Tak_Nie_P ? v_WB_BZ.S_Kwota : v_WB_BZ.S_Kwota - v_Um_BZ.S_Kwota;
    // Sumuj
    TaskSumuj = Sumuj.Provide(this);
    // Kontrola_1 and Kontrola_2 are rebuilt from the card's own fields and are compared with WB_BZ
    // and Um_BZ in RowFinalize. The printed value is WB_BZ when P_Stan_brutto is set, otherwise
    // the net value. Example: 1150 − 300 = 850.
    TaskSumuj.Run();
    recordInitControl.Visible = false;
    ProcessKeys(true);
    ProcessKeys(true);
}
      #endregion RowInitialize
      #region RowContent
public virtual void RowContent() {
  ProcessKeys(true);
}
      #endregion RowContent
      #region RowFinalize
/// <summary>
/// The FinalizeRecord guard makes the record line print and the Esc check run only once per record.
/// </summary>
public virtual void RowFinalize() {
  if(executionControl.FinalizeRecord)
      return;
  executionControl.FinalizeRecord = true;
    // The ordinal v_LP counts every record, including in the wide layout where no line is printed,
    // so the numbering keeps going either way.
    parent.parent.v_LP = parent.parent.v_LP + 1;
    // IfBlock
    if (! parent.parent.P_Szeroki.Tak_Nie_P) {
            // This check uses >= where the others use >, so a record line starts a new page one
            // line earlier. Example: with a page length of 60 and the counter at 58, 58 + 2 >= 60
            // breaks the page.
            if (parent.parent.v_NR_Lini + 2 >= parent.parent.P_DL_strony.DL_strony_wydruku)
              Pocz_STRONY(false);
            // Append
            parent.IODrukarkaEkranPlik.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_Wydruk_Rekordy_waski_3), new object[] { KMPRuntime.Lang.Language.Str(parent.parent.v_LP, "#####"), KMPRuntime.Lang.Language.Str(tableROB_KASTRA.KRST.KRST, "###Z0"), KMPRuntime.Lang.Language.Str(! tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.DSP.DSP : tableROB_KASTRA.SyRodzWNP.SySlownik, "XXXXXX"), KMPRuntime.Lang.Language.Str(tableROB_KASTRA.NrInw.S_Indeks, KMPRuntime.Lang.Strings.STrim(parent.parent.tableAMParAmorLink75.WzorNrInw)), KMPRuntime.Lang.Language.Str(tableROB_KASTRA.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), KMPRuntime.Lang.Language.Str(tableROB_KASTRA.StopaBil.S_Procent, "###.#"), KMPRuntime.Lang.Language.Str(tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_, "##.#"), KMPRuntime.Lang.Language.Str(tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_, "XX", tableROB_KASTRA.LiczUmAm.range_S_Wsk_nalicz_amort_), KMPRuntime.Lang.Language.Str(tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji, "XX", tableROB_KASTRA.MetodaBil.range_S_Metoda_amortyzacji), KMPRuntime.Lang.Language.Str(tableROB_KASTRA.BlokadaBil.Tak_Nie_P ? "T" : "", "X"), KMPRuntime.Lang.Language.Str(tableROB_KASTRA.Sezon.Tak_Nie_P ? KMPRuntime.Lang.Language.Str(tableAMSezonLink79.IloMies, "##") : "", "XX"), KMPRuntime.Lang.Language.Str(v_WP_BO.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(v_WP_Przych.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(v_WP_Rozch.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(v_UmBiezZaOkres.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(v_Wartosc_na_wydr.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(v_Kontrola_1.S_Kwota != v_WB_BZ.S_Kwota ? "1" : "", "X"), KMPRuntime.Lang.Language.Str(v_Kontrola_2.S_Kwota != v_Um_BZ.S_Kwota ? "2" : "", "X"), KMPRuntime.Lang.Language.Str(v_dodatek, format_v_dodatek), KMPRuntime.Lang.Language.Str(v_Um_BO.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(v_Um_Przych.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(v_Um_Rozch.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(v_Um_BZ.S_Kwota, "N#########.##C") });
            // Each record takes two lines. The marks "1" and "2" are printed in the line when the
            // card's own totals disagree with the derived WB_BZ or Um_BZ.
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 2;
    }
    // IfBlock
  if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), "<Esc>")) {
        // ProceduralActivity
        ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
        // After Esc, the yes/no question's answer in Odpowiedz replaces v_Czy_nacis_ESC, the flag
        // TaskFinalize reads to print the interruption notice instead of the totals.
        ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk?", parent.parent.v_Czy_nacis_ESC, false, true);
        parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
        ProcessKeys(true);
  }
  ProcessKeys(true);
}
      #endregion RowFinalize
      #region Database initialization
/// <summary>
/// Points the ROB_KASTRA table at the trimmed full file path held in parent.v_plik_rob.
/// </summary>
private void InitDatabaseNames() {
  TableROB_KASTRA.SetSource(KMPRuntime.Lang.Strings.STrim(parent.v_plik_rob.Pelny_plik));
}
#endregion
      #endregion Methods & Events
  }
}
