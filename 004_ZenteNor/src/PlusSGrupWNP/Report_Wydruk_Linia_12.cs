/*
 * A two-row, 272-column detail form: Data[0] is right-aligned in a 4-wide number column, Data[1]
 * fills 6 columns, Data[2] fills 30, and Data[3] fills a 30-wide field over both rows, with '|' at
 * columns 0, 5, 12, 43 and 74. Read returns the symbol, name and two-row description from the same
 * positions into Wydruk's tableAMSGrpWNP, each normalized with its field format; the number is not
 * read back.
 */
#pragma warning disable 665
using KMPRuntime.Report;
namespace ZenteNor.PlusSGrupWNP {
/// <summary>
/// One group in two lines: its number on the printout, symbol, name and the description over two
/// lines of 30.
/// </summary>
public class Report_Wydruk_Linia_12 : TextOutputForm {
    private Wydruk parent;
    public Report_Wydruk_Linia_12() : base() {
    }
    public Report_Wydruk_Linia_12(Wydruk parent) : base() {
        this.parent = parent;
    }
    protected override int[] GetSize() {
        return new int[] {272, 2};
    }
    protected override void Generate(OutputRecord record) {
        TextField(0, 0, 1, 1, "|");
        TextField(1, 0, 4, 1, (string)record.Data[0], HorizontalAlign.RIGHT);
        TextField(5, 0, 1, 1, "|");
        TextField(6, 0, 6, 1, (string)record.Data[1]);
        TextField(12, 0, 1, 1, "|");
        TextField(13, 0, 30, 1, (string)record.Data[2]);
        TextField(43, 0, 1, 1, "|");
        TextField(44, 0, 30, 2, (string)record.Data[3]);
        TextField(74, 0, 1, 1, "|");
    }
    public override void Read() {
        parent.tableAMSGrpWNP.SyGrWNP = KMPRuntime.Lang.Language.ValStr(TextRead(6, 0, 6, 1), parent.tableAMSGrpWNP.FormatSyGrWNP);
        parent.tableAMSGrpWNP.NaGrWNP = KMPRuntime.Lang.Language.ValStr(TextRead(13, 0, 30, 1), parent.tableAMSGrpWNP.FormatNaGrWNP);
        parent.tableAMSGrpWNP.Opis = KMPRuntime.Lang.Language.ValStr(TextRead(44, 0, 30, 2), parent.tableAMSGrpWNP.FormatOpis);
    }
}
}
