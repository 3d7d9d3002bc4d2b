/*
 * Draws one fixed-position text frame of a report and reads the amounts typed into it back into
 * the model. The frame is an eight-column grid with a multi-line header and six numbered data
 * rows. Generate writes the borders and headings, then eight right-aligned 15-character cells per
 * data row, filled from record.Data in row-major order. Read pulls the same 48 cells, at the same
 * coordinates, into S_Kwota_String of the v_2_RR_C fields reached through parent.parent. The two
 * methods must keep identical coordinates, so a cell moved in one must be moved in the other.
 */
using KMPRuntime.Report;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
	/// <summary>
	/// Inherits TextField and TextRead from TextOutputForm and overrides its GetSize, Generate and
	/// Read; all drawing and reading goes through these base calls.
	/// </summary>
	public class Report_Naglowek_3_Ramka_4: TextOutputForm
    {    
		/// <summary>
		/// Owner of this frame. Read goes two levels up, through parent.parent, to reach the fields
		/// that receive the read amounts. Only the one-argument constructor sets it.
		/// </summary>
		private Naglowek_3 parent;
		
		/// <summary>
		/// Leaves parent null. An instance built this way can run GetSize and Generate, but Read
		/// would throw NullReferenceException on its first assignment.
		/// </summary>
		public Report_Naglowek_3_Ramka_4() {}
		
		/// <summary>
		/// Use this constructor whenever Read will be called, and pass a parent whose own parent is
		/// set.
		/// </summary>
		public Report_Naglowek_3_Ramka_4(Naglowek_3 parent) {
			this.parent = parent;
		}

        
        
		/// <summary>
		/// Returns the frame size as a two-element array, 273 and 26. The drawn content stays
		/// inside it: the widest border lines span 179 columns (0 to 178), and the last row drawn
		/// is row 24.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] {273,26};
		}
		
		
		
		
		
		/// <summary>
		/// Coordinates are column, row, width and height, all in characters. The value cell for
		/// data row r (0 to 5) and amount column c (0 to 7) takes record.Data[r*8+c] at column
		/// 51+16*c. So record.Data must hold at least 48 elements, each a string or null, or the
		/// cast throws. Example: Data[13] is r=1, c=5, drawn at column 131 on screen row 12,
		/// between separators at 130 and 146.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
            // Top border. Its | marks at 0, 50, 66, 162 and 178 match the single-character |
            // fields on the header rows below, which keep the vertical lines continuous.
            TextField(0, 0, 179, 1, @"|-------------------------------------------------|---------------|-----------------------------------------------------------------------------------------------|---------------|");
