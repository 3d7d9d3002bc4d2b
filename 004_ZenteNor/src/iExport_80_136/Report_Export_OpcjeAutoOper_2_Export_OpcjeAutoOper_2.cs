/*
 * Lays out one record of the OpcjeAutoOper_2 export as a single fixed-width text line of 866
 * columns, and parses such a line back. Generate places the 137 values of record.Data at fixed
 * column spans on row 0, with some of them right-aligned. Read takes text from the same spans in
 * the same order and assigns it into members of parent.tableOpcjeAutoOper_2. The two methods share
 * only this layout. Moving or resizing a field means changing the matching lines in both methods,
 * and possibly GetSize. Read depends on the parent given to the constructor, while Generate uses
 * only the record it receives.
 */
namespace ZenteNor.iExport_80_136
{
	using System;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;
	/// <summary>
	/// Overrides GetSize, Generate and Read from TextOutputForm. Neighbouring fields are separated
	/// by one blank column: for example, Data[0] fills columns 0–3, column 4 stays empty, and
	/// Data[1] starts at column 5.
	/// </summary>
	public class Report_Export_OpcjeAutoOper_2_Export_OpcjeAutoOper_2 : TextOutputForm
	{
		/// <summary>
		/// Owner whose tableOpcjeAutoOper_2 receives the values that Read parses. Only the second
		/// constructor sets this field. With the parameterless constructor it stays null, so Read
		/// would throw NullReferenceException on its first assignment. Generate never touches this
		/// field.
		/// </summary>
		Export_OpcjeAutoOper_2 parent;
		
