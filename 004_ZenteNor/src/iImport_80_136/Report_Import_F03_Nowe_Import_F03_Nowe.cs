/*
 * Turns one record into a single fixed-width line of text, and turns such a line back into a table
 * row. The line holds a 30-column key followed by 199 right-aligned amount fields of 15 columns
 * each, with one unwritten column between neighbouring fields, for a total width of 3214 columns.
 * Generate takes record.Data entries 0 to 199 and writes them at these columns. Read takes text
 * from the same columns and stores the key into the parent's tableF03_Nowe.Klucz and the amounts
 * into _1 to _199. The two methods share only the column numbers, so a position changed in one
 * must be changed the same way in the other and in GetSize.
 */
namespace ZenteNor.iImport_80_136
{
	using System.Data.Common;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;
	/// <summary>
	/// Overrides the three TextOutputForm members that define this layout. None of them calls
	/// another, so keeping them consistent depends entirely on the repeated literal column numbers.
	/// Generate works only on the record it is given, while Read works only through the parent
	/// reference.
	/// </summary>
	public class Report_Import_F03_Nowe_Import_F03_Nowe : TextOutputForm
	{
		/// <summary>
		/// The owner whose tableF03_Nowe row Read fills; no other member uses it. It stays null
		/// when the parameterless constructor is used, and Read on such an instance then throws
		/// NullReferenceException at its first statement, before any value is stored.
		/// </summary>
		private Import_F03_Nowe parent;
		/// <summary>
		/// Builds the form without an owner. Such an instance can still run Generate, which touches
		/// only the record passed to it and GetSize's fixed numbers, but it cannot run Read.
		/// </summary>
		public Report_Import_F03_Nowe_Import_F03_Nowe() : base()
		{}

		/// <summary>
		/// Binds the form to an owner so Read has a table row to write into. No null check is made
		/// here, so a null argument only shows up later, when Read runs.
		/// </summary>
		public Report_Import_F03_Nowe_Import_F03_Nowe(Import_F03_Nowe parent) : base()
		{
			// Only the reference is kept. Read looks up parent.tableF03_Nowe afresh on each call,
			// so it writes into whatever row object the owner holds at that moment.
			this.parent = parent;
		}

		/// <summary>
		/// Declares the grid as 3214 columns by 1 row. Every field in Generate and Read sits on row
		/// 0 with a height of 1, which matches the single row declared here.
		/// </summary>
		protected override int[] GetSize()
		{
			// The width comes from the last amount field, which starts at column 3199 and is 15
			// wide, so it ends at 3199 + 15 = 3214. Widening a field, adding one or moving the
			// last one means changing this number too; otherwise the layout no longer fits within
			// the declared width.
			return new int[]{3214, 1};
		}

