/*
 * Prints four full-width header rows straight from record.Data[0] to Data[3]. Read maps row i back
 * to its own holder, row 0 to v_N1 up to row 3 to v_N4, each parsed with that holder's own format.
 */
#pragma warning disable 665

using KMPRuntime.Report;

namespace ZenteNor.PlusSRodzWNP {
public class Report_Wydruk_Naglowek_10 : TextOutputForm {

    private Wydruk parent;

    public
    Report_Wydruk_Naglowek_10() :
        base() {
    }

    public
    Report_Wydruk_Naglowek_10(Wydruk parent) :
        base() {
        this.parent = parent;
    }

    protected override int[] GetSize() {
        int[] size = new int[2];
        size[0] = 272;
        // Height 4 must match the four rows written in Generate and read back in Read.
        size[1] = 4;
        return size;
    }

    protected override void Generate(OutputRecord record) {
        TextField(0, 0, 272, 1, (string)record.Data[0]);
        TextField(0, 1, 272, 1, (string)record.Data[1]);
        TextField(0, 2, 272, 1, (string)record.Data[2]);
        TextField(0, 3, 272, 1, (string)record.Data[3]);
    }

    public override void
    Read() {
        parent.parent.v_N1.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N1.FormatLinia_wydruku);
        // V_N2 is spelled with a capital V, unlike the other three holders.
        parent.parent.V_N2.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 1, 272, 1), parent.parent.V_N2.FormatLinia_wydruku);
        parent.parent.v_N3.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 2, 272, 1), parent.parent.v_N3.FormatLinia_wydruku);
        parent.parent.v_N4.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 3, 272, 1), parent.parent.v_N4.FormatLinia_wydruku);
    }

}

}
