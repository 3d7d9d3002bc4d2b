/*
 * Defines fixed-width, single-line text layouts for two import records, each a TextOutputForm.
 * Generate writes a record's values into fixed columns, and Read parses the same columns back into
 * the table held by the parent import object. GetSize gives the line's width and height. Each
 * TextField in Generate has a TextRead at identical coordinates, so the two methods must change
 * together or exported lines will no longer read back correctly. Adjacent fields are separated by
 * exactly one blank column.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor;


namespace ZenteNor.iImport_80_136 {
/// <summary>
/// Report_Import_ROBZbiorowka_Import_ROBZbiorowka
///
/// </summary>
public class Report_Import_ROBZbiorowka_Import_ROBZbiorowka : KMPRuntime.Report.TextOutputForm {
        /// <summary>
        /// Import object whose tableROBZbiorowka receives the values parsed by Read; only the
        /// second constructor sets it, so Read needs an instance built with a parent.
        /// </summary>
        Import_ROBZbiorowka parent;

/// <summary>
/// Leaves parent unset; Generate uses only the record passed in, so it works, but Read does not.
/// </summary>
public Report_Import_ROBZbiorowka_Import_ROBZbiorowka() {
}

public Report_Import_ROBZbiorowka_Import_ROBZbiorowka(Import_ROBZbiorowka parent) {
this.parent = parent;
}

/// <summary>
/// Width 388 is where the last column ends: it starts at 373 and is 15 wide, 373 + 15 = 388; height
/// 1 makes every record one text line.
/// </summary>
protected override int[] GetSize() {
int[] result = new int[2];
result[0] = 388;
result[1] = 1;
return result;
}
/// <summary>
/// Places data[i] in order across the line; each element is cast to string, so a non-string value
/// throws InvalidCastException. The fields at columns 12 and 14 use the form's default alignment,
/// the rest are right-aligned.
/// </summary>
protected override void Generate(KMPRuntime.Report.OutputRecord record) {
object[] data = record.Data;
TextField(0, 0, 3, 1, (string)data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(4, 0, 7, 1, (string)data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(12, 0, 1, 1, (string)data[2]);
TextField(14, 0, 6, 1, (string)data[3]);
// From here every field is 15 wide and starts 16 columns after the previous one, e.g. data[5] at
// 21 + 16 = 37, leaving one blank column between fields.
TextField(21, 0, 15, 1, (string)data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(37, 0, 15, 1, (string)data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(53, 0, 15, 1, (string)data[6], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(69, 0, 15, 1, (string)data[7], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(85, 0, 15, 1, (string)data[8], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(101, 0, 15, 1, (string)data[9], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(117, 0, 15, 1, (string)data[10], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(133, 0, 15, 1, (string)data[11], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(149, 0, 15, 1, (string)data[12], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(165, 0, 15, 1, (string)data[13], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(181, 0, 15, 1, (string)data[14], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(197, 0, 15, 1, (string)data[15], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(213, 0, 15, 1, (string)data[16], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(229, 0, 15, 1, (string)data[17], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(245, 0, 15, 1, (string)data[18], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(261, 0, 15, 1, (string)data[19], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(277, 0, 15, 1, (string)data[20], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(293, 0, 15, 1, (string)data[21], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(309, 0, 15, 1, (string)data[22], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(325, 0, 15, 1, (string)data[23], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(341, 0, 15, 1, (string)data[24], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(357, 0, 15, 1, (string)data[25], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(373, 0, 15, 1, (string)data[26], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
}

/// <summary>
/// Reads the columns with the same x and width as Generate and assigns the text into the parent's
/// table, in the same order as data[0] to data[26].
/// </summary>
public override void Read() {
parent.tableROBZbiorowka.SyZak.SY_zakladu_Z_String = TextRead(0, 0, 3, 1);
parent.tableROBZbiorowka.StanKosz.Konto_anal__String = TextRead(4, 0, 7, 1);
parent.tableROBZbiorowka.WNP_String = TextRead(12, 0, 1, 1);
// The only field not stored as raw text: Language.ValStr converts the six characters using the
// table's FormatSySlownik before assignment.
parent.tableROBZbiorowka.SyGrpWNPST.SySlownik = Language.ValStr(TextRead(14, 0, 6, 1), parent.tableROBZbiorowka.SyGrpWNPST.FormatSySlownik);
parent.tableROBZbiorowka.WPBO.S_Kwota_String = TextRead(21, 0, 15, 1);
parent.tableROBZbiorowka.UmBO.S_Kwota_String = TextRead(37, 0, 15, 1);
parent.tableROBZbiorowka.WPPrzych.S_Kwota_String = TextRead(53, 0, 15, 1);
parent.tableROBZbiorowka.UmPrzych.S_Kwota_String = TextRead(69, 0, 15, 1);
parent.tableROBZbiorowka.WPRozch.S_Kwota_String = TextRead(85, 0, 15, 1);
parent.tableROBZbiorowka.UmRozch.S_Kwota_String = TextRead(101, 0, 15, 1);
parent.tableROBZbiorowka.UmBiezUmKor.S_Kwota_String = TextRead(117, 0, 15, 1);
parent.tableROBZbiorowka.Brutto.S_Kwota_String = TextRead(133, 0, 15, 1);
parent.tableROBZbiorowka.Netto.S_Kwota_String = TextRead(149, 0, 15, 1);
parent.tableROBZbiorowka.Umorzenie.S_Kwota_String = TextRead(165, 0, 15, 1);
parent.tableROBZbiorowka.UmBiezmc.S_Kwota_String = TextRead(181, 0, 15, 1);
parent.tableROBZbiorowka.UmBiezrok.S_Kwota_String = TextRead(197, 0, 15, 1);
parent.tableROBZbiorowka.AmBilmc.S_Kwota_String = TextRead(213, 0, 15, 1);
parent.tableROBZbiorowka.AmBilrok.S_Kwota_String = TextRead(229, 0, 15, 1);
parent.tableROBZbiorowka.AmPodmc.S_Kwota_String = TextRead(245, 0, 15, 1);
parent.tableROBZbiorowka.AmPodrok.S_Kwota_String = TextRead(261, 0, 15, 1);
parent.tableROBZbiorowka.AmNKUPmc.S_Kwota_String = TextRead(277, 0, 15, 1);
parent.tableROBZbiorowka.AmNKUProk.S_Kwota_String = TextRead(293, 0, 15, 1);
parent.tableROBZbiorowka.WPBOMM2.S_Kwota_String = TextRead(309, 0, 15, 1);
parent.tableROBZbiorowka.WPPrzychMM2.S_Kwota_String = TextRead(325, 0, 15, 1);
parent.tableROBZbiorowka.UmBOMM2.S_Kwota_String = TextRead(341, 0, 15, 1);
parent.tableROBZbiorowka.UmPrzychMM2.S_Kwota_String = TextRead(357, 0, 15, 1);
parent.tableROBZbiorowka.UmBiezMM2UmKorMM2.S_Kwota_String = TextRead(373, 0, 15, 1);
}
}
/// <summary>
/// Report_Import_ROBStawkiWar_Import_ROBStawkiWar
///
/// </summary>
public class Report_Import_ROBStawkiWar_Import_ROBStawkiWar : KMPRuntime.Report.TextOutputForm {
        /// <summary>
        /// Import object whose tableROBStawkiWar is filled by Read; set only by the second
        /// constructor.
        /// </summary>
        Import_ROBStawkiWar parent;

public Report_Import_ROBStawkiWar_Import_ROBStawkiWar() {
}

public Report_Import_ROBStawkiWar_Import_ROBStawkiWar(Import_ROBStawkiWar parent) {
this.parent = parent;
}

/// <summary>
/// The last field starts at column 33 and is one wide, so the line is 33 + 1 = 34 columns.
/// </summary>
protected override int[] GetSize() {
int[] result = new int[2];
result[0] = 34;
result[1] = 1;
return result;
}
/// <summary>
/// Two-wide data[0], then two 14-wide right-aligned fields at 3 and 18, then a one-character field
/// at 33 in default alignment; gaps of one column separate them.
/// </summary>
protected override void Generate(KMPRuntime.Report.OutputRecord record) {
object[] data = record.Data;
TextField(0, 0, 2, 1, (string)data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(3, 0, 14, 1, (string)data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(18, 0, 14, 1, (string)data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
TextField(33, 0, 1, 1, (string)data[3]);
}

/// <summary>
/// Mirrors Generate column for column, storing each slice as text into the parent table's string
/// properties without conversion here.
/// </summary>
public override void Read() {
parent.tableROBStawkiWar.Mc.Miesiac_String = TextRead(0, 0, 2, 1);
parent.tableROBStawkiWar.AmBil.Cena_String = TextRead(3, 0, 14, 1);
parent.tableROBStawkiWar.AmPod.Cena_String = TextRead(18, 0, 14, 1);
parent.tableROBStawkiWar.Czynny.Tak_Nie_P_String = TextRead(33, 0, 1, 1);
}
}
}
