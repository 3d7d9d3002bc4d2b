/*
 * Draws a framed three-row grand total for the whole printout and reads its nine amounts back. It
 * has only a fixed heading, with no code or name, so record data starts directly at the amounts.
 * Read stores them in the *_Przeds sum variables on parent.parent. The narrow variant of this form
 * fills the same variables.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
	using System;
	using System.Windows.Forms;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;

	public class Report_Ogolem_wydruk_szeroki : TextOutputForm
	{
		private Ogolem parent;

		public Report_Ogolem_wydruk_szeroki()
		{
		}

		/// <summary>
		/// Read dereferences parent, so only instances made with this constructor can be read.
		/// </summary>
		public Report_Ogolem_wydruk_szeroki(Ogolem parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// Three rows: a rule, the totals, and a rule. The frame occupies columns 0 to 251 of
			// the 273.
			return new int[] { 273, 3 };
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 252, 1, "|----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 1, 13, 1, "| O G Ó Ł E M");
			TextField(16, 1, 11, 1, "W Y D R U K");
			// Amount i (Data[i]) sits at column 105 + 16 × i, so for example Data[4] lands at 169
			// and Data[8] at 233.
			TextField(105, 1, 15, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField(121, 1, 15, 1, (string)record.Data[1], HorizontalAlign.Right);
			TextField(137, 1, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(153, 1, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(169, 1, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(185, 1, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(201, 1, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(217, 1, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(233, 1, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
			// This bar closes row 1 at column 251, level with the right ends of both rules.
			TextField(251, 1, 1, 1, "|");
			TextField(0, 2, 252, 1, "|----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
		}

		public override void Read()
		{
			// The reads follow the same column order as Generate, so the WP and Um values
			// alternate exactly as the cells do.
			parent.parent.v_S_WP_BO_Przeds.S_Kwota_String = TextRead(105, 1, 15, 1);
			parent.parent.v_S_Um_BO_Przeds.S_Kwota_String = TextRead(121, 1, 15, 1);
			parent.parent.v_S_WP_Milaro_Przeds.S_Kwota_String = TextRead(137, 1, 15, 1);
			parent.parent.v_S_Um_Milaro_Przeds.S_Kwota_String = TextRead(153, 1, 15, 1);
			parent.parent.v_S_WP_Roz_Przeds.S_Kwota_String = TextRead(169, 1, 15, 1);
			parent.parent.v_S_Um_Roz_Przeds.S_Kwota_String = TextRead(185, 1, 15, 1);
			parent.parent.v_S_UB_Okr_Przeds.S_Kwota_String = TextRead(201, 1, 15, 1);
			parent.parent.v_S_WP_BZ_Przeds.S_Kwota_String = TextRead(217, 1, 15, 1);
			parent.parent.v_S_Um_BZ_Przeds.S_Kwota_String = TextRead(233, 1, 15, 1);
		}
	}
}
