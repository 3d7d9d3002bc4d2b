/*
 * Prints one table row as six fields at fixed columns that sit inside the cells ruled by the page
 * headers, with the first and fourth right-aligned. Read parses five of them back into
 * parent.tableAMRodzWNP; the field from Data[0] has no target there.
 */
#pragma warning disable 665

using KMPRuntime.Report;

namespace ZenteNor.PlusSRodzWNP {
public class Report_Wydruk_Linia_11 : TextOutputForm {

    private Wydruk parent;

    public
    Report_Wydruk_Linia_11() :
        base() {
    }

    public
    Report_Wydruk_Linia_11(Wydruk parent) :
        base() {
        this.parent = parent;
    }

    protected override int[] GetSize() {
        int[] size = new int[2];
        size[0] = 272;
        size[1] = 2;
        // Two rows tall because the last field, at column 63, spans rows 0 and 1; every other
        // field uses row 0 only.
        return size;
    }

    protected override void Generate(OutputRecord record) {
        TextField(1, 0, 4, 1, (string)record.Data[0], HorizontalAlign.RIGHT);
        TextField(7, 0, 6, 1, (string)record.Data[1]);
        TextField(16, 0, 6, 1, (string)record.Data[2]);
        TextField(25, 0, 3, 1, (string)record.Data[3], HorizontalAlign.RIGHT);
        // Columns 32 to 61 exactly fill the header cell between the bars at 31 and 62.
        TextField(32, 0, 30, 1, (string)record.Data[4]);
        TextField(63, 0, 30, 2, (string)record.Data[5]);
    }

    public override void
    Read() {
        parent.tableAMRodzWNP.SyRodzWNP = KMPRuntime.Lang.Language.ValStr(TextRead(7, 0, 6, 1), parent.tableAMRodzWNP.FormatSyRodzWNP);
        parent.tableAMRodzWNP.SyGrWNP = KMPRuntime.Lang.Language.ValStr(TextRead(16, 0, 6, 1), parent.tableAMRodzWNP.FormatSyGrWNP);
        // Kept as raw text, with no ValStr format conversion unlike its neighbours.
        parent.tableAMRodzWNP.IloMies_String = TextRead(25, 0, 3, 1);
        parent.tableAMRodzWNP.NaRodzWNP = KMPRuntime.Lang.Language.ValStr(TextRead(32, 0, 30, 1), parent.tableAMRodzWNP.FormatNaRodzWNP);
        parent.tableAMRodzWNP.Opis = KMPRuntime.Lang.Language.ValStr(TextRead(63, 0, 30, 2), parent.tableAMRodzWNP.FormatOpis);
    }

}

}
