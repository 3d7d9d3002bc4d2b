/*
 * Lays out four header lines, each one row high and 272 columns wide, taken in order from the
 * values that Wydruk appends for this section. Read does the reverse: it parses each row back into
 * v_N1 to v_N4 on the parent's parent, each using that field's own format.
 */
using System.Data.SqlTypes;
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.P_SRoMaj {
public class Report_Wydruk_Naglowek_6 : TextOutputForm {
    private Wydruk parent;
    public Report_Wydruk_Naglowek_6() {
    }
    public Report_Wydruk_Naglowek_6(Wydruk parent) {
        this.parent = parent;
    }
    protected override int[] GetSize() {
        // The size is 272 wide and 4 high, matching the four single-row fields that Generate
        // writes and Read parses.
        return new int[] {
            272,
            4};
    }
    /// <summary>
    /// record.Data must hold four strings, and element i lands on row i. The array built in
    /// Wydruk.TaskInitialize therefore decides which header line prints where.
    /// </summary>
    protected override void Generate(OutputRecord record) {
        this.TextField(0, 0, 272, 1, (string) record.Data[0]);
        this.TextField(0, 1, 272, 1, (string) record.Data[1]);
        this.TextField(0, 2, 272, 1, (string) record.Data[2]);
        this.TextField(0, 3, 272, 1, (string) record.Data[3]);
    }
    public override void Read() {
        parent.parent.v_N1.Linia_wydruku = Language.ValStr(this.TextRead(0, 0, 272, 1), parent.parent.v_N1.FormatLinia_wydruku);
        parent.parent.V_N2.Linia_wydruku = Language.ValStr(this.TextRead(0, 1, 272, 1), parent.parent.V_N2.FormatLinia_wydruku);
        parent.parent.v_N3.Linia_wydruku = Language.ValStr(this.TextRead(0, 2, 272, 1), parent.parent.v_N3.FormatLinia_wydruku);
        parent.parent.v_N4.Linia_wydruku = Language.ValStr(this.TextRead(0, 3, 272, 1), parent.parent.v_N4.FormatLinia_wydruku);
    }
}
}
