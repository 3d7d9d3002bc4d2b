/*
 * Prints one detail line of the wide report: 23 values from record.Data laid across a 273-wide
 * row, with most fields right-aligned. Read takes the same cells back into the line's source
 * objects: the ordinal goes three parent levels up, identifiers and item fields go into parent's
 * two tables, and two amounts go into v_odpisBilZaOkres and v_odpisPodZaOkres. Both Read methods
 * of the record lines fill the same 19 targets.
 */
using System.ComponentModel.Design;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
	public class Report_Wydruk_Rekord_szeroki_2 : TextOutputForm
	{
		private Wydruk parent;
		public Report_Wydruk_Rekord_szeroki_2() : base()
		{
		}

		public Report_Wydruk_Rekord_szeroki_2(Wydruk parent) : this()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			return new int[2]
			{
				273,
				1
			};
		}

		protected override void Generate(OutputRecord record)
		{
			// Each Data entry is cast to string, so the caller must supply strings or null in
			// slots 0 to 22; a boxed number throws InvalidCastException.
			TextField(0, 0, 5, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			TextField(6, 0, 3, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			TextField(11, 0, 12, 1, (string)record.Data[2]);
			TextField(24, 0, 40, 1, (string)record.Data[3]);
			TextField(65, 0, 5, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
			TextField(71, 0, 5, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			TextField(78, 0, 4, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
			TextField(84, 0, 4, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
			TextField(89, 0, 2, 1, (string)record.Data[8]);
			TextField(93, 0, 2, 1, (string)record.Data[9]);
			TextField(97, 0, 2, 1, (string)record.Data[10]);
			TextField(100, 0, 3, 1, (string)record.Data[11]);
			TextField(104, 0, 3, 1, (string)record.Data[12]);
			TextField(109, 0, 1, 1, (string)record.Data[13]);
			TextField(111, 0, 4, 1, (string)record.Data[14], TextOutputForm.HorizontalAlign.Right);
			// From here seven 15-cell fields run back to back at columns 115, 130 and on to 205,
			// leaving one gap cell at 220 before the one-cell field at 221, the wide rule's last
			// '|' column.
			TextField(115, 0, 15, 1, (string)record.Data[15], TextOutputForm.HorizontalAlign.Right);
			TextField(130, 0, 15, 1, (string)record.Data[16], TextOutputForm.HorizontalAlign.Right);
			TextField(145, 0, 15, 1, (string)record.Data[17], TextOutputForm.HorizontalAlign.Right);
			TextField(160, 0, 15, 1, (string)record.Data[18], TextOutputForm.HorizontalAlign.Right);
			TextField(175, 0, 15, 1, (string)record.Data[19], TextOutputForm.HorizontalAlign.Right);
			TextField(190, 0, 15, 1, (string)record.Data[20], TextOutputForm.HorizontalAlign.Right);
			TextField(205, 0, 15, 1, (string)record.Data[21], TextOutputForm.HorizontalAlign.Right);
			TextField(221, 0, 1, 1, (string)record.Data[22]);
		}

		public override void Read()
		{
			// Read takes only cells that have a target: the short fields at columns 100, 104 and
			// 109 and the one-cell field at 221 are printed but not read back.
			parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
			// Fields named with _String take the raw text; the others pass through Language.ValStr
			// with the target's Format member.
			parent.tableROB_Ubezpieczenia.KRST.KRST_String = TextRead(6, 0, 3, 1);
			parent.tableROB_Ubezpieczenia.NrInw.S_Indeks = Language.ValStr(TextRead(11, 0, 12, 1), parent.tableROB_Ubezpieczenia.NrInw.FormatS_Indeks);
			parent.tableAMNKaSTraLink37.Nazwa = Language.ValStr(TextRead(24, 0, 40, 1), parent.tableAMNKaSTraLink37.FormatNazwa);
			parent.tableAMNKaSTraLink37.StopaBil_String = TextRead(65, 0, 5, 1);
			parent.tableAMNKaSTraLink37.StopaPod_String = TextRead(71, 0, 5, 1);
			parent.tableAMNKaSTraLink37.WspPodwBil_String = TextRead(78, 0, 4, 1);
			parent.tableAMNKaSTraLink37.WspPodwPod_String = TextRead(84, 0, 4, 1);
			parent.tableAMNKaSTraLink37.LiczUmAm = Language.ValStr(TextRead(89, 0, 2, 1), parent.tableAMNKaSTraLink37.FormatLiczUmAm);
			parent.tableAMNKaSTraLink37.MetodaBil = Language.ValStr(TextRead(93, 0, 2, 1), parent.tableAMNKaSTraLink37.FormatMetodaBil);
			parent.tableAMNKaSTraLink37.MetodaPod = Language.ValStr(TextRead(97, 0, 2, 1), parent.tableAMNKaSTraLink37.FormatMetodaPod);
			parent.tableAMNKaSTraLink37.WspSkupNskup_String = TextRead(111, 0, 4, 1);
			parent.tableAMNKaSTraLink37.WPBrutto_String = TextRead(115, 0, 15, 1);
			parent.tableAMNKaSTraLink37.UmNarast_String = TextRead(130, 0, 15, 1);
			// The amounts at 145 and 175 go to parent's own variables, not to tableAMNKaSTraLink37
			// like their neighbours.
			parent.v_odpisBilZaOkres.S_Kwota_String = TextRead(145, 0, 15, 1);
			parent.tableAMNKaSTraLink37.AmPodNarast_String = TextRead(160, 0, 15, 1);
			parent.v_odpisPodZaOkres.S_Kwota_String = TextRead(175, 0, 15, 1);
			parent.tableAMNKaSTraLink37.AmNKUPRR_String = TextRead(190, 0, 15, 1);
			parent.tableAMNKaSTraLink37.AmNKUPMM_String = TextRead(205, 0, 15, 1);
		}
	}
}
