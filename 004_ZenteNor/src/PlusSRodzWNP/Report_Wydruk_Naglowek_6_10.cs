/*
 * Prints a single 272-column row from record.Data[0]; Read parses it into v_N6.Linia_wydruku, the
 * same target that Report_Wydruk_Koniec_wydruku_10 and Report_Wydruk_Pocz_str_2__10 also write, so
 * whichever band reads last sets the value.
 */
#pragma warning disable 665

using KMPRuntime.Report;

namespace ZenteNor.PlusSRodzWNP {
public class Report_Wydruk_Naglowek_6_10 : TextOutputForm {

    private Wydruk parent;

    public
    Report_Wydruk_Naglowek_6_10() :
        base() {
    }

    public
    Report_Wydruk_Naglowek_6_10(Wydruk parent) :
        base() {
        this.parent = parent;
    }

    protected override int[] GetSize() {
        int[] size = new int[2];
        size[0] = 272;
        size[1] = 1;
        return size;
    }

    protected override void Generate(OutputRecord record) {
        TextField(0, 0, 272, 1, (string)record.Data[0]);
    }

    public override void
    Read() {
        parent.parent.v_N6.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
    }

}

}
