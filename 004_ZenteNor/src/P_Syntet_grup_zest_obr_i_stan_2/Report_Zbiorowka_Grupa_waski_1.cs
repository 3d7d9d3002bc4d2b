/*
 * Prints the same group line as the wide layout, folded into two text lines so that its last field
 * ends at column 154 rather than 218. Row 0 holds the code, the name, six amounts and the two
 * short trailing fields. Row 1 holds four more amounts under columns 49, 65, 81 and 113. Read
 * pulls the ten amounts back into the parent. Its order differs from the wide form because a
 * cell's target depends on both its row and its column.
 */
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
{
	public class Report_Zbiorowka_Grupa_waski_1 : TextOutputForm
	{
		private Zbiorowka parent;

		public Report_Zbiorowka_Grupa_waski_1()
		{
		}

		public Report_Zbiorowka_Grupa_waski_1(Zbiorowka parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] array = new int[2];
			array[0] = 273;
			// The second element is 2, covering rows 0 and 1.
			array[1] = 2;
			return array;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(1, 0, 6, 1, (string)record.Data[0]);
			TextField(8, 0, 40, 1, (string)record.Data[1]);
			TextField(49, 0, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
			TextField(65, 0, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			TextField(81, 0, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
			TextField(97, 0, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			TextField(113, 0, 15, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
			TextField(129, 0, 15, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
			// The short trailing fields move up to 145 and 153 because row 0 has only six amount
			// columns.
			TextField(145, 0, 7, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Right);
			TextField(153, 0, 1, 1, (string)record.Data[9]);
			// Row 1 skips column 97, so only four amounts sit under the six on row 0.
			TextField(49, 1, 15, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Right);
			TextField(65, 1, 15, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.Right);
			TextField(81, 1, 15, 1, (string)record.Data[12], TextOutputForm.HorizontalAlign.Right);
			TextField(113, 1, 15, 1, (string)record.Data[13], TextOutputForm.HorizontalAlign.Right);
		}

		public override void Read()
		{
			// Row 0 cells feed the WP-side values plus UmBiezUmKor at 97, and row 1 cells at the
			// same columns feed their Um counterparts. For example, WPBO is at (49,0) and UmBO is
			// at (49,1).
			parent.tableROBZbiorowka.WPBO.S_Kwota_String = TextRead(49, 0, 15, 1);
			parent.tableROBZbiorowka.WPPrzych.S_Kwota_String = TextRead(65, 0, 15, 1);
			parent.tableROBZbiorowka.WPRozch.S_Kwota_String = TextRead(81, 0, 15, 1);
			parent.tableROBZbiorowka.UmBiezUmKor.S_Kwota_String = TextRead(97, 0, 15, 1);
			parent.v_WP_Brutto.S_Kwota_String = TextRead(113, 0, 15, 1);
			parent.v_WP_Netto.S_Kwota_String = TextRead(129, 0, 15, 1);
			parent.tableROBZbiorowka.UmBO.S_Kwota_String = TextRead(49, 1, 15, 1);
			parent.tableROBZbiorowka.UmPrzych.S_Kwota_String = TextRead(65, 1, 15, 1);
			parent.tableROBZbiorowka.UmRozch.S_Kwota_String = TextRead(81, 1, 15, 1);
			parent.v_Um_Narast.S_Kwota_String = TextRead(113, 1, 15, 1);
		}
	}
}
