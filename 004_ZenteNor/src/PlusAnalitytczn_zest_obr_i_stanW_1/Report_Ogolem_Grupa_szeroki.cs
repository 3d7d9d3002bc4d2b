/*
 * Lays out a three-row text block, 273 columns wide, with a group total line between two free
 * rows, and reads its nine amount cells back into per-group sum variables reached through
 * parent.parent. Generate writes record.Data[0] to Data[12] into fixed cells, and Read takes text
 * from those same coordinates. The column offsets in the two methods must therefore change
 * together.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
	using System;
	using System.Windows.Forms;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;

	public class Report_Ogolem_Grupa_szeroki : TextOutputForm
	{
		private Ogolem parent;

		public Report_Ogolem_Grupa_szeroki()
		{
		}

		/// <summary>
		/// Read reaches the sum variables through this Ogolem instance, so only forms built with
		/// this constructor can be read back; the parameterless one leaves parent null.
		/// </summary>
		public Report_Ogolem_Grupa_szeroki(Ogolem parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// 273 columns by 3 rows: row 0 and row 2 each hold one 272-wide field covering columns
			// 0 to 271, and the totals sit on row 1.
			return new int[] { 273, 3 };
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(1, 1, 11, 1, "O G Ó Ł E M");
			TextField(14, 1, 9, 1, "G R U P A");
			TextField(24, 1, 6, 1, (string)record.Data[1]);
			TextField(31, 1, 60, 1, (string)record.Data[2]);
			// Amount cells are 15 wide and right-aligned and start every 16 columns (105, 121, …
			// 233), so one blank column separates them and the ninth ends at column 247.
			TextField(105, 1, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(121, 1, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(137, 1, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(153, 1, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(169, 1, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(185, 1, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(201, 1, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(217, 1, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(233, 1, 15, 1, (string)record.Data[11], HorizontalAlign.Right);
			TextField(0, 2, 272, 1, (string)record.Data[12]);
		}

		public override void Read()
		{
			// Read takes back only the nine amounts, from the cells where Generate wrote Data[3]
			// to Data[11]; the group code, the name and both free rows are not read.
			parent.parent.v_S_WP_BO_Grp.S_Kwota_String = TextRead(105, 1, 15, 1);
			parent.parent.v_S_Um_BO_Grp.S_Kwota_String = TextRead(121, 1, 15, 1);
			parent.parent.v_S_WP_Milaro_Grp.S_Kwota_String = TextRead(137, 1, 15, 1);
			parent.parent.v_S_Um_Milaro_Grp.S_Kwota_String = TextRead(153, 1, 15, 1);
			parent.parent.v_S_WP_Roz_Grp.S_Kwota_String = TextRead(169, 1, 15, 1);
			parent.parent.v_S_Um_Roz_Grp.S_Kwota_String = TextRead(185, 1, 15, 1);
			parent.parent.v_S_UB_Okr_Grp.S_Kwota_String = TextRead(201, 1, 15, 1);
			parent.parent.v_S_WP_BZ_Grp.S_Kwota_String = TextRead(217, 1, 15, 1);
			parent.parent.v_S_Um_BZ_Grp.S_Kwota_String = TextRead(233, 1, 15, 1);
		}
	}
}
