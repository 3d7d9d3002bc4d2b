namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
using System;
using KMPRuntime.Lang;
using KMPRuntime.Report;

/// <summary>
/// Configuration record data structure for Wydruk_Zestawienie_amot_i_ulgi_vzglZaklad_w_wersji_wg_kont_STR_krot_szeroki.
/// It is defined by 5 fields, among them:
///    Symbol_wydawnictwa: OF($AMOR) Symbol wydawnictwa
///    Linia_wydruku: OF($AMOR) Linia wydruku
///    SyZak: OF($AMOR) Symbol zakładu
///    NaZak: OF($AMOR) Nazwa zakładu
/// </summary>
public class Report_Wydruk_Naglowek_STR_krot_szeroki_11 : TextOutputForm
{
   /// <summary>
   /// Back-reference used only by Read; it reaches the report's shared variables through
   /// parent.parent.parent, so Read fails on an instance built with the parameterless constructor.
   /// </summary>
   private Wydruk parent;

   /// <summary>
   /// Parameterless constructor leaves parent null; only Generate can be used on such an instance.
   /// </summary>
   public Report_Wydruk_Naglowek_STR_krot_szeroki_11()
   {
   }

   public Report_Wydruk_Naglowek_STR_krot_szeroki_11(Wydruk parent)
   {
      this.parent = parent;
   }

   // Return an array of [width, height] for each page, or null if unspecified.
   protected override int [] GetSize()
   {
      int [] a = new int[2];
      // The page is 273 columns wide, enough for the 272-column title on row 0.
      a[0] = 273;
      // Six rows: title, symbol and print line, plant, top rule, column numbers, bottom rule.
      a[1] = 6;
      return a;
   }
   
