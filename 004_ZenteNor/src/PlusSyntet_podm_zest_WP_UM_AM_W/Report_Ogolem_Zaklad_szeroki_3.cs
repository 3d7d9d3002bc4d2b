/*
 * Prints a three-row block per unit, 273 columns wide. Row 0 holds the unit number, the name and
 * the "ST" amounts; row 1 holds the " WNP" amounts; row 2 holds the " Razem z-d" amounts. Each row
 * has seven right-aligned amounts and a 100-wide text. record.Data is consumed in order: Data[0]
 * and Data[1] go to the number and name, Data[2] to Data[9] to row 0, Data[10] to Data[17] to row
 * 1 and Data[18] to Data[25] to row 2, so it must hold at least 26 strings. Read walks the same
 * cells back into parent.parent. Row 0 goes to v_ZAK_ST_*, row 1 to v_ZAK_WNP_*, row 2 to v_ZAK_*
 * totals, and the texts go to v_linijka_1 to 3.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W {
public class Report_Ogolem_Zaklad_szeroki_3: TextOutputForm {
private Ogolem parent;

public Report_Ogolem_Zaklad_szeroki_3() {
}

public Report_Ogolem_Zaklad_szeroki_3(Ogolem parent) {
    this.parent = parent;
}

/// <summary>
/// Height 3 matches the row indices 0 to 2 used below.
/// </summary>
protected override int[] GetSize() {
    return new int[] { 273, 3 };
}

/// <summary>
/// The three row labels all end just before column 48: "ST" at 45+3, " WNP" at 43+5 and " Razem
/// z-d" at 37+11 each give 48. Column 48 stays blank before the first amount at 49. Moving a label
/// means keeping that sum.
/// </summary>
protected override void Generate(OutputRecord record) {
    TextField(2, 0, 3, 1, (string)record.Data[0], HorizontalAlign.Right);
    TextField(8, 0, 30, 1, (string)record.Data[1]);
    TextField(45, 0, 3, 1, "ST");
    TextField(49, 0, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
    TextField(65, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
    TextField(81, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
    TextField(97, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
    TextField(113, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
    TextField(129, 0, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
    TextField(145, 0, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
    TextField(161, 0, 100, 1, (string)record.Data[9]);
    // Row 1 has no number or name; only the label, amounts and text are printed.
    TextField(43, 1, 5, 1, " WNP");
    TextField(49, 1, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
    TextField(65, 1, 15, 1, (string)record.Data[11], HorizontalAlign.Right);
    TextField(81, 1, 15, 1, (string)record.Data[12], HorizontalAlign.Right);
    TextField(97, 1, 15, 1, (string)record.Data[13], HorizontalAlign.Right);
    TextField(113, 1, 15, 1, (string)record.Data[14], HorizontalAlign.Right);
    TextField(129, 1, 15, 1, (string)record.Data[15], HorizontalAlign.Right);
    TextField(145, 1, 15, 1, (string)record.Data[16], HorizontalAlign.Right);
    TextField(161, 1, 100, 1, (string)record.Data[17]);
    TextField(37, 2, 11, 1, " Razem z-d");
    TextField(49, 2, 15, 1, (string)record.Data[18], HorizontalAlign.Right);
    TextField(65, 2, 15, 1, (string)record.Data[19], HorizontalAlign.Right);
    TextField(81, 2, 15, 1, (string)record.Data[20], HorizontalAlign.Right);
    TextField(97, 2, 15, 1, (string)record.Data[21], HorizontalAlign.Right);
    TextField(113, 2, 15, 1, (string)record.Data[22], HorizontalAlign.Right);
    TextField(129, 2, 15, 1, (string)record.Data[23], HorizontalAlign.Right);
    TextField(145, 2, 15, 1, (string)record.Data[24], HorizontalAlign.Right);
    TextField(161, 2, 100, 1, (string)record.Data[25]);
}

/// <summary>
/// Needs the Ogolem constructor, since each line dereferences parent.parent. The three labels are
/// not read back.
/// </summary>
public override void Read() {
    parent.parent.tableAMNKaSTra.SyZak_String = TextRead(2, 0, 3, 1);
    parent.parent.tableAMSZaklLink55.NaZak = Language.ValStr(TextRead(8, 0, 30, 1), parent.parent.tableAMSZaklLink55.FormatNaZak);
    parent.parent.v_ZAK_ST_Brutto.S_Kwota_String = TextRead(49, 0, 15, 1);
    parent.parent.v_ZAK_ST_Netto.S_Kwota_String = TextRead(65, 0, 15, 1);
    parent.parent.v_ZAK_ST_Umorzenie.S_Kwota_String = TextRead(81, 0, 15, 1);
    parent.parent.v_ZAK_ST_UmBiez_M.S_Kwota_String = TextRead(97, 0, 15, 1);
    parent.parent.v_ZAK_ST_UmBiez_R.S_Kwota_String = TextRead(113, 0, 15, 1);
    parent.parent.v_ZAK_ST_AmBil_M.S_Kwota_String = TextRead(129, 0, 15, 1);
    parent.parent.v_ZAK_ST_AmBil_R.S_Kwota_String = TextRead(145, 0, 15, 1);
    // Row 0's text fills v_linijka_1, the same field the Ogolem_ST form writes.
    parent.parent.v_linijka_1 = Language.ValStr(TextRead(161, 0, 100, 1), parent.parent.Formatv_linijka_1);
    parent.parent.v_ZAK_WNP_Brutto.S_Kwota_String = TextRead(49, 1, 15, 1);
    parent.parent.v_ZAK_WNP_Netto.S_Kwota_String = TextRead(65, 1, 15, 1);
    parent.parent.v_ZAK_WNP_Umorzenie.S_Kwota_String = TextRead(81, 1, 15, 1);
    parent.parent.v_ZAK_WNP_UmBiez_M.S_Kwota_String = TextRead(97, 1, 15, 1);
    parent.parent.v_ZAK_WNP_UmBiez_R.S_Kwota_String = TextRead(113, 1, 15, 1);
    parent.parent.v_ZAK_WNP_AmBil_M.S_Kwota_String = TextRead(129, 1, 15, 1);
    parent.parent.v_ZAK_WNP_AmBil_R.S_Kwota_String = TextRead(145, 1, 15, 1);
    // Row 1's text fills v_linijka_2, shared with the Ogolem_WNP form.
    parent.parent.v_linijka_2 = Language.ValStr(TextRead(161, 1, 100, 1), parent.parent.Formatv_linijka_2);
    parent.parent.v_ZAK_Brutto.S_Kwota_String = TextRead(49, 2, 15, 1);
    parent.parent.v_ZAK_Netto.S_Kwota_String = TextRead(65, 2, 15, 1);
    parent.parent.v_ZAK_Umorzenie.S_Kwota_String = TextRead(81, 2, 15, 1);
    parent.parent.v_ZAK_UmBiez_M.S_Kwota_String = TextRead(97, 2, 15, 1);
    parent.parent.v_ZAK_UmBiez_R.S_Kwota_String = TextRead(113, 2, 15, 1);
    parent.parent.v_ZAK_AmBil_M.S_Kwota_String = TextRead(129, 2, 15, 1);
    parent.parent.v_ZAK_AmBil_R.S_Kwota_String = TextRead(145, 2, 15, 1);
    // Row 2 fills the same v_ZAK_* totals and v_linijka_3 as Zaklad_szeroki_1_1, so the two forms
    // cannot disagree on where these values go.
    parent.parent.v_linijka_3 = Language.ValStr(TextRead(161, 2, 100, 1), parent.parent.Formatv_linijka_3);
}
}
}
