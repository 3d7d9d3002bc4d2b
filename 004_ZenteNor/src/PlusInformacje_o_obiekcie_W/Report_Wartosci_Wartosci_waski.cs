/*
 * Renders the value half of the same table as a narrow form, with columns 0–84 of an 11-row grid,
 * and reads those cells back. Generate takes record.Data[0..23] in order, left to right and top to
 * bottom, into 15-column right-justified cells. Read copies the same cells into string properties
 * of parent.parent.tableAMNKaSTra. Read touches only the value-half properties and leaves every
 * write-off property as it was.
 */
namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	using System;
	using KMPRuntime;
	
	public class Report_Wartosci_Wartosci_waski : KMPRuntime.Report.TextOutputForm
	{
		/// <summary>
		/// Only the second constructor assigns this. Read dereferences parent.parent, so Read needs
		/// a form built with that constructor.
		/// </summary>
		private ZenteNor.PlusInformacje_o_obiekcie_W.Wartosci parent;
		
		/// <summary>
		/// Leaves parent null. Generate works without it, but Read would throw
		/// NullReferenceException.
		/// </summary>
		public Report_Wartosci_Wartosci_waski()
		{
		}
		
		public Report_Wartosci_Wartosci_waski(ZenteNor.PlusInformacje_o_obiekcie_W.Wartosci parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// Reports the same 273 by 11 size as the wide form, although the content here ends at
		/// column 84.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 11;
			return size;
		}
		
		/// <summary>
		/// Data indices are renumbered for this layout. For example, the Przychody row takes
		/// Data[6..9] here but Data[12..15] in the wide form, so the record must be built for the
		/// layout that renders it. Each entry is cast to String, so a null passes through but an
		/// entry of another type fails the cast.
		/// </summary>
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 85, 1, "--------------------|---------------|---------------|---------------|---------------|");
			TextField(0, 1, 85, 1, "WARTOŚCI I UMORZENIA| Wart.pocz.rok | Wart.pocz.mies| Umorzenie rok |Umorzenie mies.|");
			TextField(0, 2, 85, 1, "------------------------------------------------------------------------------------|");
			// Row 3 fills only Data[0] at column 37 and Data[1] at column 69. The cells at 21 and
			// 53 show only their pipes.
			TextField(0, 3, 8, 1, "Aktualne");
			TextField(20, 3, 1, 1, "|");
			TextField(36, 3, 1, 1, "|");
			TextField(37, 3, 15, 1, (String)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(52, 3, 1, 1, "|");
			TextField(68, 3, 1, 1, "|");
			TextField(69, 3, 15, 1, (String)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			// A single pipe at column 84 closes every data row, where the wide form uses a double
			// bar before its write-off half.
			TextField(84, 3, 1, 1, "|");
			TextField(0, 4, 15, 1, "Bilans otwarcia");
			TextField(20, 4, 1, 1, "|");
			TextField(21, 4, 15, 1, (String)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(36, 4, 1, 1, "|");
			TextField(37, 4, 15, 1, (String)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(52, 4, 1, 1, "|");
			TextField(53, 4, 15, 1, (String)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(68, 4, 1, 1, "|");
			TextField(69, 4, 15, 1, (String)record.Data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(84, 4, 1, 1, "|");
			TextField(0, 5, 9, 1, "Przychody");
			TextField(20, 5, 1, 1, "|");
			TextField(21, 5, 15, 1, (String)record.Data[6], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(36, 5, 1, 1, "|");
			TextField(37, 5, 15, 1, (String)record.Data[7], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(52, 5, 1, 1, "|");
			TextField(53, 5, 15, 1, (String)record.Data[8], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(68, 5, 1, 1, "|");
			TextField(69, 5, 15, 1, (String)record.Data[9], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(84, 5, 1, 1, "|");
			TextField(0, 6, 15, 1, "Rozchody ogółem");
			TextField(20, 6, 1, 1, "|");
			TextField(21, 6, 15, 1, (String)record.Data[10], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(36, 6, 1, 1, "|");
			TextField(37, 6, 15, 1, (String)record.Data[11], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(52, 6, 1, 1, "|");
			TextField(53, 6, 15, 1, (String)record.Data[12], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(68, 6, 1, 1, "|");
			TextField(69, 6, 15, 1, (String)record.Data[13], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(84, 6, 1, 1, "|");
			TextField(0, 7, 18, 1, "Rozchody częściowe");
			TextField(20, 7, 1, 1, "|");
			TextField(21, 7, 15, 1, (String)record.Data[14], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(36, 7, 1, 1, "|");
			TextField(37, 7, 15, 1, (String)record.Data[15], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(52, 7, 1, 1, "|");
			TextField(53, 7, 15, 1, (String)record.Data[16], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(68, 7, 1, 1, "|");
			TextField(69, 7, 15, 1, (String)record.Data[17], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(84, 7, 1, 1, "|");
			// Row 8 fills cells 21, 37 and 69 with Data[18..20]. The Narastająco label below spans
			// 57–68, ending in the pipe at 68, so cell 53 stays blank.
			TextField(0, 8, 17, 1, "Ulga inwestycyjna");
			TextField(20, 8, 1, 1, "|");
			TextField(21, 8, 15, 1, (String)record.Data[18], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(36, 8, 1, 1, "|");
			TextField(37, 8, 15, 1, (String)record.Data[19], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(52, 8, 1, 1, "|");
			TextField(57, 8, 12, 1, "Narastająco|");
			TextField(69, 8, 15, 1, (String)record.Data[20], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(84, 8, 1, 1, "|");
			// Row 9 follows the same pattern with Data[21..23].
			TextField(0, 9, 14, 1, "Dofinansowanie");
			TextField(20, 9, 1, 1, "|");
			TextField(21, 9, 15, 1, (String)record.Data[21], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(36, 9, 1, 1, "|");
			TextField(37, 9, 15, 1, (String)record.Data[22], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(52, 9, 1, 1, "|");
			TextField(57, 9, 12, 1, "Narastająco|");
			TextField(69, 9, 15, 1, (String)record.Data[23], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(84, 9, 1, 1, "|");
			// The closing rule on row 10 is the last row that GetSize allows.
			TextField(0, 10, 85, 1, "--------------------|---------------|---------------|---------------|---------------|");
		}
		
		/// <summary>
		/// The coordinates are identical to the left-half reads in the wide form, so a cell moved
		/// in Generate must also be moved here.
		/// </summary>
		public override void Read()
		{
			parent.parent.tableAMNKaSTra.WPBrutto_String = TextRead(37, 3, 15, 1);
			parent.parent.tableAMNKaSTra.UmNarast_String = TextRead(69, 3, 15, 1);
			parent.parent.tableAMNKaSTra.WPBORR_String = TextRead(21, 4, 15, 1);
			parent.parent.tableAMNKaSTra.WPBOMM_String = TextRead(37, 4, 15, 1);
			parent.parent.tableAMNKaSTra.UmBORR_String = TextRead(53, 4, 15, 1);
			parent.parent.tableAMNKaSTra.UmBOMM_String = TextRead(69, 4, 15, 1);
			parent.parent.tableAMNKaSTra.WPPrzychRR_String = TextRead(21, 5, 15, 1);
			parent.parent.tableAMNKaSTra.WPPrzychMM_String = TextRead(37, 5, 15, 1);
			parent.parent.tableAMNKaSTra.UmPrzychRR_String = TextRead(53, 5, 15, 1);
			parent.parent.tableAMNKaSTra.UmPrzychMM_String = TextRead(69, 5, 15, 1);
			parent.parent.tableAMNKaSTra.WPRozOgRR_String = TextRead(21, 6, 15, 1);
			parent.parent.tableAMNKaSTra.WPRozOgMM_String = TextRead(37, 6, 15, 1);
			parent.parent.tableAMNKaSTra.UmRozOgRR_String = TextRead(53, 6, 15, 1);
			parent.parent.tableAMNKaSTra.UmRozOgMM_String = TextRead(69, 6, 15, 1);
			parent.parent.tableAMNKaSTra.WPRozCzRR_String = TextRead(21, 7, 15, 1);
			parent.parent.tableAMNKaSTra.WPRozCzMM_String = TextRead(37, 7, 15, 1);
			parent.parent.tableAMNKaSTra.UmRozCzRR_String = TextRead(53, 7, 15, 1);
			parent.parent.tableAMNKaSTra.UmRozCzMM_String = TextRead(69, 7, 15, 1);
			// Rows 8 and 9 read columns 21, 37 and 69 only, matching the three cells Generate
			// fills on those rows.
			parent.parent.tableAMNKaSTra.UlgaInwRR_String = TextRead(21, 8, 15, 1);
			parent.parent.tableAMNKaSTra.UlgaInwMM_String = TextRead(37, 8, 15, 1);
			parent.parent.tableAMNKaSTra.UlgaInwNarast_String = TextRead(69, 8, 15, 1);
			parent.parent.tableAMNKaSTra.DotacNKUPRR_String = TextRead(21, 9, 15, 1);
			parent.parent.tableAMNKaSTra.DotacNKUPMM_String = TextRead(37, 9, 15, 1);
			parent.parent.tableAMNKaSTra.DotacNKUPNarast_String = TextRead(69, 9, 15, 1);
		}
	}
}
