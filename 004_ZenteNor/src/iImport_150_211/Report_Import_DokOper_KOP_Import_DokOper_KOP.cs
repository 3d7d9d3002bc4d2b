/*
 * Lays out one DokOper_KOP record as a single 855-column text line and parses such a line back
 * into the table held by the owning Import_DokOper_KOP. GetSize gives the TextOutputForm base the
 * grid size. Generate places each of the 100 values of an OutputRecord in its own column range,
 * and Read pulls the same ranges back out and assigns them to parent.tableDokOper_KOP. Both
 * methods hard-code the same column map, in which every field starts one column after the previous
 * one ends. A change to any width must therefore be made in both methods, and it shifts every
 * later start and the total width.
 */
namespace ZenteNor.iImport_150_211 {
	using System;
	using KMPRuntime.Lang;
	using System.Windows.Forms;
	using KMPRuntime.Report;

	/// <summary>
	/// Supplies the grid size and the per-field column layout to the TextOutputForm base through
	/// its overrides.
	/// </summary>
	public class Report_Import_DokOper_KOP_Import_DokOper_KOP : KMPRuntime.Report.TextOutputForm {
		/// <summary>
		/// Owner whose tableDokOper_KOP receives the values parsed by Read; Generate never touches
		/// it.
		/// </summary>
		private Import_DokOper_KOP parent;
		/// <summary>
		/// Leaves parent null, so an instance built this way can run GetSize and Generate but not
		/// Read, which dereferences parent in its first statement.
		/// </summary>
		public Report_Import_DokOper_KOP_Import_DokOper_KOP() {}
		/// <summary>
		/// Use this constructor whenever Read will be called, since Read writes every parsed value
		/// into parent.tableDokOper_KOP.
		/// </summary>
		public Report_Import_DokOper_KOP_Import_DokOper_KOP(Import_DokOper_KOP parent) {
			this.parent = parent;
		}
		
