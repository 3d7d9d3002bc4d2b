/*
 * Drives the start, the end and the per-plant group breaks of a text report, all working on print
 * state held in this.parent.parent (line counter, width, page length, lines L1–L6, the P_Klucz
 * key). TaskInitialize resets the counter and runs the header program, copying its results back.
 * It then appends the header rows, runs the options task and centres the title. The two vs_Zakład
 * change handlers break pages, zero group values at group start and print a 'Z' subtotal at group
 * end. TaskFinalize prints the 'O' grand total and the footer, or an interruption banner after
 * ESC. Nearly all of this is skipped when P_DoTekstu.Tak_Nie_P is true.
 */
using KMPRuntime;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;

using ZenteNor.AllPrograms;
using RalsaDex;
namespace ZenteNor.PlusKaOpis_WYDR
{
public partial class Wydruk : System.Windows.Forms.Form
{
  /// <summary>
  /// Sets the dirty flags listed here to false, on the form's own variables and on fields of its
  /// nested records. It then calls ResetDirty on each linked table object, so later change tracking
  /// starts from a cleared state.
  /// </summary>
  private void ResetDirty()
  {
    this.isDirty_v_ZMIENNE_START = false;
    this.v_AktSyZAk.isDirty_SY_zakladu_Z = false;
    this.v_AktSyStan.isDirty_Konto_anal_ = false;
    this.v_AktSyMod.isDirty_Konto_anal_ = false;
    this.v_Cena_cz_sklad.isDirty_Cena = false;
    this.isDirty_v_ZMIENNE_STOP = false;
    this.vs_Zaklad.isDirty_SY_zakladu_Z = false;
    this.isDirty_vs_StanKoszt = false;
    this.isDirty_vs_Grupa = false;
    this.isDirty_vs_PodGrp = false;
    this.isDirty_vs_KRST = false;
    this.isDirty_v_linia = false;
    this.isDirty_v_podsumowanie = false;
    this.isDirty_v_linia_TOP_Ramka = false;
    this.isDirty_v_linia_srodek_Ramka = false;
    this.isDirty_v_linia_BOTTOM_Ramka = false;
    this.isDirty_v_jest_w_opcji = false;
    this.tableAMNKaSTra.ResetDirty();
    this.tableDokPrzerzLink0.ResetDirty();
    this.tableAMCzSklLink11.ResetDirty();
    this.tableKaOpisLink63.ResetDirty();
    this.tableDefKontMPKLink84.ResetDirty();
    this.tableDefZdarzMPKLink95.ResetDirty();
    this.tableKaOpisLink110.ResetDirty();
    this.tableAMSZaklLink143.ResetDirty();
    this.tableAMStanKoszLink149.ResetDirty();
    this.tableAMSezonLink157.ResetDirty();
    this.tableROB_OpcjeLink171.ResetDirty();
  }

