/*
 * Converts one fixed-width text row of 15 columns to and from a year, a group number and a
 * document number. Generate writes record values 0–2 into columns 0–3, 5–7 and 9–14, and Read
 * parses the same columns back into the parent's tableBlokNrDok.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Database;
using ZenteNor.iImport_150_211;

namespace ZenteNor.iImport_150_211 {
public class Report_Import_BlokNrDok_Import_BlokNrDok : TextOutputForm
{
  /// <summary>
  /// Read needs this set through the second constructor, because the parameterless one leaves it
  /// null.
  /// </summary>
  private Import_BlokNrDok parent;

  public Report_Import_BlokNrDok_Import_BlokNrDok()
  {

  }

  public Report_Import_BlokNrDok_Import_BlokNrDok(Import_BlokNrDok parent)
  {
    this.parent = parent;
  }

  protected override int[] GetSize()
  {
    // A width of 15 ends with the last field, which starts at column 9 and is 6 wide (9 + 6 = 15),
    // on a single row.
    return new int[]{ 15,1 };
  }

  protected override void Generate(OutputRecord record)
  {
    TextField(000,0,4,1,(string)record.Data[000],HorizontalAlign.Right);
    TextField(005,0,3,1,(string)record.Data[001]);
    TextField(009,0,6,1,(string)record.Data[002],HorizontalAlign.Right);
  }

  public override void Read()
  {
    parent.tableBlokNrDok.Rok.Rok_String = TextRead(000,0,4,1);
    // Unlike the other two fields, GrNr is converted from text using the table's FormatGrNr.
    parent.tableBlokNrDok.GrNr = Language.ValStr(TextRead(005,0,3,1),parent.tableBlokNrDok.FormatGrNr);
    parent.tableBlokNrDok.NrDokumentu.NR_dokumentu_String = TextRead(009,0,6,1);
  }
}
}