   /// <summary>
   /// Record.Data must be an Object[] of at least five strings: title, publication symbol, print
   /// line, plant symbol, plant name.
   /// </summary>
   protected override void Generate(OutputRecord record)
   {
      TextField(0, 0, 272, 1, (String)record.Data[0]);
      TextField(0, 1, 9, 1, (String)record.Data[1]);
      // The print line starts at column 210 so that it ends at 264, inside the 265-column table
      // rule.
      TextField(210, 1, 55, 1, (String)record.Data[2]);
      TextField(0, 2, 6, 1, "Zakład");
      // The plant symbol is right-aligned in three columns so that short symbols line up against
      // the name at column 11.
      TextField(7, 2, 3, 1, (String)record.Data[3], HorizontalAlign.Right);
      TextField(11, 2, 30, 1, (String)record.Data[4]);
      // The column-number row below must put each "|" under a "|" of this rule; widening a column
      // here means moving every marker after it.
      TextField(0, 3, 265, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|----|---------------|---------------|--------------|--------------|--------------|--------------|----------------|-----|--------------|--------------|------|----|--|--|-|");
      TextField(0, 4, 1, 1, "|");
      TextField(3, 4, 7, 1, "1 | 2 |");
      TextField(12, 4, 1, 1, "3");
      TextField(16, 4, 1, 1, "|");
      TextField(22, 4, 1, 1, "4");
      TextField(29, 4, 1, 1, "|");
      TextField(48, 4, 1, 1, "5");
      TextField(70, 4, 1, 1, "|");
      TextField(73, 4, 1, 1, "6");
      TextField(77, 4, 1, 1, "|");
      TextField(80, 4, 20, 1, "7 |8 |9 |10|11| 12 |");
      TextField(107, 4, 2, 1, "13");
      TextField(115, 4, 1, 1, "|");
      TextField(123, 4, 2, 1, "14");
      TextField(131, 4, 1, 1, "|");
      TextField(139, 4, 2, 1, "15");
      TextField(146, 4, 1, 1, "|");
      TextField(154, 4, 2, 1, "16");
      TextField(161, 4, 1, 1, "|");
      TextField(169, 4, 2, 1, "17");
      TextField(176, 4, 1, 1, "|");
      TextField(183, 4, 2, 1, "18");
      TextField(191, 4, 1, 1, "|");
      TextField(199, 4, 2, 1, "19");
      TextField(208, 4, 4, 1, "| 20");
      TextField(214, 4, 1, 1, "|");
      TextField(221, 4, 2, 1, "21");
      TextField(229, 4, 1, 1, "|");
      TextField(236, 4, 2, 1, "22");
      TextField(244, 4, 1, 1, "|");
      TextField(247, 4, 2, 1, "23");
      TextField(251, 4, 14, 1, "| 24 |25|26|i|");
      // Same rule as row 3, so the numbered row sits between two identical borders.
      TextField(0, 5, 265, 1, "|----|---|------|------------|----------------------------------------|------|----|--|--|--|--|----|---------------|---------------|--------------|--------------|--------------|--------------|----------------|-----|--------------|--------------|------|----|--|--|-|");
   }
   
   // Read fields from the current record.
   public override void Read()
   {
      parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
      parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(210, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
      // The plant symbol goes into the _String property unparsed, unlike the name fields, which
      // pass through ValStr with their format.
      parent.tableAMNKaSTra.SyZak_String = TextRead(7, 2, 3, 1);
      parent.tableAMSZaklLink58.NaZak = Language.ValStr(TextRead(11, 2, 30, 1), parent.tableAMSZaklLink58.FormatNaZak);
   }
   
} // end of Report_Wydruk_Naglowek_STR_krot_szeroki_11

/// <summary>
/// Configuration record data structure for Wydruk_Zestawienie_amot_i_ulgi_vzglZaklad_w_wersji_wg_kont_STR_krot_waski.
/// It is defined by 5 fields, among them:
///    Symbol_wydawnictwa: OF($AMOR) Symbol wydawnictwa
///    Linia_wydruku: OF($AMOR) Linia wydruku
///    SyZak: OF($AMOR) Symbol zakładu
///    NaZak: OF($AMOR) Nazwa zakładu
/// </summary>
public class Report_Wydruk_Naglowek_STR_krot_waski_9 : TextOutputForm
{
   /// <summary>
   /// Back-reference used only by Read, as in the wide header.
   /// </summary>
   private Wydruk parent;

   public Report_Wydruk_Naglowek_STR_krot_waski_9()
   {
   }

   public Report_Wydruk_Naglowek_STR_krot_waski_9(Wydruk parent)
   {
      this.parent = parent;
   }

   // Return an array of [width, height] for each page, or null if unspecified.
   protected override int [] GetSize()
   {
      int [] a = new int[2];
      // The narrow form still reports a 273-column page, although its table rules are only 161
      // columns wide.
      a[0] = 273;
      a[1] = 6;
      return a;
   }
   
   protected override void Generate(OutputRecord record)
   {
      TextField(0, 0, 272, 1, (String)record.Data[0]);
      TextField(0, 1, 9, 1, (String)record.Data[1]);
      // The print line starts at column 106 so that it ends at 160, just inside the 161-column
      // narrow rule.
      TextField(106, 1, 55, 1, (String)record.Data[2]);
      TextField(0, 2, 6, 1, "Zakład");
      TextField(7, 2, 3, 1, (String)record.Data[3], HorizontalAlign.Right);
      TextField(11, 2, 30, 1, (String)record.Data[4]);
      // The narrow table merges columns and shortens the amounts, so its numbering ends at 21 plus
      // a closing "U" column. Column 21 in this layout does not match column 21 of the wide
      // layout.
      TextField(0, 3, 161, 1, "|----|---|--|------------|--------------------|------|----|--|--|--|--|----|-------|------|-------|------|-------|------|----------------|-----|--------------|-|");
      TextField(0, 4, 1, 1, "|");
      TextField(3, 4, 10, 1, "1 | 2 | 3|");
      TextField(18, 4, 1, 1, "4");
      TextField(25, 4, 1, 1, "|");
      TextField(34, 4, 1, 1, "5");
      TextField(46, 4, 1, 1, "|");
      TextField(49, 4, 1, 1, "6");
      TextField(53, 4, 1, 1, "|");
      TextField(56, 4, 20, 1, "7 |8 |9 |10|11| 12 |");
      TextField(79, 4, 2, 1, "13");
      TextField(83, 4, 1, 1, "|");
      TextField(86, 4, 2, 1, "14");
      TextField(90, 4, 1, 1, "|");
      TextField(94, 4, 2, 1, "15");
      TextField(98, 4, 1, 1, "|");
      TextField(101, 4, 2, 1, "16");
      TextField(105, 4, 1, 1, "|");
      TextField(109, 4, 2, 1, "17");
      TextField(113, 4, 1, 1, "|");
      TextField(116, 4, 2, 1, "18");
      TextField(120, 4, 1, 1, "|");
      TextField(127, 4, 2, 1, "19");
      TextField(137, 4, 1, 1, "|");
      TextField(140, 4, 4, 1, "20 |");
      TextField(150, 4, 2, 1, "21");
      TextField(158, 4, 3, 1, "|U|");
      TextField(0, 5, 161, 1, "|----|---|--|------------|--------------------|------|----|--|--|--|--|----|-------|------|-------|------|-------|------|----------------|-----|--------------|-|");
   }
   
   // Read fields from the current record.
   public override void Read()
   {
      parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
      // Reads back from column 106, matching Generate here; the wide header reads from 210.
      parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(106, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
      parent.tableAMNKaSTra.SyZak_String = TextRead(7, 2, 3, 1);
      parent.tableAMSZaklLink58.NaZak = Language.ValStr(TextRead(11, 2, 30, 1), parent.tableAMSZaklLink58.FormatNaZak);
   }
   
} // end of Report_Wydruk_Naglowek_STR_krot_waski_9

/// <summary>
/// Configuration record data structure for Wydruk_Zestawienie_amot_i_ulgi_vzglZaklad_w_wersji_wg_kont_STR_krot_szeroki.
/// It is defined by 5 fields of the following meaning:
///    SyZak: OF($AMOR) Symbol zakładu
///    NaZak: OF($AMOR) Nazwa zakładu
///    SyStan: OF($AMOR) Symbol stan.
///    NaStan: OF($AMOR) Nazwa stan.
///    AdStan: OF($AMOR) Adres stan.
/// </summary>
public class Report_Wydruk_StanKosz_szeroki_3 : TextOutputForm
{
   /// <summary>
   /// Back-reference used only by Read.
   /// </summary>
   private Wydruk parent;

   public Report_Wydruk_StanKosz_szeroki_3()
   {
   }

   public Report_Wydruk_StanKosz_szeroki_3(Wydruk parent)
   {
      this.parent = parent;
   }

   // Return an array of [width, height] for each page, or null if unspecified.
   protected override int [] GetSize()
   {
      int [] a = new int[2];
      a[0] = 273;
      // Three rows: the top rule, the plant and cost-centre line, and the bottom rule.
      a[1] = 3;
      return a;
   }
   
   /// <summary>
   /// Record.Data must hold five strings: plant symbol, plant name, cost-centre symbol, name and
   /// address.
   /// </summary>
   protected override void Generate(OutputRecord record)
   {
      // The rule is 241 columns, narrower than the 265-column table rules of the wide header.
      TextField(0, 0, 241, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
      TextField(0, 1, 1, 1, "|");
      TextField(7, 1, 11, 1, "Z A K Ł A D");
      TextField(19, 1, 3, 1, (String)record.Data[0], HorizontalAlign.Right);
      TextField(23, 1, 30, 1, (String)record.Data[1]);
      TextField(57, 1, 19, 1, "S T A N O W I S K O");
      TextField(80, 1, 13, 1, "K O S Z T Ó W");
      // The cost-centre symbol is right-aligned in seven columns (95..101) and leaves one blank
      // column before the name at 103.
      TextField(95, 1, 7, 1, (String)record.Data[2], HorizontalAlign.Right);
      TextField(103, 1, 30, 1, (String)record.Data[3]);
      TextField(134, 1, 30, 1, (String)record.Data[4]);
      // Closing border at the last column of the 241-wide rule.
      TextField(240, 1, 1, 1, "|");
      TextField(0, 2, 241, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
   }
   
   // Read fields from the current record.
   public override void Read()
   {
      parent.tableAMNKaSTra.SyZak_String = TextRead(19, 1, 3, 1);
      parent.tableAMSZaklLink58.NaZak = Language.ValStr(TextRead(23, 1, 30, 1), parent.tableAMSZaklLink58.FormatNaZak);
      // Symbols are stored raw in the _String properties, while the name and address are parsed
      // with their formats.
      parent.tableAMNKaSTra.SyStan_String = TextRead(95, 1, 7, 1);
      parent.tableAMStanKoszLink64.NaStan = Language.ValStr(TextRead(103, 1, 30, 1), parent.tableAMStanKoszLink64.FormatNaStan);
      parent.tableAMStanKoszLink64.AdStan = Language.ValStr(TextRead(134, 1, 30, 1), parent.tableAMStanKoszLink64.FormatAdStan);
   }
   
} // end of Report_Wydruk_StanKosz_szeroki_3

/// <summary>
/// Configuration record data structure for Wydruk_Zestawienie_amot_i_ulgi_vzglZaklad_w_wersji_wg_kont_STR_krot_waski.
/// It is defined by 5 fields of the following meaning:
///    SyZak: OF($AMOR) Symbol zakładu
///    NaZak: OF($AMOR) Nazwa zakładu
///    SyStan: OF($AMOR) Symbol stan.
///    NaStan: OF($AMOR) Nazwa stan.
///    AdStan: OF($AMOR) Adres stan.
/// </summary>
public class Report_Wydruk_StanKosz_waski_2 : TextOutputForm
{
   private Wydruk parent;

   public Report_Wydruk_StanKosz_waski_2()
   {
   }

   public Report_Wydruk_StanKosz_waski_2(Wydruk parent)
   {
      this.parent = parent;
   }

   // Return an array of [width, height] for each page, or null if unspecified.
   protected override int [] GetSize()
   {
      int [] a = new int[2];
      a[0] = 273;
      a[1] = 3;
      return a;
   }
   
   protected override void Generate(OutputRecord record)
   {
      TextField(0, 0, 161, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------|");
      // The left border is part of the label text here, so the symbol starts at 13 instead of 19.
      TextField(0, 1, 12, 1, "|Z A K Ł A D");
      TextField(13, 1, 3, 1, (String)record.Data[0], HorizontalAlign.Right);
      TextField(17, 1, 30, 1, (String)record.Data[1]);
      TextField(49, 1, 19, 1, "S T A N O W I S K O");
      TextField(72, 1, 13, 1, "K O S Z T Ó W");
      TextField(86, 1, 7, 1, (String)record.Data[2], HorizontalAlign.Right);
      TextField(94, 1, 30, 1, (String)record.Data[3]);
      TextField(125, 1, 30, 1, (String)record.Data[4]);
      // Closing border at column 160, the last column of the 161-wide narrow rule.
      TextField(160, 1, 1, 1, "|");
      TextField(0, 2, 161, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------|");
   }
   
   // Read fields from the current record.
   public override void Read()
   {
      parent.tableAMNKaSTra.SyZak_String = TextRead(13, 1, 3, 1);
      parent.tableAMSZaklLink58.NaZak = Language.ValStr(TextRead(17, 1, 30, 1), parent.tableAMSZaklLink58.FormatNaZak);
      parent.tableAMNKaSTra.SyStan_String = TextRead(86, 1, 7, 1);
      parent.tableAMStanKoszLink64.NaStan = Language.ValStr(TextRead(94, 1, 30, 1), parent.tableAMStanKoszLink64.FormatNaStan);
      parent.tableAMStanKoszLink64.AdStan = Language.ValStr(TextRead(125, 1, 30, 1), parent.tableAMStanKoszLink64.FormatAdStan);
   }
   
} // end of Report_Wydruk_StanKosz_waski_2

/// <summary>
/// Configuration record data structure for Wydruk_Zestawienie_amot_i_ulgi_vzglZaklad_w_wersji_wg_kont_STR_krot_szeroki.
/// It is defined by 18 fields, among them:
///    LP: OF($AMOR) Nr.porz.
///    KRST: OF($AMOR) KRST
///    NrInw: OF($AMOR) Nr inw.
///    Nazwa: OF($AMOR) Nazwa
///    StopaBil: OF($AMOR) Stopa
///    WspPodwBil: OF($AMOR) Wsp.podw.
///    LiczUmAm: OF($AMOR) LU/UF
///    MetodaBil: OF($AMOR) Met.
///    WspSkupNskup: OF($AMOR) Wsp.skup./n.skup.
///    WPBrutto: OF($AMOR) W.pocz.brutto
///    UmNarast: OF($AMOR) Um.narast.
///    AmBil: OF($AMOR) Amort.bilans.
///    AmPod: OF($AMOR) Amort.podat.
///    Ulga: OF($AMOR) Ulga inwest.
///    StopaPod: OF($AMOR) Stopa
///    WspPodwPod: OF($AMOR) Wsp.podw.
///    MetodaPod: OF($AMOR) Met.
/// </summary>
public class Report_Wydruk_Gdy_brak_konta_szeroki : TextOutputForm
{
   private Wydruk parent;

   public Report_Wydruk_Gdy_brak_konta_szeroki()
   {
   }

   public Report_Wydruk_Gdy_brak_konta_szeroki(Wydruk parent)
   {
      this.parent = parent;
   }

   // Return an array of [width, height] for each page, or null if unspecified.
   protected override int [] GetSize()
   {
      int [] a = new int[2];
      a[0] = 273;
      // A single-row line in the table body for an asset that has no accounts; "B r a k k o n t"
      // fills the account columns.
      a[1] = 1;
      return a;
   }
   
   /// <summary>
   /// Record.Data must hold 18 strings. Indexes 0..14 run left to right; indexes 15..17 are the tax
   /// rate, tax multiplier and tax method, placed after the account columns.
   /// </summary>
   protected override void Generate(OutputRecord record)
   {
      TextField(0, 0, 5, 1, (String)record.Data[0], HorizontalAlign.Right);
      TextField(6, 0, 3, 1, (String)record.Data[1], HorizontalAlign.Right);
      TextField(17, 0, 12, 1, (String)record.Data[2]);
      TextField(30, 0, 40, 1, (String)record.Data[3]);
      TextField(71, 0, 6, 1, (String)record.Data[4], HorizontalAlign.Right);
      TextField(78, 0, 4, 1, (String)record.Data[5], HorizontalAlign.Right);
      // LiczUmAm and MetodaBil are left-aligned two-column codes; the numeric fields around them
      // are right-aligned.
      TextField(83, 0, 2, 1, (String)record.Data[6]);
      TextField(86, 0, 2, 1, (String)record.Data[7]);
      TextField(95, 0, 4, 1, (String)record.Data[8], HorizontalAlign.Right);
      TextField(100, 0, 15, 1, (String)record.Data[9], HorizontalAlign.Right);
      TextField(116, 0, 15, 1, (String)record.Data[10], HorizontalAlign.Right);
      TextField(132, 0, 14, 1, (String)record.Data[11], HorizontalAlign.Right);
      TextField(147, 0, 14, 1, (String)record.Data[12], HorizontalAlign.Right);
      // Index 13 is read back into v_AMNKUP and index 14 into v_Ulga. The two amounts must keep
      // this order in the caller's data.
      TextField(162, 0, 14, 1, (String)record.Data[13], HorizontalAlign.Right);
      TextField(177, 0, 14, 1, (String)record.Data[14], HorizontalAlign.Right);
      // The two label words sit where the account columns are in the body; columns 191..244 hold
      // no data on this row.
      TextField(195, 0, 7, 1, "B r a k");
      TextField(205, 0, 7, 1, "k o n t");
      TextField(245, 0, 6, 1, (String)record.Data[15], HorizontalAlign.Right);
      TextField(252, 0, 4, 1, (String)record.Data[16], HorizontalAlign.Right);
      TextField(257, 0, 2, 1, (String)record.Data[17]);
   }
   
   // Read fields from the current record.
   public override void Read()
   {
      // LP is stored on the top-level object, not on the parent report's tables.
      parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
      parent.tableAMNKaSTra.KRST_String = TextRead(6, 0, 3, 1);
      parent.tableAMNKaSTra.NrInw = Language.ValStr(TextRead(17, 0, 12, 1), parent.tableAMNKaSTra.FormatNrInw);
      parent.tableAMNKaSTra.Nazwa = Language.ValStr(TextRead(30, 0, 40, 1), parent.tableAMNKaSTra.FormatNazwa);
      parent.tableAMNKaSTra.StopaBil_String = TextRead(71, 0, 6, 1);
      parent.tableAMNKaSTra.WspPodwBil_String = TextRead(78, 0, 4, 1);
      parent.tableAMNKaSTra.LiczUmAm = Language.ValStr(TextRead(83, 0, 2, 1), parent.tableAMNKaSTra.FormatLiczUmAm);
      parent.tableAMNKaSTra.MetodaBil = Language.ValStr(TextRead(86, 0, 2, 1), parent.tableAMNKaSTra.FormatMetodaBil);
      parent.tableAMNKaSTra.WspSkupNskup_String = TextRead(95, 0, 4, 1);
      parent.tableAMNKaSTra.WPBrutto_String = TextRead(100, 0, 15, 1);
      parent.tableAMNKaSTra.UmNarast_String = TextRead(116, 0, 15, 1);
      // The amounts go into S_Kwota_String of separate accumulator variables, not into
      // tableAMNKaSTra.
      parent.v_AmBil.S_Kwota_String = TextRead(132, 0, 14, 1);
      parent.v_AmPod.S_Kwota_String = TextRead(147, 0, 14, 1);
      parent.v_AMNKUP.S_Kwota_String = TextRead(162, 0, 14, 1);
      parent.v_Ulga.S_Kwota_String = TextRead(177, 0, 14, 1);
      parent.tableAMNKaSTra.StopaPod_String = TextRead(245, 0, 6, 1);
      parent.tableAMNKaSTra.WspPodwPod_String = TextRead(252, 0, 4, 1);
      parent.tableAMNKaSTra.MetodaPod = Language.ValStr(TextRead(257, 0, 2, 1), parent.tableAMNKaSTra.FormatMetodaPod);
   }
   
} // end of Report_Wydruk_Gdy_brak_konta_szeroki

/// <summary>
/// Configuration record data structure for Wydruk_Zestawienie_amot_i_ulgi_vzglZaklad_w_wersji_wg_kont_STR_krot_szeroki.
/// It is defined by 17 fields, among them:
///    LP: OF($AMOR) Nr.porz.
///    KRST: OF($AMOR) KRST
///    NrInw: OF($AMOR) Nr inw.
///    Nazwa: OF($AMOR) Nazwa
///    StopaBil: OF($AMOR) Stopa
///    WspPodwBil: OF($AMOR) Wsp.podw.
///    LiczUmAm: OF($AMOR) LU/UF
///    MetodaBil: OF($AMOR) Met.
///    WspSkupNskup: OF($AMOR) Wsp.skup./n.skup.
///    WPBrutto: OF($AMOR) W.pocz.brutto
///    UmNarast: OF($AMOR) Um.narast.
///    AmBil: OF($AMOR) Amort.bilans.
///    AmPod: OF($AMOR) Amort.podat.
///    Ulga: OF($AMOR) Ulga inwest.
///    StopaPod: OF($AMOR) Stopa
///    WspPodwPod: OF($AMOR) Wsp.podw.
/// </summary>
public class Report_Wydruk_Gdy_brak_konta_waski : TextOutputForm
{
   private Wydruk parent;

   public Report_Wydruk_Gdy_brak_konta_waski()
   {
   }

   public Report_Wydruk_Gdy_brak_konta_waski(Wydruk parent)
   {
      this.parent = parent;
   }

   // Return an array of [width, height] for each page, or null if unspecified.
   protected override int [] GetSize()
   {
      int [] a = new int[2];
      a[0] = 273;
      // Two rows per asset. Row 0 holds the balance values; row 1 holds the tax rate and
      // multiplier under the balance ones, plus the accumulated depreciation, tax depreciation and
      // relief.
      a[1] = 2;
      return a;
   }
   
   /// <summary>
   /// Record.Data must hold 17 strings. Indexes 12..16 go on row 1 at the same x positions as 4, 5,
   /// 9, 10 and 11 on row 0.
   /// </summary>
   protected override void Generate(OutputRecord record)
   {
      TextField(0, 0, 5, 1, (String)record.Data[0], HorizontalAlign.Right);
      TextField(6, 0, 3, 1, (String)record.Data[1], HorizontalAlign.Right);
      TextField(13, 0, 12, 1, (String)record.Data[2]);
      // The name is 20 columns over two rows, so a name longer than 20 characters wraps onto row 1
      // instead of being cut at the width of row 0.
      TextField(26, 0, 20, 2, (String)record.Data[3]);
      TextField(47, 0, 6, 1, (String)record.Data[4], HorizontalAlign.Right);
      TextField(54, 0, 4, 1, (String)record.Data[5], HorizontalAlign.Right);
      TextField(59, 0, 2, 1, (String)record.Data[6]);
      TextField(62, 0, 2, 1, (String)record.Data[7]);
      TextField(71, 0, 4, 1, (String)record.Data[8], HorizontalAlign.Right);
      // Amounts are 14 columns here against 15 in the wide row, so the largest values have one
      // digit less of room.
      TextField(76, 0, 14, 1, (String)record.Data[9], HorizontalAlign.Right);
      TextField(91, 0, 14, 1, (String)record.Data[10], HorizontalAlign.Right);
      TextField(106, 0, 14, 1, (String)record.Data[11], HorizontalAlign.Right);
      // One compact label replaces the spaced-out words of the wide layout, to fit the narrower
      // table.
      TextField(124, 0, 9, 1, "Brak kont");
      TextField(47, 1, 6, 1, (String)record.Data[12], HorizontalAlign.Right);
      TextField(54, 1, 4, 1, (String)record.Data[13], HorizontalAlign.Right);
      // Row 1 skips columns 59..75: the narrow layout repeats neither the LU/UF, the method nor
      // the coefficient for tax.
      TextField(76, 1, 14, 1, (String)record.Data[14], HorizontalAlign.Right);
      TextField(91, 1, 14, 1, (String)record.Data[15], HorizontalAlign.Right);
      TextField(106, 1, 14, 1, (String)record.Data[16], HorizontalAlign.Right);
   }
   
   // Read fields from the current record.
   public override void Read()
   {
      // The read order differs from Data order. Row 0 at 91 and 106 gives AmBil and AMNKUP; row 1
      // at those positions gives AmPod and Ulga.
      parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
      parent.tableAMNKaSTra.KRST_String = TextRead(6, 0, 3, 1);
      parent.tableAMNKaSTra.NrInw = Language.ValStr(TextRead(13, 0, 12, 1), parent.tableAMNKaSTra.FormatNrInw);
      // Reads the full 20x2 block so that a name wrapped across both rows is taken back whole.
      parent.tableAMNKaSTra.Nazwa = Language.ValStr(TextRead(26, 0, 20, 2), parent.tableAMNKaSTra.FormatNazwa);
      parent.tableAMNKaSTra.StopaBil_String = TextRead(47, 0, 6, 1);
      parent.tableAMNKaSTra.WspPodwBil_String = TextRead(54, 0, 4, 1);
      parent.tableAMNKaSTra.LiczUmAm = Language.ValStr(TextRead(59, 0, 2, 1), parent.tableAMNKaSTra.FormatLiczUmAm);
      parent.tableAMNKaSTra.MetodaBil = Language.ValStr(TextRead(62, 0, 2, 1), parent.tableAMNKaSTra.FormatMetodaBil);
      parent.tableAMNKaSTra.WspSkupNskup_String = TextRead(71, 0, 4, 1);
      parent.tableAMNKaSTra.WPBrutto_String = TextRead(76, 0, 14, 1);
      parent.v_AmBil.S_Kwota_String = TextRead(91, 0, 14, 1);
      parent.v_AMNKUP.S_Kwota_String = TextRead(106, 0, 14, 1);
      parent.tableAMNKaSTra.StopaPod_String = TextRead(47, 1, 6, 1);
      parent.tableAMNKaSTra.WspPodwPod_String = TextRead(54, 1, 4, 1);
      // UmNarast is on row 1 at 76, under WPBrutto, not on row 0 as in the wide layout.
      parent.tableAMNKaSTra.UmNarast_String = TextRead(76, 1, 14, 1);
      parent.v_AmPod.S_Kwota_String = TextRead(91, 1, 14, 1);
      parent.v_Ulga.S_Kwota_String = TextRead(106, 1, 14, 1);
   }
   
} // end of Report_Wydruk_Gdy_brak_konta_waski
} // namespace
