/*
 * A two-row, 272-column end form: Generate writes record.Data[0] and Data[1] as full-width rows,
 * and Read copies only the second row back into the print task's v_N6, normalized by ValStr with
 * v_N6's format.
 */
#pragma warning disable 665
using KMPRuntime.Report;
namespace ZenteNor.PlusSGrupWNP {
/// <summary>
/// The end of the printout: a dashed line and the footer line.
/// </summary>
public class Report_Wydruk_Koniec_wydruku_11 : TextOutputForm {
    private Wydruk parent;
    public Report_Wydruk_Koniec_wydruku_11() : base() {
    }
    public Report_Wydruk_Koniec_wydruku_11(Wydruk parent) : base() {
        this.parent = parent;
    }
    protected override int[] GetSize() {
        return new int[] {272, 2};
    }
    protected override void Generate(OutputRecord record) {
        TextField(0, 0, 272, 1, (string)record.Data[0]);
        TextField(0, 1, 272, 1, (string)record.Data[1]);
    }
    public override void Read() {
        parent.parent.v_N6.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 1, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
    }
}
}
