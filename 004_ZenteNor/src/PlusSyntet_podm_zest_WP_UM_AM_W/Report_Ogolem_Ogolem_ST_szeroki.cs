/*
 * Prints one 273-column row of fixed-position text: two fixed labels, seven right-aligned amounts
 * from record.Data[0] to Data[6] and a 100-wide text from Data[7]. Read takes the same cells back
 * into the v_OG_ST_* amount fields and v_linijka_1 of parent.parent. Generate and Read must stay
 * in step, because each TextRead repeats the column, row and width of the TextField whose value it
 * recovers.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W {
public class Report_Ogolem_Ogolem_ST_szeroki: TextOutputForm {
private Ogolem parent;

public Report_Ogolem_Ogolem_ST_szeroki() {
}

public Report_Ogolem_Ogolem_ST_szeroki(Ogolem parent) {
    this.parent = parent;
}

/// <summary>
/// One row, 273 wide; the last field starts at column 161 and spans 100 columns, so it ends at 260
/// and fits.
/// </summary>
protected override int[] GetSize() {
    return new int[] { 273, 1 };
}

/// <summary>
/// Each label's width equals its character count: "O G Ó Ł E M" is 11 characters at column 8,
/// "środki trwałe" is 13 at column 22. Every Data entry is cast to string, so a non-string element
/// throws InvalidCastException.
/// </summary>
protected override void Generate(OutputRecord record) {
    TextField(8, 0, 11, 1, "O G Ó Ł E M");
    TextField(22, 0, 13, 1, "środki trwałe");
    TextField(49, 0, 15, 1, (string)record.Data[0], HorizontalAlign.Right);
    TextField(65, 0, 15, 1, (string)record.Data[1], HorizontalAlign.Right);
    TextField(81, 0, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
    TextField(97, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
    TextField(113, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
    TextField(129, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
    TextField(145, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
    TextField(161, 0, 100, 1, (string)record.Data[7]);
}

/// <summary>
/// Needs an instance built with an Ogolem, because every assignment goes through parent.parent; the
/// two labels are not read back. Amounts are stored as raw text in S_Kwota_String, while the
/// free-text column goes through Language.ValStr with its format field.
/// </summary>
public override void Read() {
    parent.parent.v_OG_ST_Brutto.S_Kwota_String = TextRead(49, 0, 15, 1);
    parent.parent.v_OG_ST_Netto.S_Kwota_String = TextRead(65, 0, 15, 1);
    parent.parent.v_OG_ST_Umorzenie.S_Kwota_String = TextRead(81, 0, 15, 1);
    parent.parent.v_OG_ST_UmBiez_M.S_Kwota_String = TextRead(97, 0, 15, 1);
    parent.parent.v_OG_ST_UmBiez_R.S_Kwota_String = TextRead(113, 0, 15, 1);
    parent.parent.v_OG_ST_AmBil_M.S_Kwota_String = TextRead(129, 0, 15, 1);
    parent.parent.v_OG_ST_AmBil_R.S_Kwota_String = TextRead(145, 0, 15, 1);
    parent.parent.v_linijka_1 = Language.ValStr(TextRead(161, 0, 100, 1), parent.parent.Formatv_linijka_1);
}
}
}
