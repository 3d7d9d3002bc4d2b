/*
 * Lays out the narrow Razem rozchody record like the narrow przychody form, with WP and Um at
 * columns 129 and 145 and rows for the sums, Ca values and Cz values. Generate takes seven slots
 * built from the Roz totals, and Read copies rows 1 and 2 back into the Roz _1_ WP and Um totals.
 */
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Report;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
	public class Report_Razem_1_Symbol_waski_R : TextOutputForm
	{
		private Razem_1 parent;

		public Report_Razem_1_Symbol_waski_R()
		{
		}

		public Report_Razem_1_Symbol_waski_R(Razem_1 parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Returns 273 and 3; Generate uses rows 0 to 2 up to column 159.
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
			// Slot 0 holds the label only when all Milaro _1_ totals are zero; otherwise it is
			// empty.
			TextField(0, 0, 50, 1, (string)record.Data[0]);
			TextField(51, 0, 14, 1, "Razem rozchody");
			TextField(129, 0, 15, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			TextField(145, 0, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
			TextField(57, 1, 16, 1, "w tym: Całkowite");
			TextField(129, 1, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			TextField(145, 1, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
			TextField(64, 2, 9, 1, "Częściowe");
			TextField(129, 2, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			TextField(145, 2, 15, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
		}

		public override void Read()
		{
			// Only the four WP and Um totals are read back; OdpBiez is left unchanged.
			parent.parent.v_RozCa_1_WP.S_Kwota_String = TextRead(129, 1, 15, 1);
			parent.parent.v_RozCa_1_Um.S_Kwota_String = TextRead(145, 1, 15, 1);
			parent.parent.v_RozCz_1_WP.S_Kwota_String = TextRead(129, 2, 15, 1);
			parent.parent.v_RozCz_1_Um.S_Kwota_String = TextRead(145, 2, 15, 1);
		}
	}
}
