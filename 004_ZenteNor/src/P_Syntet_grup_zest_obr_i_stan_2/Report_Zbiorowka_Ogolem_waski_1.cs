/*
 * Narrow grand-total form: the same two labels, followed by the values folded over two rows at the
 * narrow group form's columns. Data indices are two lower than in the narrow group form because
 * constant labels replace the code and name columns. Read puts the row 0 amounts into six _Og
 * totals and the row 1 amounts into the four Um-side ones. Unlike the wide variant, no rule line
 * is drawn.
 */
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
{
	public class Report_Zbiorowka_Ogolem_waski_1 : TextOutputForm
	{
		private Zbiorowka parent;

		public Report_Zbiorowka_Ogolem_waski_1()
		{
		}

		public Report_Zbiorowka_Ogolem_waski_1(Zbiorowka parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] array = new int[2];
			array[0] = 273;
			// The second element is 3, while Generate writes to rows 0 and 1.
			array[1] = 3;
			return array;
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(1, 0, 11, 1, "O g ó ł e m");
			TextField(17, 0, 8, 1, "WNP i ST");
			TextField(49, 0, 15, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			TextField(65, 0, 15, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			TextField(81, 0, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
			TextField(97, 0, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			TextField(113, 0, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
			TextField(129, 0, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			TextField(145, 0, 7, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
			TextField(153, 0, 1, 1, (string)record.Data[7]);
			// Row 1 holds four amounts under columns 49, 65, 81 and 113, and column 97 stays empty
			// as in the narrow group form.
			TextField(49, 1, 15, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Right);
			TextField(65, 1, 15, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
			TextField(81, 1, 15, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Right);
			TextField(113, 1, 15, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.Right);
		}

		public override void Read()
		{
			parent.v_WP_BO_Og.S_Kwota_String = TextRead(49, 0, 15, 1);
			parent.v_WP_Milaro_Og.S_Kwota_String = TextRead(65, 0, 15, 1);
			parent.v_WP_Roz_Og.S_Kwota_String = TextRead(81, 0, 15, 1);
			parent.v_UmBPlusK_Og.S_Kwota_String = TextRead(97, 0, 15, 1);
			parent.v_WBrutto_Og.S_Kwota_String = TextRead(113, 0, 15, 1);
			parent.v_WNetto_Og.S_Kwota_String = TextRead(129, 0, 15, 1);
			// Row 1 values pair with row 0 by column: v_Um_BO_Og sits under v_WP_BO_Og, and
			// v_UmNar_Og at 113 sits under v_WBrutto_Og.
			parent.v_Um_BO_Og.S_Kwota_String = TextRead(49, 1, 15, 1);
			parent.v_Um_Milaro_Og.S_Kwota_String = TextRead(65, 1, 15, 1);
			parent.v_Um_Roz_Og.S_Kwota_String = TextRead(81, 1, 15, 1);
			parent.v_UmNar_Og.S_Kwota_String = TextRead(113, 1, 15, 1);
		}
	}
}
