/*
 * Lays out one 388-column text line per record and reads it back. Generate places record.Data[0]
 * through Data[26] at fixed columns, and Read parses each of the same column ranges into a field
 * of parent.tableROBZbiorowka, so any column change must be made in both methods. Four leading
 * fields of widths 3, 7, 1 and 6 are followed by 23 amount fields, each 15 wide, with one blank
 * column between fields.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_80_136
{
	public class Report_Export_ROBZbiorowka_Export_ROBZbiorowka : TextOutputForm
	{
		/// <summary>
		/// Holds the table that Read writes into; only the constructor taking a parent sets it, so
		/// Read needs an instance built that way.
		/// </summary>
		private Export_ROBZbiorowka parent;

		public Report_Export_ROBZbiorowka_Export_ROBZbiorowka()
		{
		}

		public Report_Export_ROBZbiorowka_Export_ROBZbiorowka(Export_ROBZbiorowka parent) : base()
		{
			this.parent = parent;
		}

		/// <summary>
		/// 388 is the last amount field's start (373) plus its width (15), and each record takes
		/// one row.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] {
				388,
    			1};
		}

		protected override void Generate(OutputRecord record) 
		{
			// Each field starts one column past the previous field's end: 0+3+1=4, 4+7+1=12,
			// 12+1+1=14, 14+6+1=21. After that, each amount starts 16 after the previous one, so
			// Data[26] lands at 21+22*16=373.
			TextField(0, 0, 3, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField(4, 0, 7, 1, (string)record.Data[1], HorizontalAlign.Right);
			// Data[2] and Data[3] take the default alignment, while every other field is
			// right-aligned.
			TextField(12, 0, 1, 1, (string)record.Data[2]);
			TextField(14, 0, 6, 1, (string)record.Data[3]);
			TextField(21, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(37, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(53, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(69, 0, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(85, 0, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(101, 0, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(117, 0, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(133, 0, 15, 1, (string)record.Data[11], HorizontalAlign.Right);
			TextField(149, 0, 15, 1, (string)record.Data[12], HorizontalAlign.Right);
			TextField(165, 0, 15, 1, (string)record.Data[13], HorizontalAlign.Right);
			TextField(181, 0, 15, 1, (string)record.Data[14], HorizontalAlign.Right);
			TextField(197, 0, 15, 1, (string)record.Data[15], HorizontalAlign.Right);
			TextField(213, 0, 15, 1, (string)record.Data[16], HorizontalAlign.Right);
			TextField(229, 0, 15, 1, (string)record.Data[17], HorizontalAlign.Right);
			TextField(245, 0, 15, 1, (string)record.Data[18], HorizontalAlign.Right);
			TextField(261, 0, 15, 1, (string)record.Data[19], HorizontalAlign.Right);
			TextField(277, 0, 15, 1, (string)record.Data[20], HorizontalAlign.Right);
			TextField(293, 0, 15, 1, (string)record.Data[21], HorizontalAlign.Right);
			TextField(309, 0, 15, 1, (string)record.Data[22], HorizontalAlign.Right);
			TextField(325, 0, 15, 1, (string)record.Data[23], HorizontalAlign.Right);
			TextField(341, 0, 15, 1, (string)record.Data[24], HorizontalAlign.Right);
			TextField(357, 0, 15, 1, (string)record.Data[25], HorizontalAlign.Right);
			TextField(373, 0, 15, 1, (string)record.Data[26], HorizontalAlign.Right);
		}

		public override void Read()
		{
			// Each TextRead uses the same start and width that Generate used for the matching Data
			// index, from Data[0] here through Data[26] at column 373.
			parent.tableROBZbiorowka.SyZak.SY_zakladu_Z_String = TextRead(0, 0, 3, 1);
			parent.tableROBZbiorowka.StanKosz.Konto_anal__String = TextRead(4, 0, 7, 1);
			parent.tableROBZbiorowka.WNP_String = TextRead(12, 0, 1, 1);
			// Unlike the other fields, this value is not assigned as a string. It is converted by
			// Language.ValStr with the field's FormatSySlownik before being stored in SySlownik.
			parent.tableROBZbiorowka.SyGrpWNPST.SySlownik = Language.ValStr(TextRead(14, 0, 6, 1), parent.tableROBZbiorowka.SyGrpWNPST.FormatSySlownik);
			// From here on, each amount goes through its S_Kwota_String setter, in the same order
			// as Data[4] to Data[26].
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
}
