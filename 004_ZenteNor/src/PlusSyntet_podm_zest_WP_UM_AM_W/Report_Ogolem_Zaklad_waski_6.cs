/*
 * Prints a six-row, 273-column block per unit in the narrow grid. The rows come in M/R pairs: "ST"
 * on rows 0 and 1, "WNP" on rows 2 and 3, "Razem z-d" on rows 4 and 5. M rows have four amounts at
 * 49, 65, 81 and 97, and R rows have three, leaving 65 empty. Every row ends with a 100-wide text
 * at 113. record.Data supplies 29 strings in print order. Read sends each pair to the v_ZAK_ST_*,
 * v_ZAK_WNP_* and v_ZAK_* fields and the six texts to v_linijka_1 to 6 of parent.parent.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W {
public class Report_Ogolem_Zaklad_waski_6: TextOutputForm {
private Ogolem parent;

public Report_Ogolem_Zaklad_waski_6() {
}

public Report_Ogolem_Zaklad_waski_6(Ogolem parent) {
    this.parent = parent;
}

/// <summary>
/// Height 6 matches row indices 0 to 5.
/// </summary>
protected override int[] GetSize() {
    return new int[] { 273, 6 };
}

/// <summary>
/// The group labels all end at column 45: "ST" at 43+2, "WNP" at 42+3 and "Razem z-d" at 36+9 each
/// give 45. The M/R marker then sits alone at 47.
/// </summary>
protected override void Generate(OutputRecord record) {
    TextField(2, 0, 3, 1, (string)record.Data[0], HorizontalAlign.Right);
    TextField(8, 0, 30, 1, (string)record.Data[1]);
    TextField(43, 0, 2, 1, "ST");
    TextField(47, 0, 1, 1, "M");
    TextField(49, 0, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
    TextField(65, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
    TextField(81, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
    TextField(97, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
    TextField(113, 0, 100, 1, (string)record.Data[6]);
    // R rows print three amounts, so the Data index advances by four per R row (three amounts plus
    // text) and by five per M row.
    TextField(47, 1, 1, 1, "R");
    TextField(49, 1, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
    TextField(81, 1, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
    TextField(97, 1, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
    TextField(113, 1, 100, 1, (string)record.Data[10]);
    TextField(42, 2, 3, 1, "WNP");
    TextField(47, 2, 1, 1, "M");
    TextField(49, 2, 15, 1, (string)record.Data[11], HorizontalAlign.Right);
    TextField(65, 2, 15, 1, (string)record.Data[12], HorizontalAlign.Right);
    TextField(81, 2, 15, 1, (string)record.Data[13], HorizontalAlign.Right);
    TextField(97, 2, 15, 1, (string)record.Data[14], HorizontalAlign.Right);
    TextField(113, 2, 100, 1, (string)record.Data[15]);
    TextField(47, 3, 1, 1, "R");
    TextField(49, 3, 15, 1, (string)record.Data[16], HorizontalAlign.Right);
    TextField(81, 3, 15, 1, (string)record.Data[17], HorizontalAlign.Right);
    TextField(97, 3, 15, 1, (string)record.Data[18], HorizontalAlign.Right);
    TextField(113, 3, 100, 1, (string)record.Data[19]);
    // The "Razem z-d" pair takes Data[20] to Data[28], so the record must hold at least 29
    // elements.
    TextField(36, 4, 9, 1, "Razem z-d");
    TextField(47, 4, 1, 1, "M");
    TextField(49, 4, 15, 1, (string)record.Data[20], HorizontalAlign.Right);
    TextField(65, 4, 15, 1, (string)record.Data[21], HorizontalAlign.Right);
    TextField(81, 4, 15, 1, (string)record.Data[22], HorizontalAlign.Right);
    TextField(97, 4, 15, 1, (string)record.Data[23], HorizontalAlign.Right);
    TextField(113, 4, 100, 1, (string)record.Data[24]);
    TextField(47, 5, 1, 1, "R");
    TextField(49, 5, 15, 1, (string)record.Data[25], HorizontalAlign.Right);
    TextField(81, 5, 15, 1, (string)record.Data[26], HorizontalAlign.Right);
    TextField(97, 5, 15, 1, (string)record.Data[27], HorizontalAlign.Right);
    TextField(113, 5, 100, 1, (string)record.Data[28]);
}

/// <summary>
/// Requires an instance built with an Ogolem. No label or M/R marker is read back; only the number,
/// name, amounts and texts are.
/// </summary>
public override void Read() {
    parent.parent.tableAMNKaSTra.SyZak_String = TextRead(2, 0, 3, 1);
    parent.parent.tableAMSZaklLink55.NaZak = Language.ValStr(TextRead(8, 0, 30, 1), parent.parent.tableAMSZaklLink55.FormatNaZak);
    parent.parent.v_ZAK_ST_Brutto.S_Kwota_String = TextRead(49, 0, 15, 1);
    parent.parent.v_ZAK_ST_Umorzenie.S_Kwota_String = TextRead(65, 0, 15, 1);
    parent.parent.v_ZAK_ST_UmBiez_M.S_Kwota_String = TextRead(81, 0, 15, 1);
    parent.parent.v_ZAK_ST_AmBil_M.S_Kwota_String = TextRead(97, 0, 15, 1);
    parent.parent.v_linijka_1 = Language.ValStr(TextRead(113, 0, 100, 1), parent.parent.Formatv_linijka_1);
    // As in Zaklad_waski_2_1, Netto comes from column 49 on an R row and Umorzenie from column 65
    // on the M row. This is not the order the wide forms use.
    parent.parent.v_ZAK_ST_Netto.S_Kwota_String = TextRead(49, 1, 15, 1);
    parent.parent.v_ZAK_ST_UmBiez_R.S_Kwota_String = TextRead(81, 1, 15, 1);
    parent.parent.v_ZAK_ST_AmBil_R.S_Kwota_String = TextRead(97, 1, 15, 1);
    parent.parent.v_linijka_2 = Language.ValStr(TextRead(113, 1, 100, 1), parent.parent.Formatv_linijka_2);
    // The WNP pair is read from rows 2 and 3. Its texts land in v_linijka_3 and v_linijka_4, which
    // the wide forms use for other rows.
    parent.parent.v_ZAK_WNP_Brutto.S_Kwota_String = TextRead(49, 2, 15, 1);
    parent.parent.v_ZAK_WNP_Umorzenie.S_Kwota_String = TextRead(65, 2, 15, 1);
    parent.parent.v_ZAK_WNP_UmBiez_M.S_Kwota_String = TextRead(81, 2, 15, 1);
    parent.parent.v_ZAK_WNP_AmBil_M.S_Kwota_String = TextRead(97, 2, 15, 1);
    parent.parent.v_linijka_3 = Language.ValStr(TextRead(113, 2, 100, 1), parent.parent.Formatv_linijka_3);
    parent.parent.v_ZAK_WNP_Netto.S_Kwota_String = TextRead(49, 3, 15, 1);
    parent.parent.v_ZAK_WNP_UmBiez_R.S_Kwota_String = TextRead(81, 3, 15, 1);
    parent.parent.v_ZAK_WNP_AmBil_R.S_Kwota_String = TextRead(97, 3, 15, 1);
    parent.parent.v_linijka_4 = Language.ValStr(TextRead(113, 3, 100, 1), parent.parent.Formatv_linijka_4);
    // Rows 4 and 5 fill the same v_ZAK_* totals and v_linijka_5 and 6 as Zaklad_waski_2_1, so both
    // narrow forms write one shared set of fields.
    parent.parent.v_ZAK_Brutto.S_Kwota_String = TextRead(49, 4, 15, 1);
    parent.parent.v_ZAK_Umorzenie.S_Kwota_String = TextRead(65, 4, 15, 1);
    parent.parent.v_ZAK_UmBiez_M.S_Kwota_String = TextRead(81, 4, 15, 1);
    parent.parent.v_ZAK_AmBil_M.S_Kwota_String = TextRead(97, 4, 15, 1);
    parent.parent.v_linijka_5 = Language.ValStr(TextRead(113, 4, 100, 1), parent.parent.Formatv_linijka_5);
    parent.parent.v_ZAK_Netto.S_Kwota_String = TextRead(49, 5, 15, 1);
    parent.parent.v_ZAK_UmBiez_R.S_Kwota_String = TextRead(81, 5, 15, 1);
    parent.parent.v_ZAK_AmBil_R.S_Kwota_String = TextRead(97, 5, 15, 1);
    parent.parent.v_linijka_6 = Language.ValStr(TextRead(113, 5, 100, 1), parent.parent.Formatv_linijka_6);
}
}
}
