/*
 * Builds the six-row, 272-column head of each following page from four record values. Read takes
 * the page number, print time and second header line back from the same cells and stores them in
 * the parent's parent.
 */
#pragma warning disable 665
using KMPRuntime.Report;
namespace ZenteNor.PlusSGrupWNP {
/// <summary>
/// The head of a following page: its number, a form feed, the print time, the second header line
/// and the column numbers.
/// </summary>
public class Report_Wydruk_Pocz_str_2__11 : TextOutputForm {
    private Wydruk parent;
    public Report_Wydruk_Pocz_str_2__11() : base() {
    }
    public Report_Wydruk_Pocz_str_2__11(Wydruk parent) : base() {
        this.parent = parent;
    }
    /// <summary>
    /// Six rows match rows 0 to 5 used by Generate. The 272 columns fit the widest field, the full
    /// header line on row 2.
    /// </summary>
    protected override int[] GetSize() {
        return new int[] {272, 6};
    }
    protected override void Generate(OutputRecord record) {
        TextField(0, 0, 13, 1, "... c.d. str.");
        // Record.Data must hold at least four entries, each a string or null. The page number is
        // right-aligned in the three cells just after the 13-character lead text, which ends at
        // column 12.
        TextField(14, 0, 3, 1, (string)record.Data[0], HorizontalAlign.RIGHT);
        TextField(18, 0, 1, 1, (string)record.Data[1]);
        TextField(58, 1, 17, 1, (string)record.Data[2]);
        TextField(0, 2, 272, 1, (string)record.Data[3]);
        // The ruler is 75 characters, with bars at 0, 5, 12, 43 and 74. The one-cell bars on row 4
        // sit on those positions, and the numbers 1 to 4 lie in the gaps between them.
        TextField(0, 3, 75, 1, "|----|------|------------------------------|------------------------------|");
        TextField(0, 4, 1, 1, "|");
        TextField(3, 4, 1, 1, "1");
        TextField(5, 4, 1, 1, "|");
        TextField(8, 4, 1, 1, "2");
        TextField(12, 4, 1, 1, "|");
        TextField(27, 4, 1, 1, "3");
        TextField(43, 4, 1, 1, "|");
        TextField(58, 4, 1, 1, "4");
        TextField(74, 4, 1, 1, "|");
        TextField(0, 5, 75, 1, "|----|------|------------------------------|------------------------------|");
    }
    /// <summary>
    /// Read needs the constructor that takes Wydruk, because parent stays null otherwise. Each
    /// value is read from the rectangle Generate wrote it to and is parsed with its target's own
    /// format.
    /// </summary>
    public override void Read() {
        parent.parent.v_nr_strony_String = TextRead(14, 0, 3, 1);
        parent.parent.v_czasdata.CzasData_wydruk = KMPRuntime.Lang.Language.ValStr(TextRead(58, 1, 17, 1), parent.parent.v_czasdata.FormatCzasData_wydruk);
        parent.parent.v_N6.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(TextRead(0, 2, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
    }
}
}
