/*
 * Narrow version of the framed subtotal, using four rows: 156-character rules on rows 0 and 3,
 * with the values folded over rows 1 and 2. The rules are shorter than in the wide form because
 * the last field here ends at column 154. Read collects the ten amounts from rows 1 and 2 into the
 * same v_..._WNPST fields as the wide form, so either layout fills the same parent fields.
 */
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
{
	public class Report_Zbiorowka_WNPST_waski_1 : TextOutputForm
	{
		private Zbiorowka parent;

		public Report_Zbiorowka_WNPST_waski_1()
		{
		}

		public Report_Zbiorowka_WNPST_waski_1(Zbiorowka parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] array = new int[2];
			array[0] = 273;
			// Four rows: a rule, the first value row, the second value row, and a rule.
			array[1] = 4;
			return array;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 156, 1, "------------------------------------------------------------------------------------------------------------------------------------------------------------");
			TextField(1, 1, 11, 1, "O g ó ł e m");
			TextField(17, 1, 3, 1, (string)record.Data[0]);
			TextField(49, 1, 15, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			TextField(65, 1, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
			TextField(81, 1, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			TextField(97, 1, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
			TextField(113, 1, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			TextField(129, 1, 15, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
			TextField(145, 1, 7, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
			TextField(153, 1, 1, 1, (string)record.Data[8]);
			// The second value row holds four amounts under columns 49, 65, 81 and 113, leaving 97
			// empty.
			TextField(49, 2, 15, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
			TextField(65, 2, 15, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Right);
			TextField(81, 2, 15, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.Right);
			TextField(113, 2, 15, 1, (string)record.Data[12], TextOutputForm.HorizontalAlign.Right);
			TextField(0, 3, 156, 1, "------------------------------------------------------------------------------------------------------------------------------------------------------------");
		}

		public override void Read()
		{
			// The six row 1 cells feed six fields, and the row 2 cells at columns 49, 65, 81 and
			// 113 feed the four Um-side fields.
			parent.v_WP_BO_WNPST.S_Kwota_String = TextRead(49, 1, 15, 1);
			parent.v_WP_Milaro_WNPST.S_Kwota_String = TextRead(65, 1, 15, 1);
			parent.v_WP_Roz_WNPST.S_Kwota_String = TextRead(81, 1, 15, 1);
			parent.v_UmBPlusK_WNPST.S_Kwota_String = TextRead(97, 1, 15, 1);
			parent.v_WBrutto_WNPST.S_Kwota_String = TextRead(113, 1, 15, 1);
			parent.v_WNetto_WNPST.S_Kwota_String = TextRead(129, 1, 15, 1);
			parent.v_Um_BO_WNPST.S_Kwota_String = TextRead(49, 2, 15, 1);
			parent.v_Um_Milaro_WNPST.S_Kwota_String = TextRead(65, 2, 15, 1);
			parent.v_Um_Roz_WNPST.S_Kwota_String = TextRead(81, 2, 15, 1);
			parent.v_UmNar_WNPST.S_Kwota_String = TextRead(113, 2, 15, 1);
		}
	}
}