		/// <summary>
		/// Writes one record to the line. Data[0] becomes the key and Data[1] to Data[199] become
		/// the amounts in order, so Data must have at least 200 entries or indexing fails on the
		/// first missing one. Entries past index 199 are never read. Each entry is cast with
		/// (string), so a number or any other non-string object throws InvalidCastException and the
		/// amounts must already be text. A null entry passes the cast unchanged.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			// The key spans columns 0 to 29 and is the only field written without an alignment
			// argument. No field covers column 30, which keeps one gap before the first amount, as
			// between all later fields.
			TextField(0, 0, 30, 1, (string)record.Data[0]);
			// The first amount covers columns 31 to 45. Every following field starts 16 columns
			// after the previous one: 15 for its width plus one uncovered separator. So Data[i]
			// for i from 1 to 199 starts at 31 + 16 × (i − 1); for example, i = 2 gives 47 on the
			// next line. Right alignment places shorter amounts against the right edge of their 15
			// columns.
			TextField(31, 0, 15, 1, (string)record.Data[1], HorizontalAlign.Right);
			TextField(47, 0, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
			TextField(63, 0, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
			TextField(79, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(95, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(111, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(127, 0, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(143, 0, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(159, 0, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(175, 0, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(191, 0, 15, 1, (string)record.Data[11], HorizontalAlign.Right);
			TextField(207, 0, 15, 1, (string)record.Data[12], HorizontalAlign.Right);
			TextField(223, 0, 15, 1, (string)record.Data[13], HorizontalAlign.Right);
			TextField(239, 0, 15, 1, (string)record.Data[14], HorizontalAlign.Right);
			TextField(255, 0, 15, 1, (string)record.Data[15], HorizontalAlign.Right);
			TextField(271, 0, 15, 1, (string)record.Data[16], HorizontalAlign.Right);
			TextField(287, 0, 15, 1, (string)record.Data[17], HorizontalAlign.Right);
			TextField(303, 0, 15, 1, (string)record.Data[18], HorizontalAlign.Right);
			TextField(319, 0, 15, 1, (string)record.Data[19], HorizontalAlign.Right);
			TextField(335, 0, 15, 1, (string)record.Data[20], HorizontalAlign.Right);
			TextField(351, 0, 15, 1, (string)record.Data[21], HorizontalAlign.Right);
			TextField(367, 0, 15, 1, (string)record.Data[22], HorizontalAlign.Right);
			TextField(383, 0, 15, 1, (string)record.Data[23], HorizontalAlign.Right);
			TextField(399, 0, 15, 1, (string)record.Data[24], HorizontalAlign.Right);
			TextField(415, 0, 15, 1, (string)record.Data[25], HorizontalAlign.Right);
			TextField(431, 0, 15, 1, (string)record.Data[26], HorizontalAlign.Right);
			TextField(447, 0, 15, 1, (string)record.Data[27], HorizontalAlign.Right);
			TextField(463, 0, 15, 1, (string)record.Data[28], HorizontalAlign.Right);
			TextField(479, 0, 15, 1, (string)record.Data[29], HorizontalAlign.Right);
			TextField(495, 0, 15, 1, (string)record.Data[30], HorizontalAlign.Right);
			TextField(511, 0, 15, 1, (string)record.Data[31], HorizontalAlign.Right);
			TextField(527, 0, 15, 1, (string)record.Data[32], HorizontalAlign.Right);
			TextField(543, 0, 15, 1, (string)record.Data[33], HorizontalAlign.Right);
			TextField(559, 0, 15, 1, (string)record.Data[34], HorizontalAlign.Right);
			TextField(575, 0, 15, 1, (string)record.Data[35], HorizontalAlign.Right);
			TextField(591, 0, 15, 1, (string)record.Data[36], HorizontalAlign.Right);
			TextField(607, 0, 15, 1, (string)record.Data[37], HorizontalAlign.Right);
			TextField(623, 0, 15, 1, (string)record.Data[38], HorizontalAlign.Right);
			TextField(639, 0, 15, 1, (string)record.Data[39], HorizontalAlign.Right);
			TextField(655, 0, 15, 1, (string)record.Data[40], HorizontalAlign.Right);
			TextField(671, 0, 15, 1, (string)record.Data[41], HorizontalAlign.Right);
			TextField(687, 0, 15, 1, (string)record.Data[42], HorizontalAlign.Right);
			TextField(703, 0, 15, 1, (string)record.Data[43], HorizontalAlign.Right);
			TextField(719, 0, 15, 1, (string)record.Data[44], HorizontalAlign.Right);
			TextField(735, 0, 15, 1, (string)record.Data[45], HorizontalAlign.Right);
			TextField(751, 0, 15, 1, (string)record.Data[46], HorizontalAlign.Right);
			TextField(767, 0, 15, 1, (string)record.Data[47], HorizontalAlign.Right);
			TextField(783, 0, 15, 1, (string)record.Data[48], HorizontalAlign.Right);
			TextField(799, 0, 15, 1, (string)record.Data[49], HorizontalAlign.Right);
			TextField(815, 0, 15, 1, (string)record.Data[50], HorizontalAlign.Right);
			TextField(831, 0, 15, 1, (string)record.Data[51], HorizontalAlign.Right);
			TextField(847, 0, 15, 1, (string)record.Data[52], HorizontalAlign.Right);
			TextField(863, 0, 15, 1, (string)record.Data[53], HorizontalAlign.Right);
			TextField(879, 0, 15, 1, (string)record.Data[54], HorizontalAlign.Right);
			TextField(895, 0, 15, 1, (string)record.Data[55], HorizontalAlign.Right);
			TextField(911, 0, 15, 1, (string)record.Data[56], HorizontalAlign.Right);
			TextField(927, 0, 15, 1, (string)record.Data[57], HorizontalAlign.Right);
			TextField(943, 0, 15, 1, (string)record.Data[58], HorizontalAlign.Right);
			TextField(959, 0, 15, 1, (string)record.Data[59], HorizontalAlign.Right);
			TextField(975, 0, 15, 1, (string)record.Data[60], HorizontalAlign.Right);
			TextField(991, 0, 15, 1, (string)record.Data[61], HorizontalAlign.Right);
			TextField(1007, 0, 15, 1, (string)record.Data[62], HorizontalAlign.Right);
			TextField(1023, 0, 15, 1, (string)record.Data[63], HorizontalAlign.Right);
			TextField(1039, 0, 15, 1, (string)record.Data[64], HorizontalAlign.Right);
			TextField(1055, 0, 15, 1, (string)record.Data[65], HorizontalAlign.Right);
			TextField(1071, 0, 15, 1, (string)record.Data[66], HorizontalAlign.Right);
			TextField(1087, 0, 15, 1, (string)record.Data[67], HorizontalAlign.Right);
			TextField(1103, 0, 15, 1, (string)record.Data[68], HorizontalAlign.Right);
			TextField(1119, 0, 15, 1, (string)record.Data[69], HorizontalAlign.Right);
			TextField(1135, 0, 15, 1, (string)record.Data[70], HorizontalAlign.Right);
			TextField(1151, 0, 15, 1, (string)record.Data[71], HorizontalAlign.Right);
			TextField(1167, 0, 15, 1, (string)record.Data[72], HorizontalAlign.Right);
			TextField(1183, 0, 15, 1, (string)record.Data[73], HorizontalAlign.Right);
			TextField(1199, 0, 15, 1, (string)record.Data[74], HorizontalAlign.Right);
			TextField(1215, 0, 15, 1, (string)record.Data[75], HorizontalAlign.Right);
			TextField(1231, 0, 15, 1, (string)record.Data[76], HorizontalAlign.Right);
			TextField(1247, 0, 15, 1, (string)record.Data[77], HorizontalAlign.Right);
			TextField(1263, 0, 15, 1, (string)record.Data[78], HorizontalAlign.Right);
			TextField(1279, 0, 15, 1, (string)record.Data[79], HorizontalAlign.Right);
			TextField(1295, 0, 15, 1, (string)record.Data[80], HorizontalAlign.Right);
			TextField(1311, 0, 15, 1, (string)record.Data[81], HorizontalAlign.Right);
			TextField(1327, 0, 15, 1, (string)record.Data[82], HorizontalAlign.Right);
			TextField(1343, 0, 15, 1, (string)record.Data[83], HorizontalAlign.Right);
			TextField(1359, 0, 15, 1, (string)record.Data[84], HorizontalAlign.Right);
			TextField(1375, 0, 15, 1, (string)record.Data[85], HorizontalAlign.Right);
			TextField(1391, 0, 15, 1, (string)record.Data[86], HorizontalAlign.Right);
			TextField(1407, 0, 15, 1, (string)record.Data[87], HorizontalAlign.Right);
			TextField(1423, 0, 15, 1, (string)record.Data[88], HorizontalAlign.Right);
			TextField(1439, 0, 15, 1, (string)record.Data[89], HorizontalAlign.Right);
			TextField(1455, 0, 15, 1, (string)record.Data[90], HorizontalAlign.Right);
			TextField(1471, 0, 15, 1, (string)record.Data[91], HorizontalAlign.Right);
			TextField(1487, 0, 15, 1, (string)record.Data[92], HorizontalAlign.Right);
			TextField(1503, 0, 15, 1, (string)record.Data[93], HorizontalAlign.Right);
			TextField(1519, 0, 15, 1, (string)record.Data[94], HorizontalAlign.Right);
			TextField(1535, 0, 15, 1, (string)record.Data[95], HorizontalAlign.Right);
			TextField(1551, 0, 15, 1, (string)record.Data[96], HorizontalAlign.Right);
			TextField(1567, 0, 15, 1, (string)record.Data[97], HorizontalAlign.Right);
			TextField(1583, 0, 15, 1, (string)record.Data[98], HorizontalAlign.Right);
			// Midpoint check of the formula: i = 99 gives 31 + 16 × 98 = 1599. That is the column
			// used here and by the TextRead that fills _99, so both sides agree at this position.
			TextField(1599, 0, 15, 1, (string)record.Data[99], HorizontalAlign.Right);
			TextField(1615, 0, 15, 1, (string)record.Data[100], HorizontalAlign.Right);
			TextField(1631, 0, 15, 1, (string)record.Data[101], HorizontalAlign.Right);
			TextField(1647, 0, 15, 1, (string)record.Data[102], HorizontalAlign.Right);
			TextField(1663, 0, 15, 1, (string)record.Data[103], HorizontalAlign.Right);
			TextField(1679, 0, 15, 1, (string)record.Data[104], HorizontalAlign.Right);
			TextField(1695, 0, 15, 1, (string)record.Data[105], HorizontalAlign.Right);
			TextField(1711, 0, 15, 1, (string)record.Data[106], HorizontalAlign.Right);
			TextField(1727, 0, 15, 1, (string)record.Data[107], HorizontalAlign.Right);
			TextField(1743, 0, 15, 1, (string)record.Data[108], HorizontalAlign.Right);
			TextField(1759, 0, 15, 1, (string)record.Data[109], HorizontalAlign.Right);
			TextField(1775, 0, 15, 1, (string)record.Data[110], HorizontalAlign.Right);
			TextField(1791, 0, 15, 1, (string)record.Data[111], HorizontalAlign.Right);
			TextField(1807, 0, 15, 1, (string)record.Data[112], HorizontalAlign.Right);
			TextField(1823, 0, 15, 1, (string)record.Data[113], HorizontalAlign.Right);
			TextField(1839, 0, 15, 1, (string)record.Data[114], HorizontalAlign.Right);
			TextField(1855, 0, 15, 1, (string)record.Data[115], HorizontalAlign.Right);
			TextField(1871, 0, 15, 1, (string)record.Data[116], HorizontalAlign.Right);
			TextField(1887, 0, 15, 1, (string)record.Data[117], HorizontalAlign.Right);
			TextField(1903, 0, 15, 1, (string)record.Data[118], HorizontalAlign.Right);
			TextField(1919, 0, 15, 1, (string)record.Data[119], HorizontalAlign.Right);
			TextField(1935, 0, 15, 1, (string)record.Data[120], HorizontalAlign.Right);
			TextField(1951, 0, 15, 1, (string)record.Data[121], HorizontalAlign.Right);
			TextField(1967, 0, 15, 1, (string)record.Data[122], HorizontalAlign.Right);
			TextField(1983, 0, 15, 1, (string)record.Data[123], HorizontalAlign.Right);
			TextField(1999, 0, 15, 1, (string)record.Data[124], HorizontalAlign.Right);
			TextField(2015, 0, 15, 1, (string)record.Data[125], HorizontalAlign.Right);
			TextField(2031, 0, 15, 1, (string)record.Data[126], HorizontalAlign.Right);
			TextField(2047, 0, 15, 1, (string)record.Data[127], HorizontalAlign.Right);
			TextField(2063, 0, 15, 1, (string)record.Data[128], HorizontalAlign.Right);
			TextField(2079, 0, 15, 1, (string)record.Data[129], HorizontalAlign.Right);
			TextField(2095, 0, 15, 1, (string)record.Data[130], HorizontalAlign.Right);
			TextField(2111, 0, 15, 1, (string)record.Data[131], HorizontalAlign.Right);
			TextField(2127, 0, 15, 1, (string)record.Data[132], HorizontalAlign.Right);
			TextField(2143, 0, 15, 1, (string)record.Data[133], HorizontalAlign.Right);
			TextField(2159, 0, 15, 1, (string)record.Data[134], HorizontalAlign.Right);
			TextField(2175, 0, 15, 1, (string)record.Data[135], HorizontalAlign.Right);
			TextField(2191, 0, 15, 1, (string)record.Data[136], HorizontalAlign.Right);
			TextField(2207, 0, 15, 1, (string)record.Data[137], HorizontalAlign.Right);
			TextField(2223, 0, 15, 1, (string)record.Data[138], HorizontalAlign.Right);
			TextField(2239, 0, 15, 1, (string)record.Data[139], HorizontalAlign.Right);
			TextField(2255, 0, 15, 1, (string)record.Data[140], HorizontalAlign.Right);
			TextField(2271, 0, 15, 1, (string)record.Data[141], HorizontalAlign.Right);
			TextField(2287, 0, 15, 1, (string)record.Data[142], HorizontalAlign.Right);
			TextField(2303, 0, 15, 1, (string)record.Data[143], HorizontalAlign.Right);
			TextField(2319, 0, 15, 1, (string)record.Data[144], HorizontalAlign.Right);
			TextField(2335, 0, 15, 1, (string)record.Data[145], HorizontalAlign.Right);
			TextField(2351, 0, 15, 1, (string)record.Data[146], HorizontalAlign.Right);
			TextField(2367, 0, 15, 1, (string)record.Data[147], HorizontalAlign.Right);
			TextField(2383, 0, 15, 1, (string)record.Data[148], HorizontalAlign.Right);
			// Another check: i = 149 gives 31 + 16 × 148 = 2399, the same start Read uses for
			// _149. Any edit to one of these calls needs the matching edit in Read.
			TextField(2399, 0, 15, 1, (string)record.Data[149], HorizontalAlign.Right);
			TextField(2415, 0, 15, 1, (string)record.Data[150], HorizontalAlign.Right);
			TextField(2431, 0, 15, 1, (string)record.Data[151], HorizontalAlign.Right);
			TextField(2447, 0, 15, 1, (string)record.Data[152], HorizontalAlign.Right);
			TextField(2463, 0, 15, 1, (string)record.Data[153], HorizontalAlign.Right);
			TextField(2479, 0, 15, 1, (string)record.Data[154], HorizontalAlign.Right);
			TextField(2495, 0, 15, 1, (string)record.Data[155], HorizontalAlign.Right);
			TextField(2511, 0, 15, 1, (string)record.Data[156], HorizontalAlign.Right);
			TextField(2527, 0, 15, 1, (string)record.Data[157], HorizontalAlign.Right);
			TextField(2543, 0, 15, 1, (string)record.Data[158], HorizontalAlign.Right);
			TextField(2559, 0, 15, 1, (string)record.Data[159], HorizontalAlign.Right);
			TextField(2575, 0, 15, 1, (string)record.Data[160], HorizontalAlign.Right);
			TextField(2591, 0, 15, 1, (string)record.Data[161], HorizontalAlign.Right);
			TextField(2607, 0, 15, 1, (string)record.Data[162], HorizontalAlign.Right);
			TextField(2623, 0, 15, 1, (string)record.Data[163], HorizontalAlign.Right);
			TextField(2639, 0, 15, 1, (string)record.Data[164], HorizontalAlign.Right);
			TextField(2655, 0, 15, 1, (string)record.Data[165], HorizontalAlign.Right);
			TextField(2671, 0, 15, 1, (string)record.Data[166], HorizontalAlign.Right);
			TextField(2687, 0, 15, 1, (string)record.Data[167], HorizontalAlign.Right);
			TextField(2703, 0, 15, 1, (string)record.Data[168], HorizontalAlign.Right);
			TextField(2719, 0, 15, 1, (string)record.Data[169], HorizontalAlign.Right);
			TextField(2735, 0, 15, 1, (string)record.Data[170], HorizontalAlign.Right);
			TextField(2751, 0, 15, 1, (string)record.Data[171], HorizontalAlign.Right);
			TextField(2767, 0, 15, 1, (string)record.Data[172], HorizontalAlign.Right);
			TextField(2783, 0, 15, 1, (string)record.Data[173], HorizontalAlign.Right);
			TextField(2799, 0, 15, 1, (string)record.Data[174], HorizontalAlign.Right);
			TextField(2815, 0, 15, 1, (string)record.Data[175], HorizontalAlign.Right);
			TextField(2831, 0, 15, 1, (string)record.Data[176], HorizontalAlign.Right);
			TextField(2847, 0, 15, 1, (string)record.Data[177], HorizontalAlign.Right);
			TextField(2863, 0, 15, 1, (string)record.Data[178], HorizontalAlign.Right);
			TextField(2879, 0, 15, 1, (string)record.Data[179], HorizontalAlign.Right);
			TextField(2895, 0, 15, 1, (string)record.Data[180], HorizontalAlign.Right);
			TextField(2911, 0, 15, 1, (string)record.Data[181], HorizontalAlign.Right);
			TextField(2927, 0, 15, 1, (string)record.Data[182], HorizontalAlign.Right);
			TextField(2943, 0, 15, 1, (string)record.Data[183], HorizontalAlign.Right);
			TextField(2959, 0, 15, 1, (string)record.Data[184], HorizontalAlign.Right);
			TextField(2975, 0, 15, 1, (string)record.Data[185], HorizontalAlign.Right);
			TextField(2991, 0, 15, 1, (string)record.Data[186], HorizontalAlign.Right);
			TextField(3007, 0, 15, 1, (string)record.Data[187], HorizontalAlign.Right);
			TextField(3023, 0, 15, 1, (string)record.Data[188], HorizontalAlign.Right);
			TextField(3039, 0, 15, 1, (string)record.Data[189], HorizontalAlign.Right);
			TextField(3055, 0, 15, 1, (string)record.Data[190], HorizontalAlign.Right);
			TextField(3071, 0, 15, 1, (string)record.Data[191], HorizontalAlign.Right);
			TextField(3087, 0, 15, 1, (string)record.Data[192], HorizontalAlign.Right);
			TextField(3103, 0, 15, 1, (string)record.Data[193], HorizontalAlign.Right);
			TextField(3119, 0, 15, 1, (string)record.Data[194], HorizontalAlign.Right);
			TextField(3135, 0, 15, 1, (string)record.Data[195], HorizontalAlign.Right);
			TextField(3151, 0, 15, 1, (string)record.Data[196], HorizontalAlign.Right);
			TextField(3167, 0, 15, 1, (string)record.Data[197], HorizontalAlign.Right);
			TextField(3183, 0, 15, 1, (string)record.Data[198], HorizontalAlign.Right);
			// The last field, Data[199], starts at 31 + 16 × 198 = 3199 and covers columns 3199 to
			// 3213, which is where GetSize's width of 3214 comes from. No field is written beyond
			// it, so a record with extra entries loses them silently on output.
			TextField(3199, 0, 15, 1, (string)record.Data[199], HorizontalAlign.Right);
		}

		/// <summary>
		/// Parses text at row 0 back into the owner's table row. It reads the same 200 column
		/// ranges Generate writes, and index n on one side corresponds to _n on the other. Every
		/// call overwrites the row's key and all 199 amounts, with no check on whether the text is
		/// blank. It needs both parent and parent.tableF03_Nowe to be non-null, and it never looks
		/// at a record.
		/// </summary>
		public override void Read()
		{
			// The key is the only value passed through Language.ValStr, together with the table's
			// own FormatKlucz, before being stored in Klucz. The amounts below are stored exactly
			// as TextRead returns them. Because the key is read first, a failure in this
			// conversion leaves every amount of the row unchanged.
			parent.tableF03_Nowe.Klucz = Language.ValStr(TextRead(0, 0, 30, 1), parent.tableF03_Nowe.FormatKlucz);
			// Amount _n reads from 31 + 16 × (n − 1) with width 15; here _1 reads columns 31 to
			// 45, the same range Generate fills from Data[1]. Each value is assigned to
			// S_Kwota_String as text, so how blank or non-numeric text is handled is up to that
			// property's setter, not this method. The assignments run in order, so an exception
			// thrown by one setter leaves the later amounts holding their old values.
			parent.tableF03_Nowe._1.S_Kwota_String = TextRead(31, 0, 15, 1);
			parent.tableF03_Nowe._2.S_Kwota_String = TextRead(47, 0, 15, 1);
			parent.tableF03_Nowe._3.S_Kwota_String = TextRead(63, 0, 15, 1);
			parent.tableF03_Nowe._4.S_Kwota_String = TextRead(79, 0, 15, 1);
			parent.tableF03_Nowe._5.S_Kwota_String = TextRead(95, 0, 15, 1);
			parent.tableF03_Nowe._6.S_Kwota_String = TextRead(111, 0, 15, 1);
			parent.tableF03_Nowe._7.S_Kwota_String = TextRead(127, 0, 15, 1);
			parent.tableF03_Nowe._8.S_Kwota_String = TextRead(143, 0, 15, 1);
			parent.tableF03_Nowe._9.S_Kwota_String = TextRead(159, 0, 15, 1);
			parent.tableF03_Nowe._10.S_Kwota_String = TextRead(175, 0, 15, 1);
			parent.tableF03_Nowe._11.S_Kwota_String = TextRead(191, 0, 15, 1);
			parent.tableF03_Nowe._12.S_Kwota_String = TextRead(207, 0, 15, 1);
			parent.tableF03_Nowe._13.S_Kwota_String = TextRead(223, 0, 15, 1);
			parent.tableF03_Nowe._14.S_Kwota_String = TextRead(239, 0, 15, 1);
			parent.tableF03_Nowe._15.S_Kwota_String = TextRead(255, 0, 15, 1);
			parent.tableF03_Nowe._16.S_Kwota_String = TextRead(271, 0, 15, 1);
			parent.tableF03_Nowe._17.S_Kwota_String = TextRead(287, 0, 15, 1);
			parent.tableF03_Nowe._18.S_Kwota_String = TextRead(303, 0, 15, 1);
			parent.tableF03_Nowe._19.S_Kwota_String = TextRead(319, 0, 15, 1);
			parent.tableF03_Nowe._20.S_Kwota_String = TextRead(335, 0, 15, 1);
			parent.tableF03_Nowe._21.S_Kwota_String = TextRead(351, 0, 15, 1);
			parent.tableF03_Nowe._22.S_Kwota_String = TextRead(367, 0, 15, 1);
			parent.tableF03_Nowe._23.S_Kwota_String = TextRead(383, 0, 15, 1);
			parent.tableF03_Nowe._24.S_Kwota_String = TextRead(399, 0, 15, 1);
			parent.tableF03_Nowe._25.S_Kwota_String = TextRead(415, 0, 15, 1);
			parent.tableF03_Nowe._26.S_Kwota_String = TextRead(431, 0, 15, 1);
			parent.tableF03_Nowe._27.S_Kwota_String = TextRead(447, 0, 15, 1);
			parent.tableF03_Nowe._28.S_Kwota_String = TextRead(463, 0, 15, 1);
			parent.tableF03_Nowe._29.S_Kwota_String = TextRead(479, 0, 15, 1);
			parent.tableF03_Nowe._30.S_Kwota_String = TextRead(495, 0, 15, 1);
			parent.tableF03_Nowe._31.S_Kwota_String = TextRead(511, 0, 15, 1);
			parent.tableF03_Nowe._32.S_Kwota_String = TextRead(527, 0, 15, 1);
			parent.tableF03_Nowe._33.S_Kwota_String = TextRead(543, 0, 15, 1);
			parent.tableF03_Nowe._34.S_Kwota_String = TextRead(559, 0, 15, 1);
			parent.tableF03_Nowe._35.S_Kwota_String = TextRead(575, 0, 15, 1);
			parent.tableF03_Nowe._36.S_Kwota_String = TextRead(591, 0, 15, 1);
			parent.tableF03_Nowe._37.S_Kwota_String = TextRead(607, 0, 15, 1);
			parent.tableF03_Nowe._38.S_Kwota_String = TextRead(623, 0, 15, 1);
			parent.tableF03_Nowe._39.S_Kwota_String = TextRead(639, 0, 15, 1);
			parent.tableF03_Nowe._40.S_Kwota_String = TextRead(655, 0, 15, 1);
			parent.tableF03_Nowe._41.S_Kwota_String = TextRead(671, 0, 15, 1);
			parent.tableF03_Nowe._42.S_Kwota_String = TextRead(687, 0, 15, 1);
			parent.tableF03_Nowe._43.S_Kwota_String = TextRead(703, 0, 15, 1);
			parent.tableF03_Nowe._44.S_Kwota_String = TextRead(719, 0, 15, 1);
			parent.tableF03_Nowe._45.S_Kwota_String = TextRead(735, 0, 15, 1);
			parent.tableF03_Nowe._46.S_Kwota_String = TextRead(751, 0, 15, 1);
			parent.tableF03_Nowe._47.S_Kwota_String = TextRead(767, 0, 15, 1);
			parent.tableF03_Nowe._48.S_Kwota_String = TextRead(783, 0, 15, 1);
			parent.tableF03_Nowe._49.S_Kwota_String = TextRead(799, 0, 15, 1);
			parent.tableF03_Nowe._50.S_Kwota_String = TextRead(815, 0, 15, 1);
			parent.tableF03_Nowe._51.S_Kwota_String = TextRead(831, 0, 15, 1);
			parent.tableF03_Nowe._52.S_Kwota_String = TextRead(847, 0, 15, 1);
			parent.tableF03_Nowe._53.S_Kwota_String = TextRead(863, 0, 15, 1);
			parent.tableF03_Nowe._54.S_Kwota_String = TextRead(879, 0, 15, 1);
			parent.tableF03_Nowe._55.S_Kwota_String = TextRead(895, 0, 15, 1);
			parent.tableF03_Nowe._56.S_Kwota_String = TextRead(911, 0, 15, 1);
			parent.tableF03_Nowe._57.S_Kwota_String = TextRead(927, 0, 15, 1);
			parent.tableF03_Nowe._58.S_Kwota_String = TextRead(943, 0, 15, 1);
			parent.tableF03_Nowe._59.S_Kwota_String = TextRead(959, 0, 15, 1);
			parent.tableF03_Nowe._60.S_Kwota_String = TextRead(975, 0, 15, 1);
			parent.tableF03_Nowe._61.S_Kwota_String = TextRead(991, 0, 15, 1);
			parent.tableF03_Nowe._62.S_Kwota_String = TextRead(1007, 0, 15, 1);
			parent.tableF03_Nowe._63.S_Kwota_String = TextRead(1023, 0, 15, 1);
			parent.tableF03_Nowe._64.S_Kwota_String = TextRead(1039, 0, 15, 1);
			parent.tableF03_Nowe._65.S_Kwota_String = TextRead(1055, 0, 15, 1);
			parent.tableF03_Nowe._66.S_Kwota_String = TextRead(1071, 0, 15, 1);
			parent.tableF03_Nowe._67.S_Kwota_String = TextRead(1087, 0, 15, 1);
			parent.tableF03_Nowe._68.S_Kwota_String = TextRead(1103, 0, 15, 1);
			parent.tableF03_Nowe._69.S_Kwota_String = TextRead(1119, 0, 15, 1);
			parent.tableF03_Nowe._70.S_Kwota_String = TextRead(1135, 0, 15, 1);
			parent.tableF03_Nowe._71.S_Kwota_String = TextRead(1151, 0, 15, 1);
			parent.tableF03_Nowe._72.S_Kwota_String = TextRead(1167, 0, 15, 1);
			parent.tableF03_Nowe._73.S_Kwota_String = TextRead(1183, 0, 15, 1);
			parent.tableF03_Nowe._74.S_Kwota_String = TextRead(1199, 0, 15, 1);
			parent.tableF03_Nowe._75.S_Kwota_String = TextRead(1215, 0, 15, 1);
			parent.tableF03_Nowe._76.S_Kwota_String = TextRead(1231, 0, 15, 1);
			parent.tableF03_Nowe._77.S_Kwota_String = TextRead(1247, 0, 15, 1);
			parent.tableF03_Nowe._78.S_Kwota_String = TextRead(1263, 0, 15, 1);
			parent.tableF03_Nowe._79.S_Kwota_String = TextRead(1279, 0, 15, 1);
			parent.tableF03_Nowe._80.S_Kwota_String = TextRead(1295, 0, 15, 1);
			parent.tableF03_Nowe._81.S_Kwota_String = TextRead(1311, 0, 15, 1);
			parent.tableF03_Nowe._82.S_Kwota_String = TextRead(1327, 0, 15, 1);
			parent.tableF03_Nowe._83.S_Kwota_String = TextRead(1343, 0, 15, 1);
			parent.tableF03_Nowe._84.S_Kwota_String = TextRead(1359, 0, 15, 1);
			parent.tableF03_Nowe._85.S_Kwota_String = TextRead(1375, 0, 15, 1);
			parent.tableF03_Nowe._86.S_Kwota_String = TextRead(1391, 0, 15, 1);
			parent.tableF03_Nowe._87.S_Kwota_String = TextRead(1407, 0, 15, 1);
			parent.tableF03_Nowe._88.S_Kwota_String = TextRead(1423, 0, 15, 1);
			parent.tableF03_Nowe._89.S_Kwota_String = TextRead(1439, 0, 15, 1);
			parent.tableF03_Nowe._90.S_Kwota_String = TextRead(1455, 0, 15, 1);
			parent.tableF03_Nowe._91.S_Kwota_String = TextRead(1471, 0, 15, 1);
			parent.tableF03_Nowe._92.S_Kwota_String = TextRead(1487, 0, 15, 1);
			parent.tableF03_Nowe._93.S_Kwota_String = TextRead(1503, 0, 15, 1);
			parent.tableF03_Nowe._94.S_Kwota_String = TextRead(1519, 0, 15, 1);
			parent.tableF03_Nowe._95.S_Kwota_String = TextRead(1535, 0, 15, 1);
			parent.tableF03_Nowe._96.S_Kwota_String = TextRead(1551, 0, 15, 1);
			parent.tableF03_Nowe._97.S_Kwota_String = TextRead(1567, 0, 15, 1);
			parent.tableF03_Nowe._98.S_Kwota_String = TextRead(1583, 0, 15, 1);
			parent.tableF03_Nowe._99.S_Kwota_String = TextRead(1599, 0, 15, 1);
			// Worked check: n = 100 gives 31 + 16 × 99 = 1615, matching the column Generate uses
			// for Data[100].
			parent.tableF03_Nowe._100.S_Kwota_String = TextRead(1615, 0, 15, 1);
			parent.tableF03_Nowe._101.S_Kwota_String = TextRead(1631, 0, 15, 1);
			parent.tableF03_Nowe._102.S_Kwota_String = TextRead(1647, 0, 15, 1);
			parent.tableF03_Nowe._103.S_Kwota_String = TextRead(1663, 0, 15, 1);
			parent.tableF03_Nowe._104.S_Kwota_String = TextRead(1679, 0, 15, 1);
			parent.tableF03_Nowe._105.S_Kwota_String = TextRead(1695, 0, 15, 1);
			parent.tableF03_Nowe._106.S_Kwota_String = TextRead(1711, 0, 15, 1);
			parent.tableF03_Nowe._107.S_Kwota_String = TextRead(1727, 0, 15, 1);
			parent.tableF03_Nowe._108.S_Kwota_String = TextRead(1743, 0, 15, 1);
			parent.tableF03_Nowe._109.S_Kwota_String = TextRead(1759, 0, 15, 1);
			parent.tableF03_Nowe._110.S_Kwota_String = TextRead(1775, 0, 15, 1);
			parent.tableF03_Nowe._111.S_Kwota_String = TextRead(1791, 0, 15, 1);
			parent.tableF03_Nowe._112.S_Kwota_String = TextRead(1807, 0, 15, 1);
			parent.tableF03_Nowe._113.S_Kwota_String = TextRead(1823, 0, 15, 1);
			parent.tableF03_Nowe._114.S_Kwota_String = TextRead(1839, 0, 15, 1);
			parent.tableF03_Nowe._115.S_Kwota_String = TextRead(1855, 0, 15, 1);
			parent.tableF03_Nowe._116.S_Kwota_String = TextRead(1871, 0, 15, 1);
			parent.tableF03_Nowe._117.S_Kwota_String = TextRead(1887, 0, 15, 1);
			parent.tableF03_Nowe._118.S_Kwota_String = TextRead(1903, 0, 15, 1);
			parent.tableF03_Nowe._119.S_Kwota_String = TextRead(1919, 0, 15, 1);
			parent.tableF03_Nowe._120.S_Kwota_String = TextRead(1935, 0, 15, 1);
			parent.tableF03_Nowe._121.S_Kwota_String = TextRead(1951, 0, 15, 1);
			parent.tableF03_Nowe._122.S_Kwota_String = TextRead(1967, 0, 15, 1);
			parent.tableF03_Nowe._123.S_Kwota_String = TextRead(1983, 0, 15, 1);
			parent.tableF03_Nowe._124.S_Kwota_String = TextRead(1999, 0, 15, 1);
			parent.tableF03_Nowe._125.S_Kwota_String = TextRead(2015, 0, 15, 1);
			parent.tableF03_Nowe._126.S_Kwota_String = TextRead(2031, 0, 15, 1);
			parent.tableF03_Nowe._127.S_Kwota_String = TextRead(2047, 0, 15, 1);
			parent.tableF03_Nowe._128.S_Kwota_String = TextRead(2063, 0, 15, 1);
			parent.tableF03_Nowe._129.S_Kwota_String = TextRead(2079, 0, 15, 1);
			parent.tableF03_Nowe._130.S_Kwota_String = TextRead(2095, 0, 15, 1);
			parent.tableF03_Nowe._131.S_Kwota_String = TextRead(2111, 0, 15, 1);
			parent.tableF03_Nowe._132.S_Kwota_String = TextRead(2127, 0, 15, 1);
			parent.tableF03_Nowe._133.S_Kwota_String = TextRead(2143, 0, 15, 1);
			parent.tableF03_Nowe._134.S_Kwota_String = TextRead(2159, 0, 15, 1);
			parent.tableF03_Nowe._135.S_Kwota_String = TextRead(2175, 0, 15, 1);
			parent.tableF03_Nowe._136.S_Kwota_String = TextRead(2191, 0, 15, 1);
			parent.tableF03_Nowe._137.S_Kwota_String = TextRead(2207, 0, 15, 1);
			parent.tableF03_Nowe._138.S_Kwota_String = TextRead(2223, 0, 15, 1);
			parent.tableF03_Nowe._139.S_Kwota_String = TextRead(2239, 0, 15, 1);
			parent.tableF03_Nowe._140.S_Kwota_String = TextRead(2255, 0, 15, 1);
			parent.tableF03_Nowe._141.S_Kwota_String = TextRead(2271, 0, 15, 1);
			parent.tableF03_Nowe._142.S_Kwota_String = TextRead(2287, 0, 15, 1);
			parent.tableF03_Nowe._143.S_Kwota_String = TextRead(2303, 0, 15, 1);
			parent.tableF03_Nowe._144.S_Kwota_String = TextRead(2319, 0, 15, 1);
			parent.tableF03_Nowe._145.S_Kwota_String = TextRead(2335, 0, 15, 1);
			parent.tableF03_Nowe._146.S_Kwota_String = TextRead(2351, 0, 15, 1);
			parent.tableF03_Nowe._147.S_Kwota_String = TextRead(2367, 0, 15, 1);
			parent.tableF03_Nowe._148.S_Kwota_String = TextRead(2383, 0, 15, 1);
			// Worked check: n = 149 gives 31 + 16 × 148 = 2399, the same start as Data[149] in
			// Generate.
			parent.tableF03_Nowe._149.S_Kwota_String = TextRead(2399, 0, 15, 1);
			parent.tableF03_Nowe._150.S_Kwota_String = TextRead(2415, 0, 15, 1);
			parent.tableF03_Nowe._151.S_Kwota_String = TextRead(2431, 0, 15, 1);
			parent.tableF03_Nowe._152.S_Kwota_String = TextRead(2447, 0, 15, 1);
			parent.tableF03_Nowe._153.S_Kwota_String = TextRead(2463, 0, 15, 1);
			parent.tableF03_Nowe._154.S_Kwota_String = TextRead(2479, 0, 15, 1);
			parent.tableF03_Nowe._155.S_Kwota_String = TextRead(2495, 0, 15, 1);
			parent.tableF03_Nowe._156.S_Kwota_String = TextRead(2511, 0, 15, 1);
			parent.tableF03_Nowe._157.S_Kwota_String = TextRead(2527, 0, 15, 1);
			parent.tableF03_Nowe._158.S_Kwota_String = TextRead(2543, 0, 15, 1);
			parent.tableF03_Nowe._159.S_Kwota_String = TextRead(2559, 0, 15, 1);
			parent.tableF03_Nowe._160.S_Kwota_String = TextRead(2575, 0, 15, 1);
			parent.tableF03_Nowe._161.S_Kwota_String = TextRead(2591, 0, 15, 1);
			parent.tableF03_Nowe._162.S_Kwota_String = TextRead(2607, 0, 15, 1);
			parent.tableF03_Nowe._163.S_Kwota_String = TextRead(2623, 0, 15, 1);
			parent.tableF03_Nowe._164.S_Kwota_String = TextRead(2639, 0, 15, 1);
			parent.tableF03_Nowe._165.S_Kwota_String = TextRead(2655, 0, 15, 1);
			parent.tableF03_Nowe._166.S_Kwota_String = TextRead(2671, 0, 15, 1);
			parent.tableF03_Nowe._167.S_Kwota_String = TextRead(2687, 0, 15, 1);
			parent.tableF03_Nowe._168.S_Kwota_String = TextRead(2703, 0, 15, 1);
			parent.tableF03_Nowe._169.S_Kwota_String = TextRead(2719, 0, 15, 1);
			parent.tableF03_Nowe._170.S_Kwota_String = TextRead(2735, 0, 15, 1);
			parent.tableF03_Nowe._171.S_Kwota_String = TextRead(2751, 0, 15, 1);
			parent.tableF03_Nowe._172.S_Kwota_String = TextRead(2767, 0, 15, 1);
			parent.tableF03_Nowe._173.S_Kwota_String = TextRead(2783, 0, 15, 1);
			parent.tableF03_Nowe._174.S_Kwota_String = TextRead(2799, 0, 15, 1);
			parent.tableF03_Nowe._175.S_Kwota_String = TextRead(2815, 0, 15, 1);
			parent.tableF03_Nowe._176.S_Kwota_String = TextRead(2831, 0, 15, 1);
			parent.tableF03_Nowe._177.S_Kwota_String = TextRead(2847, 0, 15, 1);
			parent.tableF03_Nowe._178.S_Kwota_String = TextRead(2863, 0, 15, 1);
			parent.tableF03_Nowe._179.S_Kwota_String = TextRead(2879, 0, 15, 1);
			parent.tableF03_Nowe._180.S_Kwota_String = TextRead(2895, 0, 15, 1);
			parent.tableF03_Nowe._181.S_Kwota_String = TextRead(2911, 0, 15, 1);
			parent.tableF03_Nowe._182.S_Kwota_String = TextRead(2927, 0, 15, 1);
			parent.tableF03_Nowe._183.S_Kwota_String = TextRead(2943, 0, 15, 1);
			parent.tableF03_Nowe._184.S_Kwota_String = TextRead(2959, 0, 15, 1);
			parent.tableF03_Nowe._185.S_Kwota_String = TextRead(2975, 0, 15, 1);
			parent.tableF03_Nowe._186.S_Kwota_String = TextRead(2991, 0, 15, 1);
			parent.tableF03_Nowe._187.S_Kwota_String = TextRead(3007, 0, 15, 1);
			parent.tableF03_Nowe._188.S_Kwota_String = TextRead(3023, 0, 15, 1);
			parent.tableF03_Nowe._189.S_Kwota_String = TextRead(3039, 0, 15, 1);
			parent.tableF03_Nowe._190.S_Kwota_String = TextRead(3055, 0, 15, 1);
			parent.tableF03_Nowe._191.S_Kwota_String = TextRead(3071, 0, 15, 1);
			parent.tableF03_Nowe._192.S_Kwota_String = TextRead(3087, 0, 15, 1);
			parent.tableF03_Nowe._193.S_Kwota_String = TextRead(3103, 0, 15, 1);
			parent.tableF03_Nowe._194.S_Kwota_String = TextRead(3119, 0, 15, 1);
			parent.tableF03_Nowe._195.S_Kwota_String = TextRead(3135, 0, 15, 1);
			parent.tableF03_Nowe._196.S_Kwota_String = TextRead(3151, 0, 15, 1);
			parent.tableF03_Nowe._197.S_Kwota_String = TextRead(3167, 0, 15, 1);
			parent.tableF03_Nowe._198.S_Kwota_String = TextRead(3183, 0, 15, 1);
			// The last amount, _199, is read at column 3199, mirroring Generate's final field.
			// Nothing past column 3213 is read, so the member numbers _1 to _199 must stay paired
			// with record indexes 1 to 199 and with GetSize's width if the layout is ever
			// extended.
			parent.tableF03_Nowe._199.S_Kwota_String = TextRead(3199, 0, 15, 1);
		}
	}
}
