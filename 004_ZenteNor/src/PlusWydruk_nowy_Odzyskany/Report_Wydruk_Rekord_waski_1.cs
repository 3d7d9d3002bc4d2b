/*
 * Prints one detail entry of the narrow report over two rows: row 0 holds record.Data[0..15] and
 * row 1 holds Data[16..22] stacked under row-0 fields at the same columns. Read fills the same 19
 * targets as the wide record line, so values that each have their own column in the wide layout
 * share a column here, one per row.
 */
using System.ComponentModel.Design;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
	public class Report_Wydruk_Rekord_waski_1 : TextOutputForm
	{
		private Wydruk parent;
		public Report_Wydruk_Rekord_waski_1() : base()
		{
		}

		public Report_Wydruk_Rekord_waski_1(Wydruk parent) : this()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[2]
			{
				273,
				2
			};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 5, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			TextField(6, 0, 3, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			TextField(11, 0, 12, 1, (string)record.Data[2]);
			TextField(24, 0, 40, 1, (string)record.Data[3]);
			TextField(65, 0, 5, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
			TextField(72, 0, 4, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			TextField(77, 0, 2, 1, (string)record.Data[6]);
			TextField(81, 0, 2, 1, (string)record.Data[7]);
			TextField(84, 0, 3, 1, (string)record.Data[8]);
			TextField(88, 0, 1, 1, (string)record.Data[9]);
			TextField(91, 0, 4, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Right);
			TextField(95, 0, 15, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.Right);
			TextField(110, 0, 15, 1, (string)record.Data[12], TextOutputForm.HorizontalAlign.Right);
			TextField(125, 0, 15, 1, (string)record.Data[13], TextOutputForm.HorizontalAlign.Right);
			TextField(140, 0, 15, 1, (string)record.Data[14], TextOutputForm.HorizontalAlign.Right);
			// This one-cell field at 155 sits on the narrow rule's closing '|' column.
			TextField(155, 0, 1, 1, (string)record.Data[15]);
			// Row 1 pairs with row 0 by column: Data[16] sits under Data[4] at 65, Data[17] under
			// Data[5] at 72, Data[18] under Data[7] at 81, Data[19] under Data[8] at 84, Data[20]
			// under Data[11] at 95, Data[21] under Data[13] at 125 and Data[22] under Data[14] at
			// 140.
			TextField(65, 1, 5, 1, (string)record.Data[16], TextOutputForm.HorizontalAlign.Right);
			TextField(72, 1, 4, 1, (string)record.Data[17], TextOutputForm.HorizontalAlign.Right);
			TextField(81, 1, 2, 1, (string)record.Data[18]);
			TextField(84, 1, 3, 1, (string)record.Data[19]);
			TextField(95, 1, 15, 1, (string)record.Data[20], TextOutputForm.HorizontalAlign.Right);
			TextField(125, 1, 15, 1, (string)record.Data[21], TextOutputForm.HorizontalAlign.Right);
			TextField(140, 1, 15, 1, (string)record.Data[22], TextOutputForm.HorizontalAlign.Right);
		}

		public override void Read()
		{
			// Not every printed cell is read: row 0's fields at 84, 88 and 155 and row 1's field
			// at 84 have no target.
			parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
			parent.tableROB_Ubezpieczenia.KRST.KRST_String = TextRead(6, 0, 3, 1);
			parent.tableROB_Ubezpieczenia.NrInw.S_Indeks = Language.ValStr(TextRead(11, 0, 12, 1), parent.tableROB_Ubezpieczenia.NrInw.FormatS_Indeks);
			parent.tableAMNKaSTraLink37.Nazwa = Language.ValStr(TextRead(24, 0, 40, 1), parent.tableAMNKaSTraLink37.FormatNazwa);
			parent.tableAMNKaSTraLink37.StopaBil_String = TextRead(65, 0, 5, 1);
			parent.tableAMNKaSTraLink37.WspPodwBil_String = TextRead(72, 0, 4, 1);
			parent.tableAMNKaSTraLink37.LiczUmAm = Language.ValStr(TextRead(77, 0, 2, 1), parent.tableAMNKaSTraLink37.FormatLiczUmAm);
			parent.tableAMNKaSTraLink37.MetodaBil = Language.ValStr(TextRead(81, 0, 2, 1), parent.tableAMNKaSTraLink37.FormatMetodaBil);
			parent.tableAMNKaSTraLink37.WspSkupNskup_String = TextRead(91, 0, 4, 1);
			parent.tableAMNKaSTraLink37.WPBrutto_String = TextRead(95, 0, 15, 1);
			// Column 110 has no row-1 partner, so this is the only amount in the 15-cell block
			// read from a single row.
			parent.v_odpisBilZaOkres.S_Kwota_String = TextRead(110, 0, 15, 1);
			parent.tableAMNKaSTraLink37.AmPodNarast_String = TextRead(125, 0, 15, 1);
			parent.tableAMNKaSTraLink37.AmNKUPRR_String = TextRead(140, 0, 15, 1);
			// The row-1 reads mirror the row-0 ones above: at 65 StopaPod pairs with StopaBil, at
			// 95 UmNarast with WPBrutto, at 125 the v_odpisPodZaOkres amount with AmPodNarast, and
			// at 140 AmNKUPMM with AmNKUPRR.
			parent.tableAMNKaSTraLink37.StopaPod_String = TextRead(65, 1, 5, 1);
			parent.tableAMNKaSTraLink37.WspPodwPod_String = TextRead(72, 1, 4, 1);
			parent.tableAMNKaSTraLink37.MetodaPod = Language.ValStr(TextRead(81, 1, 2, 1), parent.tableAMNKaSTraLink37.FormatMetodaPod);
			parent.tableAMNKaSTraLink37.UmNarast_String = TextRead(95, 1, 15, 1);
			parent.v_odpisPodZaOkres.S_Kwota_String = TextRead(125, 1, 15, 1);
			parent.tableAMNKaSTraLink37.AmNKUPMM_String = TextRead(140, 1, 15, 1);
		}
	}
}