		/// <summary>
		/// Constructs new instance.
		/// </summary>
		public Report_Export_OpcjeAutoOper_2_Export_OpcjeAutoOper_2()
		{
		}
		/// <summary>
		/// Use this constructor when the form will be used for Read, because that method writes
		/// every parsed value into parent.tableOpcjeAutoOper_2.
		/// </summary>
		public Report_Export_OpcjeAutoOper_2_Export_OpcjeAutoOper_2(ZenteNor.iExport_80_136.Export_OpcjeAutoOper_2 parent)
		{
			this.parent = parent;
		}
		/// <summary>
		/// Returns 866 at index 0 and 1 at index 1. The 1 matches the single row used by every
		/// TextField and TextRead call, each of which passes row 0 and height 1. The 866 is where
		/// the last span ends: Data[136] starts at column 851 and is 15 wide, and 851 + 15 = 866.
		/// Adding or widening a field past that point means raising this number.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 866;
			size[1] = 1;
			return size;
		}
		/// <summary>
		/// Writes one record, placing each record.Data[i] at a fixed column and width on row 0,
		/// with i rising from 0 to 136 from left to right. Each element gets a direct (string)
		/// cast, so a non-string element raises InvalidCastException and stops the line. Data needs
		/// at least 137 elements, or indexing fails. Fields passed HorizontalAlign.Right are
		/// right-aligned within their width; the others use TextField's default alignment.
		/// </summary>
		protected override void  Generate(KMPRuntime.Report.OutputRecord record)
		{
			// Data[0] occupies columns 0–3 and Data[1] occupies columns 5–6. Read fills
			// Rok.Rok_String and Mies.Miesiac_String from these same spans.
			TextField(0, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			TextField(5, 0, 2, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			TextField(8, 0, 5, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
			// Three one-column fields at columns 14, 16 and 18. Read stores each of them in a
			// Tak_Nie_P_String member.
			TextField(14, 0, 1, 1, (string)record.Data[3]);
			TextField(16, 0, 1, 1, (string)record.Data[4]);
			TextField(18, 0, 1, 1, (string)record.Data[5]);
			// Data[6] and Data[7] are 3 wide and left-aligned. Read converts them back with
			// Language.ValStr using FormatSY_dokumentu_Z, rather than assigning through a _String
			// setter.
			TextField(20, 0, 3, 1, (string)record.Data[6]);
			TextField(24, 0, 3, 1, (string)record.Data[7]);
			// Four 6-wide right-aligned fields at columns 28, 35, 42 and 49. Each starts 7 columns
			// after the previous one: its width plus the single separator column.
			TextField(28, 0, 6, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Right);
			TextField(35, 0, 6, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
			TextField(42, 0, 6, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Right);
			TextField(49, 0, 6, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.Right);
			// Two 10-wide fields at columns 56 and 67. Read assigns both to Data_String setters.
			TextField(56, 0, 10, 1, (string)record.Data[12]);
			TextField(67, 0, 10, 1, (string)record.Data[13]);
			// Two 20-wide fields, the widest text fields in the line. Read passes them through
			// ValStr with FormatTresc1_1 and FormatTresc1_2.
			TextField(78, 0, 20, 1, (string)record.Data[14]);
			TextField(99, 0, 20, 1, (string)record.Data[15]);
			TextField(120, 0, 3, 1, (string)record.Data[16], TextOutputForm.HorizontalAlign.Right);
			TextField(124, 0, 3, 1, (string)record.Data[17], TextOutputForm.HorizontalAlign.Right);
			TextField(128, 0, 3, 1, (string)record.Data[18], TextOutputForm.HorizontalAlign.Right);
			TextField(132, 0, 4, 1, (string)record.Data[19]);
			TextField(137, 0, 10, 1, (string)record.Data[20]);
			TextField(148, 0, 10, 1, (string)record.Data[21]);
			TextField(159, 0, 10, 1, (string)record.Data[22]);
			// From here the layout repeats a group of two range values, a one-column flag and a
			// third value. For example, Data[23] is at 170, Data[24] at 174, the flag Data[25] at
			// 178 and Data[26] at 180. Read maps these to SyZak_Od_1, SyZak_Do_1, SyZak_Mod and
			// SyZak_2.
			TextField(170, 0, 3, 1, (string)record.Data[23], TextOutputForm.HorizontalAlign.Right);
			TextField(174, 0, 3, 1, (string)record.Data[24], TextOutputForm.HorizontalAlign.Right);
			TextField(178, 0, 1, 1, (string)record.Data[25]);
			TextField(180, 0, 3, 1, (string)record.Data[26], TextOutputForm.HorizontalAlign.Right);
			TextField(184, 0, 7, 1, (string)record.Data[27], TextOutputForm.HorizontalAlign.Right);
			TextField(192, 0, 7, 1, (string)record.Data[28], TextOutputForm.HorizontalAlign.Right);
			TextField(200, 0, 1, 1, (string)record.Data[29]);
			TextField(202, 0, 7, 1, (string)record.Data[30], TextOutputForm.HorizontalAlign.Right);
			TextField(210, 0, 7, 1, (string)record.Data[31], TextOutputForm.HorizontalAlign.Right);
			TextField(218, 0, 7, 1, (string)record.Data[32], TextOutputForm.HorizontalAlign.Right);
			TextField(226, 0, 1, 1, (string)record.Data[33]);
			TextField(228, 0, 7, 1, (string)record.Data[34], TextOutputForm.HorizontalAlign.Right);
			// The 6-wide group starting here is left-aligned, while the 7-wide groups just before
			// it are right-aligned. Alignment is chosen per field, so keep each field's own
			// alignment argument when moving it.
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
			TextField(363, 0, 7, 1, (string)record.Data[55], TextOutputForm.HorizontalAlign.Right);
			TextField(371, 0, 7, 1, (string)record.Data[56], TextOutputForm.HorizontalAlign.Right);
			TextField(379, 0, 1, 1, (string)record.Data[57]);
			TextField(381, 0, 7, 1, (string)record.Data[58], TextOutputForm.HorizontalAlign.Right);
			TextField(389, 0, 6, 1, (string)record.Data[59]);
			TextField(396, 0, 6, 1, (string)record.Data[60]);
			TextField(403, 0, 1, 1, (string)record.Data[61]);
			TextField(405, 0, 6, 1, (string)record.Data[62]);
			TextField(412, 0, 1, 1, (string)record.Data[63]);
			// Data[64] is a lone 4-wide right-aligned field between two one-column flags at
			// columns 412 and 419.
			TextField(414, 0, 4, 1, (string)record.Data[64], TextOutputForm.HorizontalAlign.Right);
			TextField(419, 0, 1, 1, (string)record.Data[65]);
			// The 12-wide fields start here. With the separator, each following span shifts by 13;
			// for example, 421 + 13 = 434 for the flag after Data[66].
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
			// From Data[84] onward the 6-wide group values are right-aligned again. Read assigns
			// these spans to S_Procent_String setters.
			TextField(559, 0, 6, 1, (string)record.Data[84], TextOutputForm.HorizontalAlign.Right);
			TextField(566, 0, 6, 1, (string)record.Data[85], TextOutputForm.HorizontalAlign.Right);
			TextField(573, 0, 1, 1, (string)record.Data[86]);
			TextField(575, 0, 6, 1, (string)record.Data[87], TextOutputForm.HorizontalAlign.Right);
			TextField(582, 0, 6, 1, (string)record.Data[88], TextOutputForm.HorizontalAlign.Right);
			TextField(589, 0, 6, 1, (string)record.Data[89], TextOutputForm.HorizontalAlign.Right);
			TextField(596, 0, 1, 1, (string)record.Data[90]);
			TextField(598, 0, 6, 1, (string)record.Data[91], TextOutputForm.HorizontalAlign.Right);
			TextField(605, 0, 6, 1, (string)record.Data[92], TextOutputForm.HorizontalAlign.Right);
			TextField(612, 0, 6, 1, (string)record.Data[93], TextOutputForm.HorizontalAlign.Right);
			TextField(619, 0, 1, 1, (string)record.Data[94]);
			TextField(621, 0, 6, 1, (string)record.Data[95], TextOutputForm.HorizontalAlign.Right);
			TextField(628, 0, 6, 1, (string)record.Data[96], TextOutputForm.HorizontalAlign.Right);
			TextField(635, 0, 6, 1, (string)record.Data[97], TextOutputForm.HorizontalAlign.Right);
			TextField(642, 0, 1, 1, (string)record.Data[98]);
			TextField(644, 0, 6, 1, (string)record.Data[99], TextOutputForm.HorizontalAlign.Right);
			TextField(651, 0, 6, 1, (string)record.Data[100], TextOutputForm.HorizontalAlign.Right);
			TextField(658, 0, 6, 1, (string)record.Data[101], TextOutputForm.HorizontalAlign.Right);
			TextField(665, 0, 1, 1, (string)record.Data[102]);
			TextField(667, 0, 6, 1, (string)record.Data[103], TextOutputForm.HorizontalAlign.Right);
			TextField(674, 0, 6, 1, (string)record.Data[104], TextOutputForm.HorizontalAlign.Right);
			TextField(681, 0, 6, 1, (string)record.Data[105], TextOutputForm.HorizontalAlign.Right);
			TextField(688, 0, 1, 1, (string)record.Data[106]);
			TextField(690, 0, 6, 1, (string)record.Data[107], TextOutputForm.HorizontalAlign.Right);
			TextField(697, 0, 6, 1, (string)record.Data[108], TextOutputForm.HorizontalAlign.Right);
			TextField(704, 0, 6, 1, (string)record.Data[109], TextOutputForm.HorizontalAlign.Right);
			TextField(711, 0, 1, 1, (string)record.Data[110]);
			TextField(713, 0, 6, 1, (string)record.Data[111], TextOutputForm.HorizontalAlign.Right);
			// Four consecutive one-column fields at columns 720, 722, 724 and 726, with no range
			// values around them. Read stores each as a Tak_Nie_P flag.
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
			TextField(767, 0, 3, 1, (string)record.Data[123], TextOutputForm.HorizontalAlign.Right);
			TextField(771, 0, 3, 1, (string)record.Data[124], TextOutputForm.HorizontalAlign.Right);
			TextField(775, 0, 7, 1, (string)record.Data[125]);
			TextField(783, 0, 7, 1, (string)record.Data[126]);
			TextField(791, 0, 1, 1, (string)record.Data[127]);
			TextField(793, 0, 7, 1, (string)record.Data[128]);
			// Data[129] to Data[132] alternate 4-wide and 2-wide right-aligned fields. These match
			// Read's pairs of Rok_String and Miesiac_String.
			TextField(801, 0, 4, 1, (string)record.Data[129], TextOutputForm.HorizontalAlign.Right);
			TextField(806, 0, 2, 1, (string)record.Data[130], TextOutputForm.HorizontalAlign.Right);
			TextField(809, 0, 4, 1, (string)record.Data[131], TextOutputForm.HorizontalAlign.Right);
			TextField(814, 0, 2, 1, (string)record.Data[132], TextOutputForm.HorizontalAlign.Right);
			TextField(817, 0, 6, 1, (string)record.Data[133], TextOutputForm.HorizontalAlign.Right);
			TextField(824, 0, 10, 1, (string)record.Data[134]);
			// The two final 15-wide right-aligned fields cover columns 835–849 and 851–865. Column
			// 865 is the last column inside the width of 866 returned by GetSize.
			TextField(835, 0, 15, 1, (string)record.Data[135], TextOutputForm.HorizontalAlign.Right);
			TextField(851, 0, 15, 1, (string)record.Data[136], TextOutputForm.HorizontalAlign.Right);
		}
		/// <summary>
		/// Parses one line back into parent.tableOpcjeAutoOper_2, reading each span with TextRead
		/// at the same column and width that Generate used, in the same order. Each assignment
		/// dereferences parent, so the parent constructor is required. Members ending in _String
		/// receive the raw text. Other members get the text passed through Language.ValStr together
		/// with that member's own Format value. If a setter or conversion throws, the method stops
		/// with the earlier members already assigned; nothing is undone.
		/// </summary>
		public override void  Read()
		{
			// Columns 0–3 go into Rok.Rok_String and columns 5–6 into Mies.Miesiac_String, the
			// reverse of Data[0] and Data[1] in Generate.
			parent.tableOpcjeAutoOper_2.Rok.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableOpcjeAutoOper_2.Mies.Miesiac_String = TextRead(5, 0, 2, 1);
			parent.tableOpcjeAutoOper_2.NrOpcji_String = TextRead(8, 0, 5, 1);
			parent.tableOpcjeAutoOper_2.ST.Tak_Nie_P_String = TextRead(14, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.WNP.Tak_Nie_P_String = TextRead(16, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.Przychody.Tak_Nie_P_String = TextRead(18, 0, 1, 1);
			// ValStr receives the 3-column text along with SyDok_1's own FormatSY_dokumentu_Z.
			// Each converted member is paired with its own format in the same way.
			parent.tableOpcjeAutoOper_2.SyDok_1.SY_dokumentu_Z = Language.ValStr(TextRead(20, 0, 3, 1), parent.tableOpcjeAutoOper_2.SyDok_1.FormatSY_dokumentu_Z);
			parent.tableOpcjeAutoOper_2.SyDok_2.SY_dokumentu_Z = Language.ValStr(TextRead(24, 0, 3, 1), parent.tableOpcjeAutoOper_2.SyDok_2.FormatSY_dokumentu_Z);
			parent.tableOpcjeAutoOper_2.NrDok_1.NR_dokumentu_String = TextRead(28, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.NrDok_2.NR_dokumentu_String = TextRead(35, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.NrDok_End_1.NR_dokumentu_String = TextRead(42, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.NrDok_End_2.NR_dokumentu_String = TextRead(49, 0, 6, 1);
			parent.tableOpcjeAutoOper_2.DzReal_1.Data_String = TextRead(56, 0, 10, 1);
			parent.tableOpcjeAutoOper_2.DzReal_2.Data_String = TextRead(67, 0, 10, 1);
			// Tresc1_1 and Tresc1_2 are members of the table itself, not of a nested object. Each
			// has a matching Format member on the table.
			parent.tableOpcjeAutoOper_2.Tresc1_1 = Language.ValStr(TextRead(78, 0, 20, 1), parent.tableOpcjeAutoOper_2.FormatTresc1_1);
			parent.tableOpcjeAutoOper_2.Tresc1_2 = Language.ValStr(TextRead(99, 0, 20, 1), parent.tableOpcjeAutoOper_2.FormatTresc1_2);
			parent.tableOpcjeAutoOper_2.KRST_Od_1.KRST_String = TextRead(120, 0, 3, 1);
			parent.tableOpcjeAutoOper_2.KRST_Do_1.KRST_String = TextRead(124, 0, 3, 1);
			parent.tableOpcjeAutoOper_2.KRST_2.KRST_String = TextRead(128, 0, 3, 1);
			// DSP_2 reads the 4-wide span at column 132 and converts it with its FormatDSP.
			parent.tableOpcjeAutoOper_2.DSP_2.DSP = Language.ValStr(TextRead(132, 0, 4, 1), parent.tableOpcjeAutoOper_2.DSP_2.FormatDSP);
			parent.tableOpcjeAutoOper_2.NrInw_Od_1.S_Indeks = Language.ValStr(TextRead(137, 0, 10, 1), parent.tableOpcjeAutoOper_2.NrInw_Od_1.FormatS_Indeks);
			parent.tableOpcjeAutoOper_2.NrInw_Do_1.S_Indeks = Language.ValStr(TextRead(148, 0, 10, 1), parent.tableOpcjeAutoOper_2.NrInw_Do_1.FormatS_Indeks);
			parent.tableOpcjeAutoOper_2.NrInw_Start_2.S_Indeks = Language.ValStr(TextRead(159, 0, 10, 1), parent.tableOpcjeAutoOper_2.NrInw_Start_2.FormatS_Indeks);
			parent.tableOpcjeAutoOper_2.SyZak_Od_1.SY_zakladu_Z_String = TextRead(170, 0, 3, 1);
			parent.tableOpcjeAutoOper_2.SyZak_Do_1.SY_zakladu_Z_String = TextRead(174, 0, 3, 1);
			// The one-column span at 178, between the SyZak range and SyZak_2, goes to the
			// SyZak_Mod flag. The later _Mod flags sit at the same position in their own groups:
			// after the two range values and before the third value.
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
			// SySlownik members are converted by ValStr, each with its own FormatSySlownik, rather
			// than set through a _String setter.
			parent.tableOpcjeAutoOper_2.SyRoMaj_Od_1.SySlownik = Language.ValStr(TextRead(236, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyRoMaj_Od_1.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyRoMaj_Do_1.SySlownik = Language.ValStr(TextRead(243, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyRoMaj_Do_1.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyRoMaj_Mod.Tak_Nie_P_String = TextRead(250, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.SyRoMaj_2.SySlownik = Language.ValStr(TextRead(252, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyRoMaj_2.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyGoWy_Od_1.SySlownik = Language.ValStr(TextRead(259, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyGoWy_Od_1.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyGoWy_Do_1.SySlownik = Language.ValStr(TextRead(266, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyGoWy_Do_1.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyGoWy_Mod.Tak_Nie_P_String = TextRead(273, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.SyGoWy_2.SySlownik = Language.ValStr(TextRead(275, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyGoWy_2.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyRoDz_Od_1.SySlownik = Language.ValStr(TextRead(282, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyRoDz_Od_1.FormatSySlownik);
			// Not every group follows the _Od_1/_Do_1 naming. Here the second range value is
			// SyRoDz_Do_2, and later Typ_Od_1_1, Dostawca_Od_1_1 and SyRodzWNP_Od_1_1 fill that
			// slot. The column, not the name, decides which span a member receives.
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
			// The spans at 412, 414 and 419 are a flag, the 4-wide WPWsp_String value, and another
			// flag.
			parent.tableOpcjeAutoOper_2.WPNetto.Tak_Nie_P_String = TextRead(412, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.WPWsp_String = TextRead(414, 0, 4, 1);
			parent.tableOpcjeAutoOper_2.UmZero.Tak_Nie_P_String = TextRead(419, 0, 1, 1);
			// LiczUmAm1 and LiczUmAm2 take 12-wide spans through ValStr, each with its own format.
			// LiczUmAm_Mod's flag at column 434 sits between them.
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
			// Group members from here take S_Procent_String. The same setter serves the StopaBil,
			// StopaPod, IloMies, WspPodw and WspSkupNkup groups, up to WspSkupNkup_2 ending at
			// column 718.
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
			// Four standalone flags with no paired values, read from columns 720, 722, 724 and
			// 726.
			parent.tableOpcjeAutoOper_2.OdpisBMCBil_2.Tak_Nie_P_String = TextRead(720, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.OdpisBMCPod_2.Tak_Nie_P_String = TextRead(722, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.BlokadaBil_2.Tak_Nie_P_String = TextRead(724, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.BlokadaPod_2.Tak_Nie_P_String = TextRead(726, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.Sezon_1 = Language.ValStr(TextRead(728, 0, 6, 1), parent.tableOpcjeAutoOper_2.FormatSezon_1);
			parent.tableOpcjeAutoOper_2.Sezon_Mod.Tak_Nie_P_String = TextRead(735, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.Sezon_2 = Language.ValStr(TextRead(737, 0, 6, 1), parent.tableOpcjeAutoOper_2.FormatSezon_2);
			parent.tableOpcjeAutoOper_2.SyDotac_Od_1.SySlownik = Language.ValStr(TextRead(744, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyDotac_Od_1.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyDotac_Do_1.SySlownik = Language.ValStr(TextRead(751, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyDotac_Do_1.FormatSySlownik);
			parent.tableOpcjeAutoOper_2.SyDotac_Mod.Tak_Nie_P_String = TextRead(758, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.SyDotac_2.SySlownik = Language.ValStr(TextRead(760, 0, 6, 1), parent.tableOpcjeAutoOper_2.SyDotac_2.FormatSySlownik);
			// IloCzSkl_1 and IloCzSkl_2 take the 3-wide spans at 767 and 771 into NrCzSkl_String.
			parent.tableOpcjeAutoOper_2.IloCzSkl_1.NrCzSkl_String = TextRead(767, 0, 3, 1);
			parent.tableOpcjeAutoOper_2.IloCzSkl_2.NrCzSkl_String = TextRead(771, 0, 3, 1);
			// RokMiesProd values are 7 wide and go through ValStr with their own formats. The
			// second range member here is RokMiesProd_Do_2.
			parent.tableOpcjeAutoOper_2.RokMiesProd_Od_1 = Language.ValStr(TextRead(775, 0, 7, 1), parent.tableOpcjeAutoOper_2.FormatRokMiesProd_Od_1);
			parent.tableOpcjeAutoOper_2.RokMiesProd_Do_2 = Language.ValStr(TextRead(783, 0, 7, 1), parent.tableOpcjeAutoOper_2.FormatRokMiesProd_Do_2);
			parent.tableOpcjeAutoOper_2.RokMiesProd_Mod.Tak_Nie_P_String = TextRead(791, 0, 1, 1);
			parent.tableOpcjeAutoOper_2.RokMiesProd_2 = Language.ValStr(TextRead(793, 0, 7, 1), parent.tableOpcjeAutoOper_2.FormatRokMiesProd_2);
			// Two year/month pairs: columns 801–804 with 806–807, then 809–812 with 814–815.
			parent.tableOpcjeAutoOper_2.Rok_Dot_1.Rok_String = TextRead(801, 0, 4, 1);
			parent.tableOpcjeAutoOper_2.MiesDot_1.Miesiac_String = TextRead(806, 0, 2, 1);
			parent.tableOpcjeAutoOper_2.Rok_Dot_2.Rok_String = TextRead(809, 0, 4, 1);
			parent.tableOpcjeAutoOper_2.MiesDot_2.Miesiac_String = TextRead(814, 0, 2, 1);
			// IloDok_String takes the 6-wide span at 817, written by Generate right-aligned from
			// Data[133].
			parent.tableOpcjeAutoOper_2.IloDok_String = TextRead(817, 0, 6, 1);
			// WEdycji.Operator reads the 10-wide span at 824 via ValStr with FormatOperator.
			parent.tableOpcjeAutoOper_2.WEdycji.Operator = Language.ValStr(TextRead(824, 0, 10, 1), parent.tableOpcjeAutoOper_2.WEdycji.FormatOperator);
			// The last two spans, 835–849 and 851–865, fill S_Kwota_String on WBrutto_od and
			// WBrutto_do. Column 865 is the final column of the 866-wide form.
			parent.tableOpcjeAutoOper_2.WBrutto_od.S_Kwota_String = TextRead(835, 0, 15, 1);
			parent.tableOpcjeAutoOper_2.WBrutto_do.S_Kwota_String = TextRead(851, 0, 15, 1);
		}
	}
}
