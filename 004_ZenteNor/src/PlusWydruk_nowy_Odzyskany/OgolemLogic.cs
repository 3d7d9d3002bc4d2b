/*
 * Builds fixed-width text total lines for a wide or a narrow printout, and maps the same cells
 * back into objects held by the parent's parent. Each class pairs Generate with Read. Generate
 * places literal labels and the strings of an OutputRecord's Data array at a given column, row and
 * width. Read pulls text from those same cells into amount and name properties. The two methods
 * must agree on coordinates: moving a field in one and not the other sends a value into the wrong
 * property. Wide forms put seven amounts on one row at columns 115 to 219, while narrow forms
 * split them over two rows between columns 95 and 154.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;


namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
/// <summary>
/// Three-row wide plant total between dashed rules: a labelled row with a 3-column code, a
/// 30-column name and seven 15-column right-aligned amounts, closed by a bar at column 221.
/// </summary>
public class Report_Ogolem_zaklad_szeroki_3 : TextOutputForm
 {
  /// <summary>
  /// Owning form. Read reaches every target through parent (mostly parent.parent), so it needs the
  /// one-argument constructor. After the parameterless one, parent stays null and Read throws
  /// NullReferenceException.
  /// </summary>
  Ogolem parent = null;
  public Report_Ogolem_zaklad_szeroki_3() : base() { }
  public Report_Ogolem_zaklad_szeroki_3(Ogolem parent) : base() { this.parent = parent; }
  /// <summary>
  /// Width 273 with 3 rows: top rule, data row, bottom rule. The frame ends at column 221, so
  /// columns 222 to 272 stay blank.
  /// </summary>
  protected override int[] GetSize() { return new int[] {
     273,
     3 }; }
  /// <summary>
  /// Data must hold at least nine entries, indexes 0 to 8. Each cast throws InvalidCastException if
  /// an entry is not a string, while a null entry passes the cast.
  /// </summary>
  protected override void Generate(OutputRecord record) {
   // The rule text is exactly 222 characters, matching the field width, so it covers columns 0 to
   // 221 and lines up with the closing bar.
   TextField(
    0,
    0,
    222,
    1,"|----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
   TextField(
    0,
    1,
    11,
    1,"| R A Z E M");
   TextField(
    14,
    1,
    11,
    1,"Z A K Ł A D");
   // The code ends at column 31 (29 + 3), leaving columns 32 and 33 blank before the name at 34.
   TextField(
    29,
    1,
    3,
    1,
    (System.String)record.Data[0]
    ,HorizontalAlign.Right);
   TextField(
    34,
    1,
    30,
    1,
    (System.String)record.Data[1]
    );
   // Amount columns start at 115 and step by 15, so the seventh, at 205, ends at column 219 and
   // the closing bar lands at 221.
   TextField(
    115,
    1,
    15,
    1,
    (System.String)record.Data[2]
    ,HorizontalAlign.Right);
   TextField(
    130,
    1,
    15,
    1,
    (System.String)record.Data[3]
    ,HorizontalAlign.Right);
   TextField(
    145,
    1,
    15,
    1,
    (System.String)record.Data[4]
    ,HorizontalAlign.Right);
   TextField(
    160,
    1,
    15,
    1,
    (System.String)record.Data[5]
    ,HorizontalAlign.Right);
   TextField(
    175,
    1,
    15,
    1,
    (System.String)record.Data[6]
    ,HorizontalAlign.Right);
   TextField(
    190,
    1,
    15,
    1,
    (System.String)record.Data[7]
    ,HorizontalAlign.Right);
   TextField(
    205,
    1,
    15,
    1,
    (System.String)record.Data[8]
    ,HorizontalAlign.Right);
   TextField(
    221,
    1,
    1,
    1,"|");
   TextField(
    0,
    2,
    222,
    1,"|----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
 }
  /// <summary>
  /// Reads back the cells Generate filled, in the same Data order, and assigns them to properties
  /// reached through parent.parent. The label fields are not read.
  /// </summary>
  public override void Read() {
   parent.parent.tableROB_Ubezpieczenia.SyZak.Konto_synt__String = TextRead(
    29,
    1,
    3,
    1);
   // The name text passes through Language.ValStr with the target's FormatNaZak before assignment,
   // while the amount cells are stored as raw strings.
   parent.parent.tableAMSZaklLink15.NaZak = Language.ValStr(TextRead(
    34,
    1,
    30,
    1), parent.parent.tableAMSZaklLink15.FormatNaZak);
   parent.parent.v_Zak_WPBrutto.S_Kwota_String = TextRead(
    115,
    1,
    15,
    1);
   parent.parent.v_Zak_UmNarast.S_Kwota_String = TextRead(
    130,
    1,
    15,
    1);
   parent.parent.v_Zak_OdpBilOkres.S_Kwota_String = TextRead(
    145,
    1,
    15,
    1);
   parent.parent.v_Zak_AmPodNar.S_Kwota_String = TextRead(
    160,
    1,
    15,
    1);
   parent.parent.v_Zak_OdpPodOkres.S_Kwota_String = TextRead(
    175,
    1,
    15,
    1);
   parent.parent.v_Zak_AmNKUPRR.S_Kwota_String = TextRead(
    190,
    1,
    15,
    1);
   parent.parent.v_Zak_AmNKUPMM.S_Kwota_String = TextRead(
    205,
    1,
    15,
    1);
 }
}
/// <summary>
/// Wide grand-total block. It uses the same frame and amount columns as the wide plant block but
/// prints no code or name, so Data[0] to Data[6] are the seven amounts.
/// </summary>
public class Report_Ogolem_wydruk_szeroki_3 : TextOutputForm
 {
  Ogolem parent = null;
  public Report_Ogolem_wydruk_szeroki_3() : base() { }
  public Report_Ogolem_wydruk_szeroki_3(Ogolem parent) : base() { this.parent = parent; }
  /// <summary>
  /// Same 273 by 3 size as the wide plant block, so the two can stack with matching frames.
  /// </summary>
  protected override int[] GetSize() { return new int[] {
     273,
     3 }; }
  protected override void Generate(OutputRecord record) {
   TextField(
    0,
    0,
    222,
    1,"|----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
   TextField(
    0,
    1,
    13,
    1,"| O G Ó Ł E M");
   // The label occupies columns 16 to 26. Columns 27 to 114 stay blank because no code or name is
   // printed here.
   TextField(
    16,
    1,
    11,
    1,"W Y D R U K");
   // Data[0] lands at column 115, where the plant block puts Data[2]; indexes shift by two because
   // the code and name are absent.
   TextField(
    115,
    1,
    15,
    1,
    (System.String)record.Data[0]
    ,HorizontalAlign.Right);
   TextField(
    130,
    1,
    15,
    1,
    (System.String)record.Data[1]
    ,HorizontalAlign.Right);
   TextField(
    145,
    1,
    15,
    1,
    (System.String)record.Data[2]
    ,HorizontalAlign.Right);
   TextField(
    160,
    1,
    15,
    1,
    (System.String)record.Data[3]
    ,HorizontalAlign.Right);
   TextField(
    175,
    1,
    15,
    1,
    (System.String)record.Data[4]
    ,HorizontalAlign.Right);
   TextField(
    190,
    1,
    15,
    1,
    (System.String)record.Data[5]
    ,HorizontalAlign.Right);
   TextField(
    205,
    1,
    15,
    1,
    (System.String)record.Data[6]
    ,HorizontalAlign.Right);
   TextField(
    221,
    1,
    1,
    1,"|");
   TextField(
    0,
    2,
    222,
    1,"|----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
 }
  /// <summary>
  /// Fills the v_Przed_ amount objects from the seven amount cells only, in the same column order
  /// as the wide plant block.
  /// </summary>
  public override void Read() {
   parent.parent.v_Przed_WPBrutto.S_Kwota_String = TextRead(
    115,
    1,
    15,
    1);
   parent.parent.v_Przed_UmNarast.S_Kwota_String = TextRead(
    130,
    1,
    15,
    1);
   parent.parent.v_Przed_OdpBilOkres.S_Kwota_String = TextRead(
    145,
    1,
    15,
    1);
   parent.parent.v_Przed_AmPodNar.S_Kwota_String = TextRead(
    160,
    1,
    15,
    1);
   parent.parent.v_Przed_OdpPodOkres.S_Kwota_String = TextRead(
    175,
    1,
    15,
    1);
   parent.parent.v_Przed_AmNKUPRR.S_Kwota_String = TextRead(
    190,
    1,
    15,
    1);
   parent.parent.v_Przed_AmNKUPMM.S_Kwota_String = TextRead(
    205,
    1,
    15,
    1);
 }
}
/// <summary>
/// Wide StanKt total. It has the same frame and amounts as the plant block, but the code cell is 7
/// columns wide starting at column 25.
/// </summary>
public class Report_Ogolem_StanKt_szeroki_2 : TextOutputForm
 {
  Ogolem parent = null;
  public Report_Ogolem_StanKt_szeroki_2() : base() { }
  public Report_Ogolem_StanKt_szeroki_2(Ogolem parent) : base() { this.parent = parent; }
  protected override int[] GetSize() { return new int[] {
     273,
     3 }; }
  protected override void Generate(OutputRecord record) {
   TextField(
    0,
    0,
    222,
    1,"|----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
   TextField(
    0,
    1,
    20,
    1,"| RAZEM STAN.KOSZTÓW");
   // Starting at 25 with width 7, the code also ends at column 31, so the name at 34 stays aligned
   // with the other blocks.
   TextField(
    25,
    1,
    7,
    1,
    (System.String)record.Data[0]
    ,HorizontalAlign.Right);
   TextField(
    34,
    1,
    30,
    1,
    (System.String)record.Data[1]
    );
   TextField(
    115,
    1,
    15,
    1,
    (System.String)record.Data[2]
    ,HorizontalAlign.Right);
   TextField(
    130,
    1,
    15,
    1,
    (System.String)record.Data[3]
    ,HorizontalAlign.Right);
   TextField(
    145,
    1,
    15,
    1,
    (System.String)record.Data[4]
    ,HorizontalAlign.Right);
   TextField(
    160,
    1,
    15,
    1,
    (System.String)record.Data[5]
    ,HorizontalAlign.Right);
   TextField(
    175,
    1,
    15,
    1,
    (System.String)record.Data[6]
    ,HorizontalAlign.Right);
   TextField(
    190,
    1,
    15,
    1,
    (System.String)record.Data[7]
    ,HorizontalAlign.Right);
   TextField(
    205,
    1,
    15,
    1,
    (System.String)record.Data[8]
    ,HorizontalAlign.Right);
   TextField(
    221,
    1,
    1,
    1,"|");
   TextField(
    0,
    2,
    222,
    1,"|----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
 }
  public override void Read() {
   // The code cell goes into SyStan.Konto_anal__String, whereas the plant block writes
   // SyZak.Konto_synt__String.
   parent.parent.tableROB_Ubezpieczenia.SyStan.Konto_anal__String = TextRead(
    25,
    1,
    7,
    1);
   // Converted with Language.ValStr using FormatNaStan before it is stored.
   parent.parent.tableAMStanKoszLink21.NaStan = Language.ValStr(TextRead(
    34,
    1,
    30,
    1), parent.parent.tableAMStanKoszLink21.FormatNaStan);
   parent.parent.v_StanK_WPBrutto.S_Kwota_String = TextRead(
    115,
    1,
    15,
    1);
   parent.parent.v_StanK_UmNarast.S_Kwota_String = TextRead(
    130,
    1,
    15,
    1);
   parent.parent.v_StanK_OdpBilOkres.S_Kwota_String = TextRead(
    145,
    1,
    15,
    1);
   parent.parent.v_StanK_AmPodNar.S_Kwota_String = TextRead(
    160,
    1,
    15,
    1);
   parent.parent.v_StanK_OdpPodOkres.S_Kwota_String = TextRead(
    175,
    1,
    15,
    1);
   parent.parent.v_StanK_AmNKUPRR.S_Kwota_String = TextRead(
    190,
    1,
    15,
    1);
   parent.parent.v_StanK_AmNKUPMM.S_Kwota_String = TextRead(
    205,
    1,
    15,
    1);
 }
}
/// <summary>
/// Two-row unframed MatOdp total. Row 0 holds labels, a 7-column code, a name and seven amounts;
/// row 1 holds a 272-column text line taken from Data[9].
/// </summary>
public class Report_Ogolem_MatOdp_szeroki : TextOutputForm
 {
  Ogolem parent = null;
  public Report_Ogolem_MatOdp_szeroki() : base() { }
  public Report_Ogolem_MatOdp_szeroki(Ogolem parent) : base() { this.parent = parent; }
  /// <summary>
  /// Height 2: the data row plus the trailing text line, with no rule rows.
  /// </summary>
  protected override int[] GetSize() { return new int[] {
     273,
     2 }; }
  protected override void Generate(OutputRecord record) {
   // The label starts at column 1, not 0, because no leading bar is printed in unframed blocks.
   TextField(
    1,
    0,
    9,
    1,"R a z e m");
   TextField(
    14,
    0,
    10,
    1,"Mater.odp.");
   TextField(
    25,
    0,
    7,
    1,
    (System.String)record.Data[0]
    ,HorizontalAlign.Right);
   TextField(
    34,
    0,
    30,
    1,
    (System.String)record.Data[1]
    );
   TextField(
    115,
    0,
    15,
    1,
    (System.String)record.Data[2]
    ,HorizontalAlign.Right);
   TextField(
    130,
    0,
    15,
    1,
    (System.String)record.Data[3]
    ,HorizontalAlign.Right);
   TextField(
    145,
    0,
    15,
    1,
    (System.String)record.Data[4]
    ,HorizontalAlign.Right);
   TextField(
    160,
    0,
    15,
    1,
    (System.String)record.Data[5]
    ,HorizontalAlign.Right);
   TextField(
    175,
    0,
    15,
    1,
    (System.String)record.Data[6]
    ,HorizontalAlign.Right);
   TextField(
    190,
    0,
    15,
    1,
    (System.String)record.Data[7]
    ,HorizontalAlign.Right);
   TextField(
    205,
    0,
    15,
    1,
    (System.String)record.Data[8]
    ,HorizontalAlign.Right);
   // Data[9] fills columns 0 to 271, so Data needs ten entries here. Read never reads this row, so
   // its text does not flow back.
   TextField(
    0,
    1,
    272,
    1,
    (System.String)record.Data[9]
    );
 }
  /// <summary>
  /// Every read uses row 0, because in this unframed layout the values sit on the first row rather
  /// than on row 1.
  /// </summary>
  public override void Read() {
   parent.parent.tableROB_Ubezpieczenia.SyMod.Konto_anal__String = TextRead(
    25,
    0,
    7,
    1);
   parent.parent.tableAMSMOdLink29.NaMOd = Language.ValStr(TextRead(
    34,
    0,
    30,
    1), parent.parent.tableAMSMOdLink29.FormatNaMOd);
   parent.parent.v_MatOd_WPBrutto.S_Kwota_String = TextRead(
    115,
    0,
    15,
    1);
   parent.parent.v_MatOd_UmNarast.S_Kwota_String = TextRead(
    130,
    0,
    15,
    1);
   parent.parent.v_MatOd_OdpBilOkres.S_Kwota_String = TextRead(
    145,
    0,
    15,
    1);
   parent.parent.v_MatOd_AmPodNar.S_Kwota_String = TextRead(
    160,
    0,
    15,
    1);
   parent.parent.v_MatOd_OdpPodOkres.S_Kwota_String = TextRead(
    175,
    0,
    15,
    1);
   parent.parent.v_MatOd_AmNKUPRR.S_Kwota_String = TextRead(
    190,
    0,
    15,
    1);
   parent.parent.v_MatOd_AmNKUPMM.S_Kwota_String = TextRead(
    205,
    0,
    15,
    1);
 }
}
/// <summary>
/// Unframed group total with the same layout as the MatOdp block, except for a 3-column code at 29
/// and the "G R U P A" label.
/// </summary>
public class Report_Ogolem_Grupa_szeroki_3 : TextOutputForm
 {
  Ogolem parent = null;
  public Report_Ogolem_Grupa_szeroki_3() : base() { }
  public Report_Ogolem_Grupa_szeroki_3(Ogolem parent) : base() { this.parent = parent; }
  protected override int[] GetSize() { return new int[] {
     273,
     2 }; }
  protected override void Generate(OutputRecord record) {
   TextField(
    1,
    0,
    9,
    1,"R a z e m");
   TextField(
    14,
    0,
    9,
    1,"G R U P A");
   // No alignment argument is passed here, unlike the other code cells, which pass
   // HorizontalAlign.Right.
   TextField(
    29,
    0,
    3,
    1,
    (System.String)record.Data[0]
    );
   TextField(
    34,
    0,
    30,
    1,
    (System.String)record.Data[1]
    );
   TextField(
    115,
    0,
    15,
    1,
    (System.String)record.Data[2]
    ,HorizontalAlign.Right);
   TextField(
    130,
    0,
    15,
    1,
    (System.String)record.Data[3]
    ,HorizontalAlign.Right);
   TextField(
    145,
    0,
    15,
    1,
    (System.String)record.Data[4]
    ,HorizontalAlign.Right);
   TextField(
    160,
    0,
    15,
    1,
    (System.String)record.Data[5]
    ,HorizontalAlign.Right);
   TextField(
    175,
    0,
    15,
    1,
    (System.String)record.Data[6]
    ,HorizontalAlign.Right);
   TextField(
    190,
    0,
    15,
    1,
    (System.String)record.Data[7]
    ,HorizontalAlign.Right);
   TextField(
    205,
    0,
    15,
    1,
    (System.String)record.Data[8]
    ,HorizontalAlign.Right);
   TextField(
    0,
    1,
    272,
    1,
    (System.String)record.Data[9]
    );
 }
  /// <summary>
  /// Only the seven amount cells are read back. The code and name on row 0 and the text line on row
  /// 1 are not.
  /// </summary>
  public override void Read() {
   parent.parent.v_Grp_WPBrutto.S_Kwota_String = TextRead(
    115,
    0,
    15,
    1);
   parent.parent.v_Grp_UmNarast.S_Kwota_String = TextRead(
    130,
    0,
    15,
    1);
   parent.parent.v_Grp_OdpBilOkres.S_Kwota_String = TextRead(
    145,
    0,
    15,
    1);
   parent.parent.v_Grp_AmPodNar.S_Kwota_String = TextRead(
    160,
    0,
    15,
    1);
   parent.parent.v_Grp_OdpPodOkres.S_Kwota_String = TextRead(
    175,
    0,
    15,
    1);
   parent.parent.v_Grp_AmNKUPRR.S_Kwota_String = TextRead(
    190,
    0,
    15,
    1);
   parent.parent.v_Grp_AmNKUPMM.S_Kwota_String = TextRead(
    205,
    0,
    15,
    1);
 }
}
/// <summary>
/// Unframed subgroup total with a 2-column right-aligned code at column 30, a name, seven amounts
/// and a trailing text line.
/// </summary>
public class Report_Ogolem_PodGrp_szeroki_2 : TextOutputForm
 {
  Ogolem parent = null;
  public Report_Ogolem_PodGrp_szeroki_2() : base() { }
  public Report_Ogolem_PodGrp_szeroki_2(Ogolem parent) : base() { this.parent = parent; }
  protected override int[] GetSize() { return new int[] {
     273,
     2 }; }
  protected override void Generate(OutputRecord record) {
   TextField(
    1,
    0,
    9,
    1,"R a z e m");
   TextField(
    14,
    0,
    8,
    1,"PODGRUPA");
   // The code spans columns 30 and 31 (30 + 2), ending at the same column as every other code
   // cell.
   TextField(
    30,
    0,
    2,
    1,
    (System.String)record.Data[0]
    ,HorizontalAlign.Right);
   TextField(
    34,
    0,
    30,
    1,
    (System.String)record.Data[1]
    );
   TextField(
    115,
    0,
    15,
    1,
    (System.String)record.Data[2]
    ,HorizontalAlign.Right);
   TextField(
    130,
    0,
    15,
    1,
    (System.String)record.Data[3]
    ,HorizontalAlign.Right);
   TextField(
    145,
    0,
    15,
    1,
    (System.String)record.Data[4]
    ,HorizontalAlign.Right);
   TextField(
    160,
    0,
    15,
    1,
    (System.String)record.Data[5]
    ,HorizontalAlign.Right);
   TextField(
    175,
    0,
    15,
    1,
    (System.String)record.Data[6]
    ,HorizontalAlign.Right);
   TextField(
    190,
    0,
    15,
    1,
    (System.String)record.Data[7]
    ,HorizontalAlign.Right);
   TextField(
    205,
    0,
    15,
    1,
    (System.String)record.Data[8]
    ,HorizontalAlign.Right);
   TextField(
    0,
    1,
    272,
    1,
    (System.String)record.Data[9]
    );
 }
  public override void Read() {
   // The name is written into parent.tableSPodGrLink8, one level up, unlike the amounts, which go
   // through parent.parent. The code cell is not read.
   parent.tableSPodGrLink8.Nazwa.S_Opis = Language.ValStr(TextRead(
    34,
    0,
    30,
    1), parent.tableSPodGrLink8.Nazwa.FormatS_Opis);
   parent.parent.v_PodGr_WPBrutto.S_Kwota_String = TextRead(
    115,
    0,
    15,
    1);
   parent.parent.v_PodGr_UmNarast.S_Kwota_String = TextRead(
    130,
    0,
    15,
    1);
   parent.parent.v_PodGr_OdpBilOkres.S_Kwota_String = TextRead(
    145,
    0,
    15,
    1);
   parent.parent.v_PodGr_AmPodNar.S_Kwota_String = TextRead(
    160,
    0,
    15,
    1);
   parent.parent.v_PodGr_OdpPodOkres.S_Kwota_String = TextRead(
    175,
    0,
    15,
    1);
   parent.parent.v_PodGr_AmNKUPRR.S_Kwota_String = TextRead(
    190,
    0,
    15,
    1);
   parent.parent.v_PodGr_AmNKUPMM.S_Kwota_String = TextRead(
    205,
    0,
    15,
    1);
 }
}
/// <summary>
/// Unframed KRST total: a 3-column right-aligned code at 29, a name, seven amounts and a 272-column
/// text line from Data[9].
/// </summary>
public class Report_Ogolem_KRST_szeroki_2 : TextOutputForm
 {
  Ogolem parent = null;
  public Report_Ogolem_KRST_szeroki_2() : base() { }
  public Report_Ogolem_KRST_szeroki_2(Ogolem parent) : base() { this.parent = parent; }
  protected override int[] GetSize() { return new int[] {
     273,
     2 }; }
  protected override void Generate(OutputRecord record) {
   TextField(
    1,
    0,
    9,
    1,"R a z e m");
   TextField(
    14,
    0,
    7,
    1,"K R Ś T");
   TextField(
    29,
    0,
    3,
    1,
    (System.String)record.Data[0]
    ,HorizontalAlign.Right);
   TextField(
    34,
    0,
    30,
    1,
    (System.String)record.Data[1]
    );
   TextField(
    115,
    0,
    15,
    1,
    (System.String)record.Data[2]
    ,HorizontalAlign.Right);
   TextField(
    130,
    0,
    15,
    1,
    (System.String)record.Data[3]
    ,HorizontalAlign.Right);
   TextField(
    145,
    0,
    15,
    1,
    (System.String)record.Data[4]
    ,HorizontalAlign.Right);
   TextField(
    160,
    0,
    15,
    1,
    (System.String)record.Data[5]
    ,HorizontalAlign.Right);
   TextField(
    175,
    0,
    15,
    1,
    (System.String)record.Data[6]
    ,HorizontalAlign.Right);
   TextField(
    190,
    0,
    15,
    1,
    (System.String)record.Data[7]
    ,HorizontalAlign.Right);
   TextField(
    205,
    0,
    15,
    1,
    (System.String)record.Data[8]
    ,HorizontalAlign.Right);
   TextField(
    0,
    1,
    272,
    1,
    (System.String)record.Data[9]
    );
 }
  public override void Read() {
   // The code goes to KRST.KRST_String through parent.parent, while the name below goes to
   // parent.tableAMSKRSTLink14 via Language.ValStr with FormatNazwa1.
   parent.parent.tableROB_Ubezpieczenia.KRST.KRST_String = TextRead(
    29,
    0,
    3,
    1);
   parent.tableAMSKRSTLink14.Nazwa1 = Language.ValStr(TextRead(
    34,
    0,
    30,
    1), parent.tableAMSKRSTLink14.FormatNazwa1);
   parent.parent.v_KRST_WPBrutto.S_Kwota_String = TextRead(
    115,
    0,
    15,
    1);
   parent.parent.v_KRST_UmNarast.S_Kwota_String = TextRead(
    130,
    0,
    15,
    1);
   parent.parent.v_KRST_OdpBilOkres.S_Kwota_String = TextRead(
    145,
    0,
    15,
    1);
   parent.parent.v_KRST_AmPodNar.S_Kwota_String = TextRead(
    160,
    0,
    15,
    1);
   parent.parent.v_KRST_OdpPodOkres.S_Kwota_String = TextRead(
    175,
    0,
    15,
    1);
   parent.parent.v_KRST_AmNKUPRR.S_Kwota_String = TextRead(
    190,
    0,
    15,
    1);
   parent.parent.v_KRST_AmNKUPMM.S_Kwota_String = TextRead(
    205,
    0,
    15,
    1);
 }
}
/// <summary>
/// Narrow plant total on four rows: a top rule, a first amount row, a second amount row and a
/// bottom rule, with the frame 156 columns wide.
/// </summary>
public class Report_Ogolem_zaklad_waski_3 : TextOutputForm
 {
  Ogolem parent = null;
  public Report_Ogolem_zaklad_waski_3() : base() { }
  public Report_Ogolem_zaklad_waski_3(Ogolem parent) : base() { this.parent = parent; }
  /// <summary>
  /// Height 4 adds a second amount row compared with the wide version's 3, since only four amounts
  /// fit between columns 95 and 154.
  /// </summary>
  protected override int[] GetSize() { return new int[] {
     273,
     4 }; }
  protected override void Generate(OutputRecord record) {
   // The 156-character rule covers columns 0 to 155, matching the bars at column 155 on rows 1 and
   // 2.
   TextField(
    0,
    0,
    156,
    1,"|----------------------------------------------------------------------------------------------------------------------------------------------------------|");
   TextField(
    0,
    1,
    11,
    1,"| R A Z E M");
   TextField(
    14,
    1,
    11,
    1,"Z A K Ł A D");
   TextField(
    29,
    1,
    3,
    1,
    (System.String)record.Data[0]
    ,HorizontalAlign.Right);
   TextField(
    34,
    1,
    30,
    1,
    (System.String)record.Data[1]
    );
   // Narrow amounts begin at 95 and step by 15 to 140, so the fourth ends at column 154 and the
   // bar sits at 155.
   TextField(
    95,
    1,
    15,
    1,
    (System.String)record.Data[2]
    ,HorizontalAlign.Right);
   TextField(
    110,
    1,
    15,
    1,
    (System.String)record.Data[3]
    ,HorizontalAlign.Right);
   TextField(
    125,
    1,
    15,
    1,
    (System.String)record.Data[4]
    ,HorizontalAlign.Right);
   TextField(
    140,
    1,
    15,
    1,
    (System.String)record.Data[5]
    ,HorizontalAlign.Right);
   TextField(
    155,
    1,
    1,
    1,"|");
   // Row 2 opens with its own bar at column 0 because it carries no label.
   TextField(
    0,
    2,
    1,
    1,"|");
   // Row 2 holds only three amounts, at 95, 125 and 140; the cell at 110 stays blank.
   TextField(
    95,
    2,
    15,
    1,
    (System.String)record.Data[6]
    ,HorizontalAlign.Right);
   TextField(
    125,
    2,
    15,
    1,
    (System.String)record.Data[7]
    ,HorizontalAlign.Right);
   TextField(
    140,
    2,
    15,
    1,
    (System.String)record.Data[8]
    ,HorizontalAlign.Right);
   TextField(
    155,
    2,
    1,
    1,"|");
   TextField(
    0,
    3,
    156,
    1,"|----------------------------------------------------------------------------------------------------------------------------------------------------------|");
 }
  /// <summary>
  /// The cell-to-property mapping differs from the wide form. Row 1 holds WPBrutto, OdpBilOkres,
  /// AmPodNar and AmNKUPRR; row 2 holds UmNarast, OdpPodOkres and AmNKUPMM. For example, the
  /// Data[3] cell feeds OdpBilOkres here but UmNarast in the wide layout.
  /// </summary>
  public override void Read() {
   parent.parent.tableROB_Ubezpieczenia.SyZak.Konto_synt__String = TextRead(
    29,
    1,
    3,
    1);
   parent.parent.tableAMSZaklLink15.NaZak = Language.ValStr(TextRead(
    34,
    1,
    30,
    1), parent.parent.tableAMSZaklLink15.FormatNaZak);
   parent.parent.v_Zak_WPBrutto.S_Kwota_String = TextRead(
    95,
    1,
    15,
    1);
   parent.parent.v_Zak_OdpBilOkres.S_Kwota_String = TextRead(
    110,
    1,
    15,
    1);
   parent.parent.v_Zak_AmPodNar.S_Kwota_String = TextRead(
    125,
    1,
    15,
    1);
   parent.parent.v_Zak_AmNKUPRR.S_Kwota_String = TextRead(
    140,
    1,
    15,
    1);
   parent.parent.v_Zak_UmNarast.S_Kwota_String = TextRead(
    95,
    2,
    15,
    1);
   parent.parent.v_Zak_OdpPodOkres.S_Kwota_String = TextRead(
    125,
    2,
    15,
    1);
   parent.parent.v_Zak_AmNKUPMM.S_Kwota_String = TextRead(
    140,
    2,
    15,
    1);
 }
}
/// <summary>
/// Narrow grand total. It has the same four rows and frame as the narrow plant block but no code or
/// name, so Data[0] to Data[6] are the amounts.
/// </summary>
public class Report_Ogolem_wydruk_waski_3 : TextOutputForm
 {
  Ogolem parent = null;
  public Report_Ogolem_wydruk_waski_3() : base() { }
  public Report_Ogolem_wydruk_waski_3(Ogolem parent) : base() { this.parent = parent; }
  protected override int[] GetSize() { return new int[] {
     273,
     4 }; }
  protected override void Generate(OutputRecord record) {
   TextField(
    0,
    0,
    156,
    1,"|----------------------------------------------------------------------------------------------------------------------------------------------------------|");
   TextField(
    0,
    1,
    13,
    1,"| O G Ó Ł E M");
   TextField(
    16,
    1,
    11,
    1,"W Y D R U K");
   // Data[0] to Data[3] fill row 1 at 95, 110, 125 and 140, the same cells the narrow plant block
   // uses for Data[2] to Data[5].
   TextField(
    95,
    1,
    15,
    1,
    (System.String)record.Data[0]
    ,HorizontalAlign.Right);
   TextField(
    110,
    1,
    15,
    1,
    (System.String)record.Data[1]
    ,HorizontalAlign.Right);
   TextField(
    125,
    1,
    15,
    1,
    (System.String)record.Data[2]
    ,HorizontalAlign.Right);
   TextField(
    140,
    1,
    15,
    1,
    (System.String)record.Data[3]
    ,HorizontalAlign.Right);
   TextField(
    155,
    1,
    1,
    1,"|");
   TextField(
    0,
    2,
    1,
    1,"|");
   // Data[4] to Data[6] fill row 2 at 95, 125 and 140, leaving 110 blank as in the narrow plant
   // block.
   TextField(
    95,
    2,
    15,
    1,
    (System.String)record.Data[4]
    ,HorizontalAlign.Right);
   TextField(
    125,
    2,
    15,
    1,
    (System.String)record.Data[5]
    ,HorizontalAlign.Right);
   TextField(
    140,
    2,
    15,
    1,
    (System.String)record.Data[6]
    ,HorizontalAlign.Right);
   TextField(
    155,
    2,
    1,
    1,"|");
   TextField(
    0,
    3,
    156,
    1,"|----------------------------------------------------------------------------------------------------------------------------------------------------------|");
 }
  /// <summary>
  /// Fills the v_Przed_ objects with the same two-row split as the narrow plant block: WPBrutto,
  /// OdpBilOkres, AmPodNar and AmNKUPRR from row 1, and the other three from row 2.
  /// </summary>
  public override void Read() {
   parent.parent.v_Przed_WPBrutto.S_Kwota_String = TextRead(
    95,
    1,
    15,
    1);
   parent.parent.v_Przed_OdpBilOkres.S_Kwota_String = TextRead(
    110,
    1,
    15,
    1);
   parent.parent.v_Przed_AmPodNar.S_Kwota_String = TextRead(
    125,
    1,
    15,
    1);
   parent.parent.v_Przed_AmNKUPRR.S_Kwota_String = TextRead(
    140,
    1,
    15,
    1);
   parent.parent.v_Przed_UmNarast.S_Kwota_String = TextRead(
    95,
    2,
    15,
    1);
   parent.parent.v_Przed_OdpPodOkres.S_Kwota_String = TextRead(
    125,
    2,
    15,
    1);
   parent.parent.v_Przed_AmNKUPMM.S_Kwota_String = TextRead(
    140,
    2,
    15,
    1);
 }
}
}