		protected override int[] GetSize () {
			int[] res = new int[2];
			// 855 equals the end of the last field: it starts at column 825 and is 30 wide,
			// covering columns 825 to 854, so 855 columns in all.
			res[0] = 855;
			// One row, matching row 0 and height 1 used by every field in Generate and Read.
			res[1] = 1;
			return res;
		}
		/// <summary>
		/// Writes record.Data[i] into the i-th slot of the column map, for i from 0 to 99 in order.
		/// Data must hold at least 100 entries, or the indexing throws IndexOutOfRangeException.
		/// Each entry is cast to String, so a non-string value throws InvalidCastException at its
		/// cast. The int arguments are start column, row, width and height.
		/// </summary>
		protected override void Generate (KMPRuntime.Report.OutputRecord record) {
			// Example of the layout rule: field 0 spans columns 0 to 3, then comes one separator
			// column (4), so field 1 starts at 0 + 4 + 1 = 5. Field 1 ends at 6, so field 2 starts
			// at 8. Every later start follows the same start + width + 1 rule.
			this.TextField(0, 0, 4, 1, (String)record.Data[0], HorizontalAlign.Right);
			this.TextField(5, 0, 2, 1, (String)record.Data[1], HorizontalAlign.Right);
			this.TextField(8, 0, 3, 1, (String)record.Data[2]);
			this.TextField(12, 0, 3, 1, (String)record.Data[3]);
			this.TextField(16, 0, 6, 1, (String)record.Data[4]);
			// Fields given HorizontalAlign.Right are right-aligned in their slot; the rest use the
			// TextField overload that takes no alignment argument.
			this.TextField(23, 0, 6, 1, (String)record.Data[5], HorizontalAlign.Right);
			this.TextField(30, 0, 3, 1, (String)record.Data[6]);
			this.TextField(34, 0, 4, 1, (String)record.Data[7], HorizontalAlign.Right);
			this.TextField(39, 0, 10, 1, (String)record.Data[8]);
			this.TextField(50, 0, 10, 1, (String)record.Data[9]);
			this.TextField(61, 0, 10, 1, (String)record.Data[10]);
			this.TextField(72, 0, 10, 1, (String)record.Data[11]);
			this.TextField(83, 0, 10, 1, (String)record.Data[12]);
			this.TextField(94, 0, 3, 1, (String)record.Data[13], HorizontalAlign.Right);
			this.TextField(98, 0, 4, 1, (String)record.Data[14]);
			this.TextField(103, 0, 10, 1, (String)record.Data[15]);
			// The widest slot before the amounts, 40 columns at 114 to 153, so the next field
			// starts at 155.
			this.TextField(114, 0, 40, 1, (String)record.Data[16]);
			this.TextField(155, 0, 3, 1, (String)record.Data[17], HorizontalAlign.Right);
			this.TextField(159, 0, 7, 1, (String)record.Data[18], HorizontalAlign.Right);
			this.TextField(167, 0, 7, 1, (String)record.Data[19], HorizontalAlign.Right);
			this.TextField(175, 0, 2, 1, (String)record.Data[20]);
			this.TextField(178, 0, 1, 1, (String)record.Data[21]);
			this.TextField(180, 0, 2, 1, (String)record.Data[22]);
			this.TextField(183, 0, 2, 1, (String)record.Data[23]);
			this.TextField(186, 0, 1, 1, (String)record.Data[24]);
			this.TextField(188, 0, 1, 1, (String)record.Data[25]);
			this.TextField(190, 0, 6, 1, (String)record.Data[26], HorizontalAlign.Right);
			this.TextField(197, 0, 6, 1, (String)record.Data[27], HorizontalAlign.Right);
			this.TextField(204, 0, 6, 1, (String)record.Data[28], HorizontalAlign.Right);
			this.TextField(211, 0, 6, 1, (String)record.Data[29], HorizontalAlign.Right);
			this.TextField(218, 0, 6, 1, (String)record.Data[30], HorizontalAlign.Right);
			this.TextField(225, 0, 1, 1, (String)record.Data[31]);
			this.TextField(227, 0, 1, 1, (String)record.Data[32]);
			this.TextField(229, 0, 1, 1, (String)record.Data[33]);
			this.TextField(231, 0, 1, 1, (String)record.Data[34]);
			this.TextField(233, 0, 1, 1, (String)record.Data[35]);
			this.TextField(235, 0, 12, 1, (String)record.Data[36]);
			// Sixteen 15-column right-aligned slots, Data[37] to Data[52], run from 248 to 502,
			// each starting 16 columns after the one before; Data[53] therefore begins at 504.
			this.TextField(248, 0, 15, 1, (String)record.Data[37], HorizontalAlign.Right);
			this.TextField(264, 0, 15, 1, (String)record.Data[38], HorizontalAlign.Right);
			this.TextField(280, 0, 15, 1, (String)record.Data[39], HorizontalAlign.Right);
			this.TextField(296, 0, 15, 1, (String)record.Data[40], HorizontalAlign.Right);
			this.TextField(312, 0, 15, 1, (String)record.Data[41], HorizontalAlign.Right);
			this.TextField(328, 0, 15, 1, (String)record.Data[42], HorizontalAlign.Right);
			this.TextField(344, 0, 15, 1, (String)record.Data[43], HorizontalAlign.Right);
			this.TextField(360, 0, 15, 1, (String)record.Data[44], HorizontalAlign.Right);
			this.TextField(376, 0, 15, 1, (String)record.Data[45], HorizontalAlign.Right);
			this.TextField(392, 0, 15, 1, (String)record.Data[46], HorizontalAlign.Right);
			this.TextField(408, 0, 15, 1, (String)record.Data[47], HorizontalAlign.Right);
			this.TextField(424, 0, 15, 1, (String)record.Data[48], HorizontalAlign.Right);
			this.TextField(440, 0, 15, 1, (String)record.Data[49], HorizontalAlign.Right);
			this.TextField(456, 0, 15, 1, (String)record.Data[50], HorizontalAlign.Right);
			this.TextField(472, 0, 15, 1, (String)record.Data[51], HorizontalAlign.Right);
			this.TextField(488, 0, 15, 1, (String)record.Data[52], HorizontalAlign.Right);
			this.TextField(504, 0, 6, 1, (String)record.Data[53]);
			this.TextField(511, 0, 6, 1, (String)record.Data[54]);
			this.TextField(518, 0, 6, 1, (String)record.Data[55]);
			this.TextField(525, 0, 6, 1, (String)record.Data[56]);
			this.TextField(532, 0, 6, 1, (String)record.Data[57]);
			this.TextField(539, 0, 6, 1, (String)record.Data[58]);
			this.TextField(546, 0, 6, 1, (String)record.Data[59]);
			this.TextField(553, 0, 6, 1, (String)record.Data[60]);
			this.TextField(560, 0, 7, 1, (String)record.Data[61], HorizontalAlign.Right);
			// Twelve one-column slots, Data[62] to Data[73], alternate with separator columns and
			// so occupy the even columns 568 to 590.
			this.TextField(568, 0, 1, 1, (String)record.Data[62]);
			this.TextField(570, 0, 1, 1, (String)record.Data[63]);
			this.TextField(572, 0, 1, 1, (String)record.Data[64]);
			this.TextField(574, 0, 1, 1, (String)record.Data[65]);
			this.TextField(576, 0, 1, 1, (String)record.Data[66]);
			this.TextField(578, 0, 1, 1, (String)record.Data[67]);
			this.TextField(580, 0, 1, 1, (String)record.Data[68]);
			this.TextField(582, 0, 1, 1, (String)record.Data[69]);
			this.TextField(584, 0, 1, 1, (String)record.Data[70]);
			this.TextField(586, 0, 1, 1, (String)record.Data[71]);
			this.TextField(588, 0, 1, 1, (String)record.Data[72]);
			this.TextField(590, 0, 1, 1, (String)record.Data[73]);
			this.TextField(592, 0, 4, 1, (String)record.Data[74], HorizontalAlign.Right);
			this.TextField(597, 0, 2, 1, (String)record.Data[75], HorizontalAlign.Right);
			this.TextField(600, 0, 20, 1, (String)record.Data[76]);
			this.TextField(621, 0, 20, 1, (String)record.Data[77]);
			this.TextField(642, 0, 20, 1, (String)record.Data[78]);
			this.TextField(663, 0, 4, 1, (String)record.Data[79], HorizontalAlign.Right);
			this.TextField(668, 0, 3, 1, (String)record.Data[80], HorizontalAlign.Right);
			this.TextField(672, 0, 4, 1, (String)record.Data[81]);
			this.TextField(677, 0, 10, 1, (String)record.Data[82]);
			this.TextField(688, 0, 3, 1, (String)record.Data[83], HorizontalAlign.Right);
			this.TextField(692, 0, 7, 1, (String)record.Data[84], HorizontalAlign.Right);
			this.TextField(700, 0, 7, 1, (String)record.Data[85], HorizontalAlign.Right);
			this.TextField(708, 0, 3, 1, (String)record.Data[86], HorizontalAlign.Right);
			this.TextField(712, 0, 1, 1, (String)record.Data[87]);
			this.TextField(714, 0, 30, 1, (String)record.Data[88]);
			this.TextField(745, 0, 1, 1, (String)record.Data[89]);
			this.TextField(747, 0, 1, 1, (String)record.Data[90]);
			this.TextField(749, 0, 4, 1, (String)record.Data[91], HorizontalAlign.Right);
			this.TextField(754, 0, 2, 1, (String)record.Data[92], HorizontalAlign.Right);
			// Four more 15-column right-aligned slots fill 757 to 819, followed by two one-column
			// slots at 821 and 823.
			this.TextField(757, 0, 15, 1, (String)record.Data[93], HorizontalAlign.Right);
			this.TextField(773, 0, 15, 1, (String)record.Data[94], HorizontalAlign.Right);
			this.TextField(789, 0, 15, 1, (String)record.Data[95], HorizontalAlign.Right);
			this.TextField(805, 0, 15, 1, (String)record.Data[96], HorizontalAlign.Right);
			this.TextField(821, 0, 1, 1, (String)record.Data[97]);
			this.TextField(823, 0, 1, 1, (String)record.Data[98]);
			// The last slot covers 825 to 854. Its end fixes the 855 returned by GetSize, so
			// widening it or adding a field after it means changing that value too.
			this.TextField(825, 0, 30, 1, (String)record.Data[99]);

		}
		/// <summary>
		/// Parses the text held by the form back into parent.tableDokOper_KOP. Each slot is read
		/// with the same start, row, width and height that Generate uses for the matching Data
		/// index, so a line written by Generate reads back field by field. Values are stored in one
		/// of two ways. Either the text is assigned as is to a property ending in _String, on the
		/// table or on one of its member objects, or it is passed with the field's Format property
		/// to Language.ValStr and the result is stored.
		/// </summary>
		public override void Read () {
			// Slot 0, columns 0 to 3, the same range Generate fills from Data[0].
			parent.tableDokOper_KOP.Rok.Rok_String = this.TextRead(0, 0, 4, 1);
			parent.tableDokOper_KOP.Mies.Miesiac_String = this.TextRead(5, 0, 2, 1);
			// The format passed to ValStr comes from the object that owns the target property,
			// here SyDok.FormatSY_dokumentu_Z; table-level fields such as GrDok use the table's
			// own Format property.
			parent.tableDokOper_KOP.SyDok.SY_dokumentu_Z = Language.ValStr(this.TextRead(8, 0, 3, 1), parent.tableDokOper_KOP.SyDok.FormatSY_dokumentu_Z);
			parent.tableDokOper_KOP.GrDok = Language.ValStr(this.TextRead(12, 0, 3, 1), parent.tableDokOper_KOP.FormatGrDok);
			parent.tableDokOper_KOP.SyOper = Language.ValStr(this.TextRead(16, 0, 6, 1), parent.tableDokOper_KOP.FormatSyOper);
			parent.tableDokOper_KOP.NrDumentu.NR_dokumentu_String = this.TextRead(23, 0, 6, 1);
			parent.tableDokOper_KOP.GrpNum = Language.ValStr(this.TextRead(30, 0, 3, 1), parent.tableDokOper_KOP.FormatGrpNum);
			parent.tableDokOper_KOP.RokS.Rok_String = this.TextRead(34, 0, 4, 1);
			// The five 10-column slots at 39, 50, 61, 72 and 83 are assigned as raw text to their
			// _String properties, with no format passed here.
			parent.tableDokOper_KOP.DzSyst_String = this.TextRead(39, 0, 10, 1);
			parent.tableDokOper_KOP.DzWyst_String = this.TextRead(50, 0, 10, 1);
			parent.tableDokOper_KOP.DzReal_String = this.TextRead(61, 0, 10, 1);
			parent.tableDokOper_KOP.DzEksl_String = this.TextRead(72, 0, 10, 1);
			parent.tableDokOper_KOP.DzZakup_String = this.TextRead(83, 0, 10, 1);
			parent.tableDokOper_KOP.KRST_String = this.TextRead(94, 0, 3, 1);
			parent.tableDokOper_KOP.DSP = Language.ValStr(this.TextRead(98, 0, 4, 1), parent.tableDokOper_KOP.FormatDSP);
			parent.tableDokOper_KOP.NrInw = Language.ValStr(this.TextRead(103, 0, 10, 1), parent.tableDokOper_KOP.FormatNrInw);
			parent.tableDokOper_KOP.Nazwa.NZ_asortymentu = Language.ValStr(this.TextRead(114, 0, 40, 1), parent.tableDokOper_KOP.Nazwa.FormatNZ_asortymentu);
			parent.tableDokOper_KOP.SyZak.SY_zakladu_Z_String = this.TextRead(155, 0, 3, 1);
			parent.tableDokOper_KOP.SyStan.Konto_anal__String = this.TextRead(159, 0, 7, 1);
			parent.tableDokOper_KOP.SyMod.Konto_anal__String = this.TextRead(167, 0, 7, 1);
			parent.tableDokOper_KOP.LiczUmAm = Language.ValStr(this.TextRead(175, 0, 2, 1), parent.tableDokOper_KOP.FormatLiczUmAm);
			parent.tableDokOper_KOP.RachBilPod = Language.ValStr(this.TextRead(178, 0, 1, 1), parent.tableDokOper_KOP.FormatRachBilPod);
			parent.tableDokOper_KOP.MetodaBil = Language.ValStr(this.TextRead(180, 0, 2, 1), parent.tableDokOper_KOP.FormatMetodaBil);
			parent.tableDokOper_KOP.MetodaPod = Language.ValStr(this.TextRead(183, 0, 2, 1), parent.tableDokOper_KOP.FormatMetodaPod);
			// This one-column slot is stored through a Tak_Nie_P_String setter on its member
			// object. The same setter serves the slots at columns 186, 188, 225 to 233, 568 to
			// 590, 712, 821 and 823.
			parent.tableDokOper_KOP.StopaUstBil.Tak_Nie_P_String = this.TextRead(186, 0, 1, 1);
			parent.tableDokOper_KOP.StopaUstPod.Tak_Nie_P_String = this.TextRead(188, 0, 1, 1);
			parent.tableDokOper_KOP.StopaBil_String = this.TextRead(190, 0, 6, 1);
			parent.tableDokOper_KOP.StopaPod_String = this.TextRead(197, 0, 6, 1);
			parent.tableDokOper_KOP.WspPodwBil_String = this.TextRead(204, 0, 6, 1);
			parent.tableDokOper_KOP.WspPodwPod_String = this.TextRead(211, 0, 6, 1);
			parent.tableDokOper_KOP.WspSkupNkup_String = this.TextRead(218, 0, 6, 1);
			parent.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P_String = this.TextRead(225, 0, 1, 1);
			parent.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P_String = this.TextRead(227, 0, 1, 1);
			parent.tableDokOper_KOP.BlokadaBil.Tak_Nie_P_String = this.TextRead(229, 0, 1, 1);
			parent.tableDokOper_KOP.BlokadaPod.Tak_Nie_P_String = this.TextRead(231, 0, 1, 1);
			parent.tableDokOper_KOP.Sezon.Tak_Nie_P_String = this.TextRead(233, 0, 1, 1);
			// A 12-column slot converted with FormatMiesSezon rather than stored as raw text.
			parent.tableDokOper_KOP.MiesSezon = Language.ValStr(this.TextRead(235, 0, 12, 1), parent.tableDokOper_KOP.FormatMiesSezon);
			// The sixteen 15-column slots from 248 to 488 map, in column order, onto sixteen
			// _String properties, matching Data[37] to Data[52] in Generate.
			parent.tableDokOper_KOP.OdpisBil_String = this.TextRead(248, 0, 15, 1);
			parent.tableDokOper_KOP.OdpisPod_String = this.TextRead(264, 0, 15, 1);
			parent.tableDokOper_KOP.WPBrutto_String = this.TextRead(280, 0, 15, 1);
			parent.tableDokOper_KOP.UmPrzych_String = this.TextRead(296, 0, 15, 1);
			parent.tableDokOper_KOP.UmRozch_String = this.TextRead(312, 0, 15, 1);
			parent.tableDokOper_KOP.UmBiez_String = this.TextRead(328, 0, 15, 1);
			parent.tableDokOper_KOP.UmKor_String = this.TextRead(344, 0, 15, 1);
			parent.tableDokOper_KOP.UmNarast_String = this.TextRead(360, 0, 15, 1);
			parent.tableDokOper_KOP.AmBilBiez_String = this.TextRead(376, 0, 15, 1);
			parent.tableDokOper_KOP.AmBilKor_String = this.TextRead(392, 0, 15, 1);
			parent.tableDokOper_KOP.AmPodBiez_String = this.TextRead(408, 0, 15, 1);
			parent.tableDokOper_KOP.AmPodKor_String = this.TextRead(424, 0, 15, 1);
			parent.tableDokOper_KOP.AmNKUP_String = this.TextRead(440, 0, 15, 1);
			parent.tableDokOper_KOP.DotacjaNKUP_String = this.TextRead(456, 0, 15, 1);
			parent.tableDokOper_KOP.UlgaInw_String = this.TextRead(472, 0, 15, 1);
			parent.tableDokOper_KOP.WarUlepsz_String = this.TextRead(488, 0, 15, 1);
			// Eight 6-column slots, 504 to 553, each converted by ValStr with its own Format
			// property.
			parent.tableDokOper_KOP.SyRoMaj = Language.ValStr(this.TextRead(504, 0, 6, 1), parent.tableDokOper_KOP.FormatSyRoMaj);
			parent.tableDokOper_KOP.SyGrRoMaj = Language.ValStr(this.TextRead(511, 0, 6, 1), parent.tableDokOper_KOP.FormatSyGrRoMaj);
			parent.tableDokOper_KOP.SyGoWy = Language.ValStr(this.TextRead(518, 0, 6, 1), parent.tableDokOper_KOP.FormatSyGoWy);
			parent.tableDokOper_KOP.SyDotac = Language.ValStr(this.TextRead(525, 0, 6, 1), parent.tableDokOper_KOP.FormatSyDotac);
			parent.tableDokOper_KOP.SyRodzDz = Language.ValStr(this.TextRead(532, 0, 6, 1), parent.tableDokOper_KOP.FormatSyRodzDz);
			parent.tableDokOper_KOP.SyRodzWNP = Language.ValStr(this.TextRead(539, 0, 6, 1), parent.tableDokOper_KOP.FormatSyRodzWNP);
			parent.tableDokOper_KOP.SyGrWNP = Language.ValStr(this.TextRead(546, 0, 6, 1), parent.tableDokOper_KOP.FormatSyGrWNP);
			parent.tableDokOper_KOP.SyTyp = Language.ValStr(this.TextRead(553, 0, 6, 1), parent.tableDokOper_KOP.FormatSyTyp);
			// Column 560, 7 wide, matches the right-aligned Data[61] slot; like the other 7-column
			// slots, it is assigned to a Konto_anal__String setter.
			parent.tableDokOper_KOP.SyDostaw.Konto_anal__String = this.TextRead(560, 0, 7, 1);
			parent.tableDokOper_KOP.WskPrzychCa.Tak_Nie_P_String = this.TextRead(568, 0, 1, 1);
			parent.tableDokOper_KOP.WskPrzychCz.Tak_Nie_P_String = this.TextRead(570, 0, 1, 1);
			parent.tableDokOper_KOP.WskRozchCa.Tak_Nie_P_String = this.TextRead(572, 0, 1, 1);
			parent.tableDokOper_KOP.WskRozchCz.Tak_Nie_P_String = this.TextRead(574, 0, 1, 1);
			parent.tableDokOper_KOP.WskPrzerzutu.Tak_Nie_P_String = this.TextRead(576, 0, 1, 1);
			parent.tableDokOper_KOP.WskLaczenia.Tak_Nie_P_String = this.TextRead(578, 0, 1, 1);
			parent.tableDokOper_KOP.WskPodzialu.Tak_Nie_P_String = this.TextRead(580, 0, 1, 1);
			parent.tableDokOper_KOP.WskZmianKRST.Tak_Nie_P_String = this.TextRead(582, 0, 1, 1);
			parent.tableDokOper_KOP.WskUzywania.Tak_Nie_P_String = this.TextRead(584, 0, 1, 1);
			parent.tableDokOper_KOP.WskUlepszania.Tak_Nie_P_String = this.TextRead(586, 0, 1, 1);
			parent.tableDokOper_KOP.WskWNP.Tak_Nie_P_String = this.TextRead(588, 0, 1, 1);
			parent.tableDokOper_KOP.WskModOdpisu.Tak_Nie_P_String = this.TextRead(590, 0, 1, 1);
			parent.tableDokOper_KOP.RokProd.Rok_String = this.TextRead(592, 0, 4, 1);
			parent.tableDokOper_KOP.MiesProd.Miesiac_String = this.TextRead(597, 0, 2, 1);
			// The three 20-column slots at 600, 621 and 642 are each converted with their own
			// Format property.
			parent.tableDokOper_KOP.NrFabr = Language.ValStr(this.TextRead(600, 0, 20, 1), parent.tableDokOper_KOP.FormatNrFabr);
			parent.tableDokOper_KOP.Tresc1 = Language.ValStr(this.TextRead(621, 0, 20, 1), parent.tableDokOper_KOP.FormatTresc1);
			parent.tableDokOper_KOP.Tresc2 = Language.ValStr(this.TextRead(642, 0, 20, 1), parent.tableDokOper_KOP.FormatTresc2);
			parent.tableDokOper_KOP.LpDz.Nr_kolejny_String = this.TextRead(663, 0, 4, 1);
			parent.tableDokOper_KOP.PartKRST_String = this.TextRead(668, 0, 3, 1);
			parent.tableDokOper_KOP.PartDSP = Language.ValStr(this.TextRead(672, 0, 4, 1), parent.tableDokOper_KOP.FormatPartDSP);
			parent.tableDokOper_KOP.PartNrInw = Language.ValStr(this.TextRead(677, 0, 10, 1), parent.tableDokOper_KOP.FormatPartNrInw);
			parent.tableDokOper_KOP.PartSyZak.SY_zakladu_Z_String = this.TextRead(688, 0, 3, 1);
			parent.tableDokOper_KOP.PartSyStan.Konto_anal__String = this.TextRead(692, 0, 7, 1);
			parent.tableDokOper_KOP.PartSyMod.Konto_anal__String = this.TextRead(700, 0, 7, 1);
			parent.tableDokOper_KOP.IloCzSklad_String = this.TextRead(708, 0, 3, 1);
			parent.tableDokOper_KOP.PrzeTran.Tak_Nie_P_String = this.TextRead(712, 0, 1, 1);
			// The text is stored into Koment.Tresc using Koment.FormatTresc, the format of the
			// member object rather than of the table.
			parent.tableDokOper_KOP.Koment.Tresc = Language.ValStr(this.TextRead(714, 0, 30, 1), parent.tableDokOper_KOP.Koment.FormatTresc);
			// These two one-column slots go to table-level _String properties rather than through
			// a Tak_Nie_P_String member.
			parent.tableDokOper_KOP.P1Ok_String = this.TextRead(745, 0, 1, 1);
			parent.tableDokOper_KOP.P2Ok_String = this.TextRead(747, 0, 1, 1);
			parent.tableDokOper_KOP.RokDot.Rok_String = this.TextRead(749, 0, 4, 1);
			parent.tableDokOper_KOP.McDot.Miesiac_String = this.TextRead(754, 0, 2, 1);
			parent.tableDokOper_KOP.AmPodRozch_String = this.TextRead(757, 0, 15, 1);
			parent.tableDokOper_KOP.AmPodNarast_String = this.TextRead(773, 0, 15, 1);
			// The slots at 789 and 805 receive raw text through Puste96_String and Puste97_String,
			// like the other 15-column amounts.
			parent.tableDokOper_KOP.Puste96_String = this.TextRead(789, 0, 15, 1);
			parent.tableDokOper_KOP.Puste97_String = this.TextRead(805, 0, 15, 1);
			parent.tableDokOper_KOP.Puste98.Tak_Nie_P_String = this.TextRead(821, 0, 1, 1);
			parent.tableDokOper_KOP.Puste99.Tak_Nie_P_String = this.TextRead(823, 0, 1, 1);
			// The last slot, 825 to 854, converted with FormatPuste100; its end sets the width
			// returned by GetSize.
			parent.tableDokOper_KOP.Puste100 = Language.ValStr(this.TextRead(825, 0, 30, 1), parent.tableDokOper_KOP.FormatPuste100);
		}
	}
}
