/*
 * Prints a two-row, 273-column block for one unit in a narrower grid. Four amount columns run from
 * 49 to 97, and the text sits at 113 with width 100, ending at 212. Row 0, marked "M", holds the
 * number, name, a 3-wide code and four amounts from Data[3] to Data[6]. Row 1, marked "R", holds
 * three amounts and leaves column 65 empty. Read maps the cells back to the v_ZAK_* fields and
 * v_linijka_5 and 6.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W {
public class Report_Ogolem_Zaklad_waski_2_1: TextOutputForm {
private Ogolem parent;

public Report_Ogolem_Zaklad_waski_2_1() {
}

public Report_Ogolem_Zaklad_waski_2_1(Ogolem parent) {
    this.parent = parent;
}

protected override int[] GetSize() {
    return new int[] { 273, 2 };
}

/// <summary>
/// record.Data needs at least 12 strings, indices 0 to 11. Data[2] at column 42 width 3 ends at 45
/// and is not read back.
/// </summary>
protected override void Generate(OutputRecord record) {
    TextField(2, 0, 3, 1, (string)record.Data[0], HorizontalAlign.Right);
    TextField(8, 0, 30, 1, (string)record.Data[1]);
    TextField(42, 0, 3, 1, (string)record.Data[2]);
    TextField(47, 0, 1, 1, "M");
    TextField(49, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
    TextField(65, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
    TextField(81, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
    TextField(97, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
    TextField(113, 0, 100, 1, (string)record.Data[7]);
    TextField(47, 1, 1, 1, "R");
    // Row 1 skips column 65, so Data[9] is printed at 81 and Data[10] at 97.
    TextField(49, 1, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
    TextField(81, 1, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
    TextField(97, 1, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
    TextField(113, 1, 100, 1, (string)record.Data[11]);
}

/// <summary>
/// The column meanings differ from the wide forms. Column 65 on row 0 goes to v_ZAK_Umorzenie, and
/// v_ZAK_Netto comes from column 49 on row 1. For example, the value printed from Data[4] lands in
/// v_ZAK_Umorzenie and Data[8] in v_ZAK_Netto.
/// </summary>
public override void Read() {
    parent.parent.tableAMNKaSTra.SyZak_String = TextRead(2, 0, 3, 1);
    parent.parent.tableAMSZaklLink55.NaZak = Language.ValStr(TextRead(8, 0, 30, 1), parent.parent.tableAMSZaklLink55.FormatNaZak);
    parent.parent.v_ZAK_Brutto.S_Kwota_String = TextRead(49, 0, 15, 1);
    parent.parent.v_ZAK_Umorzenie.S_Kwota_String = TextRead(65, 0, 15, 1);
    parent.parent.v_ZAK_UmBiez_M.S_Kwota_String = TextRead(81, 0, 15, 1);
    parent.parent.v_ZAK_AmBil_M.S_Kwota_String = TextRead(97, 0, 15, 1);
    parent.parent.v_linijka_5 = Language.ValStr(TextRead(113, 0, 100, 1), parent.parent.Formatv_linijka_5);
    // Row 1 has no cell at column 65, so only three amounts and the text are read here.
    parent.parent.v_ZAK_Netto.S_Kwota_String = TextRead(49, 1, 15, 1);
    parent.parent.v_ZAK_UmBiez_R.S_Kwota_String = TextRead(81, 1, 15, 1);
    parent.parent.v_ZAK_AmBil_R.S_Kwota_String = TextRead(97, 1, 15, 1);
    parent.parent.v_linijka_6 = Language.ValStr(TextRead(113, 1, 100, 1), parent.parent.Formatv_linijka_6);
}
}
}
