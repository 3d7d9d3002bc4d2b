/*
 * Builds the header for later pages: a continuation label with the page number and a one-character
 * field, a value at columns 76 to 92, a full-width row, then ruled lines around the column numbers
 * 1 to 6 without the titles row of the first page. Read restores the page number, the column-76
 * value and the full-width row.
 */
#pragma warning disable 665

using KMPRuntime.Report;

namespace ZenteNor.PlusSRodzWNP {
public class Report_Wydruk_Pocz_str_2__10 : TextOutputForm {

    private Wydruk parent;

    public
    Report_Wydruk_Pocz_str_2__10() :
        base() {
    }

    public
    Report_Wydruk_Pocz_str_2__10(Wydruk parent) :
        base() {
        this.parent = parent;
    }

    protected override int[] GetSize() {
        int[] size = new int[2];
        size[0] = 272;
        size[1] = 6;
        return size;
    }

    protected override void Generate(OutputRecord record) {
        TextField(0, 0, 13, 1, "... c.d. str.");
        // Right-aligned in three columns, so page "7" ends at column 16, just before the Data[1]
        // cell at 18.
        TextField(14, 0, 3, 1, (string)record.Data[0], HorizontalAlign.RIGHT);
        TextField(18, 0, 1, 1, (string)record.Data[1]);
        TextField(76, 1, 17, 1, (string)record.Data[2]);
        TextField(0, 2, 272, 1, (string)record.Data[3]);
        TextField(0, 3, 93, 1, "|----|--------|-------|--------|------------------------------|-----------------------------|");
        TextField(0, 4, 1, 1, "|");
        TextField(3, 4, 3, 1, "1 |");
        TextField(10, 4, 1, 1, "2");
        TextField(14, 4, 1, 1, "|");
        TextField(18, 4, 1, 1, "3");
        TextField(22, 4, 1, 1, "|");
        TextField(27, 4, 1, 1, "4");
        TextField(31, 4, 1, 1, "|");
        TextField(45, 4, 1, 1, "5");
        TextField(62, 4, 1, 1, "|");
        TextField(78, 4, 1, 1, "6");
        TextField(92, 4, 1, 1, "|");
        TextField(0, 5, 93, 1, "|----|--------|-------|--------|------------------------------|-----------------------------|");
    }

    public override void
    Read() {
        // Stored as raw text without ValStr; Data[1] at column 18 is not read back.
        parent.parent.v_nr_strony_String = TextRead(14, 0, 3, 1);
        parent.parent.v_czasdata.CzasData_wydruk = KMPRuntime.Lang.Language.ValStr(TextRead(76, 1, 17, 1), parent.parent.v_czasdata.FormatCzasData_wydruk);
        parent.parent.v_N6.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 2, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
    }

}

}
