/*
 * Converts one 103-column text line to and from four fields: Generate writes a record's four
 * strings into fixed columns, and Read parses the same columns back into the parent's tableAMSTyp.
 */
#pragma warning disable 1591
using System.Windows.Forms;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iImport_150_211{
  ///<summary>
  /// Raport - Importuj słownik typów obiektów
  ///</summary>
  public class Report_Import_STyp_Import_STyp : TextOutputForm {
    private Import_STyp parent;

    public Report_Import_STyp_Import_STyp() { }

    /// <summary>
    /// Read uses parent, so it needs an instance made with this constructor.
    /// </summary>
    public Report_Import_STyp_Import_STyp(Import_STyp parent)   {
      this.parent = parent;
    }

    protected override int[] GetSize() {
      // 103 is the last field's start, 43, plus its width, 60.
      return new int[] { 103, 1 };
    }

    protected override void Generate(OutputRecord record) {
      // These column ranges must stay equal to those in Read.
      TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
      TextField(5, 0, 6, 1, (string)record.Data[1]);
      TextField(12, 0, 30, 1, (string)record.Data[2]);
      TextField(43, 0, 60, 1, (string)record.Data[3]);
    }

    public override void Read() {
      parent.tableAMSTyp.Rok_String = TextRead(0, 0, 4, 1);
      parent.tableAMSTyp.SyTyp = Language.ValStr(TextRead(5, 0, 6, 1), parent.tableAMSTyp.FormatSyTyp);
      parent.tableAMSTyp.NaTyp = Language.ValStr(TextRead(12, 0, 30, 1), parent.tableAMSTyp.FormatNaTyp);
      parent.tableAMSTyp.Opis = Language.ValStr(TextRead(43, 0, 60, 1), parent.tableAMSTyp.FormatOpis);
    }
  }
}
