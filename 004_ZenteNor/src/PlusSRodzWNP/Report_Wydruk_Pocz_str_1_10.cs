/*
 * Builds the first-page header: two free rows from record.Data[0] and Data[1], a SYMBOL line
 * carrying Data[2] and Data[3], then a fixed ruled table head with column titles and numbers 1 to
 * 6. Read takes back only the two values on the SYMBOL line, into v_symbol.Symbol_wydawnictwa and
 * v_operator.
 */
#pragma warning disable 665

using KMPRuntime.Report;

namespace ZenteNor.PlusSRodzWNP {
public class Report_Wydruk_Pocz_str_1_10 : TextOutputForm {

    private Wydruk parent;

    public
    Report_Wydruk_Pocz_str_1_10() :
        base() {
    }

    public
    Report_Wydruk_Pocz_str_1_10(Wydruk parent) :
        base() {
        this.parent = parent;
    }

    protected override int[] GetSize() {
        int[] size = new int[2];
        size[0] = 272;
        // Eight rows: rows 0 to 2 hold data, rows 3 to 7 the table head.
        size[1] = 8;
        return size;
    }

    protected override void Generate(OutputRecord record) {
        TextField(0, 0, 96, 1, (string)record.Data[0]);
        TextField(0, 1, 272, 1, (string)record.Data[1]);
        TextField(0, 2, 6, 1, "SYMBOL");
        TextField(7, 2, 9, 1, (string)record.Data[2]);
        TextField(43, 2, 50, 1, (string)record.Data[3]);
        // Bars sit at columns 0, 5, 14, 22, 31, 62 and 92, 93 characters in all;
        // Report_Wydruk_Linia_11 places its fields between these bars.
        TextField(0, 3, 93, 1, "|----|--------|-------|--------|------------------------------|-----------------------------|");
        TextField(0, 4, 32, 1, "|L.p.|Symb.WNP|Grp.WNP|Il.mies.|");
        TextField(43, 4, 5, 1, "Nazwa");
        TextField(62, 4, 1, 1, "|");
        TextField(76, 4, 4, 1, "Opis");
        TextField(92, 4, 1, 1, "|");
        TextField(0, 5, 93, 1, "|-------------------------------------------------------------------------------------------|");
        TextField(0, 6, 1, 1, "|");
        // The bar in "1 |" lands at column 3+2 = 5, matching the ruled line.
        TextField(3, 6, 3, 1, "1 |");
        TextField(10, 6, 1, 1, "2");
        TextField(14, 6, 1, 1, "|");
        TextField(18, 6, 1, 1, "3");
        TextField(22, 6, 1, 1, "|");
        TextField(27, 6, 1, 1, "4");
        TextField(31, 6, 1, 1, "|");
        TextField(45, 6, 1, 1, "5");
        TextField(62, 6, 1, 1, "|");
        TextField(78, 6, 1, 1, "6");
        TextField(92, 6, 1, 1, "|");
        TextField(0, 7, 93, 1, "|----|--------|-------|--------|------------------------------|-----------------------------|");
    }

    public override void
    Read() {
        parent.parent.v_symbol.Symbol_wydawnictwa = KMPRuntime.Lang.Language.ValStr(TextRead(7, 2, 9, 1), parent.parent.v_symbol.FormatSymbol_wydawnictwa);
        parent.parent.v_operator = KMPRuntime.Lang.Language.ValStr(TextRead(43, 2, 50, 1), parent.parent.Formatv_operator);
    }

}

}
