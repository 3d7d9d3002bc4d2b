/*
 * Narrow, 166-column framed total for one plant that places the WP amounts on row 1 and the
 * matching Um amounts beneath them on row 2. Read fills the same SyZak code, NaZak name and *_Zakl
 * sums as the wide plant form, so either layout yields identical values. The cells Read takes must
 * stay at the coordinates Generate writes.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
	using System;
	using System.Windows.Forms;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;

	public class Report_Ogolem_zaklad_waski : TextOutputForm
	{
		private Ogolem parent;

		public Report_Ogolem_zaklad_waski()
		{
		}

		/// <summary>
		/// Only instances built with this constructor can be read back, because Read dereferences
		/// parent.
		/// </summary>
		public Report_Ogolem_zaklad_waski(Ogolem parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// Four rows: a rule, the code, name and WP amounts, the Um amounts, and a rule.
			return new int[] { 273, 4 };
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 166, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 1, 13, 1, "| O G Ó Ł E M");
			TextField(16, 1, 11, 1, "Z A K Ł A D");
			// The code and name use the same positions as the wide plant form, at columns 29 and
			// 34.
			TextField(29, 1, 3, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField(34, 1, 30, 1, (string)record.Data[1]);
			// Data[2] to Data[6] fill columns 85, 101, 117, 133 and 149, and the closing bar sits
			// at 165.
			TextField(85, 1, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(101, 1, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(117, 1, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(133, 1, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(149, 1, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(165, 1, 1, 1, "|");
			// Row 2 has no heading, so it needs its own opening bar at column 0.
			TextField(0, 2, 1, 1, "|");
			TextField(85, 2, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(101, 2, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(117, 2, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
			// Row 2 has no cell at 133, so Data[10] goes to 149 under the BZ amount, and Data[7]
			// to Data[10] map to 85, 101, 117 and 149.
			TextField(149, 2, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(165, 2, 1, 1, "|");
			TextField(0, 3, 166, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
		}

		public override void Read()
		{
			// The code is kept as raw text, and the name passes through Language.ValStr with
			// NaZak's format.
			parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(29, 1, 3, 1);
			parent.parent.tableAMSZaklLink66.NaZak = Language.ValStr(TextRead(34, 1, 30, 1), parent.parent.tableAMSZaklLink66.FormatNaZak);
			parent.parent.v_S_WP_BO_Zakl.S_Kwota_String = TextRead(85, 1, 15, 1);
			parent.parent.v_S_WP_Milaro_Zakl.S_Kwota_String = TextRead(101, 1, 15, 1);
			parent.parent.v_S_WP_Roz_Zakl.S_Kwota_String = TextRead(117, 1, 15, 1);
			parent.parent.v_S_UB_Okr_Zakl.S_Kwota_String = TextRead(133, 1, 15, 1);
			parent.parent.v_S_WP_BZ_Zakl.S_Kwota_String = TextRead(149, 1, 15, 1);
			// Each row 2 cell is read into the Um variable that pairs with the WP read from the
			// same column on row 1. For example, column 85 gives WP_BO above and Um_BO below.
			parent.parent.v_S_Um_BO_Zakl.S_Kwota_String = TextRead(85, 2, 15, 1);
			parent.parent.v_S_Um_Milaro_Zakl.S_Kwota_String = TextRead(101, 2, 15, 1);
			parent.parent.v_S_Um_Roz_Zakl.S_Kwota_String = TextRead(117, 2, 15, 1);
			parent.parent.v_S_Um_BZ_Zakl.S_Kwota_String = TextRead(149, 2, 15, 1);
		}
	}
}