  /// <summary>
  /// Factory used to obtain the task for a given Selekcja parent; it only builds a new instance and
  /// does no initialisation, which happens in TaskInitialize.
  /// </summary>
  public static Wydruk Provide(Selekcja parentControl)
  {
  return new Wydruk(parentControl);}
  /// <summary>
  /// Runs once at task start. The line counter is reset whatever the output mode; the header,
  /// options and title work follows only for printed output.
  /// </summary>
  private void TaskInitialize()
  { 
    // Control binding is switched off for the whole setup and switched back on at the end on both
    // paths, the one that prints the header and the one that skips it.
    executionControl.BindControls = false;
    // [ 5] Start: v_LP = 0
    this.parent.parent.v_LP = 0L;
    // When P_DoTekstu.Tak_Nie_P is true, only the counter reset above happens. The frame lines are
    // built to exactly P_szerokosc_wydruku characters: for a width of 80 that is one dash, 78
    // repeated dashes and one more dash.
    if (!(this.parent.parent.P_DoTekstu.Tak_Nie_P))
    {
      // [ 8] Set value of v_linia_TOP_Ramka
      this.v_linia_TOP_Ramka = @"-" + Strings.Repeat(@"-", this.parent.parent.P_szerokosc_wydruku - 2) + @"-";
      // [ 9] Set value of v_linia_BOTTOM_Ramka: '-' & Repeat('-', P_szerokosc_wydruku - 2) & '-'
      this.v_linia_BOTTOM_Ramka = @"-" + Strings.Repeat(@"-", this.parent.parent.P_szerokosc_wydruku - 2) + @"-";
      // [ 10] Globaly starts: !Naglowek wydruku
      // [ 13] Start: x042 = [$szer_wydruku] & [$kody_ster_drukarki] & v_NR_Lini & v_DzisTdz & L1 & L2 & L3 & L4 & L5 & L6
      this.ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
      // The header program takes width, printer codes, line count, print date/time and L1–L6, and
      // exposes updated values. The assignments that follow copy each one back, so after this
      // block the grandparent's fields hold what the header program produced.
      this.ProgPlusiNaglowek_wydruku_WYDRUK.Run(this.parent.parent.P_szerokosc_wydruku, this.parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int)this.parent.parent.v_NR_Lini, this.parent.parent.v_CzasData.CzasData_wydruk, this.parent.parent.L1.Linia_wydruku, this.parent.parent.L2.Linia_wydruku, this.parent.parent.L3.Linia_wydruku, this.parent.parent.L4.Linia_wydruku, this.parent.parent.L5.Linia_wydruku, this.parent.parent.L6.Linia_wydruku);
      // [ 15] Set value of P_szerokosc_wydruku: x042[1; 2]
      this.parent.parent.P_szerokosc_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
      // [ 18] Set value of P_kody_dla_drukarki.Kody_ster_drukarki: x042[3; 50]
      this.parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = this.ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
      // [ 20] Set value of v_NR_Lini: x042[51; 60]
      this.parent.parent.v_NR_Lini = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
      // [ 21] Set value of v_CzasData.CzasData_wydruk: x042[61; 90]
      this.parent.parent.v_CzasData.CzasData_wydruk = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
      // [ 22] Set value of L1.Linia_wydruku: x042[91; 190]
      this.parent.parent.L1.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
      // [ 25] Set value of L2.Linia_wydruku: x042[191; 290]
      this.parent.parent.L2.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
      // [ 26] Set value of L3.Linia_wydruku: x042[291; 390]
      this.parent.parent.L3.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
      // [ 27] Set value of L4.Linia_wydruku: x042[391; 490]
      this.parent.parent.L4.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
      // [ 28] Set value of L5.Linia_wydruku: x042[491; 590]
      this.parent.parent.L5.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
      // [ 30] Set value of L6.Linia_wydruku: x042[591; 690]
      this.parent.parent.L6.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
      // ProcessKeys(true) is called after each sub-program or sub-task in this file, here once the
      // header results have been copied back.
      ProcessKeys(true);
      // [ 40] Start: v_NR_Lini = v_NR_Lini + v_dl_nagl_pelnego
      this.parent.parent.v_NR_Lini = this.parent.parent.v_NR_Lini + this.parent.parent.v_dl_nagl_pelnego;
      // L1 to L4 are appended unconditionally as separate report rows of their own types; at this
      // point v_NR_Lini already includes the full header length added just above.
      parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusKaOpis_WYDR_L1), new object[] {Language.Str(this.parent.parent.L1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
      parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusKaOpis_WYDR_L2), new object[] {Language.Str(this.parent.parent.L2.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
      parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusKaOpis_WYDR_L3), new object[] {Language.Str(this.parent.parent.L3.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
      parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusKaOpis_WYDR_L4), new object[] {Language.Str(this.parent.parent.L4.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
      // By this point v_NR_Lini already includes v_dl_nagl_pelnego, which the tests take
      // off again: L5 and L6 depend on the header program's count alone. A count of 4
      // prints L1 to L4 only.
      if(this.parent.parent.v_NR_Lini - this.parent.parent.v_dl_nagl_pelnego > 4L)
      {
        // [ 51]     | | Report ...Report_PlusKaOpis_WYDR_L5
        parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusKaOpis_WYDR_L5), new object[] {Language.Str(this.parent.parent.L5.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
      }
      // For example, a header-program count of 5 gives 5 > 4 and 5 ≤ 5, so L5 is printed and L6 is
      // not; a count of 6 prints both.
      if(this.parent.parent.v_NR_Lini - this.parent.parent.v_dl_nagl_pelnego > 5L)
      {
        // [ 54]     | | Report ...Report_PlusKaOpis_WYDR_L6
        parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusKaOpis_WYDR_L6), new object[] {Language.Str(this.parent.parent.L6.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
      }
      // The options task runs only after all header rows have been appended.
      this.TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
      this.TaskOpcje_wydruku.Run();
      ProcessKeys(true);
      this.ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
      // The title is centred against half the print width: a width of 80 passes 40. The int cast
      // drops any fraction of the division.
      this.ProgPlusCentruj_tekst_PROC.Run(this.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int)Numbers.div(this.parent.parent.P_szerokosc_wydruku, 2));
      // The centred text replaces the stored title, so later users of v_TYTUL_WYDRUKU see the
      // centred form.
      this.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = this.ProgPlusCentruj_tekst_PROC.RET_Tekst;
      ProcessKeys(true);
    }
    // Reached on both branches, so binding is always restored when TaskInitialize returns
    // normally.
    executionControl.BindControls = true;}
  
  /// <summary>
  /// Final step of the report. It returns at once if the task is no longer active, and it marks the
  /// task inactive at the end. A repeat call therefore does nothing unless something sets IsActive
  /// again.
  /// </summary>
  public virtual void TaskFinalize()
  {
  if (!executionControl.IsActive) return;
  
    if (!(this.parent.parent.P_DoTekstu.Tak_Nie_P))
    {
      // Normal completion path. The page check reserves 4 lines: with a page length of 60, a count
      // of 57 gives 61 > 60 and starts a new page before the totals, while 56 gives 60 and does
      // not.
      if(!(this.parent.parent.v_Czy_nacis_ESC))
      {
        // [ 144] If v_NR_Lini + 3 + dl_nagl_stopki > v_DL_strony_wydruku
        if(this.parent.parent.v_NR_Lini + 4L > this.parent.parent.P_DL_strony.DL_strony_wydruku)
        {
          // [ 145] !Stronicowanie:  Pocz_STRONY
          this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
          this.TaskPocz_STRONY.Run();
          ProcessKeys(true);
        }
        // [ 148] !calosciowe potracenie
        // [ 150] !Ogolem:  Ogolem 'O'
        this.TaskOgolem = Ogolem.Provide(this);
        // Mode 'O' selects the grand total. ChangeFinalize_field_vs_ZakladSUFIX calls the same
        // task with 'Z' for plant subtotals. In both places the counter is then advanced by 3 for
        // the totals block.
        this.TaskOgolem.Run(@"O");
        ProcessKeys(true);
        // [ 155] Set value of v_NR_Lini: v_NR_Lini + 3
        this.parent.parent.v_NR_Lini = this.parent.parent.v_NR_Lini + 3L;
        // [ 156] !Stopka wydruku
        if(this.parent.parent.v_NR_Lini + 2L > this.parent.parent.P_DL_strony.DL_strony_wydruku)
        {
          // [ 158] !Stronicowanie: Pocz_STRONY
          this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
          // The footer check reserves only 2 lines: with a page length of 60, a count of 59 gives
          // 61 > 60 and forces a new page before the footer.
          this.TaskPocz_STRONY.Run();
          ProcessKeys(true);
        }
        // [ 161] !Stopka wydruku
        // [ 162] Globaly starts: !Wydruk stopki
        // [ 164] Start: x041 = [$szer_wydruku] & v_Linia_nagl_strony
        this.ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
        // The footer program takes the width and the page header line and returns both. They are
        // copied back before the line is trimmed and printed.
        this.ProgPlusStopka_wydruku_ZENREREX.Run(this.parent.parent.P_szerokosc_wydruku, this.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
        // [ 166] Set value of P_szerokosc_wydruku: x041[1; 2]
        this.parent.parent.P_szerokosc_wydruku = this.ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
        // [ 167] Set value of v_Linia_nagl_strony.Linia_wydruku: x041[3; 103]
        this.parent.parent.v_Linia_nagl_strony.Linia_wydruku = this.ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
        // After this call the returned line is trimmed and gets Chr(12), the ASCII form-feed
        // character, appended. The printed footer therefore ends the page.
        ProcessKeys(true);
        // [ 176] Set value of v_Linia_nagl_strony.Linia_wydruku: Strip(v_Linia_nagl_strony.Linia_wydruku) & Chr(12)
        this.parent.parent.v_Linia_nagl_strony.Linia_wydruku = Strings.STrim(this.parent.parent.v_Linia_nagl_strony.Linia_wydruku) + Language.ToOldChar(12);
        // The closing row is a full-width dash rule, P_szerokosc_wydruku dashes with no end
        // markers, followed by the footer line with its form feed.
        parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusKaOpis_WYDR_KONIEC), new object[] {Language.Str(Strings.Repeat(@"-", this.parent.parent.P_szerokosc_wydruku), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.v_Linia_nagl_strony.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
      }
      // This is a separate test, not an else. v_Czy_nacis_ESC is not changed in between, so
      // exactly one of the totals/footer path and this banner path runs.
      if(this.parent.parent.v_Czy_nacis_ESC)
      {
        // [ 1337] Set value of L1.Linia_wydruku: Repeat('!', P_szerokosc_wydruku)
        this.parent.parent.L1.Linia_wydruku = Strings.Repeat(@"!", this.parent.parent.P_szerokosc_wydruku);
        // [ 1338] Set value of L2.Linia_wydruku: 'Przewano wydruk'
        this.parent.parent.L2.Linia_wydruku = @"Przewano wydruk";
        // L1 and L2 are overwritten for the banner, so the header text they held is lost. The row
        // prints the '!' line, the message, then the '!' line again. The message is centred with
        // (width − trimmed length) / 2 leading spaces: "Przewano wydruk" has 15 characters, so a
        // width of 80 gives (80 − 15) / 2 = 32 spaces after truncation.
        parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusKaOpis_WYDR_Przerwanie_wydruku), new object[] {Language.Str(this.parent.parent.L1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat(@" ", (int)Numbers.div(this.parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(this.parent.parent.L2.Linia_wydruku)), 2)) + Strings.STrim(this.parent.parent.L2.Linia_wydruku), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.L1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
      }
    }
    // Cleared on every path that gets past the IsActive check, including text output where nothing
    // is printed.
    executionControl.IsActive = false;}
  
  /// <summary>
  /// Runs when a new vs_Zaklad group starts. The first group gets a plain page start and sets
  /// Czy_byl_NAGL_wydruku. Later groups get a forced page start only for keys 'C' and 'D'; other
  /// keys continue on the same page. Because the flag test comes before the flag is set, the first
  /// group never gets both page starts.
  /// </summary>
  public virtual void ChangeInitialize_field_vs_ZakladPREFIX()
  {
    if(!(this.parent.parent.P_DoTekstu.Tak_Nie_P))
    {
      // [ 1198] If Czy_byl_NAGL_wydruku
      if(this.parent.parent.Czy_byl_NAGL_wydruku)
      {
        // [ 1199] If P_Klucz = 'C' | 
                   // OR P_Klucz = 'D'
        if(Strings.StrEquals(this.parent.parent.P_Klucz, @"C") || Strings.StrEquals(this.parent.parent.P_Klucz, @"D"))
        {
          // [ 1202] !Stronicowanie dla Ceny i Daty: Pocz_STRONY 'True'
          this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
          // Passing true requests the break between groups; the first-page call below passes no
          // argument.
          this.TaskPocz_STRONY.Run(true);
          ProcessKeys(true);
        }
      }
      // [ 1207] !Stronicowanie
      if(!(this.parent.parent.Czy_byl_NAGL_wydruku))
      {
        // [ 1208] Start: Pocz_STRONY
        this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
        this.TaskPocz_STRONY.Run();
        ProcessKeys(true);
        // [ 1209] Set value of Czy_byl_NAGL_wydruku: 'True'
        this.parent.parent.Czy_byl_NAGL_wydruku = true;
      }
      // [ 1211] !Wyzerowanie wartosci
      // [ 1212] !ZERUJ:  ZERUJ 'Z'
      this.TaskZERUJ = ZERUJ.Provide(this);
      // Mode 'Z' zeroes the group's accumulated values at every group start. This pairs with the
      // 'Z' subtotal printed when the group ends.
      this.TaskZERUJ.Run(@"Z");
      ProcessKeys(true);
    }
    // Called even for text output, where the block above is skipped.
    ProcessKeys(true);}
  
  /// <summary>
  /// Runs when a vs_Zaklad group ends. A subtotal is printed only when output is printed, the key
  /// is 'C' or 'D', and P_Sum_Zakl_.Tak_Nie_P is true. Otherwise the group ends with no extra rows
  /// and the counter is unchanged.
  /// </summary>
  public virtual void ChangeFinalize_field_vs_ZakladSUFIX()
  {
    if(!(this.parent.parent.P_DoTekstu.Tak_Nie_P))
    {
      // [ 1224] If P_Klucz = 'C' | 
                 // OR P_Klucz = 'D'
      if(Strings.StrEquals(this.parent.parent.P_Klucz, @"C") || Strings.StrEquals(this.parent.parent.P_Klucz, @"D"))
      {
        // [ 1226] If P_Sum_Zakl = 'True'
        if(this.parent.parent.P_Sum_Zakl_.Tak_Nie_P)
        {
          // [ 1228] If v_NR_Lini + 3 + dl_nagl_stopki > v_DL_strony_wydruku
          if(this.parent.parent.v_NR_Lini + 4L > this.parent.parent.P_DL_strony.DL_strony_wydruku)
          {
            // [ 1229] !Stronicowanie:  Pocz_STRONY
            this.TaskPocz_STRONY = Pocz_STRONY.Provide(this);
            // Same 4-line reservation as before the grand total: with a page length of 60, any
            // count above 56 moves the subtotal to a new page.
            this.TaskPocz_STRONY.Run();
            ProcessKeys(true);
          }
          // [ 1232] !Ogolem:  Ogolem 'Z'
          this.TaskOgolem = Ogolem.Provide(this);
          this.TaskOgolem.Run(@"Z");
          // After the subtotal, the counter is advanced by 3 lines, the same as after the grand
          // total.
          ProcessKeys(true);
          // [ 1234] Set value of v_NR_Lini: v_NR_Lini + 3
          this.parent.parent.v_NR_Lini = this.parent.parent.v_NR_Lini + 3L;
        }
      }
    }
    // Called on every path, including when no subtotal was printed.
    ProcessKeys(true);
  }
}

}
