/*
 * Prints three 78-column rows from record.Data[0] to Data[2] inside a band declared 272 wide.
 */
#pragma warning disable 665

using KMPRuntime.Report;

namespace ZenteNor.PlusSRodzWNP {
public class Report_Wydruk_Przerawanie_wydruku_10 : TextOutputForm {

    private Wydruk parent;

    public
    Report_Wydruk_Przerawanie_wydruku_10() :
        base() {
    }

    public
    Report_Wydruk_Przerawanie_wydruku_10(Wydruk parent) :
        base() {
        this.parent = parent;
    }

    protected override int[] GetSize() {
        int[] size = new int[2];
        size[0] = 272;
        size[1] = 3;
        return size;
    }

    protected override void Generate(OutputRecord record) {
        TextField(0, 0, 78, 1, (string)record.Data[0]);
        TextField(0, 1, 78, 1, (string)record.Data[1]);
        TextField(0, 2, 78, 1, (string)record.Data[2]);
    }

    /// <summary>
    /// Empty, so none of the three rows is parsed back into the model, unlike every other band
    /// here.
    /// </summary>
    public override void
    Read() {
    }

}

}
