/*
 * Lays out one record of twelve fields as a single fixed-width text line and parses such a line
 * back. Generate writes each record.Data entry at a fixed column and width, and Read cuts the same
 * column ranges and stores them into the parent's tableDefDodZdarzMPK. Both methods must keep
 * identical coordinates, or the text they write will not read back.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iImport_150_211 {
public class Report_Import_DefDodZdarzMPK_Import_DefDodZdarzMPK
  : KMPRuntime.Report.TextOutputForm {

  /// <summary>
  /// Owner whose tableDefDodZdarzMPK receives parsed values; the parameterless constructor leaves
  /// it null, so Read needs the second constructor.
  /// </summary>
  private Import_DefDodZdarzMPK parent;

  public Report_Import_DefDodZdarzMPK_Import_DefDodZdarzMPK() {
  }

  public Report_Import_DefDodZdarzMPK_Import_DefDodZdarzMPK(
    Import_DefDodZdarzMPK parent)
  {
    this.parent = parent;
  }


  /// <summary>
  /// One line, 80 columns wide: the last field starts at column 74 with width 6, so it ends exactly
  /// at column 79.
  /// </summary>
  protected override int[] GetSize() {
    int[] ref_8901 = { 80, 1 };
    return ref_8901;
  }

  /// <summary>
  /// Each Data slot is cast to string, so entries must be strings or null. Fields are usually split
  /// by one blank column, for example 12 plus width 10 ends at 21 and the next field starts at 23,
  /// while columns 31 to 44 stay empty.
  /// </summary>
  protected override void Generate(
    KMPRuntime.Report.OutputRecord record)
  {
    // Rok
    TextField(0, 0, 4, 1, (string)record.Data[0],
      TextOutputForm.HorizontalAlign.HALeft);

    // Mies
    TextField(5, 0, 2, 1, (string)record.Data[1],
      TextOutputForm.HorizontalAlign.HALeft);

    // KRST
    TextField(8, 0, 3, 1, (string)record.Data[2],
      TextOutputForm.HorizontalAlign.HALeft);

    // NrInw
    TextField(12, 0, 10, 1, (string)record.Data[3]);

    // NrKol
    TextField(23, 0, 2, 1, (string)record.Data[4],
      TextOutputForm.HorizontalAlign.HALeft);

    // SKUPNKUP
    TextField(26, 0, 1, 1, (string)record.Data[5]);

    // KontoMPK
    TextField(28, 0, 3, 1, (string)record.Data[6]);

    // Symb_GRZ
    TextField(45, 0, 3, 1, (string)record.Data[7]);

    // SYMB_Zdarzenia
    TextField(49, 0, 15, 1, (string)record.Data[8]);

    // RokS
    TextField(65, 0, 4, 1, (string)record.Data[9],
      TextOutputForm.HorizontalAlign.HALeft);

    // GrNum
    TextField(70, 0, 3, 1, (string)record.Data[10]);

    // NR_dokumentu
    TextField(74, 0, 6, 1, (string)record.Data[11],
      TextOutputForm.HorizontalAlign.HALeft);
  }

  /// <summary>
  /// Fields with a Format property pass the cut text through Language.ValStr with that format; the
  /// rest go straight into their string properties.
  /// </summary>
  public override void Read() {
    parent.tableDefDodZdarzMPK.Rok.Rok_String = TextRead(0, 0, 4, 1);
    parent.tableDefDodZdarzMPK.Mies.Miesiac_String = TextRead(5, 0, 2, 1);
    parent.tableDefDodZdarzMPK.KRST.KRST_String = TextRead(8, 0, 3, 1);
    parent.tableDefDodZdarzMPK.NrInw.S_Indeks =
      Language.ValStr(
      TextRead(12, 0, 10, 1),
      parent.tableDefDodZdarzMPK.NrInw.FormatS_Indeks);
    parent.tableDefDodZdarzMPK.NrKol.Numer_String = TextRead(23, 0, 2, 1);
    parent.tableDefDodZdarzMPK.SKUPNKUP = Language.ValStr(TextRead(26, 0, 1,
      1), parent.tableDefDodZdarzMPK.FormatSKUPNKUP);
    parent.tableDefDodZdarzMPK.KontoMPK = Language.ValStr(TextRead(28, 0, 3,
      1), parent.tableDefDodZdarzMPK.FormatKontoMPK);
    parent.tableDefDodZdarzMPK.GRZd.Symb_GRZ =
      Language.ValStr(
      TextRead(45, 0, 3, 1), parent.tableDefDodZdarzMPK.GRZd.FormatSymb_GRZ);
    parent.tableDefDodZdarzMPK.Zd.SYMB_Zdarzenia =
      Language.ValStr(
      TextRead(49, 0, 15, 1), parent.tableDefDodZdarzMPK.Zd.FormatSYMB_Zdarzenia);
    parent.tableDefDodZdarzMPK.RokS.Rok_String = TextRead(65, 0, 4, 1);
    parent.tableDefDodZdarzMPK.GrNum = Language.ValStr(TextRead(70, 0, 3,
      1), parent.tableDefDodZdarzMPK.FormatGrNum);
    parent.tableDefDodZdarzMPK.NrDok.NR_dokumentu_String = TextRead(74, 0, 6, 1);
  }
}
}
