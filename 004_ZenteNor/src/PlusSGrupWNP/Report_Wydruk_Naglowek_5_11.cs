/*
 * A single-row, 272-column header form: Generate prints record.Data[0] across the full width, and
 * Read stores that row back into the print task's v_N5 line, normalized by ValStr with v_N5's
 * format.
 */
#pragma warning disable 665
using KMPRuntime.Report;
namespace ZenteNor.PlusSGrupWNP {
/// <summary>
/// The fifth line of the printout header.
/// </summary>
public class Report_Wydruk_Naglowek_5_11 : TextOutputForm {
    private Wydruk parent;
    public Report_Wydruk_Naglowek_5_11() : base() {
    }
    public Report_Wydruk_Naglowek_5_11(Wydruk parent) : base() {
        this.parent = parent;
    }
    protected override int[] GetSize() {
        return new int[] {272, 1};
    }
    protected override void Generate(OutputRecord record) {
        TextField(0, 0, 272, 1, (string)record.Data[0]);
    }
    public override void Read() {
        parent.parent.v_N5.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N5.FormatLinia_wydruku);
    }
}
}
