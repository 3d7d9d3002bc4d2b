/*
 * Lays out the wide Razem rozchody total record exactly like the przychody form: the label and
 * sums on row 0, the Ca values on row 1 and the Cz values on row 2. The WP, Um and OdpBiez columns
 * are at 161, 177 and 193. Generate uses slots 0 to 9 as RowInitialize builds them from the Roz
 * totals, and Read copies rows 1 and 2 back into the Roz _1_ totals on the Wydruk.
 */
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Report;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
	public class Report_Razem_1_Symbol_szeroki_R : TextOutputForm
	{
		private Razem_1 parent;

		public Report_Razem_1_Symbol_szeroki_R()
		{
		}

		public Report_Razem_1_Symbol_szeroki_R(Razem_1 parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Returns 273 and 3, enough for rows 0 to 2 and fields ending at column 208.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] obj = new int[2]
			{
				273,
				3
			};
			obj[1] = 3;
			return obj;
		}

		protected override void Generate(OutputRecord record)
		{
			// Slot 0 is empty unless all Milaro _1_ totals are zero, so this row often shows only
			// the heading text.
			TextField(0, 0, 50, 1, (string)record.Data[0]);
			TextField(51, 0, 14, 1, "Razem rozchody");
			TextField(161, 0, 15, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			TextField(177, 0, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
			TextField(193, 0, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			TextField(57, 1, 16, 1, "w tym: Całkowite");
			TextField(161, 1, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
			TextField(177, 1, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			TextField(193, 1, 15, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
			TextField(64, 2, 9, 1, "Częściowe");
			TextField(161, 2, 15, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
			TextField(177, 2, 15, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Right);
			TextField(193, 2, 15, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
		}

		public override void Read()
		{
			// Skips row 0 because its sums combine two totals. Rows 1 and 2 map back column by
			// column as Generate wrote them.
			parent.parent.v_RozCa_1_WP.S_Kwota_String = TextRead(161, 1, 15, 1);
			parent.parent.v_RozCa_1_Um.S_Kwota_String = TextRead(177, 1, 15, 1);
			parent.parent.v_RozCa_1_OdpBiez.S_Kwota_String = TextRead(193, 1, 15, 1);
			parent.parent.v_RozCz_1_WP.S_Kwota_String = TextRead(161, 2, 15, 1);
			parent.parent.v_RozCz_1_Um.S_Kwota_String = TextRead(177, 2, 15, 1);
			parent.parent.v_RozCz_1_OdpBiez.S_Kwota_String = TextRead(193, 2, 15, 1);
		}
	}
}
