/*
 * Draws a framed three-row total for one plant: a ruled line, a row with the plant code, name and
 * nine amounts, and another ruled line. Read sends the code to tableROB_KASTRA.SyZak, the name to
 * tableAMSZaklLink66.NaZak and the amounts to the *_Zakl sum variables, all on parent.parent. The
 * narrow plant form fills the same targets, so either layout gives the same values. Generate and
 * Read share coordinates and must be kept in step.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
	using System;
	using System.Windows.Forms;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;

	public class Report_Ogolem_zaklad_szeroki : TextOutputForm
	{
		private Ogolem parent;

		public Report_Ogolem_zaklad_szeroki()
		{
		}

		/// <summary>
		/// Read dereferences parent, so only instances created with this constructor can be read
		/// back.
		/// </summary>
		public Report_Ogolem_zaklad_szeroki(Ogolem parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// Three rows: rule, totals, rule. The frame uses columns 0 to 251 of the 273.
			return new int[] { 273, 3 };
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 252, 1, "|----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 1, 13, 1, "| O G Ó Ł E M");
			TextField(16, 1, 11, 1, "Z A K Ł A D");
			// The plant code is 3 wide and right-aligned at column 29. The name is 30 wide at 34,
			// covering columns 34 to 63.
			TextField(29, 1, 3, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField(34, 1, 30, 1, (string)record.Data[1]);
			// Amounts Data[2] to Data[10] start at column 105 and step by 16, so Data[10] lands at
			// 233.
			TextField(105, 1, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(121, 1, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(137, 1, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(153, 1, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(169, 1, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(185, 1, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(201, 1, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(217, 1, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(233, 1, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
			// The closing bar at column 251 matches the right end of the 252-wide rules.
			TextField(251, 1, 1, 1, "|");
			TextField(0, 2, 252, 1, "|----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
		}

		public override void Read()
		{
			// The code is stored as raw text. The name is converted with Language.ValStr using
			// NaZak's own format before it is assigned.
			parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(29, 1, 3, 1);
			parent.parent.tableAMSZaklLink66.NaZak = Language.ValStr(TextRead(34, 1, 30, 1), parent.parent.tableAMSZaklLink66.FormatNaZak);
			// The amounts are read back in Generate's column order, alternating between WP and Um
			// variables.
			parent.parent.v_S_WP_BO_Zakl.S_Kwota_String = TextRead(105, 1, 15, 1);
			parent.parent.v_S_Um_BO_Zakl.S_Kwota_String = TextRead(121, 1, 15, 1);
			parent.parent.v_S_WP_Milaro_Zakl.S_Kwota_String = TextRead(137, 1, 15, 1);
			parent.parent.v_S_Um_Milaro_Zakl.S_Kwota_String = TextRead(153, 1, 15, 1);
			parent.parent.v_S_WP_Roz_Zakl.S_Kwota_String = TextRead(169, 1, 15, 1);
			parent.parent.v_S_Um_Roz_Zakl.S_Kwota_String = TextRead(185, 1, 15, 1);
			parent.parent.v_S_UB_Okr_Zakl.S_Kwota_String = TextRead(201, 1, 15, 1);
			parent.parent.v_S_WP_BZ_Zakl.S_Kwota_String = TextRead(217, 1, 15, 1);
			parent.parent.v_S_Um_BZ_Zakl.S_Kwota_String = TextRead(233, 1, 15, 1);
		}
	}
}
