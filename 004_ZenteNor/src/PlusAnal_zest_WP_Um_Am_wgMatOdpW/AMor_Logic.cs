/*
 * Four fixed-width text layouts, each 273 columns wide, turn one output record into placed
 * character cells and can parse those cells back into fields of a linked Rekord. Generate copies
 * record.Data entries, by index, to fixed column, row, width and height positions, casting each
 * entry to string. Read takes text back from some of the same positions and stores it through the
 * parent chain: on Rekord itself, in tables one level up, and in a field four levels up. Read
 * dereferences parent, so it needs the constructor that takes a Rekord; the parameterless one
 * leaves parent null.
 */
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW {
  
  public class Report_Rekord_Rekord_szeroki : KMPRuntime.Report.TextOutputForm {
    /// <summary>
    /// Read reaches every target from this reference, walking up as many as four parent levels.
    /// </summary>
    private Rekord parent;
    public Report_Rekord_Rekord_szeroki() {}
    public Report_Rekord_Rekord_szeroki(Rekord parent) {
      this.parent = parent;
    }
    /// <summary>
    /// Returns {columns, rows}: the last field starts at column 244 and is 29 wide, ending at
    /// column 272, so 273 columns hold the whole line in one row.
    /// </summary>
    protected override int[] GetSize() {
      int[] size = new int[2];
      size[0] = 273;
      size[1] = 1;
      return size;
    }
    /// <summary>
    /// Data indexes 0 to 21 go left to right in order, mostly with a one-column gap between fields,
    /// so the record must carry at least 22 entries. Any entry that is not a string or null fails
    /// the cast.
    /// </summary>
    protected override void Generate(KMPRuntime.Report.OutputRecord record) {
      TextField(0, 0, 5, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
      TextField(6, 0, 3, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
      // Data[2] at column 10 is printed but never read back, like the fields at columns 89, 92 and
      // 132 to 228.
      TextField(10, 0, 6, 1, (string)record.Data[2]);
      TextField(17, 0, 12, 1, (string)record.Data[3]);
      TextField(30, 0, 40, 1, (string)record.Data[4]);
      TextField(71, 0, 6, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
      TextField(78, 0, 4, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
      TextField(83, 0, 2, 1, (string)record.Data[7]);
      TextField(86, 0, 2, 1, (string)record.Data[8]);
      TextField(89, 0, 1, 1, (string)record.Data[9]);
      TextField(92, 0, 2, 1, (string)record.Data[10]);
      TextField(95, 0, 4, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.Right);
      TextField(100, 0, 15, 1, (string)record.Data[12], TextOutputForm.HorizontalAlign.Right);
      TextField(116, 0, 15, 1, (string)record.Data[13], TextOutputForm.HorizontalAlign.Right);
      TextField(132, 0, 15, 1, (string)record.Data[14], TextOutputForm.HorizontalAlign.Right);
      TextField(148, 0, 15, 1, (string)record.Data[15], TextOutputForm.HorizontalAlign.Right);
      TextField(164, 0, 15, 1, (string)record.Data[16], TextOutputForm.HorizontalAlign.Right);
      TextField(180, 0, 15, 1, (string)record.Data[17], TextOutputForm.HorizontalAlign.Right);
      TextField(196, 0, 15, 1, (string)record.Data[18], TextOutputForm.HorizontalAlign.Right);
      TextField(212, 0, 15, 1, (string)record.Data[19], TextOutputForm.HorizontalAlign.Right);
      TextField(228, 0, 15, 1, (string)record.Data[20], TextOutputForm.HorizontalAlign.Right);
      TextField(244, 0, 29, 1, (string)record.Data[21]);
    }
    /// <summary>
    /// Reads a subset of the printed fields. Targets ending in _String take the raw text. The
    /// others go through Language.ValStr with the target's own format property.
    /// </summary>
    public override void Read() {
      // This value comes from four parent levels above the Rekord, not from the tables two levels
      // up.
      parent.parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
      parent.parent.tableROB_KASTRA.KRST.KRST_String = TextRead(6, 0, 3, 1);
      parent.parent.tableROB_KASTRA.NrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr(TextRead(17, 0, 12, 1), parent.parent.tableROB_KASTRA.NrInw.FormatS_Indeks);
      parent.parent.tableROB_KASTRA.Nazwa.NZ_asortymentu = KMPRuntime.Lang.Language.ValStr(TextRead(30, 0, 40, 1), parent.parent.tableROB_KASTRA.Nazwa.FormatNZ_asortymentu);
      parent.parent.tableROB_KASTRA.StopaBil.S_Procent_String = TextRead(71, 0, 6, 1);
      parent.parent.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw__String = TextRead(78, 0, 4, 1);
      parent.parent.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = KMPRuntime.Lang.Language.ValStr(TextRead(83, 0, 2, 1), parent.parent.tableROB_KASTRA.LiczUmAm.FormatS_Wsk_nalicz_amort_);
      parent.parent.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = KMPRuntime.Lang.Language.ValStr(TextRead(86, 0, 2, 1), parent.parent.tableROB_KASTRA.MetodaBil.FormatS_Metoda_amortyzacji);
      parent.parent.tableROB_KASTRA.WspSkupNskup.S_Procent_String = TextRead(95, 0, 4, 1);
      parent.parent.tableROB_KASTRA.WPBrutto.S_Kwota_String = TextRead(100, 0, 15, 1);
      parent.parent.tableROB_KASTRA.UmNarast.S_Kwota_String = TextRead(116, 0, 15, 1);
      // The trailing 29-column field feeds the Rekord's own print-line variable rather than a
      // table column.
      parent.v_linia.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(244, 0, 29, 1), parent.v_linia.FormatLinia_wydruku);
    }
  }
  
  public class Report_Rekord_Rekord_waski : KMPRuntime.Report.TextOutputForm {
    private Rekord parent;
    public Report_Rekord_Rekord_waski() {}
    public Report_Rekord_Rekord_waski(Rekord parent) {
      this.parent = parent;
    }
    /// <summary>
    /// Same width as the wide layout but two rows, so narrow fields can move a second set of values
    /// onto row 1.
    /// </summary>
    protected override int[] GetSize() {
      int[] size = new int[2];
      size[0] = 273;
      size[1] = 2;
      return size;
    }
    /// <summary>
    /// Data 0 to 16 fill row 0 and Data 17 to 26 fill row 1, so 27 entries are needed.
    /// </summary>
    protected override void Generate(KMPRuntime.Report.OutputRecord record) {
      TextField(0, 0, 5, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
      TextField(7, 0, 3, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
      TextField(13, 0, 12, 1, (string)record.Data[2]);
      // The name field is 20 wide and 2 tall, so longer names wrap into row 1. Row 1 leaves
      // columns 26 to 45 free for this.
      TextField(26, 0, 20, 2, (string)record.Data[3]);
      TextField(47, 0, 6, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
      TextField(54, 0, 4, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
      TextField(59, 0, 2, 1, (string)record.Data[6]);
      TextField(62, 0, 2, 1, (string)record.Data[7]);
      TextField(65, 0, 1, 1, (string)record.Data[8]);
      TextField(68, 0, 2, 1, (string)record.Data[9]);
      TextField(71, 0, 4, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Right);
      TextField(76, 0, 15, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.Right);
      TextField(92, 0, 15, 1, (string)record.Data[12], TextOutputForm.HorizontalAlign.Right);
      TextField(108, 0, 15, 1, (string)record.Data[13], TextOutputForm.HorizontalAlign.Right);
      TextField(124, 0, 15, 1, (string)record.Data[14], TextOutputForm.HorizontalAlign.Right);
      TextField(140, 0, 15, 1, (string)record.Data[15], TextOutputForm.HorizontalAlign.Right);
      TextField(156, 0, 2, 1, (string)record.Data[16]);
      // Row 1 fields reuse the row 0 columns 47, 54, 62, 65, 76 to 140, so each second value
      // prints directly under its first-row counterpart.
      TextField(6, 1, 6, 1, (string)record.Data[17]);
      TextField(47, 1, 6, 1, (string)record.Data[18], TextOutputForm.HorizontalAlign.Right);
      TextField(54, 1, 4, 1, (string)record.Data[19], TextOutputForm.HorizontalAlign.Right);
      TextField(62, 1, 2, 1, (string)record.Data[20]);
      TextField(65, 1, 1, 1, (string)record.Data[21]);
      TextField(76, 1, 15, 1, (string)record.Data[22], TextOutputForm.HorizontalAlign.Right);
      TextField(92, 1, 15, 1, (string)record.Data[23], TextOutputForm.HorizontalAlign.Right);
      TextField(108, 1, 15, 1, (string)record.Data[24], TextOutputForm.HorizontalAlign.Right);
      TextField(124, 1, 15, 1, (string)record.Data[25], TextOutputForm.HorizontalAlign.Right);
      TextField(140, 1, 15, 1, (string)record.Data[26], TextOutputForm.HorizontalAlign.Right);
    }
    /// <summary>
    /// Row 0 and row 1 at the same column feed paired fields. For example, (47,0) sets StopaBil and
    /// (47,1) sets StopaPod.
    /// </summary>
    public override void Read() {
      parent.parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
      parent.parent.tableROB_KASTRA.KRST.KRST_String = TextRead(7, 0, 3, 1);
      parent.parent.tableROB_KASTRA.NrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr(TextRead(13, 0, 12, 1), parent.parent.tableROB_KASTRA.NrInw.FormatS_Indeks);
      parent.parent.tableROB_KASTRA.Nazwa.NZ_asortymentu = KMPRuntime.Lang.Language.ValStr(TextRead(26, 0, 20, 2), parent.parent.tableROB_KASTRA.Nazwa.FormatNZ_asortymentu);
      parent.parent.tableROB_KASTRA.StopaBil.S_Procent_String = TextRead(47, 0, 6, 1);
      parent.parent.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw__String = TextRead(54, 0, 4, 1);
      parent.parent.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = KMPRuntime.Lang.Language.ValStr(TextRead(59, 0, 2, 1), parent.parent.tableROB_KASTRA.LiczUmAm.FormatS_Wsk_nalicz_amort_);
      parent.parent.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = KMPRuntime.Lang.Language.ValStr(TextRead(62, 0, 2, 1), parent.parent.tableROB_KASTRA.MetodaBil.FormatS_Metoda_amortyzacji);
      parent.parent.tableROB_KASTRA.WspSkupNskup.S_Procent_String = TextRead(71, 0, 4, 1);
      parent.parent.tableROB_KASTRA.WPBrutto.S_Kwota_String = TextRead(76, 0, 15, 1);
      // Column 140 is read on both rows: row 0 into AmNKUPMM, and row 1 into AmNKUPRR further
      // down.
      parent.parent.tableROB_KASTRA.AmNKUPMM.S_Kwota_String = TextRead(140, 0, 15, 1);
      // Unlike the table-bound fields, the remark is stored directly on the Rekord using its own
      // format.
      parent.v_uwagi = KMPRuntime.Lang.Language.ValStr(TextRead(156, 0, 2, 1), parent.Formatv_uwagi);
      parent.parent.tableROB_KASTRA.StopaPod.S_Procent_String = TextRead(47, 1, 6, 1);
      parent.parent.tableROB_KASTRA.WspPodwPod.S_Wspolczynnik_podw__String = TextRead(54, 1, 4, 1);
      parent.parent.tableROB_KASTRA.MetodaPod.S_Metoda_amortyzacji = KMPRuntime.Lang.Language.ValStr(TextRead(62, 1, 2, 1), parent.parent.tableROB_KASTRA.MetodaPod.FormatS_Metoda_amortyzacji);
      // Here UmNarast comes from (76,1), whereas the wide layout reads it from column 116 of its
      // single row.
      parent.parent.tableROB_KASTRA.UmNarast.S_Kwota_String = TextRead(76, 1, 15, 1);
      parent.parent.tableROB_KASTRA.AmNKUPRR.S_Kwota_String = TextRead(140, 1, 15, 1);
    }
  }
  
  public class Report_Rekord_Linia_czegos_1 : KMPRuntime.Report.TextOutputForm {
    private Rekord parent;
    public Report_Rekord_Linia_czegos_1() {}
    public Report_Rekord_Linia_czegos_1(Rekord parent) {
      this.parent = parent;
    }
    /// <summary>
    /// A single row at the shared 273-column width.
    /// </summary>
    protected override int[] GetSize() {
      int[] size = new int[2];
      size[0] = 273;
      size[1] = 1;
      return size;
    }
    protected override void Generate(KMPRuntime.Report.OutputRecord record) {
      // One 272-wide field fills columns 0 to 271 with Data[0], and column 272 stays blank.
      TextField(0, 0, 272, 1, (string)record.Data[0]);
    }
    public override void Read() {
      // The whole 272-cell line is parsed back into the same print-line variable the wide layout's
      // last field feeds.
      parent.v_linia.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 272, 1), parent.v_linia.FormatLinia_wydruku);
    }
  }
  
  public class Report_Rekord_Linia_na_notatki : KMPRuntime.Report.TextOutputForm {
    private Rekord parent;
    public Report_Rekord_Linia_na_notatki() {}
    public Report_Rekord_Linia_na_notatki(Rekord parent) {
      this.parent = parent;
    }
    /// <summary>
    /// Two rows, because the notes field below spans both.
    /// </summary>
    protected override int[] GetSize() {
      int[] size = new int[2];
      size[0] = 273;
      size[1] = 2;
      return size;
    }
    /// <summary>
    /// The label is a constant, so only Data[0] is taken from the record.
    /// </summary>
    protected override void Generate(KMPRuntime.Report.OutputRecord record) {
      // The label is exactly 7 characters, filling columns 6 to 12 of row 0.
      TextField(6, 0, 7, 1, "Notatki");
      // The notes area is 120 columns by 2 rows, up to 240 cells, and starts at column 19 after
      // the label.
      TextField(19, 0, 120, 2, (string)record.Data[0]);
    }
    public override void Read() {
      // Only the notes text is parsed back, into the linked description table one level up. The
      // fixed label is never read.
      parent.parent.tableKaOpisLink54.Notatki = KMPRuntime.Lang.Language.ValStr(TextRead(19, 0, 120, 2), parent.parent.tableKaOpisLink54.FormatNotatki);
    }
  }
}
