/*
 * Lays out a two-row band 272 columns wide, each row filled verbatim from record.Data[0] and
 * Data[1]. Read parses only the second row back, into v_N6.Linia_wydruku on the object reached
 * through parent.parent, so both links must be set through the Wydruk constructor first.
 */
#pragma warning disable 665

using KMPRuntime.Report;

namespace ZenteNor.PlusSRodzWNP {
public class Report_Wydruk_Koniec_wydruku_10 : TextOutputForm {

    private Wydruk parent;

    public
    Report_Wydruk_Koniec_wydruku_10() :
        base() {
    }

    public
    Report_Wydruk_Koniec_wydruku_10(Wydruk parent) :
        base() {
        this.parent = parent;
    }

    protected override int[] GetSize() {
        int[] size = new int[2];
        size[0] = 272;
        size[1] = 2;
        return size;
    }

    protected override void Generate(OutputRecord record) {
        TextField(0, 0, 272, 1, (string)record.Data[0]);
        TextField(0, 1, 272, 1, (string)record.Data[1]);
    }

    public override void
    Read() {
        // Row 0 is never read back, so the model keeps only the second line.
        parent.parent.v_N6.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 1, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
    }

}

}
