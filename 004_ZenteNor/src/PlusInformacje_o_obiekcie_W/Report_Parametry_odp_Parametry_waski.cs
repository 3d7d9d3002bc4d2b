/*
 * Draws and reads back only the left parameter block of Report_Parametry_odp_Parametry_szeroki,
 * using the same coordinates, without the monthly grid. Generate uses 17 Data strings. Read writes
 * to parent.parent.tableAMNKaSTra and parent.v_Czynny and leaves the B_/P_ amounts untouched.
 */
namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	using KMPRuntime.Report;
	using KMPRuntime.Lang;
	
	public class Report_Parametry_odp_Parametry_waski : TextOutputForm
	{
		/// <summary>
		/// Set only by the second constructor. Read dereferences it, so a form built without a
		/// parent throws there.
		/// </summary>
		private Parametry_odp parent;

		public Report_Parametry_odp_Parametry_waski()
			: base()
		{
		}
		public Report_Parametry_odp_Parametry_waski(Parametry_odp parent)
			: base()
		{
			this.parent = parent;
		}

		/// <summary>
		/// Same 273×10 grid as the wide form. Generate draws on rows 0–9.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 10;
			return size;
		}

		/// <summary>
		/// Data indices are renumbered compared with the wide form. Entries 0–2 sit on row 1. Rows
		/// 3–7 take two entries each, at 2r-3 and 2r-2, so row 6 gets Data[9] and Data[10]. Row 8
		/// takes 13–16, so Data needs at least 17 elements.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
TextField(0, 0, 69, 1, "--------------------------------------------------------------------|");
			TextField(0, 1, 12, 1, "Liczyć Um/Am");
			TextField(13, 1, 2, 1, (string)record.Data[0]);
			TextField(19, 1, 16, 1, "Rachunek Bil/Pod");
			TextField(36, 1, 1, 1, (string)record.Data[1]);
			TextField(38, 1, 23, 1, "Wsk.podz.amor.SKUP/NKUP");
			TextField(62, 1, 6, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.right);
			TextField(68, 1, 1, 1, "|");
			TextField(0, 2, 69, 1, "----------------------------|-- Bilansowa --|-- Podatkowa ----------|");
			TextField(0, 3, 29, 1, "Metoda amortyzacji/umorzania|");
			TextField(33, 3, 2, 1, (string)record.Data[3]);
			TextField(44, 3, 1, 1, "|");
			TextField(49, 3, 2, 1, (string)record.Data[4]);
			TextField(68, 3, 1, 1, "|");
			TextField(0, 4, 14, 1, "Stopa ustawowa");
			TextField(28, 4, 1, 1, "|");
			TextField(33, 4, 3, 1, (string)record.Data[5]);
			TextField(44, 4, 1, 1, "|");
			TextField(49, 4, 3, 1, (string)record.Data[6]);
			TextField(68, 4, 1, 1, "|");
			TextField(0, 5, 7, 1, "Stopa %");
			TextField(28, 5, 1, 1, "|");
			TextField(32, 5, 6, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.right);
			TextField(44, 5, 1, 1, "|");
			TextField(48, 5, 6, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.right);
			TextField(68, 5, 1, 1, "|");
			TextField(0, 6, 26, 1, "Współcz.podwyższ./obiżenia");
			TextField(28, 6, 1, 1, "|");
			TextField(33, 6, 5, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.right);
			TextField(44, 6, 1, 1, "|");
			TextField(49, 6, 5, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.right);
			TextField(68, 6, 1, 1, "|");
			TextField(0, 7, 29, 1, "Odpis miesięczny potencjalny|");
			TextField(29, 7, 15, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.right);
			TextField(44, 7, 1, 1, "|");
			TextField(45, 7, 15, 1, (string)record.Data[12], TextOutputForm.HorizontalAlign.right);
			TextField(68, 7, 1, 1, "|");
			TextField(0, 8, 18, 1, "Blokada naliczania");
			TextField(28, 8, 1, 1, "|");
			TextField(33, 8, 3, 1, (string)record.Data[13]);
			TextField(44, 8, 1, 1, "|");
			TextField(49, 8, 3, 1, (string)record.Data[14]);
			// As in the wide form, the Sezon value at 59 and the 12-wide cell at 63 extend this
			// row past the border column 68.
			TextField(53, 8, 5, 1, "Sezon");
			TextField(59, 8, 3, 1, (string)record.Data[15]);
			TextField(63, 8, 12, 1, (string)record.Data[16]);
			// The bottom border covers columns 0–67.
			TextField(0, 9, 68, 1, "----------------------------|---------------|-----------------------");
		}

		public override void Read()
		{
// Reads, coordinates and conversions match the wide form's left block exactly. A layout change
// must be mirrored in Generate here and in both methods of the wide form.
parent.parent.tableAMNKaSTra.LiczUmAm = ((Language.ValStr(TextRead(13, 1, 2, 1), parent.parent.tableAMNKaSTra.FormatLiczUmAm)));
			parent.parent.tableAMNKaSTra.RachBilPod = ((Language.ValStr(TextRead(36, 1, 1, 1), parent.parent.tableAMNKaSTra.FormatRachBilPod)));
			parent.parent.tableAMNKaSTra.WspSkupNskup_String = (TextRead(62, 1, 6, 1));
			parent.parent.tableAMNKaSTra.MetodaBil = ((Language.ValStr(TextRead(33, 3, 2, 1), parent.parent.tableAMNKaSTra.FormatMetodaBil)));
			parent.parent.tableAMNKaSTra.MetodaPod = ((Language.ValStr(TextRead(49, 3, 2, 1), parent.parent.tableAMNKaSTra.FormatMetodaPod)));
			parent.parent.tableAMNKaSTra.StopaUstBil_String = (TextRead(33, 4, 3, 1));
			parent.parent.tableAMNKaSTra.StopaUstPod_String = (TextRead(49, 4, 3, 1));
			parent.parent.tableAMNKaSTra.StopaBil_String = (TextRead(32, 5, 6, 1));
			parent.parent.tableAMNKaSTra.StopaPod_String = (TextRead(48, 5, 6, 1));
			parent.parent.tableAMNKaSTra.WspPodwBil_String = (TextRead(33, 6, 5, 1));
			parent.parent.tableAMNKaSTra.WspPodwPod_String = (TextRead(49, 6, 5, 1));
			parent.parent.tableAMNKaSTra.OdpisBil_String = (TextRead(29, 7, 15, 1));
			parent.parent.tableAMNKaSTra.OdpisPod_String = (TextRead(45, 7, 15, 1));
			parent.parent.tableAMNKaSTra.BlokadaBil_String = (TextRead(33, 8, 3, 1));
			parent.parent.tableAMNKaSTra.BlokadaPod_String = (TextRead(49, 8, 3, 1));
			parent.parent.tableAMNKaSTra.Sezon_String = (TextRead(59, 8, 3, 1));
			parent.v_Czynny = ((Language.ValStr(TextRead(63, 8, 12, 1), parent.Formatv_Czynny)));
		}
	}
}
