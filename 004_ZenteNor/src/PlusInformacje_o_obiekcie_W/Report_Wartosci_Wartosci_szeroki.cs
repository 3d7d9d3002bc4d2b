/*
 * Renders one record's asset values and write-offs as a fixed-position text table, and reads the
 * edited cells back. The grid is 273 columns by 11 rows. Generate draws the rules, headers and row
 * labels. It places each entry of record.Data, in order from index 0 to 49, into a 15-column
 * right-justified cell between pipe separators. Columns 0–84 hold the value half and columns 86
 * onward hold the write-off half. Read takes text from the same cell coordinates and stores it in
 * string properties of parent.parent.tableAMNKaSTra. A cell moved in Generate must therefore be
 * moved in Read as well.
 */
namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	using System;
	using KMPRuntime;
	
	/// <summary>
	/// Wide layout: the value block plus a write-off block of up to eight more cells per row,
	/// reaching column 231.
	/// </summary>
	public class Report_Wartosci_Wartosci_szeroki : KMPRuntime.Report.TextOutputForm
	{
		/// <summary>
		/// Only the second constructor assigns this. Read dereferences parent.parent, so a form
		/// built with the parameterless constructor throws NullReferenceException on Read.
		/// </summary>
		private ZenteNor.PlusInformacje_o_obiekcie_W.Wartosci parent;
		
		/// <summary>
		/// Leaves parent null. Generate does not touch parent, but Read does.
		/// </summary>
		public Report_Wartosci_Wartosci_szeroki()
		{
		}
		
		public Report_Wartosci_Wartosci_szeroki(ZenteNor.PlusInformacje_o_obiekcie_W.Wartosci parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// Returns {273, 11}, matching TextField's (column, row, width, height) order. Rows 0–10
		/// need 11 lines, and the widest field, the 232-column rule at column 0, fits inside 273.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 11;
			return size;
		}
		
		/// <summary>
		/// Rows 0, 2 and 10 are rules, row 1 is the header and rows 3–9 carry data. A cell starting
		/// at column c spans c..c+14, and the pipe at c+15 closes it. For example, the cell at 21
		/// covers 21–35 with its pipe at 36. Each Data entry is cast to String, so a null entry
		/// passes through but an entry of another type fails the cast.
		/// </summary>
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 232, 1, "--------------------|---------------|---------------|---------------|---------------||------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------");
			// The header is written as two fields, 0–101 and 104–231, so its second half lines up
			// with the write-off cells that start after the pipe at 104.
			TextField(0, 1, 102, 1, "WARTOŚCI I UMORZENIA| Wart.pocz.rok | Wart.pocz.mies| Umorzenie rok |Umorzenie mies.||ODPISY FAKTYCZNE");
			TextField(104, 1, 128, 1, "| Umorzenie rok |Umorzenie mies.| Amort.bil.rok |Amort.bil.mies.| Amort.pod.rok |Amort.pod.mies.|Amort.NKUP rok |Amort.NKUP mies");
			TextField(0, 2, 232, 1, "------------------------------------------------------------------------------------||--------------------------------------------------------------------------------------------------------------------------------------------------");
			// Row 3 fills only two cells, Data[0] at column 37 and Data[1] at column 69. The other
			// cells show only their pipes.
			TextField(0, 3, 8, 1, "Aktualne");
			TextField(20, 3, 1, 1, "|");
			TextField(36, 3, 1, 1, "|");
			TextField(37, 3, 15, 1, (String)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(52, 3, 1, 1, "|");
			TextField(68, 3, 1, 1, "|");
			TextField(69, 3, 15, 1, (String)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			// The double bar at columns 84–85 separates the value half from the write-off half on
			// every data row.
			TextField(84, 3, 2, 1, "||");
			TextField(104, 3, 1, 1, "|");
			TextField(120, 3, 1, 1, "|");
			TextField(136, 3, 1, 1, "|");
			TextField(152, 3, 1, 1, "|");
			TextField(168, 3, 1, 1, "|");
			TextField(184, 3, 1, 1, "|");
			TextField(200, 3, 1, 1, "|");
			TextField(216, 3, 1, 1, "|");
			// Row 4 uses Data[2..5] in the four left cells and Data[6..11] in the right cells from
			// 105 to 185. The cells at 201 and 217 stay blank.
			TextField(0, 4, 15, 1, "Bilans otwarcia");
			TextField(20, 4, 1, 1, "|");
			TextField(21, 4, 15, 1, (String)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(36, 4, 1, 1, "|");
			TextField(37, 4, 15, 1, (String)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(52, 4, 1, 1, "|");
			TextField(53, 4, 15, 1, (String)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(68, 4, 1, 1, "|");
			TextField(69, 4, 15, 1, (String)record.Data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			// The right-half label starts with the double bar. Its width of 17 equals the string's
			// length, so no characters are cut.
			TextField(84, 4, 17, 1, "||Bilans otwarcia");
			TextField(104, 4, 1, 1, "|");
			TextField(105, 4, 15, 1, (String)record.Data[6], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(120, 4, 1, 1, "|");
			TextField(121, 4, 15, 1, (String)record.Data[7], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(136, 4, 1, 1, "|");
			TextField(137, 4, 15, 1, (String)record.Data[8], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(152, 4, 1, 1, "|");
			TextField(153, 4, 15, 1, (String)record.Data[9], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(168, 4, 1, 1, "|");
			TextField(169, 4, 15, 1, (String)record.Data[10], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(184, 4, 1, 1, "|");
			TextField(185, 4, 15, 1, (String)record.Data[11], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(200, 4, 1, 1, "|");
			TextField(216, 4, 1, 1, "|");
			// Row 5 uses Data[12..15] on the left and Data[16..17] only in the first two right
			// cells, at 105 and 121.
			TextField(0, 5, 9, 1, "Przychody");
			TextField(20, 5, 1, 1, "|");
			TextField(21, 5, 15, 1, (String)record.Data[12], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(36, 5, 1, 1, "|");
			TextField(37, 5, 15, 1, (String)record.Data[13], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(52, 5, 1, 1, "|");
			TextField(53, 5, 15, 1, (String)record.Data[14], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(68, 5, 1, 1, "|");
			TextField(69, 5, 15, 1, (String)record.Data[15], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(84, 5, 11, 1, "||Przychody");
			TextField(104, 5, 1, 1, "|");
			TextField(105, 5, 15, 1, (String)record.Data[16], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(120, 5, 1, 1, "|");
			TextField(121, 5, 15, 1, (String)record.Data[17], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(136, 5, 1, 1, "|");
			TextField(152, 5, 1, 1, "|");
			TextField(168, 5, 1, 1, "|");
			TextField(184, 5, 1, 1, "|");
			TextField(200, 5, 1, 1, "|");
			TextField(216, 5, 1, 1, "|");
			// Row 6 follows the row 5 pattern with Data[18..21] on the left and Data[22..23] on
			// the right.
			TextField(0, 6, 15, 1, "Rozchody ogółem");
			TextField(20, 6, 1, 1, "|");
			TextField(21, 6, 15, 1, (String)record.Data[18], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(36, 6, 1, 1, "|");
			TextField(37, 6, 15, 1, (String)record.Data[19], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(52, 6, 1, 1, "|");
			TextField(53, 6, 15, 1, (String)record.Data[20], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(68, 6, 1, 1, "|");
			TextField(69, 6, 15, 1, (String)record.Data[21], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(84, 6, 17, 1, "||Rozchody ogółem");
			TextField(104, 6, 1, 1, "|");
			TextField(105, 6, 15, 1, (String)record.Data[22], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(120, 6, 1, 1, "|");
			TextField(121, 6, 15, 1, (String)record.Data[23], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(136, 6, 1, 1, "|");
			TextField(152, 6, 1, 1, "|");
			TextField(168, 6, 1, 1, "|");
			TextField(184, 6, 1, 1, "|");
			TextField(200, 6, 1, 1, "|");
			TextField(216, 6, 1, 1, "|");
			// Row 7 follows the same pattern with Data[24..27] on the left and Data[28..29] on the
			// right.
			TextField(0, 7, 18, 1, "Rozchody częściowe");
			TextField(20, 7, 1, 1, "|");
			TextField(21, 7, 15, 1, (String)record.Data[24], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(36, 7, 1, 1, "|");
			TextField(37, 7, 15, 1, (String)record.Data[25], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(52, 7, 1, 1, "|");
			TextField(53, 7, 15, 1, (String)record.Data[26], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(68, 7, 1, 1, "|");
			TextField(69, 7, 15, 1, (String)record.Data[27], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			// This 21-character label ends with its own pipe at column 104, so this row has no
			// separate separator call at 104.
			TextField(84, 7, 21, 1, "||Rozchody częściowe|");
			TextField(105, 7, 15, 1, (String)record.Data[28], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(120, 7, 1, 1, "|");
			TextField(121, 7, 15, 1, (String)record.Data[29], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(136, 7, 1, 1, "|");
			TextField(152, 7, 1, 1, "|");
			TextField(168, 7, 1, 1, "|");
			TextField(184, 7, 1, 1, "|");
			TextField(200, 7, 1, 1, "|");
			TextField(216, 7, 1, 1, "|");
			// Row 8 fills left cells 21, 37 and 69 with Data[30..32]. Its right half fills all
			// eight cells with Data[33..40], and it is the only row to reach the cell at 217.
			TextField(0, 8, 17, 1, "Ulga inwestycyjna");
			TextField(20, 8, 1, 1, "|");
			TextField(21, 8, 15, 1, (String)record.Data[30], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(36, 8, 1, 1, "|");
			TextField(37, 8, 15, 1, (String)record.Data[31], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(52, 8, 1, 1, "|");
			// The text spans columns 57–68, and its last character is the pipe at 68. The cell at
			// 53 is never filled on this row, leaving 53–56 blank.
			TextField(57, 8, 12, 1, "Narastająco|");
			TextField(69, 8, 15, 1, (String)record.Data[32], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(84, 8, 15, 1, "||Odpis bieżący");
			TextField(104, 8, 1, 1, "|");
			TextField(105, 8, 15, 1, (String)record.Data[33], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(120, 8, 1, 1, "|");
			TextField(121, 8, 15, 1, (String)record.Data[34], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(136, 8, 1, 1, "|");
			TextField(137, 8, 15, 1, (String)record.Data[35], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(152, 8, 1, 1, "|");
			TextField(153, 8, 15, 1, (String)record.Data[36], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(168, 8, 1, 1, "|");
			TextField(169, 8, 15, 1, (String)record.Data[37], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(184, 8, 1, 1, "|");
			TextField(185, 8, 15, 1, (String)record.Data[38], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(200, 8, 1, 1, "|");
			TextField(201, 8, 15, 1, (String)record.Data[39], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(216, 8, 1, 1, "|");
			TextField(217, 8, 15, 1, (String)record.Data[40], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			// Row 9 uses Data[41..43] in left cells 21, 37 and 69, and Data[44..49] in right cells
			// 105 through 185.
			TextField(0, 9, 14, 1, "Dofinansowanie");
			TextField(20, 9, 1, 1, "|");
			TextField(21, 9, 15, 1, (String)record.Data[41], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(36, 9, 1, 1, "|");
			TextField(37, 9, 15, 1, (String)record.Data[42], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(52, 9, 1, 1, "|");
			TextField(57, 9, 12, 1, "Narastająco|");
			TextField(69, 9, 15, 1, (String)record.Data[43], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(84, 9, 17, 1, "||Korekta odpisów");
			TextField(104, 9, 1, 1, "|");
			TextField(105, 9, 15, 1, (String)record.Data[44], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(120, 9, 1, 1, "|");
			TextField(121, 9, 15, 1, (String)record.Data[45], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(136, 9, 1, 1, "|");
			TextField(137, 9, 15, 1, (String)record.Data[46], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(152, 9, 1, 1, "|");
			TextField(153, 9, 15, 1, (String)record.Data[47], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(168, 9, 1, 1, "|");
			TextField(169, 9, 15, 1, (String)record.Data[48], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(184, 9, 1, 1, "|");
			TextField(185, 9, 15, 1, (String)record.Data[49], KMPRuntime.Report.TextOutputForm.HorizontalAlign.RightJustified);
			TextField(200, 9, 1, 1, "|");
			TextField(216, 9, 1, 1, "|");
			// The closing rule sits on row 10, the last row allowed by GetSize.
			TextField(0, 10, 232, 1, "--------------------|---------------|---------------|---------------|---------------||------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------");
		}
		
		/// <summary>
		/// Each TextRead uses the same (column, row, width, height) as the matching Generate cell.
		/// Read covers only cells Generate fills, so blank cells such as column 53 on rows 8–9 are
		/// never read back.
		/// </summary>
		public override void Read()
		{
			// Row 3 reads only the two cells Generate fills, at columns 37 and 69.
			parent.parent.tableAMNKaSTra.WPBrutto_String = TextRead(37, 3, 15, 1);
			parent.parent.tableAMNKaSTra.UmNarast_String = TextRead(69, 3, 15, 1);
			parent.parent.tableAMNKaSTra.WPBORR_String = TextRead(21, 4, 15, 1);
			parent.parent.tableAMNKaSTra.WPBOMM_String = TextRead(37, 4, 15, 1);
			parent.parent.tableAMNKaSTra.UmBORR_String = TextRead(53, 4, 15, 1);
			parent.parent.tableAMNKaSTra.UmBOMM_String = TextRead(69, 4, 15, 1);
			parent.parent.tableAMNKaSTra.UmBORR_String = TextRead(105, 4, 15, 1);
			parent.parent.tableAMNKaSTra.UmBOMM_String = TextRead(121, 4, 15, 1);
			// Row 4's right-half cells at 137 through 185 go to the AmBil and AmPod BO properties.
			// Columns 201 and 217 are not read on this row because Generate leaves them blank.
			parent.parent.tableAMNKaSTra.AmBilBORR_String = TextRead(137, 4, 15, 1);
			parent.parent.tableAMNKaSTra.AmBilBOMM_String = TextRead(153, 4, 15, 1);
			parent.parent.tableAMNKaSTra.AmPodBORR_String = TextRead(169, 4, 15, 1);
			parent.parent.tableAMNKaSTra.AmPodBOMM_String = TextRead(185, 4, 15, 1);
			parent.parent.tableAMNKaSTra.WPPrzychRR_String = TextRead(21, 5, 15, 1);
			parent.parent.tableAMNKaSTra.WPPrzychMM_String = TextRead(37, 5, 15, 1);
			parent.parent.tableAMNKaSTra.UmPrzychRR_String = TextRead(53, 5, 15, 1);
			parent.parent.tableAMNKaSTra.UmPrzychMM_String = TextRead(69, 5, 15, 1);
			parent.parent.tableAMNKaSTra.UmPrzychRR_String = TextRead(105, 5, 15, 1);
			parent.parent.tableAMNKaSTra.UmPrzychMM_String = TextRead(121, 5, 15, 1);
			parent.parent.tableAMNKaSTra.WPRozOgRR_String = TextRead(21, 6, 15, 1);
			parent.parent.tableAMNKaSTra.WPRozOgMM_String = TextRead(37, 6, 15, 1);
			parent.parent.tableAMNKaSTra.UmRozOgRR_String = TextRead(53, 6, 15, 1);
			parent.parent.tableAMNKaSTra.UmRozOgMM_String = TextRead(69, 6, 15, 1);
			parent.parent.tableAMNKaSTra.UmRozOgRR_String = TextRead(105, 6, 15, 1);
			parent.parent.tableAMNKaSTra.UmRozOgMM_String = TextRead(121, 6, 15, 1);
			parent.parent.tableAMNKaSTra.WPRozCzRR_String = TextRead(21, 7, 15, 1);
			parent.parent.tableAMNKaSTra.WPRozCzMM_String = TextRead(37, 7, 15, 1);
			parent.parent.tableAMNKaSTra.UmRozCzRR_String = TextRead(53, 7, 15, 1);
			parent.parent.tableAMNKaSTra.UmRozCzMM_String = TextRead(69, 7, 15, 1);
			parent.parent.tableAMNKaSTra.UmRozCzRR_String = TextRead(105, 7, 15, 1);
			parent.parent.tableAMNKaSTra.UmRozCzMM_String = TextRead(121, 7, 15, 1);
			// The row 8 left half reads columns 21, 37 and 69, skipping 53, where the Narastająco
			// label sits.
			parent.parent.tableAMNKaSTra.UlgaInwRR_String = TextRead(21, 8, 15, 1);
			parent.parent.tableAMNKaSTra.UlgaInwMM_String = TextRead(37, 8, 15, 1);
			parent.parent.tableAMNKaSTra.UlgaInwNarast_String = TextRead(69, 8, 15, 1);
			parent.parent.tableAMNKaSTra.UmBiezRR_String = TextRead(105, 8, 15, 1);
			parent.parent.tableAMNKaSTra.UmBiezMM_String = TextRead(121, 8, 15, 1);
			parent.parent.tableAMNKaSTra.AmBilBiezRR_String = TextRead(137, 8, 15, 1);
			parent.parent.tableAMNKaSTra.AmBilBiezMM_String = TextRead(153, 8, 15, 1);
			parent.parent.tableAMNKaSTra.AmPodBiezRR_String = TextRead(169, 8, 15, 1);
			parent.parent.tableAMNKaSTra.AmPodBiezMM_String = TextRead(185, 8, 15, 1);
			// Columns 201 and 217 are read only on row 8, the only row where Generate places
			// values there.
			parent.parent.tableAMNKaSTra.AmNKUPRR_String = TextRead(201, 8, 15, 1);
			parent.parent.tableAMNKaSTra.AmNKUPMM_String = TextRead(217, 8, 15, 1);
			// Row 9 reads the same left-half columns as row 8, then the six right cells Generate
			// fills, at 105 through 185.
			parent.parent.tableAMNKaSTra.DotacNKUPRR_String = TextRead(21, 9, 15, 1);
			parent.parent.tableAMNKaSTra.DotacNKUPMM_String = TextRead(37, 9, 15, 1);
			parent.parent.tableAMNKaSTra.DotacNKUPNarast_String = TextRead(69, 9, 15, 1);
			parent.parent.tableAMNKaSTra.UmKorRR_String = TextRead(105, 9, 15, 1);
			parent.parent.tableAMNKaSTra.UmKorMM_String = TextRead(121, 9, 15, 1);
			parent.parent.tableAMNKaSTra.AmBilKorRR_String = TextRead(137, 9, 15, 1);
			parent.parent.tableAMNKaSTra.AmBilKorMM_String = TextRead(153, 9, 15, 1);
			parent.parent.tableAMNKaSTra.AmPodKorRR_String = TextRead(169, 9, 15, 1);
			parent.parent.tableAMNKaSTra.AmPodKorMM_String = TextRead(185, 9, 15, 1);
		}
	}
}
