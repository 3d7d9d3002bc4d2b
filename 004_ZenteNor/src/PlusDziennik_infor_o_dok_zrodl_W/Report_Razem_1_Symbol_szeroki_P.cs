/*
 * Lays out the wide Razem przychody total record in three rows. Row 0 holds the label and the WP,
 * Um and OdpBiez sums, row 1 holds the Ca values beside "w tym: Całkowite", and row 2 holds the Cz
 * values beside "Częściowe". Each amount is right-aligned in a 15-column field at columns 161, 177
 * and 193. Generate takes slots 0 to 9 in the order Razem_1.RowInitialize builds them, and Read
 * copies rows 1 and 2 back into the Milaro _1_ totals on the Wydruk.
 */
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Report;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
	public class Report_Razem_1_Symbol_szeroki_P : TextOutputForm
	{
		private Razem_1 parent;

		public Report_Razem_1_Symbol_szeroki_P()
		{
		}

		public Report_Razem_1_Symbol_szeroki_P(Razem_1 parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Returns 273 and 3. Generate writes only on rows 0 to 2 and no further right than column
		/// 208 (193 plus width 15).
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
			// record.Data must hold ten strings in RowInitialize's slot order; each one is cast
			// directly to string.
			TextField(0, 0, 50, 1, (string)record.Data[0]);
			TextField(51, 0, 15, 1, "Razem przychody");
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
			// Reads back only rows 1 and 2, because row 0 holds sums of two totals and has no
			// single field to return to. The columns map to fields as in Generate.
			parent.parent.v_MilaroCa_1_WP.S_Kwota_String = TextRead(161, 1, 15, 1);
			parent.parent.v_MilaroCa_1_Um.S_Kwota_String = TextRead(177, 1, 15, 1);
			parent.parent.v_MilaroCa_1_OdpBiez.S_Kwota_String = TextRead(193, 1, 15, 1);
			parent.parent.v_MilaroCz_1_WP.S_Kwota_String = TextRead(161, 2, 15, 1);
			parent.parent.v_MilaroCz_1_Um.S_Kwota_String = TextRead(177, 2, 15, 1);
			parent.parent.v_MilaroCz_1_OdpBiez.S_Kwota_String = TextRead(193, 2, 15, 1);
		}
	}
}
