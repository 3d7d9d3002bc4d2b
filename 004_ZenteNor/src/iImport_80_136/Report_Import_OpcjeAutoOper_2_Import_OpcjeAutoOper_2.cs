/*
 * Converts one record of the import table to a single fixed-width text line and back again.
 * Generate writes the 137 entries of an output record into fixed column ranges of a one-row,
 * 866-column layout, whose size GetSize reports. Read takes text from the very same ranges, in the
 * same order, and stores it in the fields of the parent's tableOpcjeAutoOper_2. The parent object
 * is the only shared state: the constructor receives it, and only Read uses it. Both methods
 * hard-code the same positions, so a column change must be made in both, and in GetSize if the
 * line grows.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iImport_80_136
{
	/// <summary>
	/// Overrides GetSize, Generate and Read of TextOutputForm. Every field position appears twice,
	/// once in Generate and once in Read, so the two lists must stay aligned entry for entry.
	/// </summary>
	public class Report_Import_OpcjeAutoOper_2_Import_OpcjeAutoOper_2: TextOutputForm
	{
		/// <summary>
		/// Owner whose tableOpcjeAutoOper_2 receives the values Read parses. Only Read uses it, and
		/// it stays null when the parameterless constructor is used.
		/// </summary>
		private Import_OpcjeAutoOper_2 parent;
		/// <summary>
		/// Leaves parent null. An instance made this way can run GetSize and Generate, but Read
		/// would throw a NullReferenceException on its first line.
		/// </summary>
		public Report_Import_OpcjeAutoOper_2_Import_OpcjeAutoOper_2()
		{
		}
		/// <summary>
		/// Stores the owner so that Read can fill its table. The argument is not checked, so
		/// passing null only fails later, in Read.
		/// </summary>
		public Report_Import_OpcjeAutoOper_2_Import_OpcjeAutoOper_2(Import_OpcjeAutoOper_2 parent)
		{
			this.parent = parent;
		}
		/// <summary>
		/// The first entry, 866, equals the end of the last field (column 851 plus width 15). The
		/// second, 1, matches the single row 0 that every field uses.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] GetSize_Result = new int[2];
			// If a field is added past column 865, or the last field widens, this value must rise
			// with it so the sum above stays true.
			GetSize_Result[0] = 866;
			// Every TextField and TextRead call uses row 0 with height 1, so one row covers the
			// whole layout.
			GetSize_Result[1] = 1;
			return GetSize_Result;
		}
		/// <summary>
		/// Places record.Data[0] through record.Data[136] left to right on row 0, with entry i
		/// going to the i-th call. Data must therefore hold at least 137 entries. Each entry must
		/// be a string or null, because the explicit (string) cast throws InvalidCastException for
		/// any other type.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			// The arguments run column, row, width, height. This field covers columns 0 to 3,
			// column 4 is left as a separator, and the next field starts at 5. Then 5 + 2 = 7 is
			// again a gap before 8, and the same one-column gap holds across the whole line.
			TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Center);
			TextField(5, 0, 2, 1, (string)record.Data[1], HorizontalAlign.Center);
			TextField(8, 0, 5, 1, (string)record.Data[2], HorizontalAlign.Center);
			// Each width-1 field takes a single character, and the fields at columns 14, 16 and 18
			// are each followed by one separator column.
			TextField(14, 0, 1, 1, (string)record.Data[3]);
			TextField(16, 0, 1, 1, (string)record.Data[4]);
			TextField(18, 0, 1, 1, (string)record.Data[5]);
			TextField(20, 0, 3, 1, (string)record.Data[6]);
			TextField(24, 0, 3, 1, (string)record.Data[7]);
			// Fields given HorizontalAlign.Center ask for centring inside their width. Fields
			// without an alignment argument use TextField's default. Read passes no alignment at
			// all, so any padding added here is left to TextRead.
			TextField(28, 0, 6, 1, (string)record.Data[8], HorizontalAlign.Center);
			TextField(35, 0, 6, 1, (string)record.Data[9], HorizontalAlign.Center);
			TextField(42, 0, 6, 1, (string)record.Data[10], HorizontalAlign.Center);
			TextField(49, 0, 6, 1, (string)record.Data[11], HorizontalAlign.Center);
			// There are two 10-wide fields at 56 and 67, with column 66 as the gap between them.
			// Each width here must equal the width Read uses at the same column.
			TextField(56, 0, 10, 1, (string)record.Data[12]);
			TextField(67, 0, 10, 1, (string)record.Data[13]);
			// These are the two widest early fields, 20 columns each, at 78 to 97 and 99 to 118.
			// Read passes them through Language.ValStr rather than a _String property.
			TextField(78, 0, 20, 1, (string)record.Data[14]);
			TextField(99, 0, 20, 1, (string)record.Data[15]);
			TextField(120, 0, 3, 1, (string)record.Data[16], HorizontalAlign.Center);
			TextField(124, 0, 3, 1, (string)record.Data[17], HorizontalAlign.Center);
			TextField(128, 0, 3, 1, (string)record.Data[18], HorizontalAlign.Center);
			// Data[19] is a 4-wide field at 132 to 135. The three 10-wide fields after it start at
			// 137, 148 and 159.
			TextField(132, 0, 4, 1, (string)record.Data[19]);
			TextField(137, 0, 10, 1, (string)record.Data[20]);
			TextField(148, 0, 10, 1, (string)record.Data[21]);
			TextField(159, 0, 10, 1, (string)record.Data[22]);
			TextField(170, 0, 3, 1, (string)record.Data[23], HorizontalAlign.Center);
			TextField(174, 0, 3, 1, (string)record.Data[24], HorizontalAlign.Center);
			// From here on, many groups share one shape: two equal-width fields, a 1-wide field,
			// then a third field as wide as the first two. For example, 170, 174, 178 and 180 have
			// widths 3, 3, 1 and 3, and 184, 192, 200 and 202 have widths 7, 7, 1 and 7.
			TextField(178, 0, 1, 1, (string)record.Data[25]);
			TextField(180, 0, 3, 1, (string)record.Data[26], HorizontalAlign.Center);
			TextField(184, 0, 7, 1, (string)record.Data[27], HorizontalAlign.Center);
			TextField(192, 0, 7, 1, (string)record.Data[28], HorizontalAlign.Center);
			TextField(200, 0, 1, 1, (string)record.Data[29]);
			TextField(202, 0, 7, 1, (string)record.Data[30], HorizontalAlign.Center);
			TextField(210, 0, 7, 1, (string)record.Data[31], HorizontalAlign.Center);
			TextField(218, 0, 7, 1, (string)record.Data[32], HorizontalAlign.Center);
			TextField(226, 0, 1, 1, (string)record.Data[33]);
			TextField(228, 0, 7, 1, (string)record.Data[34], HorizontalAlign.Center);
			TextField(236, 0, 6, 1, (string)record.Data[35]);
			TextField(243, 0, 6, 1, (string)record.Data[36]);
			TextField(250, 0, 1, 1, (string)record.Data[37]);
			TextField(252, 0, 6, 1, (string)record.Data[38]);
			TextField(259, 0, 6, 1, (string)record.Data[39]);
			TextField(266, 0, 6, 1, (string)record.Data[40]);
			TextField(273, 0, 1, 1, (string)record.Data[41]);
			TextField(275, 0, 6, 1, (string)record.Data[42]);
			TextField(282, 0, 6, 1, (string)record.Data[43]);
			TextField(289, 0, 6, 1, (string)record.Data[44]);
			TextField(296, 0, 1, 1, (string)record.Data[45]);
			TextField(298, 0, 6, 1, (string)record.Data[46]);
			TextField(305, 0, 6, 1, (string)record.Data[47]);
			TextField(312, 0, 6, 1, (string)record.Data[48]);
			TextField(319, 0, 1, 1, (string)record.Data[49]);
			TextField(321, 0, 6, 1, (string)record.Data[50]);
			TextField(328, 0, 10, 1, (string)record.Data[51]);
			TextField(339, 0, 10, 1, (string)record.Data[52]);
			TextField(350, 0, 1, 1, (string)record.Data[53]);
			TextField(352, 0, 10, 1, (string)record.Data[54]);
			TextField(363, 0, 7, 1, (string)record.Data[55], HorizontalAlign.Center);
			TextField(371, 0, 7, 1, (string)record.Data[56], HorizontalAlign.Center);
			TextField(379, 0, 1, 1, (string)record.Data[57]);
			TextField(381, 0, 7, 1, (string)record.Data[58], HorizontalAlign.Center);
			TextField(389, 0, 6, 1, (string)record.Data[59]);
			TextField(396, 0, 6, 1, (string)record.Data[60]);
			TextField(403, 0, 1, 1, (string)record.Data[61]);
			TextField(405, 0, 6, 1, (string)record.Data[62]);
			TextField(412, 0, 1, 1, (string)record.Data[63]);
			// Data[64] sits between the single-character fields at 412 and 419, so it covers 414
			// to 417, with 418 as the gap.
			TextField(414, 0, 4, 1, (string)record.Data[64], HorizontalAlign.Center);
			TextField(419, 0, 1, 1, (string)record.Data[65]);
			// The groups from here up to column 557 have only three fields: a value, a 1-wide
			// field, and a second value of the same width. For example, 421, 434 and 436 have
			// widths 12, 1 and 12.
			TextField(421, 0, 12, 1, (string)record.Data[66]);
			TextField(434, 0, 1, 1, (string)record.Data[67]);
			TextField(436, 0, 12, 1, (string)record.Data[68]);
			TextField(449, 0, 9, 1, (string)record.Data[69]);
			TextField(459, 0, 1, 1, (string)record.Data[70]);
			TextField(461, 0, 9, 1, (string)record.Data[71]);
			TextField(471, 0, 12, 1, (string)record.Data[72]);
			TextField(484, 0, 1, 1, (string)record.Data[73]);
			TextField(486, 0, 12, 1, (string)record.Data[74]);
			TextField(499, 0, 12, 1, (string)record.Data[75]);
			TextField(512, 0, 1, 1, (string)record.Data[76]);
			TextField(514, 0, 12, 1, (string)record.Data[77]);
			TextField(527, 0, 6, 1, (string)record.Data[78]);
			TextField(534, 0, 1, 1, (string)record.Data[79]);
			TextField(536, 0, 6, 1, (string)record.Data[80]);
			TextField(543, 0, 6, 1, (string)record.Data[81]);
			TextField(550, 0, 1, 1, (string)record.Data[82]);
			TextField(552, 0, 6, 1, (string)record.Data[83]);
			// The four-field shape returns here with 6-wide centred fields and repeats through the
			// group that ends at 718 (697, 704, 711, 713).
			TextField(559, 0, 6, 1, (string)record.Data[84], HorizontalAlign.Center);
			TextField(566, 0, 6, 1, (string)record.Data[85], HorizontalAlign.Center);
			TextField(573, 0, 1, 1, (string)record.Data[86]);
			TextField(575, 0, 6, 1, (string)record.Data[87], HorizontalAlign.Center);
			TextField(582, 0, 6, 1, (string)record.Data[88], HorizontalAlign.Center);
			TextField(589, 0, 6, 1, (string)record.Data[89], HorizontalAlign.Center);
			TextField(596, 0, 1, 1, (string)record.Data[90]);
			TextField(598, 0, 6, 1, (string)record.Data[91], HorizontalAlign.Center);
			TextField(605, 0, 6, 1, (string)record.Data[92], HorizontalAlign.Center);
			TextField(612, 0, 6, 1, (string)record.Data[93], HorizontalAlign.Center);
			TextField(619, 0, 1, 1, (string)record.Data[94]);
			TextField(621, 0, 6, 1, (string)record.Data[95], HorizontalAlign.Center);
			TextField(628, 0, 6, 1, (string)record.Data[96], HorizontalAlign.Center);
			TextField(635, 0, 6, 1, (string)record.Data[97], HorizontalAlign.Center);
			TextField(642, 0, 1, 1, (string)record.Data[98]);
			TextField(644, 0, 6, 1, (string)record.Data[99], HorizontalAlign.Center);
			TextField(651, 0, 6, 1, (string)record.Data[100], HorizontalAlign.Center);
			TextField(658, 0, 6, 1, (string)record.Data[101], HorizontalAlign.Center);
			TextField(665, 0, 1, 1, (string)record.Data[102]);
			TextField(667, 0, 6, 1, (string)record.Data[103], HorizontalAlign.Center);
			TextField(674, 0, 6, 1, (string)record.Data[104], HorizontalAlign.Center);
			TextField(681, 0, 6, 1, (string)record.Data[105], HorizontalAlign.Center);
			TextField(688, 0, 1, 1, (string)record.Data[106]);
			TextField(690, 0, 6, 1, (string)record.Data[107], HorizontalAlign.Center);
			TextField(697, 0, 6, 1, (string)record.Data[108], HorizontalAlign.Center);
			TextField(704, 0, 6, 1, (string)record.Data[109], HorizontalAlign.Center);
			TextField(711, 0, 1, 1, (string)record.Data[110]);
			TextField(713, 0, 6, 1, (string)record.Data[111], HorizontalAlign.Center);
			// Four adjacent single-character fields, at 720, 722, 724 and 726, each with its own
			// separator column, stand alone rather than in a group.
			TextField(720, 0, 1, 1, (string)record.Data[112]);
			TextField(722, 0, 1, 1, (string)record.Data[113]);
			TextField(724, 0, 1, 1, (string)record.Data[114]);
			TextField(726, 0, 1, 1, (string)record.Data[115]);
			TextField(728, 0, 6, 1, (string)record.Data[116]);
			TextField(735, 0, 1, 1, (string)record.Data[117]);
			TextField(737, 0, 6, 1, (string)record.Data[118]);
			TextField(744, 0, 6, 1, (string)record.Data[119]);
			TextField(751, 0, 6, 1, (string)record.Data[120]);
			TextField(758, 0, 1, 1, (string)record.Data[121]);
			TextField(760, 0, 6, 1, (string)record.Data[122]);
			// Two 3-wide centred fields at 767 and 771 come first, then a four-field group at 775,
			// 783, 791 and 793 with widths 7, 7, 1 and 7.
			TextField(767, 0, 3, 1, (string)record.Data[123], HorizontalAlign.Center);
			TextField(771, 0, 3, 1, (string)record.Data[124], HorizontalAlign.Center);
			TextField(775, 0, 7, 1, (string)record.Data[125]);
			TextField(783, 0, 7, 1, (string)record.Data[126]);
			TextField(791, 0, 1, 1, (string)record.Data[127]);
			TextField(793, 0, 7, 1, (string)record.Data[128]);
			// Data[129] to Data[132] alternate 4-wide and 2-wide fields at 801, 806, 809 and 814,
			// the same widths as the first two fields of the line at 0 and 5.
			TextField(801, 0, 4, 1, (string)record.Data[129], HorizontalAlign.Center);
			TextField(806, 0, 2, 1, (string)record.Data[130], HorizontalAlign.Center);
			TextField(809, 0, 4, 1, (string)record.Data[131], HorizontalAlign.Center);
			TextField(814, 0, 2, 1, (string)record.Data[132], HorizontalAlign.Center);
			TextField(817, 0, 6, 1, (string)record.Data[133], HorizontalAlign.Center);
			TextField(824, 0, 10, 1, (string)record.Data[134]);
			// The last two fields are the widest, 15 columns each. Data[136] ends at column 865,
			// which is why GetSize reports 866.
			TextField(835, 0, 15, 1, (string)record.Data[135], HorizontalAlign.Center);
			TextField(851, 0, 15, 1, (string)record.Data[136], HorizontalAlign.Center);
		}
		/// <summary>
		/// Reads back each rectangle Generate writes, in the same order and with the same column,
		/// row, width and height, and assigns the text into parent.tableOpcjeAutoOper_2. Most
		/// targets take the raw text through a property ending in _String. The rest pass the text
		/// together with that target's Format member to Language.ValStr and store the result.
		/// Nothing is validated here, so parent must be set and the text must already use the same
		/// columns.
		/// </summary>
		public override void Read()
		{
			// Mirrors Data[0] at column 0, width 4, and the next line mirrors Data[1] at 5, width
			// 2. The two fill Rok and Mies of the table.
			parent.tableOpcjeAutoOper_2.Rok.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableOpcjeAutoOper_2.Mies.Miesiac_String = TextRead(5, 0, 2, 1);
			parent.tableOpcjeAutoOper_2.NrOpcji_String = TextRead(8, 0, 5, 1);
			// Every 1-wide rectangle in Read, this one included, is assigned to a Tak_Nie_P_String
			// property.
			parent.tableOpcjeAutoOper_2.ST.Tak_Nie_P_String = TextRead(14, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.WNP.Tak_Nie_P_String = TextRead(16, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.Przychody.Tak_Nie_P_String = TextRead(18, 0, 1, 1);
			// The text goes through Language.ValStr together with FormatSY_dokumentu_Z of the same
			// SyDok_1 object. Each ValStr line pairs a value member with the format member of the
			// same object, so keep those pairs together when editing.
			parent.tableOpcjeAutoOper_2.SyDok_1.SY_dokumentu_Z = Language.ValStr(TextRead(20, 0, 3, 1), parent.tableOpcjeAutoOper_2.SyDok_1.FormatSY_dokumentu_Z);
			parent.tableOpcjeAutoOper_2.SyDok_2.SY_dokumentu_Z = Language.ValStr(TextRead(24, 0, 3, 1), parent.tableOpcjeAutoOper_2.SyDok_2.FormatSY_dokumentu_Z);
			// Four 6-wide reads at 28, 35, 42 and 49 mirror Data[8] to Data[11]. They go to
			// NR_dokumentu_String on four different objects.
			parent.tableOpcjeAutoOper_2.NrDok_1.NR_dokumentu_String = TextRead(28, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.NrDok_2.NR_dokumentu_String = TextRead(35, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.NrDok_End_1.NR_dokumentu_String = TextRead(42, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.NrDok_End_2.NR_dokumentu_String = TextRead(49, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.DzReal_1.Data_String = TextRead(56, 0, 10, 1);
			parent.tableOpcjeAutoOper_2.DzReal_2.Data_String = TextRead(67, 0, 10, 1);
			// Tresc1_1 and Tresc1_2 sit directly on the table rather than on a nested object, and
			// take their formats from the table's own FormatTresc1_1 and FormatTresc1_2.
			parent.tableOpcjeAutoOper_2.Tresc1_1 = Language.ValStr(TextRead(78, 0, 20, 1), parent.tableOpcjeAutoOper_2.FormatTresc1_1);
			parent.tableOpcjeAutoOper_2.Tresc1_2 = Language.ValStr(TextRead(99, 0, 20, 1), parent.tableOpcjeAutoOper_2.FormatTresc1_2);
			parent.tableOpcjeAutoOper_2.KRST_Od_1.KRST_String = TextRead(120, 0, 3, 1);
			parent.tableOpcjeAutoOper_2.KRST_Do_1.KRST_String = TextRead(124, 0, 3, 1);
			parent.tableOpcjeAutoOper_2.KRST_2.KRST_String = TextRead(128, 0, 3, 1);
			parent.tableOpcjeAutoOper_2.DSP_2.DSP = Language.ValStr(TextRead(132, 0, 4, 1), parent.tableOpcjeAutoOper_2.DSP_2.FormatDSP);
			parent.tableOpcjeAutoOper_2.NrInw_Od_1.S_Indeks = Language.ValStr(TextRead(137, 0, 10, 1), parent.tableOpcjeAutoOper_2.NrInw_Od_1.FormatS_Indeks);
			parent.tableOpcjeAutoOper_2.NrInw_Do_1.S_Indeks = Language.ValStr(TextRead(148, 0, 10, 1), parent.tableOpcjeAutoOper_2.NrInw_Do_1.FormatS_Indeks);
			parent.tableOpcjeAutoOper_2.NrInw_Start_2.S_Indeks = Language.ValStr(TextRead(159, 0, 10, 1), parent.tableOpcjeAutoOper_2.NrInw_Start_2.FormatS_Indeks);
			parent.tableOpcjeAutoOper_2.SyZak_Od_1.SY_zakladu_Z_String = TextRead(170, 0, 3, 1);
			parent.tableOpcjeAutoOper_2.SyZak_Do_1.SY_zakladu_Z_String = TextRead(174, 0, 3, 1);
			parent.tableOpcjeAutoOper_2.SyZak_Mod.Tak_Nie_P_String = TextRead(178, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.SyZak_2.SY_zakladu_Z_String = TextRead(180, 0, 3, 1);
			parent.tableOpcjeAutoOper_2.SyStan_Od_1.Konto_anal__String = TextRead(184, 0, 7, 1);
			parent.tableOpcjeAutoOper_2.SyStan_Do_1.Konto_anal__String = TextRead(192, 0, 7, 1);
			parent.tableOpcjeAutoOper_2.SyStan_Mod.Tak_Nie_P_String = TextRead(200, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.SyStan_2.Konto_anal__String = TextRead(202, 0, 7, 1);
			parent.tableOpcjeAutoOper_2.SyMod_Od_1.Konto_anal__String = TextRead(210, 0, 7, 1);
			parent.tableOpcjeAutoOper_2.SyMod_Do_1.Konto_anal__String = TextRead(218, 0, 7, 1);
			parent.tableOpcjeAutoOper_2.SyMod_Mod.Tak_Nie_P_String = TextRead(226, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.SyMod_2.Konto_anal__String = TextRead(228, 0, 7, 1);
			// In the ValStr groups, the two range fields and the third value each use
			// FormatSySlownik of their own target object. The 1-wide field between them is a plain
			// string assignment.
			parent.tableOpcjeAutoOper_2.SyRoMaj_Od_1.SySlownik = Language.ValStr(TextRead(236, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyRoMaj_Od_1.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyRoMaj_Do_1.SySlownik = Language.ValStr(TextRead(243, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyRoMaj_Do_1.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyRoMaj_Mod.Tak_Nie_P_String = TextRead(250, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.SyRoMaj_2.SySlownik = Language.ValStr(TextRead(252, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyRoMaj_2.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyGoWy_Od_1.SySlownik = Language.ValStr(TextRead(259, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyGoWy_Od_1.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyGoWy_Do_1.SySlownik = Language.ValStr(TextRead(266, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyGoWy_Do_1.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyGoWy_Mod.Tak_Nie_P_String = TextRead(273, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.SyGoWy_2.SySlownik = Language.ValStr(TextRead(275, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyGoWy_2.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyRoDz_Od_1.SySlownik = Language.ValStr(TextRead(282, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyRoDz_Od_1.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyRoDz_Do_2.SySlownik = Language.ValStr(TextRead(289, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyRoDz_Do_2.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyRoDz_Mod.Tak_Nie_P_String = TextRead(296, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.SyRoDz_2.SySlownik = Language.ValStr(TextRead(298, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyRoDz_2.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.Typ_Od_1.SySlownik = Language.ValStr(TextRead(305, 0, 6, 1), parent.tableOpcjeAutoOper_2.Typ_Od_1.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.Typ_Od_1_1.SySlownik = Language.ValStr(TextRead(312, 0, 6, 1), parent.tableOpcjeAutoOper_2.Typ_Od_1_1.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.Typ_Mod.Tak_Nie_P_String = TextRead(319, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.Typ_2.SySlownik = Language.ValStr(TextRead(321, 0, 6, 1), parent.tableOpcjeAutoOper_2.Typ_2.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.DzEkspl_Od_1.Data_String = TextRead(328, 0, 10, 1);
			parent.tableOpcjeAutoOper_2.DzEkspl_Do_1.Data_String = TextRead(339, 0, 10, 1);
			parent.tableOpcjeAutoOper_2.DzEkspl_Mod.Tak_Nie_P_String = TextRead(350, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.DzEkspl_2.Data_String = TextRead(352, 0, 10, 1);
			parent.tableOpcjeAutoOper_2.Dostawca_Od_1.Konto_anal__String = TextRead(363, 0, 7, 1);
			parent.tableOpcjeAutoOper_2.Dostawca_Od_1_1.Konto_anal__String = TextRead(371, 0, 7, 1);
			parent.tableOpcjeAutoOper_2.Dostawca_Mod.Tak_Nie_P_String = TextRead(379, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.Dostawca_2.Konto_anal__String = TextRead(381, 0, 7, 1);
			parent.tableOpcjeAutoOper_2.SyRodzWNP_Od_1.SySlownik = Language.ValStr(TextRead(389, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyRodzWNP_Od_1.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyRodzWNP_Od_1_1.SySlownik = Language.ValStr(TextRead(396, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyRodzWNP_Od_1_1.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyRodzWNP_Mod.Tak_Nie_P_String = TextRead(403, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.SyRodzWNP_2.SySlownik = Language.ValStr(TextRead(405, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyRodzWNP_2.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.WPNetto.Tak_Nie_P_String = TextRead(412, 0, 1, 1);
			// WPWsp_String receives the four columns at 414 to 417, the field Generate centres
			// from Data[64].
			parent.tableOpcjeAutoOper_2.WPWsp_String = TextRead(414, 0, 4, 1);
			parent.tableOpcjeAutoOper_2.UmZero.Tak_Nie_P_String = TextRead(419, 0, 1, 1);
			// The ValStr fields that sit directly on the table, from here to column 552, take the
			// Format member named after each field, such as LiczUmAm1 with FormatLiczUmAm1.
			// Renaming one means changing both names on the line.
			parent.tableOpcjeAutoOper_2.LiczUmAm1 = Language.ValStr(TextRead(421, 0, 12, 1), parent.tableOpcjeAutoOper_2.FormatLiczUmAm1);
			parent.tableOpcjeAutoOper_2.LiczUmAm_Mod.Tak_Nie_P_String = TextRead(434, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.LiczUmAm2 = Language.ValStr(TextRead(436, 0, 12, 1), parent.tableOpcjeAutoOper_2.FormatLiczUmAm2);
			parent.tableOpcjeAutoOper_2.RachBilPod_1 = Language.ValStr(TextRead(449, 0, 9, 1), parent.tableOpcjeAutoOper_2.FormatRachBilPod_1);
			parent.tableOpcjeAutoOper_2.RachBilPod_Mod.Tak_Nie_P_String = TextRead(459, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.RachBilPod_2 = Language.ValStr(TextRead(461, 0, 9, 1), parent.tableOpcjeAutoOper_2.FormatRachBilPod_2);
			parent.tableOpcjeAutoOper_2.MetodaBil_1 = Language.ValStr(TextRead(471, 0, 12, 1), parent.tableOpcjeAutoOper_2.FormatMetodaBil_1);
			parent.tableOpcjeAutoOper_2.MetodaBil_Mod.Tak_Nie_P_String = TextRead(484, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.MetodaBil_2 = Language.ValStr(TextRead(486, 0, 12, 1), parent.tableOpcjeAutoOper_2.FormatMetodaBil_2);
			parent.tableOpcjeAutoOper_2.MetodaPod_1 = Language.ValStr(TextRead(499, 0, 12, 1), parent.tableOpcjeAutoOper_2.FormatMetodaPod_1);
			parent.tableOpcjeAutoOper_2.MetodaPod_Mod.Tak_Nie_P_String = TextRead(512, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.MetodaPod_2 = Language.ValStr(TextRead(514, 0, 12, 1), parent.tableOpcjeAutoOper_2.FormatMetodaPod_2);
			parent.tableOpcjeAutoOper_2.StopaUstBil_1 = Language.ValStr(TextRead(527, 0, 6, 1), parent.tableOpcjeAutoOper_2.FormatStopaUstBil_1);
			parent.tableOpcjeAutoOper_2.StopaUstBil_Mod.Tak_Nie_P_String = TextRead(534, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.StopaUstBil_2 = Language.ValStr(TextRead(536, 0, 6, 1), parent.tableOpcjeAutoOper_2.FormatStopaUstBil_2);
			parent.tableOpcjeAutoOper_2.StopaUstPod_1 = Language.ValStr(TextRead(543, 0, 6, 1), parent.tableOpcjeAutoOper_2.FormatStopaUstPod_1);
			parent.tableOpcjeAutoOper_2.StopaUstPod_Mod.Tak_Nie_P_String = TextRead(550, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.StopaUstPod_2 = Language.ValStr(TextRead(552, 0, 6, 1), parent.tableOpcjeAutoOper_2.FormatStopaUstPod_2);
			// This is the first of the four-field 6-wide groups read into S_Procent_String, a
			// pattern that repeats up to column 718.
			parent.tableOpcjeAutoOper_2.StopaBil_Od_1.S_Procent_String = TextRead(559, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.StopaBil_Do_1.S_Procent_String = TextRead(566, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.StopaBil_Mod.Tak_Nie_P_String = TextRead(573, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.StopaBil_2.S_Procent_String = TextRead(575, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.StopaPod_Od_1.S_Procent_String = TextRead(582, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.StopaPod_Do_1.S_Procent_String = TextRead(589, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.StopaPod_Mod.Tak_Nie_P_String = TextRead(596, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.StopaPod_2.S_Procent_String = TextRead(598, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.IloMiesBilWNP_Od_1.S_Procent_String = TextRead(605, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.IloMiesBilWNP_Do_1.S_Procent_String = TextRead(612, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.IloMiesBilMod.Tak_Nie_P_String = TextRead(619, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.IloMiesBilWNP_2.S_Procent_String = TextRead(621, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.IloMiesPodWNP_Od_1.S_Procent_String = TextRead(628, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.IloMiesPodWNP_Do_1.S_Procent_String = TextRead(635, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.IloMiesPodMod.Tak_Nie_P_String = TextRead(642, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.IloMiesPodWNP_2.S_Procent_String = TextRead(644, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.WspPodwBil_Od_1.S_Procent_String = TextRead(651, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.WspPodwBil_Do_1.S_Procent_String = TextRead(658, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.WspPodwBil_Mod.Tak_Nie_P_String = TextRead(665, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.WspPodwBil_2.S_Procent_String = TextRead(667, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.WspPodwPod_Od_1.S_Procent_String = TextRead(674, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.WspPodwPod_Do_1.S_Procent_String = TextRead(681, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.WspPodwPod_Mod.Tak_Nie_P_String = TextRead(688, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.WspPodwPod_2.S_Procent_String = TextRead(690, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.WspSkupNkup_Od_1.S_Procent_String = TextRead(697, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.WspSkupNkup_Do_1.S_Procent_String = TextRead(704, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.WspSkupNkup_Mod.Tak_Nie_P_String = TextRead(711, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.WspSkupNkup_2.S_Procent_String = TextRead(713, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.OdpisBMCBil_2.Tak_Nie_P_String = TextRead(720, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.OdpisBMCPod_2.Tak_Nie_P_String = TextRead(722, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.BlokadaBil_2.Tak_Nie_P_String = TextRead(724, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.BlokadaPod_2.Tak_Nie_P_String = TextRead(726, 0, 1, 1);
			// Sezon_1 and Sezon_2 bracket the 1-wide Sezon_Mod field at 735. Each uses its own
			// Format member on the table.
			parent.tableOpcjeAutoOper_2.Sezon_1 = Language.ValStr(TextRead(728, 0, 6, 1), parent.tableOpcjeAutoOper_2.FormatSezon_1);
			parent.tableOpcjeAutoOper_2.Sezon_Mod.Tak_Nie_P_String = TextRead(735, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.Sezon_2 = Language.ValStr(TextRead(737, 0, 6, 1), parent.tableOpcjeAutoOper_2.FormatSezon_2);
			parent.tableOpcjeAutoOper_2.SyDotac_Od_1.SySlownik = Language.ValStr(TextRead(744, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyDotac_Od_1.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyDotac_Do_1.SySlownik = Language.ValStr(TextRead(751, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyDotac_Do_1.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyDotac_Mod.Tak_Nie_P_String = TextRead(758, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.SyDotac_2.SySlownik = Language.ValStr(TextRead(760, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyDotac_2.FormatSySlownik);
			// These 3-wide fields at 767 and 771 are stored as text through NrCzSkl_String, with
			// no ValStr step.
			parent.tableOpcjeAutoOper_2.IloCzSkl_1.NrCzSkl_String = TextRead(767, 0, 3, 1);
			parent.tableOpcjeAutoOper_2.IloCzSkl_2.NrCzSkl_String = TextRead(771, 0, 3, 1);
			// RokMiesProd_Od_1 and RokMiesProd_Do_2 are fields directly on the table, passed
			// through ValStr, each with its own Format member.
			parent.tableOpcjeAutoOper_2.RokMiesProd_Od_1 = Language.ValStr(TextRead(775, 0, 7, 1), parent.tableOpcjeAutoOper_2.FormatRokMiesProd_Od_1);
			parent.tableOpcjeAutoOper_2.RokMiesProd_Do_2 = Language.ValStr(TextRead(783, 0, 7, 1), parent.tableOpcjeAutoOper_2.FormatRokMiesProd_Do_2);
			parent.tableOpcjeAutoOper_2.RokMiesProd_Mod.Tak_Nie_P_String = TextRead(791, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.RokMiesProd_2 = Language.ValStr(TextRead(793, 0, 7, 1), parent.tableOpcjeAutoOper_2.FormatRokMiesProd_2);
			// The pairs at 801/806 and 809/814 fill Rok_String and Miesiac_String, the same two
			// properties used by the first two reads.
			parent.tableOpcjeAutoOper_2.Rok_Dot_1.Rok_String = TextRead(801, 0, 4, 1);
			parent.tableOpcjeAutoOper_2.MiesDot_1.Miesiac_String = TextRead(806, 0, 2, 1);
			parent.tableOpcjeAutoOper_2.Rok_Dot_2.Rok_String = TextRead(809, 0, 4, 1);
			parent.tableOpcjeAutoOper_2.MiesDot_2.Miesiac_String = TextRead(814, 0, 2, 1);
			// IloDok_String takes the six columns at 817 to 822.
			parent.tableOpcjeAutoOper_2.IloDok_String = TextRead(817, 0, 6, 1);
			// The Operator member of WEdycji is filled through ValStr with that object's
			// FormatOperator.
			parent.tableOpcjeAutoOper_2.WEdycji.Operator = Language.ValStr(TextRead(824, 0, 10, 1), parent.tableOpcjeAutoOper_2.WEdycji.FormatOperator);
			// The final two 15-wide reads, at 835 and 851, end at column 865, the last cell of the
			// 866-wide line.
			parent.tableOpcjeAutoOper_2.WBrutto_od.S_Kwota_String = TextRead(835, 0, 15, 1);
			parent.tableOpcjeAutoOper_2.WBrutto_do.S_Kwota_String = TextRead(851, 0, 15, 1);
		}
	}
}
