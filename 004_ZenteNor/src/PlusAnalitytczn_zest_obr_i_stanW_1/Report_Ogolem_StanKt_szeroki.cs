/*
 * Draws a framed three-row total for a cost position: a ruled line, a totals row, and another
 * ruled line. The totals row carries the account code, the name and nine amounts taken from
 * Data[0] to Data[10]. Read sends the code to tableROB_KASTRA.SyStan, the name to
 * tableAMStanKoszLink72.NaStan and the amounts to the *_Stan sum variables, all on parent.parent.
 * Generate and Read use the same cell coordinates, so any layout change must be made in both.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
	using System;
	using System.Windows.Forms;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;

	public class Report_Ogolem_StanKt_szeroki : TextOutputForm
	{
		private Ogolem parent;

		public Report_Ogolem_StanKt_szeroki()
		{
		}

		/// <summary>
		/// Read reaches every target through parent.parent, so it needs an instance built with this
		/// constructor.
		/// </summary>
		public Report_Ogolem_StanKt_szeroki(Ogolem parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// The form is 273 wide, but the frame uses only columns 0 to 251.
			return new int[] { 273, 3 };
		}

		protected override void Generate(OutputRecord record)
		{
			// The rule is 252 wide, ending at column 251, which is where the closing bar sits on
			// row 1, so the box corners line up.
			TextField(0, 0, 252, 1, "|----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			TextField(0, 1, 13, 1, "| O G Ó Ł E M");
			TextField(16, 1, 19, 1, "S T A N O W I S K O");
			TextField(38, 1, 13, 1, "K O S Z T Ó W");
			// The account code is 7 wide and right-aligned at column 52. The name takes 30 columns
			// starting at 60, which leaves columns 90 to 104 blank before the first amount.
			TextField(52, 1, 7, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField(60, 1, 30, 1, (string)record.Data[1]);
			TextField(105, 1, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(121, 1, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(137, 1, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(153, 1, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(169, 1, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(185, 1, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(201, 1, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(217, 1, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(233, 1, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
			// The closing bar at column 251 sits past the last amount cell, which ends at 247.
			TextField(251, 1, 1, 1, "|");
			TextField(0, 2, 252, 1, "|----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
		}

		public override void Read()
		{
			// The code is stored as raw text, while the name is parsed with Language.ValStr using
			// NaStan's format. The amounts follow in the order Generate wrote Data[2] to Data[10].
			parent.parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(52, 1, 7, 1);
			parent.parent.tableAMStanKoszLink72.NaStan = Language.ValStr(TextRead(60, 1, 30, 1), parent.parent.tableAMStanKoszLink72.FormatNaStan);
			parent.parent.v_S_WP_BO_Stan.S_Kwota_String = TextRead(105, 1, 15, 1);
			parent.parent.v_S_Um_BO_Stan.S_Kwota_String = TextRead(121, 1, 15, 1);
			parent.parent.v_S_WP_Milaro_Stan.S_Kwota_String = TextRead(137, 1, 15, 1);
			parent.parent.v_S_Um_Milaro_Stan.S_Kwota_String = TextRead(153, 1, 15, 1);
			parent.parent.v_S_WP_Roz_Stan.S_Kwota_String = TextRead(169, 1, 15, 1);
			parent.parent.v_S_Um_Roz_Stan.S_Kwota_String = TextRead(185, 1, 15, 1);
			parent.parent.v_S_UB_Okr_Stan.S_Kwota_String = TextRead(201, 1, 15, 1);
			parent.parent.v_S_WP_BZ_Stan.S_Kwota_String = TextRead(217, 1, 15, 1);
			parent.parent.v_S_Um_BZ_Stan.S_Kwota_String = TextRead(233, 1, 15, 1);
		}
	}
}
