/*
 * Prints one 273-column row for a single unit: a right-aligned 3-wide number, a 30-wide name, a
 * 3-wide code, seven amounts and a 100-wide text, taken from record.Data[0] to Data[10]. Read
 * recovers the number into tableAMNKaSTra.SyZak_String, the name into tableAMSZaklLink55.NaZak,
 * and the amounts and text into the v_ZAK_* fields and v_linijka_3 of parent.parent. The amount
 * columns match the Ogolem forms, so these rows line up under them.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W {
public class Report_Ogolem_Zaklad_szeroki_1_1: TextOutputForm {
private Ogolem parent;

public Report_Ogolem_Zaklad_szeroki_1_1() {
}

public Report_Ogolem_Zaklad_szeroki_1_1(Ogolem parent) {
    this.parent = parent;
}

protected override int[] GetSize() {
    return new int[] { 273, 1 };
}

/// <summary>
/// Data[2] sits at column 44 with width 3 and ends at column 46. No TextRead targets it, so Read
/// never recovers it.
/// </summary>
protected override void Generate(OutputRecord record) {
    TextField(2, 0, 3, 1, (string)record.Data[0], HorizontalAlign.Right);
    TextField(8, 0, 30, 1, (string)record.Data[1]);
    TextField(44, 0, 3, 1, (string)record.Data[2]);
    TextField(49, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
    TextField(65, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
    TextField(81, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
    TextField(97, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
    TextField(113, 0, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
    TextField(129, 0, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
    TextField(145, 0, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
    TextField(161, 0, 100, 1, (string)record.Data[10]);
}

/// <summary>
/// Fills the same v_ZAK_* totals and v_linijka_3 that Zaklad_szeroki_3 fills from its third row.
/// The name passes through Language.ValStr with FormatNaZak, while the number is assigned as raw
/// text.
/// </summary>
public override void Read() {
    parent.parent.tableAMNKaSTra.SyZak_String = TextRead(2, 0, 3, 1);
    parent.parent.tableAMSZaklLink55.NaZak = Language.ValStr(TextRead(8, 0, 30, 1), parent.parent.tableAMSZaklLink55.FormatNaZak);
    parent.parent.v_ZAK_Brutto.S_Kwota_String = TextRead(49, 0, 15, 1);
    parent.parent.v_ZAK_Netto.S_Kwota_String = TextRead(65, 0, 15, 1);
    parent.parent.v_ZAK_Umorzenie.S_Kwota_String = TextRead(81, 0, 15, 1);
    parent.parent.v_ZAK_UmBiez_M.S_Kwota_String = TextRead(97, 0, 15, 1);
    parent.parent.v_ZAK_UmBiez_R.S_Kwota_String = TextRead(113, 0, 15, 1);
    parent.parent.v_ZAK_AmBil_M.S_Kwota_String = TextRead(129, 0, 15, 1);
    parent.parent.v_ZAK_AmBil_R.S_Kwota_String = TextRead(145, 0, 15, 1);
    parent.parent.v_linijka_3 = Language.ValStr(TextRead(161, 0, 100, 1), parent.parent.Formatv_linijka_3);
}
}
}
