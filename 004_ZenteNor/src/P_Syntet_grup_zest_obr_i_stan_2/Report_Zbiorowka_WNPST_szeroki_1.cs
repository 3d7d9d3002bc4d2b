/*
 * Prints a subtotal block framed by dash lines. Rows 0 and 2 are 220-character rules. Row 1
 * carries a fixed label, a 3-wide code from Data[0], the ten amounts and the two trailing fields
 * of the wide group line. Read takes the ten amounts from row 1 into the parent's v_..._WNPST
 * fields. Only the label is constant here, so indices shift by one instead of two: Data[1] lands
 * at column 49 and Data[10] at 193.
 */
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
{
	public class Report_Zbiorowka_WNPST_szeroki_1 : TextOutputForm
	{
		private Zbiorowka parent;

		public Report_Zbiorowka_WNPST_szeroki_1()
		{
		}

		public Report_Zbiorowka_WNPST_szeroki_1(Zbiorowka parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] array = new int[2];
			array[0] = 273;
			// Three rows: the top rule, the values, and the bottom rule.
			array[1] = 3;
			return array;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 220, 1, "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
			TextField(1, 1, 11, 1, "O g ó ł e m");
			// The code field is 3 wide and ends at column 19, well before the amounts start at 49.
			TextField(17, 1, 3, 1, (string)record.Data[0]);
			TextField(49, 1, 15, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			TextField(65, 1, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
			TextField(81, 1, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			TextField(97, 1, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
			TextField(113, 1, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			TextField(129, 1, 15, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
			TextField(145, 1, 15, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
			TextField(161, 1, 15, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Right);
			TextField(177, 1, 15, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
			TextField(193, 1, 15, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Right);
			TextField(209, 1, 7, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.Right);
			TextField(217, 1, 1, 1, (string)record.Data[12]);
			// The closing rule matches the opening one, so the block is framed above and below.
			TextField(0, 2, 220, 1, "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
		}

		public override void Read()
		{
			// All reads use row 1, because rows 0 and 2 hold only rules.
			parent.v_WP_BO_WNPST.S_Kwota_String = TextRead(49, 1, 15, 1);
			parent.v_Um_BO_WNPST.S_Kwota_String = TextRead(65, 1, 15, 1);
			parent.v_WP_Milaro_WNPST.S_Kwota_String = TextRead(81, 1, 15, 1);
			parent.v_Um_Milaro_WNPST.S_Kwota_String = TextRead(97, 1, 15, 1);
			parent.v_WP_Roz_WNPST.S_Kwota_String = TextRead(113, 1, 15, 1);
			parent.v_Um_Roz_WNPST.S_Kwota_String = TextRead(129, 1, 15, 1);
			parent.v_UmBPlusK_WNPST.S_Kwota_String = TextRead(145, 1, 15, 1);
			parent.v_WBrutto_WNPST.S_Kwota_String = TextRead(161, 1, 15, 1);
			parent.v_UmNar_WNPST.S_Kwota_String = TextRead(177, 1, 15, 1);
			parent.v_WNetto_WNPST.S_Kwota_String = TextRead(193, 1, 15, 1);
		}
	}
}
