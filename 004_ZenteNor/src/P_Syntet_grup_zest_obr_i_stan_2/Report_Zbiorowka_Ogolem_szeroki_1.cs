/*
 * Prints the grand-total line in the wide layout with a closing rule, and reads the totals back
 * into the parent's v_..._Og fields. The first two columns are fixed labels here, not data, so
 * record.Data starts at the first amount: Data[0] lands at column 49 and Data[9] at 193. Row 1 is
 * a 220-character dash line spanning the printed width, since the last field ends at column 218.
 */
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
{
	public class Report_Zbiorowka_Ogolem_szeroki_1 : TextOutputForm
	{
		private Zbiorowka parent;

		public Report_Zbiorowka_Ogolem_szeroki_1()
		{
		}

		public Report_Zbiorowka_Ogolem_szeroki_1(Zbiorowka parent)
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			int[] array = new int[2];
			array[0] = 273;
			// Two rows: the totals on row 0 and the rule on row 1.
			array[1] = 2;
			return array;
		}

		protected override void Generate(OutputRecord record)
		{
			// These are constant labels and use no Data entries, so every index is two lower than
			// in the wide group form.
			TextField(1, 0, 11, 1, "O g ó ł e m");
			TextField(17, 0, 8, 1, "WNP i ST");
			TextField(49, 0, 15, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			TextField(65, 0, 15, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			TextField(81, 0, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
			TextField(97, 0, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			TextField(113, 0, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
			TextField(129, 0, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			TextField(145, 0, 15, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
			TextField(161, 0, 15, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
			TextField(177, 0, 15, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Right);
			TextField(193, 0, 15, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
			TextField(209, 0, 7, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Right);
			TextField(217, 0, 1, 1, (string)record.Data[11]);
			// Row 1 carries only this rule, so Read takes nothing from it.
			TextField(0, 1, 220, 1, "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
		}

		public override void Read()
		{
			// Reads the same ten cells in the same order as the wide group form, but stores them
			// in the _Og totals.
			parent.v_WP_BO_Og.S_Kwota_String = TextRead(49, 0, 15, 1);
			parent.v_Um_BO_Og.S_Kwota_String = TextRead(65, 0, 15, 1);
			parent.v_WP_Milaro_Og.S_Kwota_String = TextRead(81, 0, 15, 1);
			parent.v_Um_Milaro_Og.S_Kwota_String = TextRead(97, 0, 15, 1);
			parent.v_WP_Roz_Og.S_Kwota_String = TextRead(113, 0, 15, 1);
			parent.v_Um_Roz_Og.S_Kwota_String = TextRead(129, 0, 15, 1);
			parent.v_UmBPlusK_Og.S_Kwota_String = TextRead(145, 0, 15, 1);
			parent.v_WBrutto_Og.S_Kwota_String = TextRead(161, 0, 15, 1);
			parent.v_UmNar_Og.S_Kwota_String = TextRead(177, 0, 15, 1);
			parent.v_WNetto_Og.S_Kwota_String = TextRead(193, 0, 15, 1);
		}
	}
}
