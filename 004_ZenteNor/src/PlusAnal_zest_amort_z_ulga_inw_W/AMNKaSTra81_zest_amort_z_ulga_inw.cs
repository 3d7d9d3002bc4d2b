/*
 * Lays out the total ("O G Ó Ł E M") rows of a fixed-width text report, with one form class for
 * each level: plant, whole printout, cost station, group, subgroup and KRŚT. Each Generate writes
 * static labels, frame lines and the strings in record.Data at fixed column, row, width and height
 * positions inside the grid that GetSize declares. Each Read takes text back from the same
 * rectangles into fields reached through the owning Ogolem object, mostly through its parent. The
 * "szeroki" forms put eight amounts on one row, from column 100 to 230. The "waski" forms stack
 * them in two rows of four, from column 76 to 144. The position of each TextField in Generate
 * fixes what each record.Data index means, so Generate and Read must keep identical coordinates.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W {
  /// <summary>
  /// Szeroki w stosunku do strony
  /// </summary>
  public class Report_Ogolem_zaklad_szeroki_6: TextOutputForm {
    /// <summary>
    /// Owner of this form. Read reaches parent.parent for the target tables and sum variables, so
    /// this must be set through the Ogolem constructor before Read runs.
    /// </summary>
    private Ogolem parent;
    
    /// <summary>
    /// Leaves parent null. Generate never touches parent, but Read dereferences it on its first
    /// statement and would throw NullReferenceException.
    /// </summary>
    public Report_Ogolem_zaklad_szeroki_6() {
    }
    
    public Report_Ogolem_zaklad_szeroki_6(Ogolem parent) {
      this.parent = parent;
    }
    
    /// <summary>
    /// Grid of 273 columns by 3 rows: top rule, data row, bottom rule. The content ends at column
    /// 264, inside the 273 columns.
    /// </summary>
    protected override int[] GetSize() {
      return new int[] {273, 3};
    }
    
    protected override void Generate(OutputRecord record) {
      // The rule is 265 columns wide from column 0, so it ends at column 264, the same column as
      // the closing "|" of row 1.
      TextField(0, 0, 265, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
      TextField(0, 1, 13, 1, "| O G Ó Ł E M");
      TextField(16, 1, 11, 1, "Z A K Ł A D");
      // Data layout: index 0 is the code, right aligned in 3 columns at 29. Index 1 is the name,
      // 30 columns at 34. Indexes 2 to 9 are the eight amounts, in the column order below.
      TextField(29, 1, 3, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
      TextField(34, 1, 30, 1, (string)record.Data[1]);
      // Amount columns start with two 15-wide fields at 100 and 116. Then come four 14-wide
      // fields, each starting 15 after the previous one (132, 147, 162, 177), which leaves one
      // blank column between them; for example 132+14=146, so the next starts at 147. Columns 191
      // to 214 stay empty before the last two at 215 and 230.
      TextField(100, 1, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
      TextField(116, 1, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
      TextField(132, 1, 14, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
      TextField(147, 1, 14, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
      TextField(162, 1, 14, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
      TextField(177, 1, 14, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
      TextField(215, 1, 14, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Right);
      TextField(230, 1, 14, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
      // Closes row 1 at column 264. The row opens with the "|" at the start of the label at column
      // 0.
      TextField(264, 1, 1, 1, "|");
      TextField(0, 2, 265, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    }
    
    /// <summary>
    /// Reverses Generate: each TextRead uses the same rectangle as its TextField. So Data[2] at
    /// column 100 lands in v_S_WP_Zakl, Data[3] at 116 in v_S_Um_Zakl, and so on up to Data[9] at
    /// 230 in v_S_NKUP_Zak. Moving a field in only one of the two methods makes Read take text from
    /// the wrong columns.
    /// </summary>
    public override void Read() {
      // The code and the amounts are stored as raw text through the *_String properties. Only the
      // name goes through Language.ValStr, with the target field's own format.
      parent.parent.tableAMNKaSTra.SyZak_String = TextRead(29, 1, 3, 1);
      parent.parent.tableAMSZaklLink58.NaZak = Language.ValStr(TextRead(34, 1, 30, 1), parent.parent.tableAMSZaklLink58.FormatNaZak);
      parent.parent.v_S_WP_Zakl.S_Kwota_String = TextRead(100, 1, 15, 1);
      parent.parent.v_S_Um_Zakl.S_Kwota_String = TextRead(116, 1, 15, 1);
      parent.parent.v_S_AmBil_Zakl.S_Kwota_String = TextRead(132, 1, 14, 1);
      parent.parent.v_S_AmPodS_Zakl.S_Kwota_String = TextRead(147, 1, 14, 1);
      parent.parent.v_S_AmPodN_Zakl.S_Kwota_String = TextRead(162, 1, 14, 1);
      parent.parent.v_S_Ulga_Zakl.S_Kwota_String = TextRead(177, 1, 14, 1);
      parent.parent.v_S_SKUP_Zak.S_Kwota_String = TextRead(215, 1, 14, 1);
      parent.parent.v_S_NKUP_Zak.S_Kwota_String = TextRead(230, 1, 14, 1);
    }
  }
  
  /// <summary>
  /// Szeroki w stosunku do strony
  /// </summary>
  public class Report_Ogolem_wydruk_szeroki_6: TextOutputForm {
    /// <summary>
    /// Same role as in the plant form. Read writes the whole-printout sums through parent.parent.
    /// </summary>
    private Ogolem parent;
    
    public Report_Ogolem_wydruk_szeroki_6() {
    }
    
    /// <summary>
    /// Read needs this constructor; an instance built with the parameterless one has a null parent.
    /// </summary>
    public Report_Ogolem_wydruk_szeroki_6(Ogolem parent) {
      this.parent = parent;
    }
    
    /// <summary>
    /// Same 273 by 3 grid and frame as the plant form, so the two totals line up column for column.
    /// </summary>
    protected override int[] GetSize() {
      return new int[] {273, 3};
    }
    
    protected override void Generate(OutputRecord record) {
      TextField(0, 0, 265, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
      TextField(0, 1, 13, 1, "| O G Ó Ł E M");
      // This row has no code or name, so record.Data holds only the eight amounts, at indexes 0 to
      // 7, in the same columns as the plant form.
      TextField(16, 1, 11, 1, "W Y D R U K");
      TextField(100, 1, 15, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
      TextField(116, 1, 15, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
      TextField(132, 1, 14, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
      TextField(147, 1, 14, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
      TextField(162, 1, 14, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
      TextField(177, 1, 14, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
      TextField(215, 1, 14, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
      TextField(230, 1, 14, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
      TextField(264, 1, 1, 1, "|");
      TextField(0, 2, 265, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    }
    
    /// <summary>
    /// Fills the Przeds/Przed sums with the same column-to-field pairing as the plant form's Read,
    /// from WP at column 100 to NKUP at 230.
    /// </summary>
    public override void Read() {
      parent.parent.v_S_WP_Przeds.S_Kwota_String = TextRead(100, 1, 15, 1);
      parent.parent.v_S_Um_Przeds.S_Kwota_String = TextRead(116, 1, 15, 1);
      parent.parent.v_S_AmBil_Przeds.S_Kwota_String = TextRead(132, 1, 14, 1);
      parent.parent.v_S_AmPOdS_Przeds.S_Kwota_String = TextRead(147, 1, 14, 1);
      parent.parent.v_S_AmPodN_Przeds.S_Kwota_String = TextRead(162, 1, 14, 1);
      parent.parent.v_S_Ulga_Przeds.S_Kwota_String = TextRead(177, 1, 14, 1);
      parent.parent.v_S_SKUP_Przed.S_Kwota_String = TextRead(215, 1, 14, 1);
      parent.parent.v_S_NKUP_Przed.S_Kwota_String = TextRead(230, 1, 14, 1);
    }
  }
  
  /// <summary>
  /// Szeroki w stosunku do strony
  /// </summary>
  public class Report_Ogolem_StanKt_szeroki_5: TextOutputForm {
    private Ogolem parent;
    
    public Report_Ogolem_StanKt_szeroki_5() {
    }
    
    /// <summary>
    /// Read needs this constructor, because it writes through parent.parent.
    /// </summary>
    public Report_Ogolem_StanKt_szeroki_5(Ogolem parent) {
      this.parent = parent;
    }
    
    protected override int[] GetSize() {
      return new int[] {273, 3};
    }
    
    protected override void Generate(OutputRecord record) {
      TextField(0, 0, 265, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
      TextField(0, 1, 13, 1, "| O G Ó Ł E M");
      // The label is split into two fields, at 16 and 38. After it come the code (Data[0], 7
      // columns right aligned at 52) and its name (Data[1], 30 columns at 60). Data[2] to Data[9]
      // are the amounts.
      TextField(16, 1, 19, 1, "S T A N O W I S K O");
      TextField(38, 1, 13, 1, "K O S Z T Ó W");
      TextField(52, 1, 7, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
      TextField(60, 1, 30, 1, (string)record.Data[1]);
      TextField(100, 1, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
      TextField(116, 1, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
      TextField(132, 1, 14, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
      TextField(147, 1, 14, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
      TextField(162, 1, 14, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
      TextField(177, 1, 14, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
      TextField(215, 1, 14, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Right);
      TextField(230, 1, 14, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
      TextField(264, 1, 1, 1, "|");
      TextField(0, 2, 265, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    }
    
    public override void Read() {
      // The code goes back into SyStan_String, on the same table whose SyZak_String the plant form
      // fills. The name goes into NaStan, converted with FormatNaStan.
      parent.parent.tableAMNKaSTra.SyStan_String = TextRead(52, 1, 7, 1);
      parent.parent.tableAMStanKoszLink64.NaStan = Language.ValStr(TextRead(60, 1, 30, 1), parent.parent.tableAMStanKoszLink64.FormatNaStan);
      parent.parent.v_S_WP_Stan.S_Kwota_String = TextRead(100, 1, 15, 1);
      parent.parent.v_S_Um_Stan.S_Kwota_String = TextRead(116, 1, 15, 1);
      parent.parent.v_S_AmBil_Stan.S_Kwota_String = TextRead(132, 1, 14, 1);
      parent.parent.v_S_AmPodS_Stan.S_Kwota_String = TextRead(147, 1, 14, 1);
      parent.parent.v_S_AmPodN_Stan.S_Kwota_String = TextRead(162, 1, 14, 1);
      parent.parent.v_S_Ulga_Stan.S_Kwota_String = TextRead(177, 1, 14, 1);
      parent.parent.v_S_SKUP_Stan.S_Kwota_String = TextRead(215, 1, 14, 1);
      parent.parent.v_S_NKUP_Stan.S_Kwota_String = TextRead(230, 1, 14, 1);
    }
  }
  
  /// <summary>
  /// Szeroki w stosunku do strony
  /// </summary>
  public class Report_Ogolem_Grupa_szeroki_6: TextOutputForm {
    private Ogolem parent;
    
    public Report_Ogolem_Grupa_szeroki_6() {
    }
    
    public Report_Ogolem_Grupa_szeroki_6(Ogolem parent) {
      this.parent = parent;
    }
    
    /// <summary>
    /// Three rows like the framed forms, but rows 0 and 2 are not fixed rules.
    /// </summary>
    protected override int[] GetSize() {
      return new int[] {273, 3};
    }
    
    protected override void Generate(OutputRecord record) {
      // Rows 0 and 2 come from record.Data[0] and record.Data[11], each 272 columns wide, so the
      // caller supplies those lines. No "|" is drawn at column 264 here, and the label starts at
      // column 1 instead of 0.
      TextField(0, 0, 272, 1, (string)record.Data[0]);
      TextField(1, 1, 11, 1, "O G Ó Ł E M");
      TextField(14, 1, 9, 1, "G R U P A");
      // Data[1] is a 6-column code, left aligned, unlike the codes in the plant and cost-station
      // forms. Data[2] is a 60-column name at 31 that ends at column 90, before the amounts at
      // 100.
      TextField(24, 1, 6, 1, (string)record.Data[1]);
      TextField(31, 1, 60, 1, (string)record.Data[2]);
      TextField(100, 1, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
      TextField(116, 1, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
      TextField(132, 1, 14, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
      TextField(147, 1, 14, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
      TextField(162, 1, 14, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
      TextField(177, 1, 14, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Right);
      TextField(215, 1, 14, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
      TextField(230, 1, 14, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Right);
      TextField(0, 2, 272, 1, (string)record.Data[11]);
    }
    
    /// <summary>
    /// Reads only the eight amounts, into the _Grp sums. The code and name that Generate writes are
    /// not taken back.
    /// </summary>
    public override void Read() {
      parent.parent.v_S_WP_Grp.S_Kwota_String = TextRead(100, 1, 15, 1);
      parent.parent.v_S_Um_Grp.S_Kwota_String = TextRead(116, 1, 15, 1);
      parent.parent.v_S_AmBil_Grp.S_Kwota_String = TextRead(132, 1, 14, 1);
      parent.parent.v_S_AmPodS_Grp.S_Kwota_String = TextRead(147, 1, 14, 1);
      parent.parent.v_S_AmPodN_Grp.S_Kwota_String = TextRead(162, 1, 14, 1);
      parent.parent.v_S_Ulga_Grp.S_Kwota_String = TextRead(177, 1, 14, 1);
      parent.parent.v_S_SKUP_Grp.S_Kwota_String = TextRead(215, 1, 14, 1);
      parent.parent.v_S_NKUP_Grp.S_Kwota_String = TextRead(230, 1, 14, 1);
    }
  }
  
  /// <summary>
  /// Szeroki w stosunku do strony
  /// </summary>
  public class Report_Ogolem_PodGrp_szeroki_5: TextOutputForm {
    private Ogolem parent;
    
    public Report_Ogolem_PodGrp_szeroki_5() {
    }
    
    public Report_Ogolem_PodGrp_szeroki_5(Ogolem parent) {
      this.parent = parent;
    }
    
    /// <summary>
    /// Only two rows: the data row at 0 and a caller-supplied line at row 1.
    /// </summary>
    protected override int[] GetSize() {
      return new int[] {273, 2};
    }
    
    protected override void Generate(OutputRecord record) {
      // The data row is row 0 here, so every TextField and TextRead in this class uses y 0 rather
      // than 1.
      TextField(1, 0, 11, 1, "O G Ó Ł E M");
      TextField(14, 0, 8, 1, "PODGRUPA");
      // Data[0] is a code, 2 columns right aligned at 24. Data[1] is the name at 31, Data[2] to
      // Data[9] are the amounts, and Data[10] is the 272-wide line below.
      TextField(24, 0, 2, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
      TextField(31, 0, 60, 1, (string)record.Data[1]);
      TextField(100, 0, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
      TextField(116, 0, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
      TextField(132, 0, 14, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
      TextField(147, 0, 14, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
      TextField(162, 0, 14, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
      TextField(177, 0, 14, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
      TextField(215, 0, 14, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Right);
      TextField(230, 0, 14, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
      TextField(0, 1, 272, 1, (string)record.Data[10]);
    }
    
    public override void Read() {
      // The name goes into tableSPodGrLink8 on the Ogolem owner itself, not on parent.parent as
      // the sums do. The code at column 24 is not read back.
      parent.tableSPodGrLink8.Nazwa.S_Opis = Language.ValStr(TextRead(31, 0, 60, 1), parent.tableSPodGrLink8.Nazwa.FormatS_Opis);
      parent.parent.v_S_WP_PodGrp.S_Kwota_String = TextRead(100, 0, 15, 1);
      parent.parent.v_S_Um_PodGrp.S_Kwota_String = TextRead(116, 0, 15, 1);
      parent.parent.v_S_AmBil_PodGrp.S_Kwota_String = TextRead(132, 0, 14, 1);
      parent.parent.v_S_AmPodS_PodGrp.S_Kwota_String = TextRead(147, 0, 14, 1);
      parent.parent.v_S_AmPodN_PodGrp.S_Kwota_String = TextRead(162, 0, 14, 1);
      parent.parent.v_S_Ulga_PodGrp.S_Kwota_String = TextRead(177, 0, 14, 1);
      parent.parent.v_S_SKUP_PodGrp.S_Kwota_String = TextRead(215, 0, 14, 1);
      parent.parent.v_S_NKUP_PodGrp.S_Kwota_String = TextRead(230, 0, 14, 1);
    }
  }
  
  /// <summary>
  /// Szeroki w stosunku do strony
  /// </summary>
  public class Report_Ogolem_KRST_szeroki_5: TextOutputForm {
    private Ogolem parent;
    
    public Report_Ogolem_KRST_szeroki_5() {
    }
    
    public Report_Ogolem_KRST_szeroki_5(Ogolem parent) {
      this.parent = parent;
    }
    
    protected override int[] GetSize() {
      // Two rows, as in the subgroup form: data on row 0, a caller-supplied line on row 1.
      return new int[] {273, 2};
    }
    
    protected override void Generate(OutputRecord record) {
      TextField(1, 0, 11, 1, "O G Ó Ł E M");
      TextField(14, 0, 7, 1, "K R Ś T");
      // Data[0] is a code, 3 columns right aligned at 24. Data[1] is the name at 31, and Data[10]
      // is the line on row 1.
      TextField(24, 0, 3, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
      TextField(31, 0, 60, 1, (string)record.Data[1]);
      TextField(100, 0, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
      TextField(116, 0, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
      TextField(132, 0, 14, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
      TextField(147, 0, 14, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
      TextField(162, 0, 14, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
      TextField(177, 0, 14, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
      TextField(215, 0, 14, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Right);
      TextField(230, 0, 14, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
      TextField(0, 1, 272, 1, (string)record.Data[10]);
    }
    
    public override void Read() {
      // The code goes back into KRST_String on the parent's parent table. The name goes into
      // tableAMSKRSTLink14 on the Ogolem owner, converted with FormatNazwa1.
      parent.parent.tableAMNKaSTra.KRST_String = TextRead(24, 0, 3, 1);
      parent.tableAMSKRSTLink14.Nazwa1 = Language.ValStr(TextRead(31, 0, 60, 1), parent.tableAMSKRSTLink14.FormatNazwa1);
      parent.parent.v_S_WP_KRST.S_Kwota_String = TextRead(100, 0, 15, 1);
      parent.parent.v_S_Um_KRST.S_Kwota_String = TextRead(116, 0, 15, 1);
      parent.parent.v_S_AmBil_KRST.S_Kwota_String = TextRead(132, 0, 14, 1);
      parent.parent.v_S_AmPodS_KRST.S_Kwota_String = TextRead(147, 0, 14, 1);
      parent.parent.v_S_AmPodN_KRST.S_Kwota_String = TextRead(162, 0, 14, 1);
      parent.parent.v_S_Ulga_KRST.S_Kwota_String = TextRead(177, 0, 14, 1);
      parent.parent.v_S_SKUP_KRST.S_Kwota_String = TextRead(215, 0, 14, 1);
      parent.parent.v_S_NKUP_KRST.S_Kwota_String = TextRead(230, 0, 14, 1);
    }
  }
  
  /// <summary>
  /// Narrow layout of the plant total: the same ten values fit in 161 columns because the eight
  /// amounts are stacked in two rows of four.
  /// </summary>
  public class Report_Ogolem_zaklad_waski_5: TextOutputForm {
    private Ogolem parent;
    
    public Report_Ogolem_zaklad_waski_5() {
    }
    
    public Report_Ogolem_zaklad_waski_5(Ogolem parent) {
      this.parent = parent;
    }
    
    /// <summary>
    /// Four rows: top rule, two amount rows, bottom rule. The grid stays 273 wide, although the
    /// content ends at column 160.
    /// </summary>
    protected override int[] GetSize() {
      return new int[] {273, 4};
    }
    
    protected override void Generate(OutputRecord record) {
      // The rule is 161 wide, columns 0 to 160, matching the closing "|" on rows 1 and 2 at column
      // 160.
      TextField(0, 0, 161, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------|");
      TextField(0, 1, 13, 1, "| O G Ó Ł E M");
      TextField(16, 1, 11, 1, "Z A K Ł A D");
      TextField(29, 1, 3, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
      TextField(34, 1, 30, 1, (string)record.Data[1]);
      // The amount fields are 15 wide at 76, 91 and 106, back to back with no blank column, then a
      // gap from 121 to 143 before the field at 144. Row 1 takes Data[2] to Data[5], and row 2
      // takes Data[6] to Data[9].
      TextField(76, 1, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
      TextField(91, 1, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
      TextField(106, 1, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
      TextField(144, 1, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
      TextField(160, 1, 1, 1, "|");
      // Row 2 has no label, so its opening "|" is drawn on its own. Row 1 gets its bar from the
      // label text.
      TextField(0, 2, 1, 1, "|");
      TextField(76, 2, 15, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
      TextField(91, 2, 15, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
      TextField(106, 2, 15, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Right);
      TextField(144, 2, 15, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
      TextField(160, 2, 1, 1, "|");
      TextField(0, 3, 161, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    }
    
    /// <summary>
    /// Pairs fields by position: row 1 holds WP, AmBil, AmPodN and SKUP, and row 2 beneath them
    /// holds Um, AmPodS, Ulga and NKUP. For example, Data[2] at (76,1) goes to v_S_WP_Zakl and
    /// Data[6] at (76,2) goes to v_S_Um_Zakl. Data[3] is AmBil here but Um in the wide form, so the
    /// two layouts expect their values in different orders.
    /// </summary>
    public override void Read() {
      parent.parent.tableAMNKaSTra.SyZak_String = TextRead(29, 1, 3, 1);
      parent.parent.tableAMSZaklLink58.NaZak = Language.ValStr(TextRead(34, 1, 30, 1), parent.parent.tableAMSZaklLink58.FormatNaZak);
      parent.parent.v_S_WP_Zakl.S_Kwota_String = TextRead(76, 1, 15, 1);
      parent.parent.v_S_AmBil_Zakl.S_Kwota_String = TextRead(91, 1, 15, 1);
      parent.parent.v_S_AmPodN_Zakl.S_Kwota_String = TextRead(106, 1, 15, 1);
      parent.parent.v_S_SKUP_Zak.S_Kwota_String = TextRead(144, 1, 15, 1);
      parent.parent.v_S_Um_Zakl.S_Kwota_String = TextRead(76, 2, 15, 1);
      parent.parent.v_S_AmPodS_Zakl.S_Kwota_String = TextRead(91, 2, 15, 1);
      parent.parent.v_S_Ulga_Zakl.S_Kwota_String = TextRead(106, 2, 15, 1);
      parent.parent.v_S_NKUP_Zak.S_Kwota_String = TextRead(144, 2, 15, 1);
    }
  }
  
  /// <summary>
  /// Narrow layout of the whole-printout total. It uses the same two-row stacking as the narrow
  /// plant form, but has no code or name.
  /// </summary>
  public class Report_Ogolem_wydruk_waski_5: TextOutputForm {
    private Ogolem parent;
    
    public Report_Ogolem_wydruk_waski_5() {
    }
    
    public Report_Ogolem_wydruk_waski_5(Ogolem parent) {
      this.parent = parent;
    }
    
    protected override int[] GetSize() {
      // Same four-row frame as the narrow plant form, so the two totals align.
      return new int[] {273, 4};
    }
    
    protected override void Generate(OutputRecord record) {
      TextField(0, 0, 161, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------|");
      TextField(0, 1, 13, 1, "| O G Ó Ł E M");
      TextField(16, 1, 11, 1, "W Y D R U K");
      // Data[0] to Data[3] fill row 1 and Data[4] to Data[7] fill row 2. That is two entries fewer
      // than the narrow plant form, because the code and name are absent.
      TextField(76, 1, 15, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
      TextField(91, 1, 15, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
      TextField(106, 1, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
      TextField(144, 1, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
      TextField(160, 1, 1, 1, "|");
      TextField(0, 2, 1, 1, "|");
      TextField(76, 2, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
      TextField(91, 2, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
      TextField(106, 2, 15, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
      TextField(144, 2, 15, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
      TextField(160, 2, 1, 1, "|");
      TextField(0, 3, 161, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    }
    
    /// <summary>
    /// Same stacking as the narrow plant form, with all values going into the Przeds/Przed sums.
    /// Row 1 holds WP, AmBil, AmPodN and SKUP; row 2 holds Um, AmPOdS, Ulga and NKUP.
    /// </summary>
    public override void Read() {
      parent.parent.v_S_WP_Przeds.S_Kwota_String = TextRead(76, 1, 15, 1);
      parent.parent.v_S_AmBil_Przeds.S_Kwota_String = TextRead(91, 1, 15, 1);
      parent.parent.v_S_AmPodN_Przeds.S_Kwota_String = TextRead(106, 1, 15, 1);
      parent.parent.v_S_SKUP_Przed.S_Kwota_String = TextRead(144, 1, 15, 1);
      parent.parent.v_S_Um_Przeds.S_Kwota_String = TextRead(76, 2, 15, 1);
      parent.parent.v_S_AmPOdS_Przeds.S_Kwota_String = TextRead(91, 2, 15, 1);
      parent.parent.v_S_Ulga_Przeds.S_Kwota_String = TextRead(106, 2, 15, 1);
      parent.parent.v_S_NKUP_Przed.S_Kwota_String = TextRead(144, 2, 15, 1);
    }
  }
}
