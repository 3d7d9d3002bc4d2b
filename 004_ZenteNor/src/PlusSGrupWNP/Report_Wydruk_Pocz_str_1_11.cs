/*
 * An eight-row, 272-column first-page form: row 0 takes Data[0] in an 88-wide field, row 1 takes
 * Data[1] at full width, and row 2 holds the fixed SYMBOL label with Data[2] at column 7 (9 wide)
 * and Data[3] at column 25 (50 wide). Rows 3 to 7 draw the column table, whose '|' marks at 0, 5,
 * 12, 43 and 74 match the detail rows. Read copies only the two row-2 fields back, into v_symbol
 * and v_operator; v_operator goes through its setter, so a changed value marks it dirty and raises
 * its event.
 */
#pragma warning disable 665
using KMPRuntime.Report;
namespace ZenteNor.PlusSGrupWNP {
/// <summary>
/// The first page's title (centred, bold), second title, symbol, operator and the column heads
/// of the groups (number, symbol, name, description), in the layout of the WNP kinds list.
/// </summary>
public class Report_Wydruk_Pocz_str_1_11 : TextOutputForm {
    private Wydruk parent;
    public Report_Wydruk_Pocz_str_1_11() : base() {
    }
    public Report_Wydruk_Pocz_str_1_11(Wydruk parent) : base() {
        this.parent = parent;
    }
    protected override int[] GetSize() {
        return new int[] {272, 8};
    }
    protected override void Generate(OutputRecord record) {
        TextField(0, 0, 88, 1, (string)record.Data[0]);
        TextField(0, 1, 272, 1, (string)record.Data[1]);
        TextField(0, 2, 6, 1, "SYMBOL");
        TextField(7, 2, 9, 1, (string)record.Data[2]);
        TextField(25, 2, 50, 1, (string)record.Data[3]);
        TextField(0, 3, 75, 1, "|----|------|------------------------------|------------------------------|");
        TextField(0, 4, 75, 1, "|L.p.|Symbol|Nazwa grupy WNP               |Opis                          |");
        TextField(0, 5, 75, 1, "|----|------|------------------------------|------------------------------|");
        TextField(0, 6, 1, 1, "|");
        TextField(3, 6, 1, 1, "1");
        TextField(5, 6, 1, 1, "|");
        TextField(8, 6, 1, 1, "2");
        TextField(12, 6, 1, 1, "|");
        TextField(27, 6, 1, 1, "3");
        TextField(43, 6, 1, 1, "|");
        TextField(58, 6, 1, 1, "4");
        TextField(74, 6, 1, 1, "|");
        TextField(0, 7, 75, 1, "|----|------|------------------------------|------------------------------|");
    }
    public override void Read() {
        parent.parent.v_symbol.Symbol_wydawnictwa = KMPRuntime.Lang.Language.ValStr(TextRead(7, 2, 9, 1), parent.parent.v_symbol.FormatSymbol_wydawnictwa);
        parent.parent.v_operator = KMPRuntime.Lang.Language.ValStr(TextRead(25, 2, 50, 1), parent.parent.Formatv_operator);
    }
}
}
