/*
 * Narrow, 166-column framed grand total that splits the nine amounts over two rows. The WP amounts
 * sit on row 1 and the matching Um amounts on row 2, in the same columns, so each pair is stacked
 * vertically. Read fills the same *_Przeds variables as the wide grand total, so either layout
 * yields the same sums.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
	using System;
	using System.Windows.Forms;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;

	public class Report_Ogolem_wydruk_waski : TextOutputForm
	{
		private Ogolem parent;

		public Report_Ogolem_wydruk_waski()
		{
		}

		/// <summary>
		/// Read reaches the sums through parent.parent, so the instance must be built with this
		/// constructor.
		/// </summary>
		public Report_Ogolem_wydruk_waski(Ogolem parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// Four rows: a rule, the WP amounts, the Um amounts and a rule. The frame spans
			// columns 0 to 165.
			return new int[] { 273, 4 };
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 166, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 1, 13, 1, "| O G Ó Ł E M");
			TextField(16, 1, 11, 1, "W Y D R U K");
			// The narrow amount columns start at 85 and step by 16 through 101, 117 and 133 to
			// 149, and the closing bar sits at 165.
			TextField(85, 1, 15, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField(101, 1, 15, 1, (string)record.Data[1], HorizontalAlign.Right);
			TextField(117, 1, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(133, 1, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(149, 1, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(165, 1, 1, 1, "|");
			// Row 2 has no heading, so it gets its own opening bar at column 0.
			TextField(0, 2, 1, 1, "|");
			TextField(85, 2, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(101, 2, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(117, 2, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
			// Row 2 has no cell at column 133, so Data[8] goes to 149. Data[5] to Data[8]
			// therefore map to columns 85, 101, 117 and 149.
			TextField(149, 2, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(165, 2, 1, 1, "|");
			TextField(0, 3, 166, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
		}

		public override void Read()
		{
			parent.parent.v_S_WP_BO_Przeds.S_Kwota_String = TextRead(85, 1, 15, 1);
			parent.parent.v_S_WP_Milaro_Przeds.S_Kwota_String = TextRead(101, 1, 15, 1);
			parent.parent.v_S_WP_Roz_Przeds.S_Kwota_String = TextRead(117, 1, 15, 1);
			parent.parent.v_S_UB_Okr_Przeds.S_Kwota_String = TextRead(133, 1, 15, 1);
			parent.parent.v_S_WP_BZ_Przeds.S_Kwota_String = TextRead(149, 1, 15, 1);
			// Row 2 cells feed the Um variables, paired by column with the WP read from row 1. For
			// example, column 101 gives WP_Milaro from row 1 and Um_Milaro from row 2.
			parent.parent.v_S_Um_BO_Przeds.S_Kwota_String = TextRead(85, 2, 15, 1);
			parent.parent.v_S_Um_Milaro_Przeds.S_Kwota_String = TextRead(101, 2, 15, 1);
			parent.parent.v_S_Um_Roz_Przeds.S_Kwota_String = TextRead(117, 2, 15, 1);
			parent.parent.v_S_Um_BZ_Przeds.S_Kwota_String = TextRead(149, 2, 15, 1);
		}
	}
}
