/*
 * Lays out one report as fixed-position text on a 273-column grid, using six TextOutputForm
 * subclasses: a wide record row, a narrow record row, three page headers and a one-line
 * continuation footer. Each form states its grid size in GetSize and places the strings from
 * record.Data at fixed column, row and width slots in Generate. Read then pulls text back from
 * most of those slots into fields reached through the Wydruk parent: its tableROB_KASTRA, its
 * lookup tables, and v_ variables three parent links up. A value only round-trips when the slot in
 * Read has the same column, row and width as in Generate.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor;
using ZenteNor.PlusZest_obiektow_u_mater_odp_W;

namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
  /// <summary>
  /// One record line, wide variant: 19 values from record.Data[0] to Data[18], placed left to right
  /// on row 0 and ending at column 224.
  /// </summary>
  public class Report_Wydruk_Rekord_szeroki_3 : TextOutputForm
  {
    /// <summary>
    /// The Wydruk whose tables and ancestor variables receive the text in Read. Only the
    /// one-argument constructor sets it.
    /// </summary>
    private Wydruk parent;

    /// <summary>
    /// Leaves parent null. Generate never uses parent, but Read dereferences it on its first
    /// statement, so this instance can generate output only.
    /// </summary>
    public Report_Wydruk_Rekord_szeroki_3()
      : base()
    {
    }

    public Report_Wydruk_Rekord_szeroki_3(Wydruk parent)
      : base()
    {
      this.parent = parent;
    }

    /// <summary>
    /// Returns {width, height}: 273 columns by 1 row, so valid columns are 0 to 272 and the only
    /// row is 0.
    /// </summary>
    protected override int[] GetSize()
    {
      return new int[] { 273, 1 };
    }

    /// <summary>
    /// Each call takes column, row, width, height and text, with an optional alignment. Every Data
    /// element is cast to String, so a non-string element throws InvalidCastException, while a null
    /// one passes the cast. For example, Data[3] fills columns 24 to 63 (width 40) and the next
    /// field starts at 65, which leaves column 64 free for the header's '|' separator.
    /// </summary>
    protected override void Generate(OutputRecord record)
    {
      // The five-wide slot at 0 to 4 sits under the header's "L.p." column. Read stores it three
      // parent levels up, in v_LP_String, not in the table.
      TextField(0, 0, 5, 1, (String)record.Data[0], HorizontalAlign.center);
      TextField(6, 0, 3, 1, (String)record.Data[1], HorizontalAlign.center);
      TextField(12, 0, 10, 1, (String)record.Data[2]);
      TextField(24, 0, 40, 1, (String)record.Data[3]);
      TextField(65, 0, 2, 1, (String)record.Data[4], HorizontalAlign.center);
      TextField(68, 0, 4, 1, (String)record.Data[5], HorizontalAlign.center);
      TextField(73, 0, 10, 1, (String)record.Data[6]);
      TextField(84, 0, 5, 1, (String)record.Data[7], HorizontalAlign.center);
      TextField(90, 0, 2, 1, (String)record.Data[8]);
      TextField(93, 0, 2, 1, (String)record.Data[9]);
      TextField(96, 0, 4, 1, (String)record.Data[10], HorizontalAlign.center);
      // Data[11] and Data[12] are one-character slots at columns 101 and 104. Read has no matching
      // statement for either.
      TextField(101, 0, 1, 1, (String)record.Data[11]);
      TextField(104, 0, 1, 1, (String)record.Data[12]);
      TextField(106, 0, 15, 1, (String)record.Data[13], HorizontalAlign.center);
      TextField(121, 0, 15, 1, (String)record.Data[14], HorizontalAlign.center);
      // Data[15] at 136 to 150 is the third 15-wide amount column. Read takes back only the first
      // two, at 106 and 121.
      TextField(136, 0, 15, 1, (String)record.Data[15], HorizontalAlign.center);
      // Data[16] (41 wide, columns 152 to 192) and Data[17] (20 wide, 194 to 213) appear only in
      // the wide variant.
      TextField(152, 0, 41, 1, (String)record.Data[16]);
      TextField(194, 0, 20, 1, (String)record.Data[17]);
      // Data[18] at 215 to 224 is the last slot. Read stores it in DzRozch_String.
      TextField(215, 0, 10, 1, (String)record.Data[18]);
    }

    /// <summary>
    /// Reads back from the same column and width that Generate used. Fields named *_String take the
    /// raw text. The others go through Language.ValStr together with the Format property of the
    /// object being set, so the conversion follows that field's own format.
    /// </summary>
    public override void Read()
    {
      parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
      parent.tableROB_KASTRA.KRST.KRST_String = TextRead(6, 0, 3, 1);
      // NrInw's text is converted with NrInw.FormatS_Indeks. Each ValStr call pairs a value with
      // the format of its own target, never with another field's format.
      parent.tableROB_KASTRA.NrInw.S_Indeks = Language.ValStr(TextRead(12, 0, 10, 1), parent.tableROB_KASTRA.NrInw.FormatS_Indeks);
      parent.tableROB_KASTRA.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(24, 0, 40, 1), parent.tableROB_KASTRA.Nazwa.FormatNZ_asortymentu);
      parent.tableROB_KASTRA.MiesProd.Miesiac_String = TextRead(65, 0, 2, 1);
      parent.tableROB_KASTRA.RokProd.Rok_String = TextRead(68, 0, 4, 1);
      parent.tableROB_KASTRA.DzEkspl_String = TextRead(73, 0, 10, 1);
      parent.tableROB_KASTRA.StopaBil.S_Procent_String = TextRead(84, 0, 5, 1);
      parent.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = Language.ValStr(TextRead(90, 0, 2, 1), parent.tableROB_KASTRA.LiczUmAm.FormatS_Wsk_nalicz_amort_);
      parent.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = Language.ValStr(TextRead(93, 0, 2, 1), parent.tableROB_KASTRA.MetodaBil.FormatS_Metoda_amortyzacji);
      parent.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw__String = TextRead(96, 0, 4, 1);
      // WPBrutto and UmNarast take the 15-wide slots at 106 and 121. Both are set through
      // S_Kwota_String, so they are parsed as amount strings.
      parent.tableROB_KASTRA.WPBrutto.S_Kwota_String = TextRead(106, 0, 15, 1);
      parent.tableROB_KASTRA.UmNarast.S_Kwota_String = TextRead(121, 0, 15, 1);
      // Komentarz and NrFabr are read only from the wide layout, because the narrow one has no
      // slots for them.
      parent.tableROB_KASTRA.Komentarz.Komentarz = Language.ValStr(TextRead(152, 0, 41, 1), parent.tableROB_KASTRA.Komentarz.FormatKomentarz);
      parent.tableROB_KASTRA.NrFabr.NrFabr = Language.ValStr(TextRead(194, 0, 20, 1), parent.tableROB_KASTRA.NrFabr.FormatNrFabr);
      parent.tableROB_KASTRA.DzRozch_String = TextRead(215, 0, 10, 1);
    }
  }


  /// <summary>
  /// One record line, narrow variant. It matches the wide form through Data[15], then ends with a
  /// single 10-wide Data[16] at column 152, so the printed table stops at column 161. The grid
  /// still declares 273 columns.
  /// </summary>
  public class Report_Wydruk_Rekord_waski_2 : TextOutputForm
  {
    private Wydruk parent;

    public Report_Wydruk_Rekord_waski_2()
      : base()
    {
    }

    public Report_Wydruk_Rekord_waski_2(Wydruk parent)
      : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 1 };
    }

    /// <summary>
    /// The Data indices match the wide form for 0 to 15. Data[16] here holds the value that the
    /// wide form places in Data[18].
    /// </summary>
    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 5, 1, (String)record.Data[0], HorizontalAlign.center);
      TextField(6, 0, 3, 1, (String)record.Data[1], HorizontalAlign.center);
      TextField(12, 0, 10, 1, (String)record.Data[2]);
      TextField(24, 0, 40, 1, (String)record.Data[3]);
      TextField(65, 0, 2, 1, (String)record.Data[4], HorizontalAlign.center);
      TextField(68, 0, 4, 1, (String)record.Data[5], HorizontalAlign.center);
      TextField(73, 0, 10, 1, (String)record.Data[6]);
      TextField(84, 0, 5, 1, (String)record.Data[7], HorizontalAlign.center);
      TextField(90, 0, 2, 1, (String)record.Data[8]);
      TextField(93, 0, 2, 1, (String)record.Data[9]);
      TextField(96, 0, 4, 1, (String)record.Data[10], HorizontalAlign.center);
      TextField(101, 0, 1, 1, (String)record.Data[11]);
      TextField(104, 0, 1, 1, (String)record.Data[12]);
      TextField(106, 0, 15, 1, (String)record.Data[13], HorizontalAlign.center);
      TextField(121, 0, 15, 1, (String)record.Data[14], HorizontalAlign.center);
      TextField(136, 0, 15, 1, (String)record.Data[15], HorizontalAlign.center);
      // Column 152 width 10 lines up with the narrow header's last column, "Data ostatniego
      // rozchodu" (16), which spans 152 to 161.
      TextField(152, 0, 10, 1, (String)record.Data[16]);
    }

    /// <summary>
    /// Same sequence as the wide Read, without Komentarz and NrFabr.
    /// </summary>
    public override void Read()
    {
      parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
      parent.tableROB_KASTRA.KRST.KRST_String = TextRead(6, 0, 3, 1);
      parent.tableROB_KASTRA.NrInw.S_Indeks = Language.ValStr(TextRead(12, 0, 10, 1), parent.tableROB_KASTRA.NrInw.FormatS_Indeks);
      parent.tableROB_KASTRA.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(24, 0, 40, 1), parent.tableROB_KASTRA.Nazwa.FormatNZ_asortymentu);
      parent.tableROB_KASTRA.MiesProd.Miesiac_String = TextRead(65, 0, 2, 1);
      parent.tableROB_KASTRA.RokProd.Rok_String = TextRead(68, 0, 4, 1);
      parent.tableROB_KASTRA.DzEkspl_String = TextRead(73, 0, 10, 1);
      parent.tableROB_KASTRA.StopaBil.S_Procent_String = TextRead(84, 0, 5, 1);
      parent.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = Language.ValStr(TextRead(90, 0, 2, 1), parent.tableROB_KASTRA.LiczUmAm.FormatS_Wsk_nalicz_amort_);
      parent.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = Language.ValStr(TextRead(93, 0, 2, 1), parent.tableROB_KASTRA.MetodaBil.FormatS_Metoda_amortyzacji);
      parent.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw__String = TextRead(96, 0, 4, 1);
      parent.tableROB_KASTRA.WPBrutto.S_Kwota_String = TextRead(106, 0, 15, 1);
      parent.tableROB_KASTRA.UmNarast.S_Kwota_String = TextRead(121, 0, 15, 1);
      // DzRozch_String comes from column 152 here but from column 215 in the wide form. Moving
      // either slot without changing its Read breaks the round trip.
      parent.tableROB_KASTRA.DzRozch_String = TextRead(152, 0, 10, 1);
    }
  }


  /// <summary>
  /// Full page header for the narrow table, 10 rows. Row 0 is a title line, row 1 holds a symbol
  /// and an operator line, row 2 the plant, cost and material code/name pairs, rows 3 to 9 the
  /// boxed column headings.
  /// </summary>
  public class Report_Wydruk_Naglowek_STR_pelny_waski_12 : TextOutputForm
  {
    private Wydruk parent;

    public Report_Wydruk_Naglowek_STR_pelny_waski_12()
      : base()
    {
    }

    public Report_Wydruk_Naglowek_STR_pelny_waski_12(Wydruk parent)
      : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      // Ten rows, matching the highest row used (9).
      return new int[] { 273, 10 };
    }

    protected override void Generate(OutputRecord record)
    {
      // Data[0] covers columns 0 to 271 of row 0. Read does not restore it.
      TextField(0, 0, 272, 1, (String)record.Data[0]);
      TextField(0, 1, 9, 1, (String)record.Data[1]);
      // Data[2] occupies columns 108 to 162 on row 1, ending at the table's right border.
      TextField(108, 1, 55, 1, (String)record.Data[2]);
      TextField(0, 2, 6, 1, "Zakład");
      // The three code/name pairs follow one pattern: a label, then a centered code, then a
      // 30-wide name. The code is read back into tableROB_KASTRA and the name into the matching
      // lookup table.
      TextField(7, 2, 3, 1, (String)record.Data[3], HorizontalAlign.center);
      TextField(11, 2, 30, 1, (String)record.Data[4]);
      TextField(42, 2, 11, 1, "Stan.koszt.");
      TextField(53, 2, 7, 1, (String)record.Data[5], HorizontalAlign.center);
      TextField(61, 2, 30, 1, (String)record.Data[6]);
      TextField(92, 2, 10, 1, "Mater.odp.");
      TextField(102, 2, 7, 1, (String)record.Data[7], HorizontalAlign.center);
      TextField(110, 2, 30, 1, (String)record.Data[8]);
      // The 163-character rule spans columns 0 to 162. Its '|' characters fall on the same columns
      // as the separators drawn on rows 4 to 8 and as the gaps between fields in the record forms.
      TextField(0, 3, 163, 1, "|----|----|------------|----------------------------------------|-------|----------|-----|--|--|----|--|--|--------------|--------------|--------------|----------|");
      TextField(0, 4, 1, 1, "|");
      TextField(5, 4, 1, 1, "|");
      TextField(10, 4, 1, 1, "|");
      TextField(16, 4, 2, 1, "Nr");
      TextField(23, 4, 1, 1, "|");
      TextField(38, 4, 9, 1, "N a z w a");
      TextField(64, 4, 1, 1, "|");
      TextField(67, 4, 3, 1, "M-c");
      TextField(72, 4, 1, 1, "|");
      TextField(75, 4, 4, 1, "Data");
      // Several column boundaries and abbreviations are packed into one literal, so the '|' inside
      // it must stay at columns 83, 89, 92, 95, 100, 103 and 106.
      TextField(83, 4, 24, 1, "|Stopa|Um|Me|Wsp.|Se|Bl|");
      TextField(110, 4, 7, 1, "Wartość");
      TextField(121, 4, 1, 1, "|");
      TextField(124, 4, 9, 1, "Umorzenie");
      TextField(136, 4, 1, 1, "|");
      TextField(139, 4, 9, 1, "Umorzenie");
      TextField(151, 4, 1, 1, "|");
      TextField(155, 4, 4, 1, "Data");
      TextField(162, 4, 1, 1, "|");
      TextField(0, 5, 24, 1, "|L.p.|KRST|inwentarzowy|");
      TextField(35, 5, 15, 1, "środka trwałego");
      TextField(64, 5, 26, 1, "| i rok |przyjęcia |odpis|");
      TextField(92, 5, 27, 1, "|to|pod-|zo|ok| b r u t t o");
      TextField(121, 5, 28, 1, "|narastające na| od początku");
      TextField(151, 5, 1, 1, "|");
      TextField(152, 5, 10, 1, "ostatniego");
      TextField(162, 5, 1, 1, "|");
      TextField(0, 6, 1, 1, "|");
      TextField(5, 6, 1, 1, "|");
      TextField(10, 6, 1, 1, "|");
      TextField(23, 6, 1, 1, "|");
      TextField(39, 6, 7, 1, "lub WNP");
      TextField(64, 6, 20, 1, "| prod. |do ekspl. |");
      TextField(89, 6, 18, 1, "|Am|Bi|wyż.|n |Bi|");
      TextField(121, 6, 16, 1, "| koniec okresu|");
      TextField(142, 6, 4, 1, "roku");
      TextField(151, 6, 1, 1, "|");
      TextField(152, 6, 9, 1, " rozchodu");
      TextField(162, 6, 1, 1, "|");
      // A solid rule between the heading text and the column number row. It has '|' only at
      // columns 0 and 162.
      TextField(0, 7, 163, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------|");
      TextField(0, 8, 1, 1, "|");
      // Row 8 numbers the columns 1 to 16, each number centered between the same separators.
      TextField(3, 8, 3, 1, "1 |");
      TextField(8, 8, 3, 1, "2 |");
      TextField(16, 8, 1, 1, "3");
      TextField(23, 8, 1, 1, "|");
      TextField(42, 8, 1, 1, "4");
      TextField(64, 8, 1, 1, "|");
      TextField(68, 8, 1, 1, "5");
      TextField(72, 8, 1, 1, "|");
      TextField(77, 8, 1, 1, "6");
      TextField(83, 8, 1, 1, "|");
      TextField(86, 8, 1, 1, "7");
      TextField(89, 8, 18, 1, "| 8| 9| 10 |11|12|");
      TextField(113, 8, 2, 1, "13");
      TextField(121, 8, 1, 1, "|");
      TextField(128, 8, 2, 1, "14");
      TextField(136, 8, 1, 1, "|");
      TextField(143, 8, 2, 1, "15");
      TextField(151, 8, 1, 1, "|");
      TextField(156, 8, 2, 1, "16");
      TextField(162, 8, 1, 1, "|");
      // Repeats the row 3 rule to close the heading box.
      TextField(0, 9, 163, 1, "|----|----|------------|----------------------------------------|-------|----------|-----|--|--|----|--|--|--------------|--------------|--------------|----------|");
    }

    /// <summary>
    /// Restores only the dynamic header values. Data[0] (the row 0 title) is not read back. The
    /// static labels and rules have no targets.
    /// </summary>
    public override void Read()
    {
      parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
      // The operator line is read from 108 to 162, the same slot Generate used for Data[2].
      parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(108, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
      parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(7, 2, 3, 1);
      parent.tableAMSZaklLink88.NaZak = Language.ValStr(TextRead(11, 2, 30, 1), parent.tableAMSZaklLink88.FormatNaZak);
      parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(53, 2, 7, 1);
      parent.tableAMStanKoszLink94.NaStan = Language.ValStr(TextRead(61, 2, 30, 1), parent.tableAMStanKoszLink94.FormatNaStan);
      parent.tableROB_KASTRA.SyMod.Konto_anal__String = TextRead(102, 2, 7, 1);
      parent.tableAMSMOdLink102.NaMOd = Language.ValStr(TextRead(110, 2, 30, 1), parent.tableAMSMOdLink102.FormatNaMOd);
    }
  }


  /// <summary>
  /// A one-line page-end footer: the literal "... c.d." at columns 3 to 10, then a page number.
  /// </summary>
  public class Report_Wydruk_Koniec_STR_16 : TextOutputForm
  {
    private Wydruk parent;

    public Report_Wydruk_Koniec_STR_16()
      : base()
    {
    }

    public Report_Wydruk_Koniec_STR_16(Wydruk parent)
      : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 1 };
    }

    protected override void Generate(OutputRecord record)
    {
      // The width of 8 exactly fits the eight-character literal.
      TextField(3, 0, 8, 1, "... c.d.");
      // Data[0] is the page number, four wide and centered at 12 to 15. Data[1] is a single
      // character at 17 that Read does not take back.
      TextField(12, 0, 4, 1, (String)record.Data[0], HorizontalAlign.center);
      TextField(17, 0, 1, 1, (String)record.Data[1]);
    }

    /// <summary>
    /// Only the page number is restored, into v_NR_Strony_wydruku_String three parent levels up.
    /// </summary>
    public override void Read()
    {
      parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);
    }
  }


  /// <summary>
  /// Short page header for the wide table, 6 rows. It has only the numbered column row between two
  /// rules, and no operator line. Because of that, the Data indices for the code/name pairs are one
  /// lower than in the full header: the plant code is Data[2] here, Data[3] there.
  /// </summary>
  public class Report_Wydruk_Naglowek_STR_krot_szeroki_15 : TextOutputForm
  {
    private Wydruk parent;

    public Report_Wydruk_Naglowek_STR_krot_szeroki_15()
      : base()
    {
    }

    public Report_Wydruk_Naglowek_STR_krot_szeroki_15(Wydruk parent)
      : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      // Six rows: title, symbol, codes, rule, column numbers, rule.
      return new int[] { 273, 6 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (String)record.Data[0]);
      TextField(0, 1, 9, 1, (String)record.Data[1]);
      TextField(0, 2, 6, 1, "Zakład");
      TextField(7, 2, 3, 1, (String)record.Data[2], HorizontalAlign.center);
      TextField(11, 2, 30, 1, (String)record.Data[3]);
      TextField(42, 2, 11, 1, "Stan.koszt.");
      TextField(53, 2, 7, 1, (String)record.Data[4], HorizontalAlign.center);
      TextField(61, 2, 30, 1, (String)record.Data[5]);
      TextField(92, 2, 10, 1, "Mater.odp.");
      TextField(102, 2, 7, 1, (String)record.Data[6], HorizontalAlign.center);
      TextField(110, 2, 30, 1, (String)record.Data[7]);
      // The top rule is drawn as two fields, 216 wide (0 to 215) plus 10 (216 to 225), so it ends
      // with '|' at column 225. That is the right edge of the wide record's last slot at 215 to
      // 224.
      TextField(0, 3, 216, 1, "|----|----|------------|----------------------------------------|-------|----------|-----|--|--|----|--|--|--------------|--------------|--------------|---|-------|-------|---|------|----------|--------------------|-");
      TextField(216, 3, 10, 1, "---------|");
      TextField(0, 4, 1, 1, "|");
      TextField(3, 4, 3, 1, "1 |");
      TextField(8, 4, 3, 1, "2 |");
      TextField(16, 4, 1, 1, "3");
      TextField(23, 4, 1, 1, "|");
      TextField(42, 4, 1, 1, "4");
      TextField(64, 4, 1, 1, "|");
      TextField(68, 4, 1, 1, "5");
      TextField(72, 4, 1, 1, "|");
      TextField(77, 4, 1, 1, "6");
      TextField(83, 4, 1, 1, "|");
      TextField(86, 4, 1, 1, "7");
      TextField(89, 4, 18, 1, "| 8| 9| 10 |11|12|");
      TextField(113, 4, 2, 1, "13");
      TextField(121, 4, 1, 1, "|");
      TextField(128, 4, 2, 1, "14");
      TextField(136, 4, 1, 1, "|");
      TextField(143, 4, 2, 1, "15");
      // Numbers 16 to 23 label the extra columns that only the wide record has, ending with 23
      // over 215 to 224.
      TextField(151, 4, 5, 1, "| 16|");
      TextField(159, 4, 2, 1, "17");
      TextField(163, 4, 1, 1, "|");
      TextField(167, 4, 2, 1, "18");
      TextField(171, 4, 5, 1, "| 19|");
      TextField(178, 4, 2, 1, "20");
      TextField(182, 4, 1, 1, "|");
      TextField(187, 4, 2, 1, "21");
      TextField(193, 4, 1, 1, "|");
      TextField(203, 4, 2, 1, "22");
      TextField(214, 4, 1, 1, "|");
      TextField(219, 4, 2, 1, "23");
      TextField(225, 4, 1, 1, "|");
      // The bottom rule is split differently from the top, as 215 + 10 + 1 characters. It still
      // closes with '|' at column 225.
      TextField(0, 5, 215, 1, "|----|----|------------|----------------------------------------|-------|----------|-----|--|--|----|--|--|--------------|--------------|--------------|---|-------|-------|---|------|----------|--------------------|");
      TextField(215, 5, 10, 1, "----------");
      TextField(225, 5, 1, 1, "|");
    }

    /// <summary>
    /// Same as the full header's Read without the operator line. Indices here refer to screen
    /// slots, not to Data positions.
    /// </summary>
    public override void Read()
    {
      parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
      parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(7, 2, 3, 1);
      parent.tableAMSZaklLink88.NaZak = Language.ValStr(TextRead(11, 2, 30, 1), parent.tableAMSZaklLink88.FormatNaZak);
      parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(53, 2, 7, 1);
      parent.tableAMStanKoszLink94.NaStan = Language.ValStr(TextRead(61, 2, 30, 1), parent.tableAMStanKoszLink94.FormatNaStan);
      parent.tableROB_KASTRA.SyMod.Konto_anal__String = TextRead(102, 2, 7, 1);
      parent.tableAMSMOdLink102.NaMOd = Language.ValStr(TextRead(110, 2, 30, 1), parent.tableAMSMOdLink102.FormatNaMOd);
    }
  }


  /// <summary>
  /// Short page header for the narrow table, 6 rows. The layout matches the full narrow header
  /// minus the heading text rows, and the operator line sits at column 186.
  /// </summary>
  public class Report_Wydruk_Naglowek_STR_krot_waski_12 : TextOutputForm
  {
    private Wydruk parent;

    public Report_Wydruk_Naglowek_STR_krot_waski_12()
      : base()
    {
    }

    public Report_Wydruk_Naglowek_STR_krot_waski_12(Wydruk parent)
      : base()
    {
      this.parent = parent;
    }

    protected override int[] GetSize()
    {
      return new int[] { 273, 6 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 272, 1, (String)record.Data[0]);
      TextField(0, 1, 9, 1, (String)record.Data[1]);
      // Data[2] spans columns 186 to 240, to the right of the 163-wide table box rather than
      // inside it as in the full header.
      TextField(186, 1, 55, 1, (String)record.Data[2]);
      TextField(0, 2, 6, 1, "Zakład");
      TextField(7, 2, 3, 1, (String)record.Data[3], HorizontalAlign.center);
      TextField(11, 2, 30, 1, (String)record.Data[4]);
      TextField(42, 2, 11, 1, "Stan.koszt.");
      TextField(53, 2, 7, 1, (String)record.Data[5], HorizontalAlign.center);
      TextField(61, 2, 30, 1, (String)record.Data[6]);
      TextField(92, 2, 10, 1, "Mater.odp.");
      TextField(102, 2, 7, 1, (String)record.Data[7], HorizontalAlign.center);
      TextField(110, 2, 30, 1, (String)record.Data[8]);
      // Same rule as the full narrow header. Columns 0 to 162 match the narrow record's slots.
      TextField(0, 3, 163, 1, "|----|----|------------|----------------------------------------|-------|----------|-----|--|--|----|--|--|--------------|--------------|--------------|----------|");
      TextField(0, 4, 1, 1, "|");
      TextField(3, 4, 3, 1, "1 |");
      TextField(8, 4, 3, 1, "2 |");
      TextField(16, 4, 1, 1, "3");
      TextField(23, 4, 1, 1, "|");
      TextField(42, 4, 1, 1, "4");
      TextField(64, 4, 1, 1, "|");
      TextField(68, 4, 1, 1, "5");
      TextField(72, 4, 1, 1, "|");
      TextField(77, 4, 1, 1, "6");
      TextField(83, 4, 1, 1, "|");
      TextField(86, 4, 1, 1, "7");
      TextField(89, 4, 18, 1, "| 8| 9| 10 |11|12|");
      TextField(113, 4, 2, 1, "13");
      TextField(121, 4, 1, 1, "|");
      TextField(128, 4, 2, 1, "14");
      TextField(136, 4, 1, 1, "|");
      TextField(143, 4, 2, 1, "15");
      TextField(151, 4, 1, 1, "|");
      TextField(156, 4, 2, 1, "16");
      TextField(162, 4, 1, 1, "|");
      // Bottom rule directly under the column numbers. With no heading rows, the box is rows 3 to
      // 5.
      TextField(0, 5, 163, 1, "|----|----|------------|----------------------------------------|-------|----------|-----|--|--|----|--|--|--------------|--------------|--------------|----------|");
    }

    /// <summary>
    /// Same targets as the full narrow header. Only the operator line's source slot differs, column
    /// 186 instead of 108.
    /// </summary>
    public override void Read()
    {
      parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
      parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(186, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
      parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(7, 2, 3, 1);
      parent.tableAMSZaklLink88.NaZak = Language.ValStr(TextRead(11, 2, 30, 1), parent.tableAMSZaklLink88.FormatNaZak);
      parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(53, 2, 7, 1);
      parent.tableAMStanKoszLink94.NaStan = Language.ValStr(TextRead(61, 2, 30, 1), parent.tableAMStanKoszLink94.FormatNaStan);
      parent.tableROB_KASTRA.SyMod.Konto_anal__String = TextRead(102, 2, 7, 1);
      parent.tableAMSMOdLink102.NaMOd = Language.ValStr(TextRead(110, 2, 30, 1), parent.tableAMSMOdLink102.FormatNaMOd);
    }
  }
}