TextField(0, 1, 1, 1, @"|");
TextField(50, 1, 1, 1, @"|");
TextField(66, 1, 1, 1, @"|");
TextField(103, 1, 19, 1, @"Źródła finansowania");
TextField(162, 1, 1, 1, @"|");
TextField(178, 1, 1, 1, @"|");
TextField(0, 2, 1, 1, @"|");
TextField(50, 2, 1, 1, @"|");
TextField(55, 2, 6, 1, @"Ogółem");
// Subheader rule spanning the funding-source columns from 66 to 162, under the heading written at
// column 103 on the row above.
TextField(66, 2, 97, 1, @"|-------------------------------|---------------|-------------------------------|---------------|");
TextField(178, 2, 1, 1, @"|");
TextField(0, 3, 1, 1, @"|");
TextField(17, 3, 16, 1, @"Wyszczególnienie");
TextField(50, 3, 14, 1, @"| (rubr.2+3+4+");
TextField(66, 3, 1, 1, @"|");
TextField(80, 3, 6, 1, @"środki");
TextField(98, 3, 1, 1, @"|");
TextField(101, 3, 9, 1, @"kredyty i");
TextField(114, 3, 33, 1, @"|środki bezpośrednio z zagranicy|");
TextField(162, 3, 14, 1, @"| Nakłady nie-");
TextField(178, 3, 1, 1, @"|");
TextField(0, 4, 1, 1, @"|");
TextField(50, 4, 1, 1, @"|");
TextField(55, 4, 6, 1, @"5+7+8)");
TextField(66, 4, 33, 1, @"|---------------|---------------|");
TextField(101, 4, 8, 1, @"pożyczki");
TextField(114, 4, 33, 1, @"|---------------|---------------|");
TextField(149, 4, 11, 1, @"inne źródła");
TextField(162, 4, 14, 1, @"| sfinansowane");
TextField(178, 4, 1, 1, @"|");
TextField(0, 5, 1, 1, @"|");
TextField(50, 5, 1, 1, @"|");
TextField(66, 5, 1, 1, @"|");
TextField(71, 5, 6, 1, @"własne");
TextField(82, 5, 1, 1, @"|");
TextField(86, 5, 9, 1, @"budżetowe");
TextField(98, 5, 1, 1, @"|");
TextField(102, 5, 7, 1, @"krajowe");
TextField(114, 5, 1, 1, @"|");
TextField(120, 5, 5, 1, @"razem");
TextField(130, 5, 14, 1, @"| w tym kredyt");
TextField(146, 5, 1, 1, @"|");
TextField(152, 5, 5, 1, @"razem");
TextField(162, 5, 1, 1, @"|");
TextField(178, 5, 1, 1, @"|");
TextField(0, 6, 1, 1, @"|");
TextField(50, 6, 1, 1, @"|");
TextField(66, 6, 1, 1, @"|");
TextField(82, 6, 1, 1, @"|");
TextField(98, 6, 1, 1, @"|");
TextField(114, 6, 1, 1, @"|");
TextField(130, 6, 1, 1, @"|");
TextField(135, 6, 7, 1, @"bankowy");
TextField(146, 6, 1, 1, @"|");
TextField(162, 6, 1, 1, @"|");
TextField(178, 6, 1, 1, @"|");
// Full-width rule closing the header text. The next row prints the column numbers 0 to 8, each
// placed inside its own column between the separators.
TextField(0, 7, 179, 1, @"|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
TextField(0, 8, 1, 1, @"|");
TextField(24, 8, 1, 1, @"0");
TextField(50, 8, 1, 1, @"|");
TextField(58, 8, 1, 1, @"1");
TextField(66, 8, 1, 1, @"|");
TextField(74, 8, 1, 1, @"2");
TextField(82, 8, 1, 1, @"|");
TextField(90, 8, 1, 1, @"3");
TextField(98, 8, 1, 1, @"|");
TextField(106, 8, 1, 1, @"4");
TextField(114, 8, 1, 1, @"|");
TextField(122, 8, 1, 1, @"5");
TextField(130, 8, 1, 1, @"|");
TextField(138, 8, 1, 1, @"6");
TextField(146, 8, 1, 1, @"|");
TextField(154, 8, 1, 1, @"7");
TextField(162, 8, 1, 1, @"|");
TextField(170, 8, 1, 1, @"8");
TextField(178, 8, 1, 1, @"|");
// Rule above the data rows. The -+ near column 48 opens the narrow row-number column that the |1|
// to |6| fields fill.
TextField(0, 9, 179, 1, @"|-----------------------------------------------|-+---------------+---------------+---------------+---------------+---------------+---------------+---------------+---------------|");
TextField(0, 10, 20, 1, @"|Ogółem (w. 2+4+5+6)");
TextField(48, 10, 3, 1, @"|1|");
// Each 15-wide value cell starts one column after a separator and is followed by a single | one
// column past its end. Example: the cell at 51 ends at 65, the separator sits at 66, and the next
// cell starts at 67; the pattern repeats up to 178.
TextField(51, 10, 15, 1, (string)record.Data[0], HorizontalAlign.Right);
TextField(66, 10, 1, 1, @"|");
TextField(67, 10, 15, 1, (string)record.Data[1], HorizontalAlign.Right);
TextField(82, 10, 1, 1, @"|");
TextField(83, 10, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
TextField(98, 10, 1, 1, @"|");
TextField(99, 10, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
TextField(114, 10, 1, 1, @"|");
TextField(115, 10, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
TextField(130, 10, 1, 1, @"|");
TextField(131, 10, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
TextField(146, 10, 1, 1, @"|");
TextField(147, 10, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
TextField(162, 10, 1, 1, @"|");
TextField(163, 10, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
TextField(178, 10, 1, 1, @"|");
TextField(0, 11, 179, 1, @"|----|----------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
TextField(0, 12, 1, 1, @"|");
TextField(5, 12, 14, 1, @"|środki trwałe");
TextField(48, 12, 3, 1, @"|2|");
TextField(51, 12, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
TextField(66, 12, 1, 1, @"|");
TextField(67, 12, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
TextField(82, 12, 1, 1, @"|");
TextField(83, 12, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
TextField(98, 12, 1, 1, @"|");
TextField(99, 12, 15, 1, (string)record.Data[11], HorizontalAlign.Right);
TextField(114, 12, 1, 1, @"|");
TextField(115, 12, 15, 1, (string)record.Data[12], HorizontalAlign.Right);
TextField(130, 12, 1, 1, @"|");
TextField(131, 12, 15, 1, (string)record.Data[13], HorizontalAlign.Right);
TextField(146, 12, 1, 1, @"|");
TextField(147, 12, 15, 1, (string)record.Data[14], HorizontalAlign.Right);
TextField(162, 12, 1, 1, @"|");
TextField(163, 12, 15, 1, (string)record.Data[15], HorizontalAlign.Right);
TextField(178, 12, 1, 1, @"|");
TextField(0, 13, 1, 1, @"|");
// Partial rule starting at column 5. This leaves the left cell from column 0 to 4 open across the
// grouped data rows 2 to 6, where the grouping label is written further down.
TextField(5, 13, 174, 1, @"|----------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
TextField(0, 14, 1, 1, @"|");
TextField(5, 14, 40, 1, @"|w tym nakłady na nowe obiekty majątkowe");
TextField(48, 14, 3, 1, @"|3|");
// Label lines without values still draw every column separator so the grid stays unbroken. The
// amounts for this data row go on the following screen row, beside the last line of its label.
TextField(66, 14, 1, 1, @"|");
TextField(82, 14, 1, 1, @"|");
TextField(98, 14, 1, 1, @"|");
TextField(114, 14, 1, 1, @"|");
TextField(130, 14, 1, 1, @"|");
TextField(146, 14, 1, 1, @"|");
TextField(162, 14, 1, 1, @"|");
TextField(178, 14, 1, 1, @"|");
TextField(0, 15, 1, 1, @"|");
TextField(5, 15, 26, 1, @"|i ulepszenie istniejących");
TextField(48, 15, 3, 1, @"| |");
TextField(51, 15, 15, 1, (string)record.Data[16], HorizontalAlign.Right);
TextField(66, 15, 1, 1, @"|");
TextField(67, 15, 15, 1, (string)record.Data[17], HorizontalAlign.Right);
TextField(82, 15, 1, 1, @"|");
TextField(83, 15, 15, 1, (string)record.Data[18], HorizontalAlign.Right);
TextField(98, 15, 1, 1, @"|");
TextField(99, 15, 15, 1, (string)record.Data[19], HorizontalAlign.Right);
TextField(114, 15, 1, 1, @"|");
TextField(115, 15, 15, 1, (string)record.Data[20], HorizontalAlign.Right);
TextField(130, 15, 1, 1, @"|");
TextField(131, 15, 15, 1, (string)record.Data[21], HorizontalAlign.Right);
TextField(146, 15, 1, 1, @"|");
TextField(147, 15, 15, 1, (string)record.Data[22], HorizontalAlign.Right);
TextField(162, 15, 1, 1, @"|");
TextField(163, 15, 15, 1, (string)record.Data[23], HorizontalAlign.Right);
TextField(178, 15, 1, 1, @"|");
// The narrow left cell carries a grouping label split over screen rows 16, 17 and 18, written as
// the leading characters of wider fields on those rows.
TextField(0, 16, 2, 1, @"|z");
TextField(5, 16, 174, 1, @"|----------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
TextField(0, 17, 37, 1, @"|tego|wartości niematerialne i prawne");
TextField(48, 17, 3, 1, @"|4|");
TextField(51, 17, 15, 1, (string)record.Data[24], HorizontalAlign.Right);
TextField(66, 17, 1, 1, @"|");
TextField(67, 17, 15, 1, (string)record.Data[25], HorizontalAlign.Right);
TextField(82, 17, 1, 1, @"|");
TextField(83, 17, 15, 1, (string)record.Data[26], HorizontalAlign.Right);
TextField(98, 17, 1, 1, @"|");
TextField(99, 17, 15, 1, (string)record.Data[27], HorizontalAlign.Right);
TextField(114, 17, 1, 1, @"|");
TextField(115, 17, 15, 1, (string)record.Data[28], HorizontalAlign.Right);
TextField(130, 17, 1, 1, @"|");
TextField(131, 17, 15, 1, (string)record.Data[29], HorizontalAlign.Right);
TextField(146, 17, 1, 1, @"|");
TextField(147, 17, 15, 1, (string)record.Data[30], HorizontalAlign.Right);
TextField(162, 17, 1, 1, @"|");
TextField(163, 17, 15, 1, (string)record.Data[31], HorizontalAlign.Right);
TextField(178, 17, 1, 1, @"|");
TextField(0, 18, 179, 1, @"|na: |----------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
TextField(0, 19, 1, 1, @"|");
// Data row 5 has a three-line label. Its values are drawn only on screen row 21; the two rows
// above carry just the label and the separators.
TextField(5, 19, 28, 1, @"|nieruchomości oraz wartości");
TextField(48, 19, 3, 1, @"|5|");
TextField(66, 19, 1, 1, @"|");
TextField(82, 19, 1, 1, @"|");
TextField(98, 19, 1, 1, @"|");
TextField(114, 19, 1, 1, @"|");
TextField(130, 19, 1, 1, @"|");
TextField(146, 19, 1, 1, @"|");
TextField(162, 19, 1, 1, @"|");
TextField(178, 19, 1, 1, @"|");
TextField(0, 20, 1, 1, @"|");
TextField(5, 20, 33, 1, @"|niematerialne i prawne zaliczane");
TextField(48, 20, 3, 1, @"| |");
TextField(66, 20, 1, 1, @"|");
TextField(82, 20, 1, 1, @"|");
TextField(98, 20, 1, 1, @"|");
TextField(114, 20, 1, 1, @"|");
TextField(130, 20, 1, 1, @"|");
TextField(146, 20, 1, 1, @"|");
TextField(162, 20, 1, 1, @"|");
TextField(178, 20, 1, 1, @"|");
TextField(0, 21, 1, 1, @"|");
TextField(5, 21, 32, 1, @"|do inwestycji długoterminowych.");
TextField(48, 21, 3, 1, @"| |");
TextField(51, 21, 15, 1, (string)record.Data[32], HorizontalAlign.Right);
TextField(66, 21, 1, 1, @"|");
TextField(67, 21, 15, 1, (string)record.Data[33], HorizontalAlign.Right);
TextField(82, 21, 1, 1, @"|");
TextField(83, 21, 15, 1, (string)record.Data[34], HorizontalAlign.Right);
TextField(98, 21, 1, 1, @"|");
TextField(99, 21, 15, 1, (string)record.Data[35], HorizontalAlign.Right);
TextField(114, 21, 1, 1, @"|");
TextField(115, 21, 15, 1, (string)record.Data[36], HorizontalAlign.Right);
TextField(130, 21, 1, 1, @"|");
TextField(131, 21, 15, 1, (string)record.Data[37], HorizontalAlign.Right);
TextField(146, 21, 1, 1, @"|");
TextField(147, 21, 15, 1, (string)record.Data[38], HorizontalAlign.Right);
TextField(162, 21, 1, 1, @"|");
TextField(163, 21, 15, 1, (string)record.Data[39], HorizontalAlign.Right);
TextField(178, 21, 1, 1, @"|");
TextField(0, 22, 1, 1, @"|");
TextField(5, 22, 174, 1, @"|----------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
TextField(0, 23, 1, 1, @"|");
// Combines the label and the |6| row-number column in one 46-wide string starting at column 5. It
// therefore covers columns 5 to 50 and ends right where the first value cell begins at 51.
TextField(5, 23, 46, 1, @"|pozostałe długoterminowe aktywa finansowe |6|");
TextField(51, 23, 15, 1, (string)record.Data[40], HorizontalAlign.Right);
TextField(66, 23, 1, 1, @"|");
TextField(67, 23, 15, 1, (string)record.Data[41], HorizontalAlign.Right);
TextField(82, 23, 1, 1, @"|");
TextField(83, 23, 15, 1, (string)record.Data[42], HorizontalAlign.Right);
TextField(98, 23, 1, 1, @"|");
TextField(99, 23, 15, 1, (string)record.Data[43], HorizontalAlign.Right);
TextField(114, 23, 1, 1, @"|");
TextField(115, 23, 15, 1, (string)record.Data[44], HorizontalAlign.Right);
TextField(130, 23, 1, 1, @"|");
TextField(131, 23, 15, 1, (string)record.Data[45], HorizontalAlign.Right);
TextField(146, 23, 1, 1, @"|");
TextField(147, 23, 15, 1, (string)record.Data[46], HorizontalAlign.Right);
TextField(162, 23, 1, 1, @"|");
TextField(163, 23, 15, 1, (string)record.Data[47], HorizontalAlign.Right);
TextField(178, 23, 1, 1, @"|");
// Bottom border. Its separators repeat the positions of the rule above the data rows, with the
// extra | at column 5 closing the left grouping cell.
TextField(0, 24, 179, 1, @"|----|------------------------------------------|-|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|");

		}
		
		/// <summary>
		/// Copies each of the 48 value cells back, row by row, into
		/// parent.parent.v_2_RR_C.S_Kwota_String. Here RR is the data row 01 to 06 and C the amount
		/// column 1 to 8. Each TextRead uses the same column, row and 15-by-1 size that Generate
		/// used for record.Data[(RR-1)*8+C-1]. Requires parent and parent.parent to be non-null.
		/// </summary>
		public override void Read()
		{
#line 110 "Naglowek_3_Ramka_4.kmpr"
// Example of the mapping: v_2_01_1 reads column 51 of row 10, the cell Generate fills from
// record.Data[0]; the next seven reads step the column by 16.
parent.parent.v_2_01_1.S_Kwota_String = TextRead(51, 10, 15, 1);
#line 111 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_01_2.S_Kwota_String = TextRead(67, 10, 15, 1);
#line 112 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_01_3.S_Kwota_String = TextRead(83, 10, 15, 1);
#line 113 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_01_4.S_Kwota_String = TextRead(99, 10, 15, 1);
#line 114 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_01_5.S_Kwota_String = TextRead(115, 10, 15, 1);
#line 115 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_01_6.S_Kwota_String = TextRead(131, 10, 15, 1);
#line 116 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_01_7.S_Kwota_String = TextRead(147, 10, 15, 1);
#line 117 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_01_8.S_Kwota_String = TextRead(163, 10, 15, 1);
#line 118 "Naglowek_3_Ramka_4.kmpr"
// Data row 2 reads screen row 12, two below row 1, because a rule row lies between them.
parent.parent.v_2_02_1.S_Kwota_String = TextRead(51, 12, 15, 1);
#line 119 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_02_2.S_Kwota_String = TextRead(67, 12, 15, 1);
#line 120 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_02_3.S_Kwota_String = TextRead(83, 12, 15, 1);
#line 121 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_02_4.S_Kwota_String = TextRead(99, 12, 15, 1);
#line 122 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_02_5.S_Kwota_String = TextRead(115, 12, 15, 1);
#line 123 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_02_6.S_Kwota_String = TextRead(131, 12, 15, 1);
#line 124 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_02_7.S_Kwota_String = TextRead(147, 12, 15, 1);
#line 125 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_02_8.S_Kwota_String = TextRead(163, 12, 15, 1);
#line 126 "Naglowek_3_Ramka_4.kmpr"
// Data row 3 is read from screen row 15, not 14, because its values sit beside the second line of
// its label.
parent.parent.v_2_03_1.S_Kwota_String = TextRead(51, 15, 15, 1);
#line 127 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_03_2.S_Kwota_String = TextRead(67, 15, 15, 1);
#line 128 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_03_3.S_Kwota_String = TextRead(83, 15, 15, 1);
#line 129 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_03_4.S_Kwota_String = TextRead(99, 15, 15, 1);
#line 130 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_03_5.S_Kwota_String = TextRead(115, 15, 15, 1);
#line 131 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_03_6.S_Kwota_String = TextRead(131, 15, 15, 1);
#line 132 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_03_7.S_Kwota_String = TextRead(147, 15, 15, 1);
#line 133 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_03_8.S_Kwota_String = TextRead(163, 15, 15, 1);
#line 134 "Naglowek_3_Ramka_4.kmpr"
// Data row 4 reads screen row 17, matching record.Data[24] to record.Data[31] in Generate.
parent.parent.v_2_04_1.S_Kwota_String = TextRead(51, 17, 15, 1);
#line 135 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_04_2.S_Kwota_String = TextRead(67, 17, 15, 1);
#line 136 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_04_3.S_Kwota_String = TextRead(83, 17, 15, 1);
#line 137 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_04_4.S_Kwota_String = TextRead(99, 17, 15, 1);
#line 138 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_04_5.S_Kwota_String = TextRead(115, 17, 15, 1);
#line 139 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_04_6.S_Kwota_String = TextRead(131, 17, 15, 1);
#line 140 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_04_7.S_Kwota_String = TextRead(147, 17, 15, 1);
#line 141 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_04_8.S_Kwota_String = TextRead(163, 17, 15, 1);
#line 142 "Naglowek_3_Ramka_4.kmpr"
// Data row 5 is read from screen row 21, the last of its three label lines; rows 19 and 20 hold no
// cells.
parent.parent.v_2_05_1.S_Kwota_String = TextRead(51, 21, 15, 1);
#line 143 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_05_2.S_Kwota_String = TextRead(67, 21, 15, 1);
#line 144 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_05_3.S_Kwota_String = TextRead(83, 21, 15, 1);
#line 145 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_05_4.S_Kwota_String = TextRead(99, 21, 15, 1);
#line 146 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_05_5.S_Kwota_String = TextRead(115, 21, 15, 1);
#line 147 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_05_6.S_Kwota_String = TextRead(131, 21, 15, 1);
#line 148 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_05_7.S_Kwota_String = TextRead(147, 21, 15, 1);
#line 149 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_05_8.S_Kwota_String = TextRead(163, 21, 15, 1);
#line 150 "Naglowek_3_Ramka_4.kmpr"
// The last data row sits on screen row 23. Its final read, v_2_06_8 at column 163, corresponds to
// record.Data[47], the highest index Generate uses.
parent.parent.v_2_06_1.S_Kwota_String = TextRead(51, 23, 15, 1);
#line 151 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_06_2.S_Kwota_String = TextRead(67, 23, 15, 1);
#line 152 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_06_3.S_Kwota_String = TextRead(83, 23, 15, 1);
#line 153 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_06_4.S_Kwota_String = TextRead(99, 23, 15, 1);
#line 154 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_06_5.S_Kwota_String = TextRead(115, 23, 15, 1);
#line 155 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_06_6.S_Kwota_String = TextRead(131, 23, 15, 1);
#line 156 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_06_7.S_Kwota_String = TextRead(147, 23, 15, 1);
#line 157 "Naglowek_3_Ramka_4.kmpr"
parent.parent.v_2_06_8.S_Kwota_String = TextRead(163, 23, 15, 1);
		}
    }
}
