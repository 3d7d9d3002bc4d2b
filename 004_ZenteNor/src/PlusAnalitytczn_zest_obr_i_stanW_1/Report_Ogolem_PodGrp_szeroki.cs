/*
 * Prints a subgroup total on one row, with a 272-wide free row under it, and reads the name and
 * nine amounts back. The heading "PODGRUPA" is a constant, so record data starts at the code:
 * Data[0] is the code, Data[1] the name, Data[2] to Data[10] the amounts and Data[11] the free
 * row. Read puts the name on the Ogolem parent and the amounts on the *_PodGrp variables of
 * parent.parent.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
	using System;
	using System.Windows.Forms;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;

	public class Report_Ogolem_PodGrp_szeroki : TextOutputForm
	{
		private Ogolem parent;

		public Report_Ogolem_PodGrp_szeroki()
		{
		}

		/// <summary>
		/// Only instances built here can be read back, because Read dereferences parent.
		/// </summary>
		public Report_Ogolem_PodGrp_szeroki(Ogolem parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// Two rows, 273 columns: the totals on row 0 and the free field on row 1.
			return new int[] { 273, 2 };
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(1, 0, 11, 1, "O G Ó Ł E M");
			TextField(14, 0, 8, 1, "PODGRUPA");
			// The code cell is only 2 wide and right-aligned, so a one-character code such as 7
			// prints as " 7" in columns 24 and 25.
			TextField(24, 0, 2, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField(31, 0, 60, 1, (string)record.Data[1]);
			// Amounts run from column 105 in steps of 16, the same columns the other wide totals
			// use, so the figures line up down the page.
			TextField(105, 0, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(121, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(137, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(153, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(169, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(185, 0, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(201, 0, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(217, 0, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(233, 0, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(0, 1, 272, 1, (string)record.Data[11]);
		}

		public override void Read()
		{
			// The name is written into tableSPodGrLink8.Nazwa.S_Opis on parent itself, not on
			// parent.parent, after being converted with that field's FormatS_Opis.
			parent.tableSPodGrLink8.Nazwa.S_Opis = Language.ValStr(TextRead(31, 0, 60, 1), parent.tableSPodGrLink8.Nazwa.FormatS_Opis);
			parent.parent.v_S_WP_BO_PodGrp.S_Kwota_String = TextRead(105, 0, 15, 1);
			parent.parent.v_S_Um_BO_PodGrp.S_Kwota_String = TextRead(121, 0, 15, 1);
			parent.parent.v_S_WP_Milaro_PodGrp.S_Kwota_String = TextRead(137, 0, 15, 1);
			parent.parent.v_S_Um_Milaro_PodGrp.S_Kwota_String = TextRead(153, 0, 15, 1);
			parent.parent.v_S_WP_Roz_PodGrp.S_Kwota_String = TextRead(169, 0, 15, 1);
			parent.parent.v_S_Um_Roz_PodGrp.S_Kwota_String = TextRead(185, 0, 15, 1);
			parent.parent.v_S_UB_Okr_PodGrp.S_Kwota_String = TextRead(201, 0, 15, 1);
			parent.parent.v_S_WP_BZ_PodGrp.S_Kwota_String = TextRead(217, 0, 15, 1);
			parent.parent.v_S_Um_BZ_PodGrp.S_Kwota_String = TextRead(233, 0, 15, 1);
		}
	}
}
