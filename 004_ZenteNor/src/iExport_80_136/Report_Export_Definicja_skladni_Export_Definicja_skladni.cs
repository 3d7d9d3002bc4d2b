/*
 * Writes one record of a fixed-width text export as a single line of 1269 columns, and reads such
 * a line back into the parent's tableDefinicja_skladni. Generate places 121 strings from
 * OutputRecord.Data at fixed columns, and Read takes text from the same columns into the table's
 * properties. Both methods therefore share one column map, and a change to it has to be made in
 * both at once. The map is four leading fields followed by nine identical groups of thirteen
 * fields, with one blank column between neighbouring fields. Read needs the parent passed to the
 * second constructor; GetSize and Generate never touch it.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Report;
/// <summary>
/// Export Definicja składni Export_Definicja_skladni
/// </summary>
namespace ZenteNor.iExport_80_136
{
	/// <summary>
	/// Subclass of TextOutputForm whose three overrides give the line size, the write side and the
	/// read side of one record. In every TextField and TextRead call the first argument is the
	/// starting column and the third is the width, as the spacing shows: each start equals the
	/// previous start plus its width plus one. Every call here passes 0 as the second argument and
	/// 1 as the fourth.
	/// </summary>
	public class Report_Export_Definicja_skladni_Export_Definicja_skladni : TextOutputForm
	{
		/// <summary>
		/// Owner whose tableDefinicja_skladni receives the values that Read takes from the line.
		/// Only Read dereferences it, so Read raises NullReferenceException on its first statement
		/// when this field is null.
		/// </summary>
		private Export_Definicja_skladni parent;
		/// <summary>
		/// Leaves parent null, so an instance made this way can only use members that never read
		/// parent, such as GetSize and Generate.
		/// </summary>
		public Report_Export_Definicja_skladni_Export_Definicja_skladni()
		{
		}
		/// <summary>
		/// Keeps the owner so that Read can assign into parent.tableDefinicja_skladni.
		/// </summary>
		public Report_Export_Definicja_skladni_Export_Definicja_skladni(Export_Definicja_skladni parent)
		{
			this.parent = parent;
		}
		/// <summary>
		/// Returns the line dimensions, 1269 wide and 1 high, matching the single row that every
		/// field call uses.
		/// </summary>
		override protected int [] GetSize()
		{
			// The width equals the end of the last field: the ninth group's final field starts at
			// 1249 and is 20 wide, and 1249 + 20 = 1269. If a field is added or widened at the
			// end, this number must grow by the same amount so the line still covers it.
			return new [] { 1269, 1 };
		}
		/// <summary>
		/// Writes Data[0] through Data[120] in order at fixed columns. Each element goes through a
		/// (string) cast. A null element passes the cast as null, but a non-string element throws
		/// InvalidCastException. The record must hold at least 121 items, or indexing Data[120]
		/// fails.
		/// </summary>
		override protected void Generate(OutputRecord record)
		{
			// The four leading fields come first: two 10-wide fields at columns 0 and 11, with
			// columns 10 and 21 left blank as separators.
			base.TextField(0, 0, 10, 1, (string)record.Data[0]);
			base.TextField(11, 0, 10, 1, (string)record.Data[1]);
			// Two 2-wide fields at 22 and 25 follow. Like every 2-wide field in this method, and
			// only those, they are passed HorizontalAlign.Right.
			base.TextField(22, 0, 2, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
			base.TextField(25, 0, 2, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			// The first of nine thirteen-field groups starts here, at column 28 with Data[4].
			// Widths inside a group are 2, 3, 15, 2, 1, 30, 1, 1, 5, 5, 20, 20 and 20, which add
			// up to 125. With one blank column after each field, a group takes 125 + 13 = 138
			// columns, here columns 28 to 165.
			base.TextField(28, 0, 2, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Right);
			base.TextField(31, 0, 3, 1, (string)record.Data[5]);
			base.TextField(35, 0, 15, 1, (string)record.Data[6]);
			base.TextField(51, 0, 2, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
			base.TextField(54, 0, 1, 1, (string)record.Data[8]);
			// The widest field of the group is 30 columns, from 56 to 85. The next field starts at
			// 56 + 30 + 1 = 87.
			base.TextField(56, 0, 30, 1, (string)record.Data[9]);
			base.TextField(87, 0, 1, 1, (string)record.Data[10]);
			base.TextField(89, 0, 1, 1, (string)record.Data[11]);
			base.TextField(91, 0, 5, 1, (string)record.Data[12]);
			base.TextField(97, 0, 5, 1, (string)record.Data[13]);
			// The group ends with three 20-wide fields at 103, 124 and 145. The last one occupies
			// columns 145 to 164, and column 165 is the separator before the next group.
			base.TextField(103, 0, 20, 1, (string)record.Data[14]);
			base.TextField(124, 0, 20, 1, (string)record.Data[15]);
			base.TextField(145, 0, 20, 1, (string)record.Data[16]);
			// The second group is the first shifted by 138 columns and 13 Data slots: 166 = 28 +
			// 138, and Data[17] = Data[4] + 13. In general, group k starts at column 28 + 138 * (k
			// - 1) with Data[4 + 13 * (k - 1)].
			base.TextField(166, 0, 2, 1, (string)record.Data[17], TextOutputForm.HorizontalAlign.Right);
			base.TextField(169, 0, 3, 1, (string)record.Data[18]);
			base.TextField(173, 0, 15, 1, (string)record.Data[19]);
			base.TextField(189, 0, 2, 1, (string)record.Data[20], TextOutputForm.HorizontalAlign.Right);
			base.TextField(192, 0, 1, 1, (string)record.Data[21]);
			base.TextField(194, 0, 30, 1, (string)record.Data[22]);
			base.TextField(225, 0, 1, 1, (string)record.Data[23]);
			base.TextField(227, 0, 1, 1, (string)record.Data[24]);
			base.TextField(229, 0, 5, 1, (string)record.Data[25]);
			base.TextField(235, 0, 5, 1, (string)record.Data[26]);
			base.TextField(241, 0, 20, 1, (string)record.Data[27]);
			base.TextField(262, 0, 20, 1, (string)record.Data[28]);
			base.TextField(283, 0, 20, 1, (string)record.Data[29]);
			// Third group: 28 + 138 * 2 = 304 and 4 + 13 * 2 = 30, matching this call.
			base.TextField(304, 0, 2, 1, (string)record.Data[30], TextOutputForm.HorizontalAlign.Right);
			base.TextField(307, 0, 3, 1, (string)record.Data[31]);
			base.TextField(311, 0, 15, 1, (string)record.Data[32]);
			base.TextField(327, 0, 2, 1, (string)record.Data[33], TextOutputForm.HorizontalAlign.Right);
			base.TextField(330, 0, 1, 1, (string)record.Data[34]);
			base.TextField(332, 0, 30, 1, (string)record.Data[35]);
			base.TextField(363, 0, 1, 1, (string)record.Data[36]);
			base.TextField(365, 0, 1, 1, (string)record.Data[37]);
			base.TextField(367, 0, 5, 1, (string)record.Data[38]);
			base.TextField(373, 0, 5, 1, (string)record.Data[39]);
			base.TextField(379, 0, 20, 1, (string)record.Data[40]);
			base.TextField(400, 0, 20, 1, (string)record.Data[41]);
			base.TextField(421, 0, 20, 1, (string)record.Data[42]);
			base.TextField(442, 0, 2, 1, (string)record.Data[43], TextOutputForm.HorizontalAlign.Right);
			base.TextField(445, 0, 3, 1, (string)record.Data[44]);
			base.TextField(449, 0, 15, 1, (string)record.Data[45]);
			base.TextField(465, 0, 2, 1, (string)record.Data[46], TextOutputForm.HorizontalAlign.Right);
			base.TextField(468, 0, 1, 1, (string)record.Data[47]);
			base.TextField(470, 0, 30, 1, (string)record.Data[48]);
			base.TextField(501, 0, 1, 1, (string)record.Data[49]);
			base.TextField(503, 0, 1, 1, (string)record.Data[50]);
			base.TextField(505, 0, 5, 1, (string)record.Data[51]);
			base.TextField(511, 0, 5, 1, (string)record.Data[52]);
			base.TextField(517, 0, 20, 1, (string)record.Data[53]);
			base.TextField(538, 0, 20, 1, (string)record.Data[54]);
			base.TextField(559, 0, 20, 1, (string)record.Data[55]);
			// Fifth group: 28 + 138 * 4 = 580 and 4 + 13 * 4 = 56.
			base.TextField(580, 0, 2, 1, (string)record.Data[56], TextOutputForm.HorizontalAlign.Right);
			base.TextField(583, 0, 3, 1, (string)record.Data[57]);
			base.TextField(587, 0, 15, 1, (string)record.Data[58]);
			base.TextField(603, 0, 2, 1, (string)record.Data[59], TextOutputForm.HorizontalAlign.Right);
			base.TextField(606, 0, 1, 1, (string)record.Data[60]);
			base.TextField(608, 0, 30, 1, (string)record.Data[61]);
			base.TextField(639, 0, 1, 1, (string)record.Data[62]);
			base.TextField(641, 0, 1, 1, (string)record.Data[63]);
			base.TextField(643, 0, 5, 1, (string)record.Data[64]);
			base.TextField(649, 0, 5, 1, (string)record.Data[65]);
			base.TextField(655, 0, 20, 1, (string)record.Data[66]);
			base.TextField(676, 0, 20, 1, (string)record.Data[67]);
			base.TextField(697, 0, 20, 1, (string)record.Data[68]);
			base.TextField(718, 0, 2, 1, (string)record.Data[69], TextOutputForm.HorizontalAlign.Right);
			base.TextField(721, 0, 3, 1, (string)record.Data[70]);
			base.TextField(725, 0, 15, 1, (string)record.Data[71]);
			base.TextField(741, 0, 2, 1, (string)record.Data[72], TextOutputForm.HorizontalAlign.Right);
			base.TextField(744, 0, 1, 1, (string)record.Data[73]);
			base.TextField(746, 0, 30, 1, (string)record.Data[74]);
			base.TextField(777, 0, 1, 1, (string)record.Data[75]);
			base.TextField(779, 0, 1, 1, (string)record.Data[76]);
			base.TextField(781, 0, 5, 1, (string)record.Data[77]);
			base.TextField(787, 0, 5, 1, (string)record.Data[78]);
			base.TextField(793, 0, 20, 1, (string)record.Data[79]);
			base.TextField(814, 0, 20, 1, (string)record.Data[80]);
			base.TextField(835, 0, 20, 1, (string)record.Data[81]);
			// Seventh group: 28 + 138 * 6 = 856 and 4 + 13 * 6 = 82.
			base.TextField(856, 0, 2, 1, (string)record.Data[82], TextOutputForm.HorizontalAlign.Right);
			base.TextField(859, 0, 3, 1, (string)record.Data[83]);
			base.TextField(863, 0, 15, 1, (string)record.Data[84]);
			base.TextField(879, 0, 2, 1, (string)record.Data[85], TextOutputForm.HorizontalAlign.Right);
			base.TextField(882, 0, 1, 1, (string)record.Data[86]);
			base.TextField(884, 0, 30, 1, (string)record.Data[87]);
			base.TextField(915, 0, 1, 1, (string)record.Data[88]);
			base.TextField(917, 0, 1, 1, (string)record.Data[89]);
			base.TextField(919, 0, 5, 1, (string)record.Data[90]);
			base.TextField(925, 0, 5, 1, (string)record.Data[91]);
			base.TextField(931, 0, 20, 1, (string)record.Data[92]);
			base.TextField(952, 0, 20, 1, (string)record.Data[93]);
			base.TextField(973, 0, 20, 1, (string)record.Data[94]);
			base.TextField(994, 0, 2, 1, (string)record.Data[95], TextOutputForm.HorizontalAlign.Right);
			base.TextField(997, 0, 3, 1, (string)record.Data[96]);
			base.TextField(1001, 0, 15, 1, (string)record.Data[97]);
			base.TextField(1017, 0, 2, 1, (string)record.Data[98], TextOutputForm.HorizontalAlign.Right);
			base.TextField(1020, 0, 1, 1, (string)record.Data[99]);
			base.TextField(1022, 0, 30, 1, (string)record.Data[100]);
			base.TextField(1053, 0, 1, 1, (string)record.Data[101]);
			base.TextField(1055, 0, 1, 1, (string)record.Data[102]);
			base.TextField(1057, 0, 5, 1, (string)record.Data[103]);
			base.TextField(1063, 0, 5, 1, (string)record.Data[104]);
			base.TextField(1069, 0, 20, 1, (string)record.Data[105]);
			base.TextField(1090, 0, 20, 1, (string)record.Data[106]);
			base.TextField(1111, 0, 20, 1, (string)record.Data[107]);
			// Ninth and last group: 28 + 138 * 8 = 1132 with Data[108]. Its thirteen fields take
			// Data[108] to Data[120], so a record holds 4 + 9 * 13 = 121 values.
			base.TextField(1132, 0, 2, 1, (string)record.Data[108], TextOutputForm.HorizontalAlign.Right);
			base.TextField(1135, 0, 3, 1, (string)record.Data[109]);
			base.TextField(1139, 0, 15, 1, (string)record.Data[110]);
			base.TextField(1155, 0, 2, 1, (string)record.Data[111], TextOutputForm.HorizontalAlign.Right);
			base.TextField(1158, 0, 1, 1, (string)record.Data[112]);
			base.TextField(1160, 0, 30, 1, (string)record.Data[113]);
			base.TextField(1191, 0, 1, 1, (string)record.Data[114]);
			base.TextField(1193, 0, 1, 1, (string)record.Data[115]);
			base.TextField(1195, 0, 5, 1, (string)record.Data[116]);
			base.TextField(1201, 0, 5, 1, (string)record.Data[117]);
			base.TextField(1207, 0, 20, 1, (string)record.Data[118]);
			base.TextField(1228, 0, 20, 1, (string)record.Data[119]);
			// The last field runs from column 1249 to 1268, the final column of the 1269-wide line
			// from GetSize.
			base.TextField(1249, 0, 20, 1, (string)record.Data[120]);
		}
		/// <summary>
		/// Reads the line back at exactly the columns Generate writes, assigning each field to a
		/// property of parent.tableDefinicja_skladni in the same order as Data. The 2-wide fields
		/// and the 1-wide field at offset 61 inside each group (column 89 in the first) are stored
		/// as raw text in *_String properties. Every other field is passed to Language.ValStr
		/// together with the table's Format member of the same name.
		/// </summary>
		public override void Read()
		{
			// Coordinates here must match Generate exactly. Shifting one side alone would make
			// Read take neighbouring characters or separator columns into a field.
			parent.tableDefinicja_skladni.BazaPole = Language.ValStr(base.TextRead(0, 0, 10, 1), parent.tableDefinicja_skladni.FormatBazaPole);
			parent.tableDefinicja_skladni.Klucz_obszaru = Language.ValStr(base.TextRead(11, 0, 10, 1), parent.tableDefinicja_skladni.FormatKlucz_obszaru);
			// The two right-aligned header fields at 22 and 25 are not passed through ValStr;
			// their text goes straight into the *_String properties.
			parent.tableDefinicja_skladni.Max_dl_pola_String = base.TextRead(22, 0, 2, 1);
			parent.tableDefinicja_skladni.Ilosc_czlonow_String = base.TextRead(25, 0, 2, 1);
			// The first group starts here at column 28. Its properties carry the _1_ prefix,
			// except the field at 89 and the five trailing fields, which use other names.
			parent.tableDefinicja_skladni._1_Dlugosc_String = base.TextRead(28, 0, 2, 1);
			parent.tableDefinicja_skladni._1_Funkcja_wypelniaj_ = Language.ValStr(base.TextRead(31, 0, 3, 1), parent.tableDefinicja_skladni.Format_1_Funkcja_wypelniaj_);
			parent.tableDefinicja_skladni._1_Klucz_funkcji = Language.ValStr(base.TextRead(35, 0, 15, 1), parent.tableDefinicja_skladni.Format_1_Klucz_funkcji);
			parent.tableDefinicja_skladni._1_Od_znaku_String = base.TextRead(51, 0, 2, 1);
			parent.tableDefinicja_skladni._1_Znak_rozdzielajacy = Language.ValStr(base.TextRead(54, 0, 1, 1), parent.tableDefinicja_skladni.Format_1_Znak_rozdzielajacy);
			parent.tableDefinicja_skladni._1_Nazwa_czlonu = Language.ValStr(base.TextRead(56, 0, 30, 1), parent.tableDefinicja_skladni.Format_1_Nazwa_czlonu);
			parent.tableDefinicja_skladni._1_Picture = Language.ValStr(base.TextRead(87, 0, 1, 1), parent.tableDefinicja_skladni.Format_1_Picture);
			// The 1-wide field at column 89 goes through a nested object's Tak_Nie_P_String. The
			// first group uses Czy_def_kontrolna_, the second uses Tak_Nie_P, and groups three to
			// nine use Tak_Nie_P_1 to Tak_Nie_P_7, so from the third group on the suffix is two
			// below the group number.
			parent.tableDefinicja_skladni.Czy_def_kontrolna_.Tak_Nie_P_String = base.TextRead(89, 0, 1, 1);
			// The last five fields of each group go to Empty_Name properties numbered across
			// groups. Group k uses suffixes 5 * (k - 1) to 5 * (k - 1) + 4, and suffix 0 is
			// written without a number. Here, group 1 fills Empty_Name and Empty_Name_1 to
			// Empty_Name_4.
			parent.tableDefinicja_skladni.Empty_Name = Language.ValStr(base.TextRead(91, 0, 5, 1), parent.tableDefinicja_skladni.FormatEmpty_Name);
			parent.tableDefinicja_skladni.Empty_Name_1 = Language.ValStr(base.TextRead(97, 0, 5, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_1);
			parent.tableDefinicja_skladni.Empty_Name_2 = Language.ValStr(base.TextRead(103, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_2);
			parent.tableDefinicja_skladni.Empty_Name_3 = Language.ValStr(base.TextRead(124, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_3);
			parent.tableDefinicja_skladni.Empty_Name_4 = Language.ValStr(base.TextRead(145, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_4);
			// The second group reads from column 166, 138 after the first. It uses the _2_
			// properties, Tak_Nie_P, and Empty_Name_5 to Empty_Name_9 (5 * 1 = 5).
			parent.tableDefinicja_skladni._2_Dlugosc_String = base.TextRead(166, 0, 2, 1);
			parent.tableDefinicja_skladni._2_Funkcja_wypelniaj_ = Language.ValStr(base.TextRead(169, 0, 3, 1), parent.tableDefinicja_skladni.Format_2_Funkcja_wypelniaj_);
			parent.tableDefinicja_skladni._2_Klucz_funkcji = Language.ValStr(base.TextRead(173, 0, 15, 1), parent.tableDefinicja_skladni.Format_2_Klucz_funkcji);
			parent.tableDefinicja_skladni._2_Od_znaku_String = base.TextRead(189, 0, 2, 1);
			parent.tableDefinicja_skladni._2_Znak_rozdzielajacy = Language.ValStr(base.TextRead(192, 0, 1, 1), parent.tableDefinicja_skladni.Format_2_Znak_rozdzielajacy);
			parent.tableDefinicja_skladni._2_Nazwa_czlonu = Language.ValStr(base.TextRead(194, 0, 30, 1), parent.tableDefinicja_skladni.Format_2_Nazwa_czlonu);
			parent.tableDefinicja_skladni._2_Picture = Language.ValStr(base.TextRead(225, 0, 1, 1), parent.tableDefinicja_skladni.Format_2_Picture);
			parent.tableDefinicja_skladni.Tak_Nie_P.Tak_Nie_P_String = base.TextRead(227, 0, 1, 1);
			parent.tableDefinicja_skladni.Empty_Name_5 = Language.ValStr(base.TextRead(229, 0, 5, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_5);
			parent.tableDefinicja_skladni.Empty_Name_6 = Language.ValStr(base.TextRead(235, 0, 5, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_6);
			parent.tableDefinicja_skladni.Empty_Name_7 = Language.ValStr(base.TextRead(241, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_7);
			parent.tableDefinicja_skladni.Empty_Name_8 = Language.ValStr(base.TextRead(262, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_8);
			parent.tableDefinicja_skladni.Empty_Name_9 = Language.ValStr(base.TextRead(283, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_9);
			// Third group at 304, with Tak_Nie_P_1 at 304 + 61 = 365 and Empty_Name_10 to
			// Empty_Name_14.
			parent.tableDefinicja_skladni._3_Dlugosc_String = base.TextRead(304, 0, 2, 1);
			parent.tableDefinicja_skladni._3_Funkcja_wypelniaj_ = Language.ValStr(base.TextRead(307, 0, 3, 1), parent.tableDefinicja_skladni.Format_3_Funkcja_wypelniaj_);
			parent.tableDefinicja_skladni._3_Klucz_funkcji = Language.ValStr(base.TextRead(311, 0, 15, 1), parent.tableDefinicja_skladni.Format_3_Klucz_funkcji);
			parent.tableDefinicja_skladni._3_Od_znaku_String = base.TextRead(327, 0, 2, 1);
			parent.tableDefinicja_skladni._3_Znak_rozdzielajacy = Language.ValStr(base.TextRead(330, 0, 1, 1), parent.tableDefinicja_skladni.Format_3_Znak_rozdzielajacy);
			parent.tableDefinicja_skladni._3_Nazwa_czlonu = Language.ValStr(base.TextRead(332, 0, 30, 1), parent.tableDefinicja_skladni.Format_3_Nazwa_czlonu);
			parent.tableDefinicja_skladni._3_Picture = Language.ValStr(base.TextRead(363, 0, 1, 1), parent.tableDefinicja_skladni.Format_3_Picture);
			parent.tableDefinicja_skladni.Tak_Nie_P_1.Tak_Nie_P_String = base.TextRead(365, 0, 1, 1);
			parent.tableDefinicja_skladni.Empty_Name_10 = Language.ValStr(base.TextRead(367, 0, 5, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_10);
			parent.tableDefinicja_skladni.Empty_Name_11 = Language.ValStr(base.TextRead(373, 0, 5, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_11);
			parent.tableDefinicja_skladni.Empty_Name_12 = Language.ValStr(base.TextRead(379, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_12);
			parent.tableDefinicja_skladni.Empty_Name_13 = Language.ValStr(base.TextRead(400, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_13);
			parent.tableDefinicja_skladni.Empty_Name_14 = Language.ValStr(base.TextRead(421, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_14);
			parent.tableDefinicja_skladni._4_Dlugosc_String = base.TextRead(442, 0, 2, 1);
			parent.tableDefinicja_skladni._4_Funkcja_wypelniaj_ = Language.ValStr(base.TextRead(445, 0, 3, 1), parent.tableDefinicja_skladni.Format_4_Funkcja_wypelniaj_);
			parent.tableDefinicja_skladni._4_Klucz_funkcji = Language.ValStr(base.TextRead(449, 0, 15, 1), parent.tableDefinicja_skladni.Format_4_Klucz_funkcji);
			parent.tableDefinicja_skladni._4_Od_znaku_String = base.TextRead(465, 0, 2, 1);
			parent.tableDefinicja_skladni._4_Znak_rozdzielajacy = Language.ValStr(base.TextRead(468, 0, 1, 1), parent.tableDefinicja_skladni.Format_4_Znak_rozdzielajacy);
			parent.tableDefinicja_skladni._4_Nazwa_czlonu = Language.ValStr(base.TextRead(470, 0, 30, 1), parent.tableDefinicja_skladni.Format_4_Nazwa_czlonu);
			parent.tableDefinicja_skladni._4_Picture = Language.ValStr(base.TextRead(501, 0, 1, 1), parent.tableDefinicja_skladni.Format_4_Picture);
			parent.tableDefinicja_skladni.Tak_Nie_P_2.Tak_Nie_P_String = base.TextRead(503, 0, 1, 1);
			parent.tableDefinicja_skladni.Empty_Name_15 = Language.ValStr(base.TextRead(505, 0, 5, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_15);
			parent.tableDefinicja_skladni.Empty_Name_16 = Language.ValStr(base.TextRead(511, 0, 5, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_16);
			parent.tableDefinicja_skladni.Empty_Name_17 = Language.ValStr(base.TextRead(517, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_17);
			parent.tableDefinicja_skladni.Empty_Name_18 = Language.ValStr(base.TextRead(538, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_18);
			parent.tableDefinicja_skladni.Empty_Name_19 = Language.ValStr(base.TextRead(559, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_19);
			// Fifth group at 580. Its Empty_Name fields are 5 * 4 = 20 to 24, read at 643, 649,
			// 655, 676 and 697.
			parent.tableDefinicja_skladni._5_Dlugosc_String = base.TextRead(580, 0, 2, 1);
			parent.tableDefinicja_skladni._5_Funkcja_wypelniaj_ = Language.ValStr(base.TextRead(583, 0, 3, 1), parent.tableDefinicja_skladni.Format_5_Funkcja_wypelniaj_);
			parent.tableDefinicja_skladni._5_Klucz_funkcji = Language.ValStr(base.TextRead(587, 0, 15, 1), parent.tableDefinicja_skladni.Format_5_Klucz_funkcji);
			parent.tableDefinicja_skladni._5_Od_znaku_String = base.TextRead(603, 0, 2, 1);
			parent.tableDefinicja_skladni._5_Znak_rozdzielajacy = Language.ValStr(base.TextRead(606, 0, 1, 1), parent.tableDefinicja_skladni.Format_5_Znak_rozdzielajacy);
			parent.tableDefinicja_skladni._5_Nazwa_czlonu = Language.ValStr(base.TextRead(608, 0, 30, 1), parent.tableDefinicja_skladni.Format_5_Nazwa_czlonu);
			parent.tableDefinicja_skladni._5_Picture = Language.ValStr(base.TextRead(639, 0, 1, 1), parent.tableDefinicja_skladni.Format_5_Picture);
			parent.tableDefinicja_skladni.Tak_Nie_P_3.Tak_Nie_P_String = base.TextRead(641, 0, 1, 1);
			parent.tableDefinicja_skladni.Empty_Name_20 = Language.ValStr(base.TextRead(643, 0, 5, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_20);
			parent.tableDefinicja_skladni.Empty_Name_21 = Language.ValStr(base.TextRead(649, 0, 5, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_21);
			parent.tableDefinicja_skladni.Empty_Name_22 = Language.ValStr(base.TextRead(655, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_22);
			parent.tableDefinicja_skladni.Empty_Name_23 = Language.ValStr(base.TextRead(676, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_23);
			parent.tableDefinicja_skladni.Empty_Name_24 = Language.ValStr(base.TextRead(697, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_24);
			parent.tableDefinicja_skladni._6_Dlugosc_String = base.TextRead(718, 0, 2, 1);
			parent.tableDefinicja_skladni._6_Funkcja_wypelniaj_ = Language.ValStr(base.TextRead(721, 0, 3, 1), parent.tableDefinicja_skladni.Format_6_Funkcja_wypelniaj_);
			parent.tableDefinicja_skladni._6_Klucz_funkcji = Language.ValStr(base.TextRead(725, 0, 15, 1), parent.tableDefinicja_skladni.Format_6_Klucz_funkcji);
			parent.tableDefinicja_skladni._6_Od_znaku_String = base.TextRead(741, 0, 2, 1);
			parent.tableDefinicja_skladni._6_Znak_rozdzielajacy = Language.ValStr(base.TextRead(744, 0, 1, 1), parent.tableDefinicja_skladni.Format_6_Znak_rozdzielajacy);
			parent.tableDefinicja_skladni._6_Nazwa_czlonu = Language.ValStr(base.TextRead(746, 0, 30, 1), parent.tableDefinicja_skladni.Format_6_Nazwa_czlonu);
			parent.tableDefinicja_skladni._6_Picture = Language.ValStr(base.TextRead(777, 0, 1, 1), parent.tableDefinicja_skladni.Format_6_Picture);
			parent.tableDefinicja_skladni.Tak_Nie_P_4.Tak_Nie_P_String = base.TextRead(779, 0, 1, 1);
			parent.tableDefinicja_skladni.Empty_Name_25 = Language.ValStr(base.TextRead(781, 0, 5, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_25);
			parent.tableDefinicja_skladni.Empty_Name_26 = Language.ValStr(base.TextRead(787, 0, 5, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_26);
			parent.tableDefinicja_skladni.Empty_Name_27 = Language.ValStr(base.TextRead(793, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_27);
			parent.tableDefinicja_skladni.Empty_Name_28 = Language.ValStr(base.TextRead(814, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_28);
			parent.tableDefinicja_skladni.Empty_Name_29 = Language.ValStr(base.TextRead(835, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_29);
			// Seventh group at 856, with Tak_Nie_P_5 at 856 + 61 = 917 and Empty_Name_30 to
			// Empty_Name_34.
			parent.tableDefinicja_skladni._7_Dlugosc_String = base.TextRead(856, 0, 2, 1);
			parent.tableDefinicja_skladni._7_Funkcja_wypelniaj_ = Language.ValStr(base.TextRead(859, 0, 3, 1), parent.tableDefinicja_skladni.Format_7_Funkcja_wypelniaj_);
			parent.tableDefinicja_skladni._7_Klucz_funkcji = Language.ValStr(base.TextRead(863, 0, 15, 1), parent.tableDefinicja_skladni.Format_7_Klucz_funkcji);
			parent.tableDefinicja_skladni._7_Od_znaku_String = base.TextRead(879, 0, 2, 1);
			parent.tableDefinicja_skladni._7_Znak_rozdzielajacy = Language.ValStr(base.TextRead(882, 0, 1, 1), parent.tableDefinicja_skladni.Format_7_Znak_rozdzielajacy);
			parent.tableDefinicja_skladni._7_Nazwa_czlonu = Language.ValStr(base.TextRead(884, 0, 30, 1), parent.tableDefinicja_skladni.Format_7_Nazwa_czlonu);
			parent.tableDefinicja_skladni._7_Picture = Language.ValStr(base.TextRead(915, 0, 1, 1), parent.tableDefinicja_skladni.Format_7_Picture);
			parent.tableDefinicja_skladni.Tak_Nie_P_5.Tak_Nie_P_String = base.TextRead(917, 0, 1, 1);
			parent.tableDefinicja_skladni.Empty_Name_30 = Language.ValStr(base.TextRead(919, 0, 5, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_30);
			parent.tableDefinicja_skladni.Empty_Name_31 = Language.ValStr(base.TextRead(925, 0, 5, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_31);
			parent.tableDefinicja_skladni.Empty_Name_32 = Language.ValStr(base.TextRead(931, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_32);
			parent.tableDefinicja_skladni.Empty_Name_33 = Language.ValStr(base.TextRead(952, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_33);
			parent.tableDefinicja_skladni.Empty_Name_34 = Language.ValStr(base.TextRead(973, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_34);
			parent.tableDefinicja_skladni._8_Dlugosc_String = base.TextRead(994, 0, 2, 1);
			parent.tableDefinicja_skladni._8_Funkcja_wypelniaj_ = Language.ValStr(base.TextRead(997, 0, 3, 1), parent.tableDefinicja_skladni.Format_8_Funkcja_wypelniaj_);
			parent.tableDefinicja_skladni._8_Klucz_funkcji = Language.ValStr(base.TextRead(1001, 0, 15, 1), parent.tableDefinicja_skladni.Format_8_Klucz_funkcji);
			parent.tableDefinicja_skladni._8_Od_znaku_String = base.TextRead(1017, 0, 2, 1);
			parent.tableDefinicja_skladni._8_Znak_rozdzielajacy = Language.ValStr(base.TextRead(1020, 0, 1, 1), parent.tableDefinicja_skladni.Format_8_Znak_rozdzielajacy);
			parent.tableDefinicja_skladni._8_Nazwa_czlonu = Language.ValStr(base.TextRead(1022, 0, 30, 1), parent.tableDefinicja_skladni.Format_8_Nazwa_czlonu);
			parent.tableDefinicja_skladni._8_Picture = Language.ValStr(base.TextRead(1053, 0, 1, 1), parent.tableDefinicja_skladni.Format_8_Picture);
			parent.tableDefinicja_skladni.Tak_Nie_P_6.Tak_Nie_P_String = base.TextRead(1055, 0, 1, 1);
			parent.tableDefinicja_skladni.Empty_Name_35 = Language.ValStr(base.TextRead(1057, 0, 5, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_35);
			parent.tableDefinicja_skladni.Empty_Name_36 = Language.ValStr(base.TextRead(1063, 0, 5, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_36);
			parent.tableDefinicja_skladni.Empty_Name_37 = Language.ValStr(base.TextRead(1069, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_37);
			parent.tableDefinicja_skladni.Empty_Name_38 = Language.ValStr(base.TextRead(1090, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_38);
			parent.tableDefinicja_skladni.Empty_Name_39 = Language.ValStr(base.TextRead(1111, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_39);
			// Ninth group at 1132 = 28 + 138 * 8. It uses the _9_ properties, Tak_Nie_P_7 at 1193,
			// and Empty_Name_40 to Empty_Name_44.
			parent.tableDefinicja_skladni._9_Dlugosc_String = base.TextRead(1132, 0, 2, 1);
			parent.tableDefinicja_skladni._9_Funkcja_wypelniaj_ = Language.ValStr(base.TextRead(1135, 0, 3, 1), parent.tableDefinicja_skladni.Format_9_Funkcja_wypelniaj_);
			parent.tableDefinicja_skladni._9_Klucz_funkcji = Language.ValStr(base.TextRead(1139, 0, 15, 1), parent.tableDefinicja_skladni.Format_9_Klucz_funkcji);
			parent.tableDefinicja_skladni._9_Od_znaku_String = base.TextRead(1155, 0, 2, 1);
			parent.tableDefinicja_skladni._9_Znak_rozdzielajacy = Language.ValStr(base.TextRead(1158, 0, 1, 1), parent.tableDefinicja_skladni.Format_9_Znak_rozdzielajacy);
			parent.tableDefinicja_skladni._9_Nazwa_czlonu = Language.ValStr(base.TextRead(1160, 0, 30, 1), parent.tableDefinicja_skladni.Format_9_Nazwa_czlonu);
			parent.tableDefinicja_skladni._9_Picture = Language.ValStr(base.TextRead(1191, 0, 1, 1), parent.tableDefinicja_skladni.Format_9_Picture);
			parent.tableDefinicja_skladni.Tak_Nie_P_7.Tak_Nie_P_String = base.TextRead(1193, 0, 1, 1);
			parent.tableDefinicja_skladni.Empty_Name_40 = Language.ValStr(base.TextRead(1195, 0, 5, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_40);
			parent.tableDefinicja_skladni.Empty_Name_41 = Language.ValStr(base.TextRead(1201, 0, 5, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_41);
			parent.tableDefinicja_skladni.Empty_Name_42 = Language.ValStr(base.TextRead(1207, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_42);
			parent.tableDefinicja_skladni.Empty_Name_43 = Language.ValStr(base.TextRead(1228, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_43);
			// The final read covers columns 1249 to 1268, the end of the 1269-wide line, mirroring
			// the last TextField call in Generate.
			parent.tableDefinicja_skladni.Empty_Name_44 = Language.ValStr(base.TextRead(1249, 0, 20, 1), parent.tableDefinicja_skladni.FormatEmpty_Name_44);
		}
	}
}
