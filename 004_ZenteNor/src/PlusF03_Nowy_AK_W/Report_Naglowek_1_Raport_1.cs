/*
 * Lays out one fixed-width text table of fourteen numbered lines, 01 to 14, each with eight
 * 15-character amount cells, over 32 rows, and maps those cells back to amount fields reached
 * through the parent. Generate paints the grid from a flat record.Data array with eight entries
 * per line in line order, so line NN, column k shows Data[(NN-1)*8 + k-1]. Read visits the same
 * cells by column and row and stores each cell's text into parent.parent.v_1_NN_k.S_Kwota_String.
 * The two methods share nothing but the cell coordinates, so a cell moved in one must be moved in
 * the other. Read also needs parent set through the one-argument constructor.
 */
using KMPRuntime;
using KMPRuntime.Report;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
	/// <summary>
	/// Overrides GetSize, Generate and Read of TextOutputForm. Every call to the inherited
	/// TextField and TextRead passes column, row, width and height in that order, with columns
	/// running 0 to 178 and rows 0 to 31 in this table.
	/// </summary>
	public class Report_Naglowek_1_Raport_1 : TextOutputForm
	{
		/// <summary>
		/// Owning Naglowek_1. Read goes one level further, through its own parent field, to reach
		/// the v_1_NN_k amount holders. It stays null when the parameterless constructor is used.
		/// </summary>
		private Naglowek_1 parent;

		/// <summary>
		/// Leaves parent null. GetSize and Generate never touch parent, so they still work, but
		/// Read throws NullReferenceException on its first assignment for an instance built this
		/// way.
		/// </summary>
		public Report_Naglowek_1_Raport_1()
		{
		}

		/// <summary>
		/// Keeps the owner so Read can write the cell texts back. There is no null check here, so a
		/// null argument only shows up later, when Read dereferences it.
		/// </summary>
		public Report_Naglowek_1_Raport_1(Naglowek_1 parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Returns two ints, 273 and 32. The second equals the number of text rows Generate fills,
		/// rows 0 through 31. The first is wider than the 179 columns, 0 to 178, that the drawn
		/// grid spans.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[2] {
				273,
				32
			};
		}

		/// <summary>
		/// Draws the whole table for one record. Value cells are 15 wide and right-aligned, at
		/// columns 51, 67, 83, 99, 115, 131, 147 and 163, that is 51 + 16*(k-1) for column k =
		/// 1..8, with a bar one column past each cell at 66 through 178. Each Data entry is cast to
		/// string, so indices 0 to 111 must exist and hold strings or null; any other type throws
		/// InvalidCastException at the cast.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			this.TextField(0, 0, 33, 1, "|Ogółem (w.02+05+08+10+12+13+14),");
			// The number box '|01|' is 4 wide, spanning columns 47 to 50, so its closing bar sits
			// right before the first value cell at 51.
			this.TextField(47, 0, 4, 1, "|01|");
			// On a label-only row the column bars are still drawn at 66, 82 and on up to 178, so
			// the vertical lines run unbroken through both rows of a two-row line.
			this.TextField(66, 0, 1, 1, "|");
			this.TextField(82, 0, 1, 1, "|");
			this.TextField(98, 0, 1, 1, "|");
			this.TextField(114, 0, 1, 1, "|");
			this.TextField(130, 0, 1, 1, "|");
			this.TextField(146, 0, 1, 1, "|");
			this.TextField(162, 0, 1, 1, "|");
			this.TextField(178, 0, 1, 1, "|");
			this.TextField(0, 1, 42, 1, "|a w rubr.7 (w.02+05+08+10+12+13+14+22+23)");
			// On a continuation row the number box is drawn as bars at 47 and 50 with blanks
			// between, keeping it aligned with the '|01|' box on the row above.
			this.TextField(47, 1, 1, 1, "|");
			this.TextField(50, 1, 1, 1, "|");
			this.TextField(51, 1, 15, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			this.TextField(66, 1, 1, 1, "|");
			this.TextField(67, 1, 15, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			this.TextField(82, 1, 1, 1, "|");
			this.TextField(83, 1, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
			this.TextField(98, 1, 1, 1, "|");
			this.TextField(99, 1, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			this.TextField(114, 1, 1, 1, "|");
			this.TextField(115, 1, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
			this.TextField(130, 1, 1, 1, "|");
			this.TextField(131, 1, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			this.TextField(146, 1, 1, 1, "|");
			this.TextField(147, 1, 15, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
			this.TextField(162, 1, 1, 1, "|");
			this.TextField(163, 1, 15, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
			this.TextField(178, 1, 1, 1, "|");
			this.TextField(0, 2, 179, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0, 3, 17, 1, "|Grunty (grupa 0)");
			this.TextField(47, 3, 4, 1, "|02|");
			this.TextField(51, 3, 15, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Right);
			this.TextField(66, 3, 1, 1, "|");
			this.TextField(67, 3, 15, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
			this.TextField(82, 3, 1, 1, "|");
			this.TextField(83, 3, 15, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Right);
			this.TextField(98, 3, 1, 1, "|");
			this.TextField(99, 3, 15, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.Right);
			this.TextField(114, 3, 1, 1, "|");
			this.TextField(115, 3, 15, 1, (string)record.Data[12], TextOutputForm.HorizontalAlign.Right);
			this.TextField(130, 3, 1, 1, "|");
			this.TextField(131, 3, 15, 1, (string)record.Data[13], TextOutputForm.HorizontalAlign.Right);
			this.TextField(146, 3, 1, 1, "|");
			this.TextField(147, 3, 15, 1, (string)record.Data[14], TextOutputForm.HorizontalAlign.Right);
			this.TextField(162, 3, 1, 1, "|");
			this.TextField(163, 3, 15, 1, (string)record.Data[15], TextOutputForm.HorizontalAlign.Right);
			this.TextField(178, 3, 1, 1, "|");
			this.TextField(0, 4, 179, 1, "|-------|-------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0, 5, 1, 1, "|");
			this.TextField(8, 5, 23, 1, "|zasadzenia wieloletnie");
			this.TextField(47, 5, 4, 1, "|03|");
			this.TextField(51, 5, 15, 1, (string)record.Data[16], TextOutputForm.HorizontalAlign.Right);
			this.TextField(66, 5, 1, 1, "|");
			this.TextField(67, 5, 15, 1, (string)record.Data[17], TextOutputForm.HorizontalAlign.Right);
			this.TextField(82, 5, 1, 1, "|");
			this.TextField(83, 5, 15, 1, (string)record.Data[18], TextOutputForm.HorizontalAlign.Right);
			this.TextField(98, 5, 1, 1, "|");
			this.TextField(99, 5, 15, 1, (string)record.Data[19], TextOutputForm.HorizontalAlign.Right);
			this.TextField(114, 5, 1, 1, "|");
			this.TextField(115, 5, 15, 1, (string)record.Data[20], TextOutputForm.HorizontalAlign.Right);
			this.TextField(130, 5, 1, 1, "|");
			this.TextField(131, 5, 15, 1, (string)record.Data[21], TextOutputForm.HorizontalAlign.Right);
			this.TextField(146, 5, 1, 1, "|");
			this.TextField(147, 5, 15, 1, (string)record.Data[22], TextOutputForm.HorizontalAlign.Right);
			this.TextField(162, 5, 1, 1, "|");
			this.TextField(163, 5, 15, 1, (string)record.Data[23], TextOutputForm.HorizontalAlign.Right);
			this.TextField(178, 5, 1, 1, "|");
			// The rule between the two sub-lines carries the 'w tym' text in the narrow left
			// column, columns 1 to 7, instead of a separate label row.
			this.TextField(0, 6, 179, 1, "| w tym |-------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0, 7, 1, 1, "|");
			this.TextField(8, 7, 37, 1, "|prawo użytkowania wieczystego gruntu");
			this.TextField(47, 7, 4, 1, "|04|");
			this.TextField(51, 7, 15, 1, (string)record.Data[24], TextOutputForm.HorizontalAlign.Right);
			this.TextField(66, 7, 1, 1, "|");
			this.TextField(67, 7, 15, 1, (string)record.Data[25], TextOutputForm.HorizontalAlign.Right);
			this.TextField(82, 7, 1, 1, "|");
			this.TextField(83, 7, 15, 1, (string)record.Data[26], TextOutputForm.HorizontalAlign.Right);
			this.TextField(98, 7, 1, 1, "|");
			this.TextField(99, 7, 15, 1, (string)record.Data[27], TextOutputForm.HorizontalAlign.Right);
			this.TextField(114, 7, 1, 1, "|");
			this.TextField(115, 7, 15, 1, (string)record.Data[28], TextOutputForm.HorizontalAlign.Right);
			this.TextField(130, 7, 1, 1, "|");
			this.TextField(131, 7, 15, 1, (string)record.Data[29], TextOutputForm.HorizontalAlign.Right);
			this.TextField(146, 7, 1, 1, "|");
			this.TextField(147, 7, 15, 1, (string)record.Data[30], TextOutputForm.HorizontalAlign.Right);
			this.TextField(162, 7, 1, 1, "|");
			this.TextField(163, 7, 15, 1, (string)record.Data[31], TextOutputForm.HorizontalAlign.Right);
			this.TextField(178, 7, 1, 1, "|");
			this.TextField(0, 8, 179, 1, "|-------|-------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0, 9, 27, 1, "|Budynki i lokale (grupa 1)");
			this.TextField(47, 9, 4, 1, "|05|");
			this.TextField(51, 9, 15, 1, (string)record.Data[32], TextOutputForm.HorizontalAlign.Right);
			this.TextField(66, 9, 1, 1, "|");
			this.TextField(67, 9, 15, 1, (string)record.Data[33], TextOutputForm.HorizontalAlign.Right);
			this.TextField(82, 9, 1, 1, "|");
			this.TextField(83, 9, 15, 1, (string)record.Data[34], TextOutputForm.HorizontalAlign.Right);
			this.TextField(98, 9, 1, 1, "|");
			this.TextField(99, 9, 15, 1, (string)record.Data[35], TextOutputForm.HorizontalAlign.Right);
			this.TextField(114, 9, 1, 1, "|");
			this.TextField(115, 9, 15, 1, (string)record.Data[36], TextOutputForm.HorizontalAlign.Right);
			this.TextField(130, 9, 1, 1, "|");
			this.TextField(131, 9, 15, 1, (string)record.Data[37], TextOutputForm.HorizontalAlign.Right);
			this.TextField(146, 9, 1, 1, "|");
			this.TextField(147, 9, 15, 1, (string)record.Data[38], TextOutputForm.HorizontalAlign.Right);
			this.TextField(162, 9, 1, 1, "|");
			this.TextField(163, 9, 15, 1, (string)record.Data[39], TextOutputForm.HorizontalAlign.Right);
			this.TextField(178, 9, 1, 1, "|");
			this.TextField(0, 10, 179, 1, "|-------|-------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0, 11, 1, 1, "|");
			this.TextField(8, 11, 28, 1, "|budynki i lokale mieszkalne");
			this.TextField(47, 11, 4, 1, "|06|");
			this.TextField(66, 11, 1, 1, "|");
			this.TextField(82, 11, 1, 1, "|");
			this.TextField(98, 11, 1, 1, "|");
			this.TextField(114, 11, 1, 1, "|");
			this.TextField(130, 11, 1, 1, "|");
			this.TextField(146, 11, 1, 1, "|");
			this.TextField(162, 11, 1, 1, "|");
			this.TextField(178, 11, 1, 1, "|");
			this.TextField(0, 12, 1, 1, "|");
			this.TextField(8, 12, 20, 1, "|(rodzaje 110 i 122)");
			this.TextField(47, 12, 1, 1, "|");
			this.TextField(50, 12, 1, 1, "|");
			this.TextField(51, 12, 15, 1, (string)record.Data[40], TextOutputForm.HorizontalAlign.Right);
			this.TextField(66, 12, 1, 1, "|");
			this.TextField(67, 12, 15, 1, (string)record.Data[41], TextOutputForm.HorizontalAlign.Right);
			this.TextField(82, 12, 1, 1, "|");
			this.TextField(83, 12, 15, 1, (string)record.Data[42], TextOutputForm.HorizontalAlign.Right);
			this.TextField(98, 12, 1, 1, "|");
			this.TextField(99, 12, 15, 1, (string)record.Data[43], TextOutputForm.HorizontalAlign.Right);
			this.TextField(114, 12, 1, 1, "|");
			this.TextField(115, 12, 15, 1, (string)record.Data[44], TextOutputForm.HorizontalAlign.Right);
			this.TextField(130, 12, 1, 1, "|");
			this.TextField(131, 12, 15, 1, (string)record.Data[45], TextOutputForm.HorizontalAlign.Right);
			this.TextField(146, 12, 1, 1, "|");
			this.TextField(147, 12, 15, 1, (string)record.Data[46], TextOutputForm.HorizontalAlign.Right);
			this.TextField(162, 12, 1, 1, "|");
			this.TextField(163, 12, 15, 1, (string)record.Data[47], TextOutputForm.HorizontalAlign.Right);
			this.TextField(178, 12, 1, 1, "|");
			this.TextField(0, 13, 179, 1, "| w tym |-------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0, 14, 1, 1, "|");
			this.TextField(8, 14, 35, 1, "|spółdzielcze własnościowe prawo do");
			this.TextField(47, 14, 4, 1, "|07|");
			this.TextField(66, 14, 1, 1, "|");
			this.TextField(82, 14, 1, 1, "|");
			this.TextField(98, 14, 1, 1, "|");
			this.TextField(114, 14, 1, 1, "|");
			this.TextField(130, 14, 1, 1, "|");
			this.TextField(146, 14, 1, 1, "|");
			this.TextField(162, 14, 1, 1, "|");
			this.TextField(178, 14, 1, 1, "|");
			this.TextField(0, 15, 1, 1, "|");
			this.TextField(8, 15, 36, 1, "|lokalu mieszkalnego oraz użytkowego");
			this.TextField(47, 15, 1, 1, "|");
			this.TextField(50, 15, 1, 1, "|");
			this.TextField(51, 15, 15, 1, (string)record.Data[48], TextOutputForm.HorizontalAlign.Right);
			this.TextField(66, 15, 1, 1, "|");
			this.TextField(67, 15, 15, 1, (string)record.Data[49], TextOutputForm.HorizontalAlign.Right);
			this.TextField(82, 15, 1, 1, "|");
			this.TextField(83, 15, 15, 1, (string)record.Data[50], TextOutputForm.HorizontalAlign.Right);
			this.TextField(98, 15, 1, 1, "|");
			this.TextField(99, 15, 15, 1, (string)record.Data[51], TextOutputForm.HorizontalAlign.Right);
			this.TextField(114, 15, 1, 1, "|");
			this.TextField(115, 15, 15, 1, (string)record.Data[52], TextOutputForm.HorizontalAlign.Right);
			this.TextField(130, 15, 1, 1, "|");
			this.TextField(131, 15, 15, 1, (string)record.Data[53], TextOutputForm.HorizontalAlign.Right);
			this.TextField(146, 15, 1, 1, "|");
			this.TextField(147, 15, 15, 1, (string)record.Data[54], TextOutputForm.HorizontalAlign.Right);
			this.TextField(162, 15, 1, 1, "|");
			this.TextField(163, 15, 15, 1, (string)record.Data[55], TextOutputForm.HorizontalAlign.Right);
			this.TextField(178, 15, 1, 1, "|");
			this.TextField(0, 16, 179, 1, "|-------|-------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0, 17, 51, 1, "|Obiekty inżynierii lądowej i wodnej (grupa 2) |08|");
			this.TextField(51, 17, 15, 1, (string)record.Data[56], TextOutputForm.HorizontalAlign.Right);
			this.TextField(66, 17, 1, 1, "|");
			this.TextField(67, 17, 15, 1, (string)record.Data[57], TextOutputForm.HorizontalAlign.Right);
			this.TextField(82, 17, 1, 1, "|");
			this.TextField(83, 17, 15, 1, (string)record.Data[58], TextOutputForm.HorizontalAlign.Right);
			this.TextField(98, 17, 1, 1, "|");
			this.TextField(99, 17, 15, 1, (string)record.Data[59], TextOutputForm.HorizontalAlign.Right);
			this.TextField(114, 17, 1, 1, "|");
			this.TextField(115, 17, 15, 1, (string)record.Data[60], TextOutputForm.HorizontalAlign.Right);
			this.TextField(130, 17, 1, 1, "|");
			this.TextField(131, 17, 15, 1, (string)record.Data[61], TextOutputForm.HorizontalAlign.Right);
			this.TextField(146, 17, 1, 1, "|");
			this.TextField(147, 17, 15, 1, (string)record.Data[62], TextOutputForm.HorizontalAlign.Right);
			this.TextField(162, 17, 1, 1, "|");
			this.TextField(163, 17, 15, 1, (string)record.Data[63], TextOutputForm.HorizontalAlign.Right);
			this.TextField(178, 17, 1, 1, "|");
			this.TextField(0, 18, 179, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0, 19, 1, 1, "|");
			this.TextField(3, 19, 41, 1, "w tym melioracje szczegółowe (rodzaj 226)");
			this.TextField(47, 19, 4, 1, "|09|");
			this.TextField(51, 19, 15, 1, (string)record.Data[64], TextOutputForm.HorizontalAlign.Right);
			this.TextField(66, 19, 1, 1, "|");
			this.TextField(67, 19, 15, 1, (string)record.Data[65], TextOutputForm.HorizontalAlign.Right);
			this.TextField(82, 19, 1, 1, "|");
			this.TextField(83, 19, 15, 1, (string)record.Data[66], TextOutputForm.HorizontalAlign.Right);
			this.TextField(98, 19, 1, 1, "|");
			this.TextField(99, 19, 15, 1, (string)record.Data[67], TextOutputForm.HorizontalAlign.Right);
			this.TextField(114, 19, 1, 1, "|");
			this.TextField(115, 19, 15, 1, (string)record.Data[68], TextOutputForm.HorizontalAlign.Right);
			this.TextField(130, 19, 1, 1, "|");
			this.TextField(131, 19, 15, 1, (string)record.Data[69], TextOutputForm.HorizontalAlign.Right);
			this.TextField(146, 19, 1, 1, "|");
			this.TextField(147, 19, 15, 1, (string)record.Data[70], TextOutputForm.HorizontalAlign.Right);
			this.TextField(162, 19, 1, 1, "|");
			this.TextField(163, 19, 15, 1, (string)record.Data[71], TextOutputForm.HorizontalAlign.Right);
			this.TextField(178, 19, 1, 1, "|");
			this.TextField(0, 20, 179, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0, 21, 43, 1, "|Maszyny i urządzenia technicze (grupy 3-6)");
			this.TextField(47, 21, 4, 1, "|10|");
			this.TextField(51, 21, 15, 1, (string)record.Data[72], TextOutputForm.HorizontalAlign.Right);
			this.TextField(66, 21, 1, 1, "|");
			this.TextField(67, 21, 15, 1, (string)record.Data[73], TextOutputForm.HorizontalAlign.Right);
			this.TextField(82, 21, 1, 1, "|");
			this.TextField(83, 21, 15, 1, (string)record.Data[74], TextOutputForm.HorizontalAlign.Right);
			this.TextField(98, 21, 1, 1, "|");
			this.TextField(99, 21, 15, 1, (string)record.Data[75], TextOutputForm.HorizontalAlign.Right);
			this.TextField(114, 21, 1, 1, "|");
			this.TextField(115, 21, 15, 1, (string)record.Data[76], TextOutputForm.HorizontalAlign.Right);
			this.TextField(130, 21, 1, 1, "|");
			this.TextField(131, 21, 15, 1, (string)record.Data[77], TextOutputForm.HorizontalAlign.Right);
			this.TextField(146, 21, 1, 1, "|");
			this.TextField(147, 21, 15, 1, (string)record.Data[78], TextOutputForm.HorizontalAlign.Right);
			this.TextField(162, 21, 1, 1, "|");
			this.TextField(163, 21, 15, 1, (string)record.Data[79], TextOutputForm.HorizontalAlign.Right);
			this.TextField(178, 21, 1, 1, "|");
			this.TextField(0, 22, 179, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0, 23, 1, 1, "|");
			this.TextField(3, 23, 38, 1, "w tym zespoły komputerowe (rodzaj 491)");
			this.TextField(47, 23, 4, 1, "|11|");
			this.TextField(51, 23, 15, 1, (string)record.Data[80], TextOutputForm.HorizontalAlign.Right);
			this.TextField(66, 23, 1, 1, "|");
			this.TextField(67, 23, 15, 1, (string)record.Data[81], TextOutputForm.HorizontalAlign.Right);
			this.TextField(82, 23, 1, 1, "|");
			this.TextField(83, 23, 15, 1, (string)record.Data[82], TextOutputForm.HorizontalAlign.Right);
			this.TextField(98, 23, 1, 1, "|");
			this.TextField(99, 23, 15, 1, (string)record.Data[83], TextOutputForm.HorizontalAlign.Right);
			this.TextField(114, 23, 1, 1, "|");
			this.TextField(115, 23, 15, 1, (string)record.Data[84], TextOutputForm.HorizontalAlign.Right);
			this.TextField(130, 23, 1, 1, "|");
			this.TextField(131, 23, 15, 1, (string)record.Data[85], TextOutputForm.HorizontalAlign.Right);
			this.TextField(146, 23, 1, 1, "|");
			this.TextField(147, 23, 15, 1, (string)record.Data[86], TextOutputForm.HorizontalAlign.Right);
			this.TextField(162, 23, 1, 1, "|");
			this.TextField(163, 23, 15, 1, (string)record.Data[87], TextOutputForm.HorizontalAlign.Right);
			this.TextField(178, 23, 1, 1, "|");
			this.TextField(0, 24, 179, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0, 25, 18, 1, "|Środki transportu");
			this.TextField(24, 25, 9, 1, "(grupa 7)");
			this.TextField(47, 25, 4, 1, "|12|");
			this.TextField(51, 25, 15, 1, (string)record.Data[88], TextOutputForm.HorizontalAlign.Right);
			this.TextField(66, 25, 1, 1, "|");
			this.TextField(67, 25, 15, 1, (string)record.Data[89], TextOutputForm.HorizontalAlign.Right);
			this.TextField(82, 25, 1, 1, "|");
			this.TextField(83, 25, 15, 1, (string)record.Data[90], TextOutputForm.HorizontalAlign.Right);
			this.TextField(98, 25, 1, 1, "|");
			this.TextField(99, 25, 15, 1, (string)record.Data[91], TextOutputForm.HorizontalAlign.Right);
			this.TextField(114, 25, 1, 1, "|");
			this.TextField(115, 25, 15, 1, (string)record.Data[92], TextOutputForm.HorizontalAlign.Right);
			this.TextField(130, 25, 1, 1, "|");
			this.TextField(131, 25, 15, 1, (string)record.Data[93], TextOutputForm.HorizontalAlign.Right);
			this.TextField(146, 25, 1, 1, "|");
			this.TextField(147, 25, 15, 1, (string)record.Data[94], TextOutputForm.HorizontalAlign.Right);
			this.TextField(162, 25, 1, 1, "|");
			this.TextField(163, 25, 15, 1, (string)record.Data[95], TextOutputForm.HorizontalAlign.Right);
			this.TextField(178, 25, 1, 1, "|");
			this.TextField(0, 26, 179, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0, 27, 33, 1, "|Narzędzia, przyrządy, ruchomości");
			this.TextField(47, 27, 4, 1, "|13|");
			this.TextField(66, 27, 1, 1, "|");
			this.TextField(82, 27, 1, 1, "|");
			this.TextField(98, 27, 1, 1, "|");
			this.TextField(114, 27, 1, 1, "|");
			this.TextField(130, 27, 1, 1, "|");
			this.TextField(146, 27, 1, 1, "|");
			this.TextField(162, 27, 1, 1, "|");
			this.TextField(178, 27, 1, 1, "|");
			this.TextField(0, 28, 14, 1, "|i wyposażenie");
			this.TextField(24, 28, 9, 1, "(grupa 8)");
			this.TextField(47, 28, 1, 1, "|");
			this.TextField(50, 28, 1, 1, "|");
			this.TextField(51, 28, 15, 1, (string)record.Data[96], TextOutputForm.HorizontalAlign.Right);
			this.TextField(66, 28, 1, 1, "|");
			this.TextField(67, 28, 15, 1, (string)record.Data[97], TextOutputForm.HorizontalAlign.Right);
			this.TextField(82, 28, 1, 1, "|");
			this.TextField(83, 28, 15, 1, (string)record.Data[98], TextOutputForm.HorizontalAlign.Right);
			this.TextField(98, 28, 1, 1, "|");
			this.TextField(99, 28, 15, 1, (string)record.Data[99], TextOutputForm.HorizontalAlign.Right);
			this.TextField(114, 28, 1, 1, "|");
			this.TextField(115, 28, 15, 1, (string)record.Data[100], TextOutputForm.HorizontalAlign.Right);
			this.TextField(130, 28, 1, 1, "|");
			this.TextField(131, 28, 15, 1, (string)record.Data[101], TextOutputForm.HorizontalAlign.Right);
			this.TextField(146, 28, 1, 1, "|");
			this.TextField(147, 28, 15, 1, (string)record.Data[102], TextOutputForm.HorizontalAlign.Right);
			this.TextField(162, 28, 1, 1, "|");
			this.TextField(163, 28, 15, 1, (string)record.Data[103], TextOutputForm.HorizontalAlign.Right);
			this.TextField(178, 28, 1, 1, "|");
			this.TextField(0, 29, 179, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0, 30, 15, 1, "|Inwentarz żywy");
			this.TextField(24, 30, 9, 1, "(grupa 9)");
			this.TextField(47, 30, 4, 1, "|14|");
			this.TextField(51, 30, 15, 1, (string)record.Data[104], TextOutputForm.HorizontalAlign.Right);
			this.TextField(66, 30, 1, 1, "|");
			this.TextField(67, 30, 15, 1, (string)record.Data[105], TextOutputForm.HorizontalAlign.Right);
			this.TextField(82, 30, 1, 1, "|");
			this.TextField(83, 30, 15, 1, (string)record.Data[106], TextOutputForm.HorizontalAlign.Right);
			this.TextField(98, 30, 1, 1, "|");
			this.TextField(99, 30, 15, 1, (string)record.Data[107], TextOutputForm.HorizontalAlign.Right);
			this.TextField(114, 30, 1, 1, "|");
			this.TextField(115, 30, 15, 1, (string)record.Data[108], TextOutputForm.HorizontalAlign.Right);
			this.TextField(130, 30, 1, 1, "|");
			this.TextField(131, 30, 15, 1, (string)record.Data[109], TextOutputForm.HorizontalAlign.Right);
			this.TextField(146, 30, 1, 1, "|");
			this.TextField(147, 30, 15, 1, (string)record.Data[110], TextOutputForm.HorizontalAlign.Right);
			this.TextField(162, 30, 1, 1, "|");
			this.TextField(163, 30, 15, 1, (string)record.Data[111], TextOutputForm.HorizontalAlign.Right);
			this.TextField(178, 30, 1, 1, "|");
			// Closing rule on row 31, the 32nd row. Its bars at 47, 50, 66, 82 and on up to 178
			// mark every column boundary of the table above.
			this.TextField(0, 31, 179, 1, "|----------------------------------------------|--|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|");
		}

		public override void Read()
		{
			this.parent.parent.v_1_01_1.S_Kwota_String = this.TextRead(51, 1, 15, 1);
			this.parent.parent.v_1_01_2.S_Kwota_String = this.TextRead(67, 1, 15, 1);
			this.parent.parent.v_1_01_3.S_Kwota_String = this.TextRead(83, 1, 15, 1);
			this.parent.parent.v_1_01_4.S_Kwota_String = this.TextRead(99, 1, 15, 1);
			this.parent.parent.v_1_01_5.S_Kwota_String = this.TextRead(115, 1, 15, 1);
			this.parent.parent.v_1_01_6.S_Kwota_String = this.TextRead(131, 1, 15, 1);
			this.parent.parent.v_1_01_7.S_Kwota_String = this.TextRead(147, 1, 15, 1);
			this.parent.parent.v_1_01_8.S_Kwota_String = this.TextRead(163, 1, 15, 1);
			this.parent.parent.v_1_02_1.S_Kwota_String = this.TextRead(51, 3, 15, 1);
			this.parent.parent.v_1_02_2.S_Kwota_String = this.TextRead(67, 3, 15, 1);
			this.parent.parent.v_1_02_3.S_Kwota_String = this.TextRead(83, 3, 15, 1);
			this.parent.parent.v_1_02_4.S_Kwota_String = this.TextRead(99, 3, 15, 1);
			this.parent.parent.v_1_02_5.S_Kwota_String = this.TextRead(115, 3, 15, 1);
			this.parent.parent.v_1_02_6.S_Kwota_String = this.TextRead(131, 3, 15, 1);
			this.parent.parent.v_1_02_7.S_Kwota_String = this.TextRead(147, 3, 15, 1);
			this.parent.parent.v_1_02_8.S_Kwota_String = this.TextRead(163, 3, 15, 1);
			this.parent.parent.v_1_03_1.S_Kwota_String = this.TextRead(51, 5, 15, 1);
			this.parent.parent.v_1_03_2.S_Kwota_String = this.TextRead(67, 5, 15, 1);
			this.parent.parent.v_1_03_3.S_Kwota_String = this.TextRead(83, 5, 15, 1);
			this.parent.parent.v_1_03_4.S_Kwota_String = this.TextRead(99, 5, 15, 1);
			this.parent.parent.v_1_03_5.S_Kwota_String = this.TextRead(115, 5, 15, 1);
			this.parent.parent.v_1_03_6.S_Kwota_String = this.TextRead(131, 5, 15, 1);
			this.parent.parent.v_1_03_7.S_Kwota_String = this.TextRead(147, 5, 15, 1);
			this.parent.parent.v_1_03_8.S_Kwota_String = this.TextRead(163, 5, 15, 1);
			this.parent.parent.v_1_04_1.S_Kwota_String = this.TextRead(51, 7, 15, 1);
			this.parent.parent.v_1_04_2.S_Kwota_String = this.TextRead(67, 7, 15, 1);
			this.parent.parent.v_1_04_3.S_Kwota_String = this.TextRead(83, 7, 15, 1);
			this.parent.parent.v_1_04_4.S_Kwota_String = this.TextRead(99, 7, 15, 1);
			this.parent.parent.v_1_04_5.S_Kwota_String = this.TextRead(115, 7, 15, 1);
			this.parent.parent.v_1_04_6.S_Kwota_String = this.TextRead(131, 7, 15, 1);
			this.parent.parent.v_1_04_7.S_Kwota_String = this.TextRead(147, 7, 15, 1);
			this.parent.parent.v_1_04_8.S_Kwota_String = this.TextRead(163, 7, 15, 1);
			this.parent.parent.v_1_05_1.S_Kwota_String = this.TextRead(51, 9, 15, 1);
			this.parent.parent.v_1_05_2.S_Kwota_String = this.TextRead(67, 9, 15, 1);
			this.parent.parent.v_1_05_3.S_Kwota_String = this.TextRead(83, 9, 15, 1);
			this.parent.parent.v_1_05_4.S_Kwota_String = this.TextRead(99, 9, 15, 1);
			this.parent.parent.v_1_05_5.S_Kwota_String = this.TextRead(115, 9, 15, 1);
			this.parent.parent.v_1_05_6.S_Kwota_String = this.TextRead(131, 9, 15, 1);
			this.parent.parent.v_1_05_7.S_Kwota_String = this.TextRead(147, 9, 15, 1);
			this.parent.parent.v_1_05_8.S_Kwota_String = this.TextRead(163, 9, 15, 1);
			this.parent.parent.v_1_06_1.S_Kwota_String = this.TextRead(51, 12, 15, 1);
			this.parent.parent.v_1_06_2.S_Kwota_String = this.TextRead(67, 12, 15, 1);
			this.parent.parent.v_1_06_3.S_Kwota_String = this.TextRead(83, 12, 15, 1);
			this.parent.parent.v_1_06_4.S_Kwota_String = this.TextRead(99, 12, 15, 1);
			this.parent.parent.v_1_06_5.S_Kwota_String = this.TextRead(115, 12, 15, 1);
			this.parent.parent.v_1_06_6.S_Kwota_String = this.TextRead(131, 12, 15, 1);
			this.parent.parent.v_1_06_7.S_Kwota_String = this.TextRead(147, 12, 15, 1);
			this.parent.parent.v_1_06_8.S_Kwota_String = this.TextRead(163, 12, 15, 1);
			this.parent.parent.v_1_07_1.S_Kwota_String = this.TextRead(51, 15, 15, 1);
			this.parent.parent.v_1_07_2.S_Kwota_String = this.TextRead(67, 15, 15, 1);
			this.parent.parent.v_1_07_3.S_Kwota_String = this.TextRead(83, 15, 15, 1);
			this.parent.parent.v_1_07_4.S_Kwota_String = this.TextRead(99, 15, 15, 1);
			this.parent.parent.v_1_07_5.S_Kwota_String = this.TextRead(115, 15, 15, 1);
			this.parent.parent.v_1_07_6.S_Kwota_String = this.TextRead(131, 15, 15, 1);
			this.parent.parent.v_1_07_7.S_Kwota_String = this.TextRead(147, 15, 15, 1);
			this.parent.parent.v_1_07_8.S_Kwota_String = this.TextRead(163, 15, 15, 1);
			this.parent.parent.v_1_08_1.S_Kwota_String = this.TextRead(51, 17, 15, 1);
			this.parent.parent.v_1_08_2.S_Kwota_String = this.TextRead(67, 17, 15, 1);
			this.parent.parent.v_1_08_3.S_Kwota_String = this.TextRead(83, 17, 15, 1);
			this.parent.parent.v_1_08_4.S_Kwota_String = this.TextRead(99, 17, 15, 1);
			this.parent.parent.v_1_08_5.S_Kwota_String = this.TextRead(115, 17, 15, 1);
			this.parent.parent.v_1_08_6.S_Kwota_String = this.TextRead(131, 17, 15, 1);
			this.parent.parent.v_1_08_7.S_Kwota_String = this.TextRead(147, 17, 15, 1);
			this.parent.parent.v_1_08_8.S_Kwota_String = this.TextRead(163, 17, 15, 1);
			this.parent.parent.v_1_09_1.S_Kwota_String = this.TextRead(51, 19, 15, 1);
			this.parent.parent.v_1_09_2.S_Kwota_String = this.TextRead(67, 19, 15, 1);
			this.parent.parent.v_1_09_3.S_Kwota_String = this.TextRead(83, 19, 15, 1);
			this.parent.parent.v_1_09_4.S_Kwota_String = this.TextRead(99, 19, 15, 1);
			this.parent.parent.v_1_09_5.S_Kwota_String = this.TextRead(115, 19, 15, 1);
			this.parent.parent.v_1_09_6.S_Kwota_String = this.TextRead(131, 19, 15, 1);
			this.parent.parent.v_1_09_7.S_Kwota_String = this.TextRead(147, 19, 15, 1);
			this.parent.parent.v_1_09_8.S_Kwota_String = this.TextRead(163, 19, 15, 1);
			this.parent.parent.v_1_10_1.S_Kwota_String = this.TextRead(51, 21, 15, 1);
			this.parent.parent.v_1_10_2.S_Kwota_String = this.TextRead(67, 21, 15, 1);
			this.parent.parent.v_1_10_3.S_Kwota_String = this.TextRead(83, 21, 15, 1);
			this.parent.parent.v_1_10_4.S_Kwota_String = this.TextRead(99, 21, 15, 1);
			this.parent.parent.v_1_10_5.S_Kwota_String = this.TextRead(115, 21, 15, 1);
			this.parent.parent.v_1_10_6.S_Kwota_String = this.TextRead(131, 21, 15, 1);
			this.parent.parent.v_1_10_7.S_Kwota_String = this.TextRead(147, 21, 15, 1);
			this.parent.parent.v_1_10_8.S_Kwota_String = this.TextRead(163, 21, 15, 1);
			this.parent.parent.v_1_11_1.S_Kwota_String = this.TextRead(51, 23, 15, 1);
			this.parent.parent.v_1_11_2.S_Kwota_String = this.TextRead(67, 23, 15, 1);
			this.parent.parent.v_1_11_3.S_Kwota_String = this.TextRead(83, 23, 15, 1);
			this.parent.parent.v_1_11_4.S_Kwota_String = this.TextRead(99, 23, 15, 1);
			this.parent.parent.v_1_11_5.S_Kwota_String = this.TextRead(115, 23, 15, 1);
			this.parent.parent.v_1_11_6.S_Kwota_String = this.TextRead(131, 23, 15, 1);
			this.parent.parent.v_1_11_7.S_Kwota_String = this.TextRead(147, 23, 15, 1);
			this.parent.parent.v_1_11_8.S_Kwota_String = this.TextRead(163, 23, 15, 1);
			this.parent.parent.v_1_12_1.S_Kwota_String = this.TextRead(51, 25, 15, 1);
			this.parent.parent.v_1_12_2.S_Kwota_String = this.TextRead(67, 25, 15, 1);
			this.parent.parent.v_1_12_3.S_Kwota_String = this.TextRead(83, 25, 15, 1);
			this.parent.parent.v_1_12_4.S_Kwota_String = this.TextRead(99, 25, 15, 1);
			this.parent.parent.v_1_12_5.S_Kwota_String = this.TextRead(115, 25, 15, 1);
			this.parent.parent.v_1_12_6.S_Kwota_String = this.TextRead(131, 25, 15, 1);
			this.parent.parent.v_1_12_7.S_Kwota_String = this.TextRead(147, 25, 15, 1);
			this.parent.parent.v_1_12_8.S_Kwota_String = this.TextRead(163, 25, 15, 1);
			this.parent.parent.v_1_13_1.S_Kwota_String = this.TextRead(51, 28, 15, 1);
			this.parent.parent.v_1_13_2.S_Kwota_String = this.TextRead(67, 28, 15, 1);
			this.parent.parent.v_1_13_3.S_Kwota_String = this.TextRead(83, 28, 15, 1);
			this.parent.parent.v_1_13_4.S_Kwota_String = this.TextRead(99, 28, 15, 1);
			this.parent.parent.v_1_13_5.S_Kwota_String = this.TextRead(115, 28, 15, 1);
			this.parent.parent.v_1_13_6.S_Kwota_String = this.TextRead(131, 28, 15, 1);
			this.parent.parent.v_1_13_7.S_Kwota_String = this.TextRead(147, 28, 15, 1);
			this.parent.parent.v_1_13_8.S_Kwota_String = this.TextRead(163, 28, 15, 1);
			this.parent.parent.v_1_14_1.S_Kwota_String = this.TextRead(51, 30, 15, 1);
			this.parent.parent.v_1_14_2.S_Kwota_String = this.TextRead(67, 30, 15, 1);
			this.parent.parent.v_1_14_3.S_Kwota_String = this.TextRead(83, 30, 15, 1);
			this.parent.parent.v_1_14_4.S_Kwota_String = this.TextRead(99, 30, 15, 1);
			this.parent.parent.v_1_14_5.S_Kwota_String = this.TextRead(115, 30, 15, 1);
			this.parent.parent.v_1_14_6.S_Kwota_String = this.TextRead(131, 30, 15, 1);
			this.parent.parent.v_1_14_7.S_Kwota_String = this.TextRead(147, 30, 15, 1);
			this.parent.parent.v_1_14_8.S_Kwota_String = this.TextRead(163, 30, 15, 1);
		}
	}
}
