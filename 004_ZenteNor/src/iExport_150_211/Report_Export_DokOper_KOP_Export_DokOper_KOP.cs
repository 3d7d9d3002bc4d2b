/*
 * Maps one record to and from a single line of fixed-width text, 855 columns wide, holding 100
 * fields. Generate writes record.Data[0] through record.Data[99] into fixed column slots, and Read
 * takes text back from the same slots into the parent's tableDokOper_KOP. The two methods share no
 * state except the layout numbers, so any change to a field's column or width must be made
 * identically in both. The k-th TextField call in Generate and the k-th assignment in Read use the
 * same slot. Whatever fills record.Data must therefore order its values the way Read stores them.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211 {
/// <summary>
/// Each slot is given as start column, row, width, height, and every field uses row 0 and height 1.
/// Each field begins one column after the previous one ends, leaving a single blank separator
/// column. For example, the first field covers columns 0–3, column 4 is the gap, and the second
/// field starts at 5.
/// </summary>
public class Report_Export_DokOper_KOP_Export_DokOper_KOP : KMPRuntime.Report.TextOutputForm {
	/// <summary>
	/// Only the second constructor assigns this field. Read reaches every target through it, while
	/// Generate works from its record argument alone and never touches it.
	/// </summary>
	private Export_DokOper_KOP parent;

	/// <summary>
	/// This constructor leaves parent null, so a form built this way can run Generate but Read
	/// would throw a NullReferenceException on its first assignment.
	/// </summary>
	public Report_Export_DokOper_KOP_Export_DokOper_KOP(): base() {
	}

	/// <summary>
	/// Chaining to this() runs the base TextOutputForm setup before parent is stored.
	/// </summary>
	public Report_Export_DokOper_KOP_Export_DokOper_KOP(Export_DokOper_KOP parent): this() {
		this.parent = parent;
	}

	/// <summary>
	/// The base class gets the form's extent from this method: element 0 is the width in columns
	/// and element 1 the number of lines.
	/// </summary>
	protected override int[] GetSize() {
		int[] output = new int[2];
		// 855 is exactly where the last slot ends: it starts at 825 and is 30 wide, covering
		// columns 825–854. Widening or adding a field without raising this value would push text
		// past the form's edge.
		output[0] = 855;
		// One line per record, matching the row 0 and height 1 used by every field.
		output[1] = 1;
		return output;
	}

	/// <summary>
	/// Indexes 0 through 99 are read, so record.Data must supply at least 100 entries. Each entry
	/// is cast to string, so an entry that is not a string throws InvalidCastException, while a
	/// null entry passes the cast as null. Alignment only decides where shorter text sits within
	/// its slot; each field's width is fixed.
	/// </summary>
	protected override void Generate(OutputRecord record) {
		// The year-like four-column slot is right-aligned at columns 0–3. The next slot, at 5–6,
		// is right-aligned too, so short values are padded on the left.
		this.TextField(0, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
		this.TextField(5, 0, 2, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
		this.TextField(8, 0, 3, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Left);
		this.TextField(12, 0, 3, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Left);
		this.TextField(16, 0, 6, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.Left);
		this.TextField(23, 0, 6, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
		this.TextField(30, 0, 3, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Left);
		this.TextField(34, 0, 4, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
		this.TextField(39, 0, 10, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Left);
		this.TextField(50, 0, 10, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Left);
		this.TextField(61, 0, 10, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Left);
		this.TextField(72, 0, 10, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.Left);
		this.TextField(83, 0, 10, 1, (string)record.Data[12], TextOutputForm.HorizontalAlign.Left);
		this.TextField(94, 0, 3, 1, (string)record.Data[13], TextOutputForm.HorizontalAlign.Right);
		// Slots from column 94 on switch to short 3- and 4-column fields before the single
		// 40-column slot at 114–153, the widest on the line.
		this.TextField(98, 0, 4, 1, (string)record.Data[14], TextOutputForm.HorizontalAlign.Left);
		this.TextField(103, 0, 10, 1, (string)record.Data[15], TextOutputForm.HorizontalAlign.Left);
		this.TextField(114, 0, 40, 1, (string)record.Data[16], TextOutputForm.HorizontalAlign.Left);
		this.TextField(155, 0, 3, 1, (string)record.Data[17], TextOutputForm.HorizontalAlign.Right);
		this.TextField(159, 0, 7, 1, (string)record.Data[18], TextOutputForm.HorizontalAlign.Right);
		this.TextField(167, 0, 7, 1, (string)record.Data[19], TextOutputForm.HorizontalAlign.Right);
		this.TextField(175, 0, 2, 1, (string)record.Data[20], TextOutputForm.HorizontalAlign.Left);
		this.TextField(178, 0, 1, 1, (string)record.Data[21], TextOutputForm.HorizontalAlign.Left);
		this.TextField(180, 0, 2, 1, (string)record.Data[22], TextOutputForm.HorizontalAlign.Left);
		this.TextField(183, 0, 2, 1, (string)record.Data[23], TextOutputForm.HorizontalAlign.Left);
		this.TextField(186, 0, 1, 1, (string)record.Data[24], TextOutputForm.HorizontalAlign.Left);
		this.TextField(188, 0, 1, 1, (string)record.Data[25], TextOutputForm.HorizontalAlign.Left);
		// Five right-aligned 6-column slots step by 7 (190, 197, 204, 211, 218), then five
		// 1-column slots step by 2 (225 to 233).
		this.TextField(190, 0, 6, 1, (string)record.Data[26], TextOutputForm.HorizontalAlign.Right);
		this.TextField(197, 0, 6, 1, (string)record.Data[27], TextOutputForm.HorizontalAlign.Right);
		this.TextField(204, 0, 6, 1, (string)record.Data[28], TextOutputForm.HorizontalAlign.Right);
		this.TextField(211, 0, 6, 1, (string)record.Data[29], TextOutputForm.HorizontalAlign.Right);
		this.TextField(218, 0, 6, 1, (string)record.Data[30], TextOutputForm.HorizontalAlign.Right);
		this.TextField(225, 0, 1, 1, (string)record.Data[31], TextOutputForm.HorizontalAlign.Left);
		this.TextField(227, 0, 1, 1, (string)record.Data[32], TextOutputForm.HorizontalAlign.Left);
		this.TextField(229, 0, 1, 1, (string)record.Data[33], TextOutputForm.HorizontalAlign.Left);
		this.TextField(231, 0, 1, 1, (string)record.Data[34], TextOutputForm.HorizontalAlign.Left);
		this.TextField(233, 0, 1, 1, (string)record.Data[35], TextOutputForm.HorizontalAlign.Left);
		this.TextField(235, 0, 12, 1, (string)record.Data[36], TextOutputForm.HorizontalAlign.Left);
		// Sixteen right-aligned 15-column slots follow, Data[37] to Data[52], each starting 16
		// columns after the last: 248, 264, … 488. The run ends at column 502, with the gap at
		// 503.
		this.TextField(248, 0, 15, 1, (string)record.Data[37], TextOutputForm.HorizontalAlign.Right);
		this.TextField(264, 0, 15, 1, (string)record.Data[38], TextOutputForm.HorizontalAlign.Right);
		this.TextField(280, 0, 15, 1, (string)record.Data[39], TextOutputForm.HorizontalAlign.Right);
		this.TextField(296, 0, 15, 1, (string)record.Data[40], TextOutputForm.HorizontalAlign.Right);
		this.TextField(312, 0, 15, 1, (string)record.Data[41], TextOutputForm.HorizontalAlign.Right);
		this.TextField(328, 0, 15, 1, (string)record.Data[42], TextOutputForm.HorizontalAlign.Right);
		this.TextField(344, 0, 15, 1, (string)record.Data[43], TextOutputForm.HorizontalAlign.Right);
		this.TextField(360, 0, 15, 1, (string)record.Data[44], TextOutputForm.HorizontalAlign.Right);
		this.TextField(376, 0, 15, 1, (string)record.Data[45], TextOutputForm.HorizontalAlign.Right);
		this.TextField(392, 0, 15, 1, (string)record.Data[46], TextOutputForm.HorizontalAlign.Right);
		this.TextField(408, 0, 15, 1, (string)record.Data[47], TextOutputForm.HorizontalAlign.Right);
		this.TextField(424, 0, 15, 1, (string)record.Data[48], TextOutputForm.HorizontalAlign.Right);
		this.TextField(440, 0, 15, 1, (string)record.Data[49], TextOutputForm.HorizontalAlign.Right);
		this.TextField(456, 0, 15, 1, (string)record.Data[50], TextOutputForm.HorizontalAlign.Right);
		this.TextField(472, 0, 15, 1, (string)record.Data[51], TextOutputForm.HorizontalAlign.Right);
		this.TextField(488, 0, 15, 1, (string)record.Data[52], TextOutputForm.HorizontalAlign.Right);
		// Eight left-aligned 6-column slots, Data[53] to Data[60], step by 7 from 504 to 553. The
		// 7-column slot for Data[61] then starts at 560.
		this.TextField(504, 0, 6, 1, (string)record.Data[53], TextOutputForm.HorizontalAlign.Left);
		this.TextField(511, 0, 6, 1, (string)record.Data[54], TextOutputForm.HorizontalAlign.Left);
		this.TextField(518, 0, 6, 1, (string)record.Data[55], TextOutputForm.HorizontalAlign.Left);
		this.TextField(525, 0, 6, 1, (string)record.Data[56], TextOutputForm.HorizontalAlign.Left);
		this.TextField(532, 0, 6, 1, (string)record.Data[57], TextOutputForm.HorizontalAlign.Left);
		this.TextField(539, 0, 6, 1, (string)record.Data[58], TextOutputForm.HorizontalAlign.Left);
		this.TextField(546, 0, 6, 1, (string)record.Data[59], TextOutputForm.HorizontalAlign.Left);
		this.TextField(553, 0, 6, 1, (string)record.Data[60], TextOutputForm.HorizontalAlign.Left);
		this.TextField(560, 0, 7, 1, (string)record.Data[61], TextOutputForm.HorizontalAlign.Right);
		// Twelve 1-column slots, Data[62] to Data[73], sit on every second column from 568 to 590.
		this.TextField(568, 0, 1, 1, (string)record.Data[62], TextOutputForm.HorizontalAlign.Left);
		this.TextField(570, 0, 1, 1, (string)record.Data[63], TextOutputForm.HorizontalAlign.Left);
		this.TextField(572, 0, 1, 1, (string)record.Data[64], TextOutputForm.HorizontalAlign.Left);
		this.TextField(574, 0, 1, 1, (string)record.Data[65], TextOutputForm.HorizontalAlign.Left);
		this.TextField(576, 0, 1, 1, (string)record.Data[66], TextOutputForm.HorizontalAlign.Left);
		this.TextField(578, 0, 1, 1, (string)record.Data[67], TextOutputForm.HorizontalAlign.Left);
		this.TextField(580, 0, 1, 1, (string)record.Data[68], TextOutputForm.HorizontalAlign.Left);
		this.TextField(582, 0, 1, 1, (string)record.Data[69], TextOutputForm.HorizontalAlign.Left);
		this.TextField(584, 0, 1, 1, (string)record.Data[70], TextOutputForm.HorizontalAlign.Left);
		this.TextField(586, 0, 1, 1, (string)record.Data[71], TextOutputForm.HorizontalAlign.Left);
		this.TextField(588, 0, 1, 1, (string)record.Data[72], TextOutputForm.HorizontalAlign.Left);
		this.TextField(590, 0, 1, 1, (string)record.Data[73], TextOutputForm.HorizontalAlign.Left);
		this.TextField(592, 0, 4, 1, (string)record.Data[74], TextOutputForm.HorizontalAlign.Right);
		this.TextField(597, 0, 2, 1, (string)record.Data[75], TextOutputForm.HorizontalAlign.Right);
		// Three 20-column left-aligned slots step by 21: 600, 621, 642.
		this.TextField(600, 0, 20, 1, (string)record.Data[76], TextOutputForm.HorizontalAlign.Left);
		this.TextField(621, 0, 20, 1, (string)record.Data[77], TextOutputForm.HorizontalAlign.Left);
		this.TextField(642, 0, 20, 1, (string)record.Data[78], TextOutputForm.HorizontalAlign.Left);
		this.TextField(663, 0, 4, 1, (string)record.Data[79], TextOutputForm.HorizontalAlign.Right);
		this.TextField(668, 0, 3, 1, (string)record.Data[80], TextOutputForm.HorizontalAlign.Right);
		this.TextField(672, 0, 4, 1, (string)record.Data[81], TextOutputForm.HorizontalAlign.Left);
		this.TextField(677, 0, 10, 1, (string)record.Data[82], TextOutputForm.HorizontalAlign.Left);
		this.TextField(688, 0, 3, 1, (string)record.Data[83], TextOutputForm.HorizontalAlign.Right);
		this.TextField(692, 0, 7, 1, (string)record.Data[84], TextOutputForm.HorizontalAlign.Right);
		this.TextField(700, 0, 7, 1, (string)record.Data[85], TextOutputForm.HorizontalAlign.Right);
		this.TextField(708, 0, 3, 1, (string)record.Data[86], TextOutputForm.HorizontalAlign.Right);
		this.TextField(712, 0, 1, 1, (string)record.Data[87], TextOutputForm.HorizontalAlign.Left);
		this.TextField(714, 0, 30, 1, (string)record.Data[88], TextOutputForm.HorizontalAlign.Left);
		this.TextField(745, 0, 1, 1, (string)record.Data[89], TextOutputForm.HorizontalAlign.Left);
		this.TextField(747, 0, 1, 1, (string)record.Data[90], TextOutputForm.HorizontalAlign.Left);
		this.TextField(749, 0, 4, 1, (string)record.Data[91], TextOutputForm.HorizontalAlign.Right);
		this.TextField(754, 0, 2, 1, (string)record.Data[92], TextOutputForm.HorizontalAlign.Right);
		// A second run of four 15-column right-aligned slots, Data[93] to Data[96], uses the same
		// 16-column step as the earlier run: 757, 773, 789, 805.
		this.TextField(757, 0, 15, 1, (string)record.Data[93], TextOutputForm.HorizontalAlign.Right);
		this.TextField(773, 0, 15, 1, (string)record.Data[94], TextOutputForm.HorizontalAlign.Right);
		this.TextField(789, 0, 15, 1, (string)record.Data[95], TextOutputForm.HorizontalAlign.Right);
		this.TextField(805, 0, 15, 1, (string)record.Data[96], TextOutputForm.HorizontalAlign.Right);
		this.TextField(821, 0, 1, 1, (string)record.Data[97], TextOutputForm.HorizontalAlign.Left);
		this.TextField(823, 0, 1, 1, (string)record.Data[98], TextOutputForm.HorizontalAlign.Left);
		// The final slot fills columns 825–854, the last column GetSize allows, with no trailing
		// separator.
		this.TextField(825, 0, 30, 1, (string)record.Data[99], TextOutputForm.HorizontalAlign.Left);
	}

	/// <summary>
	/// Read mirrors Generate slot by slot, taking the text at each position back into a member of
	/// parent.tableDokOper_KOP. Targets come in two forms: *_String members receive the raw
	/// TextRead result directly. Other members receive what Language.ValStr returns when given that
	/// text and the table's matching Format… member. The 100 assignments run in column order, so a
	/// slot that throws stops the rest unread.
	/// </summary>
	public override void Read() {
		// Several members are reached through a nested object (Rok, Mies, SyDok and others), so
		// the table must have those objects in place before Read runs.
		this.parent.tableDokOper_KOP.Rok.Rok_String = this.TextRead(0, 0, 4, 1);
		this.parent.tableDokOper_KOP.Mies.Miesiac_String = this.TextRead(5, 0, 2, 1);
		// SyDok takes its format from the nested object itself (SyDok.FormatSY_dokumentu_Z), not
		// from the table. The same holds for Nazwa and Koment.
		this.parent.tableDokOper_KOP.SyDok.SY_dokumentu_Z = Language.ValStr(this.TextRead(8, 0, 3, 1), this.parent.tableDokOper_KOP.SyDok.FormatSY_dokumentu_Z);
		// GrDok is the first table member set directly from ValStr's result, using the table's own
		// FormatGrDok.
		this.parent.tableDokOper_KOP.GrDok = Language.ValStr(this.TextRead(12, 0, 3, 1), this.parent.tableDokOper_KOP.FormatGrDok);
		this.parent.tableDokOper_KOP.SyOper = Language.ValStr(this.TextRead(16, 0, 6, 1), this.parent.tableDokOper_KOP.FormatSyOper);
		this.parent.tableDokOper_KOP.NrDumentu.NR_dokumentu_String = this.TextRead(23, 0, 6, 1);
		this.parent.tableDokOper_KOP.GrpNum = Language.ValStr(this.TextRead(30, 0, 3, 1), this.parent.tableDokOper_KOP.FormatGrpNum);
		this.parent.tableDokOper_KOP.RokS.Rok_String = this.TextRead(34, 0, 4, 1);
		// Five 10-column slots at 39, 50, 61, 72 and 83 are stored as raw text through their
		// *_String setters, with no ValStr call.
		this.parent.tableDokOper_KOP.DzSyst_String = this.TextRead(39, 0, 10, 1);
		this.parent.tableDokOper_KOP.DzWyst_String = this.TextRead(50, 0, 10, 1);
		this.parent.tableDokOper_KOP.DzReal_String = this.TextRead(61, 0, 10, 1);
		this.parent.tableDokOper_KOP.DzEksl_String = this.TextRead(72, 0, 10, 1);
		this.parent.tableDokOper_KOP.DzZakup_String = this.TextRead(83, 0, 10, 1);
		this.parent.tableDokOper_KOP.KRST_String = this.TextRead(94, 0, 3, 1);
		this.parent.tableDokOper_KOP.DSP = Language.ValStr(this.TextRead(98, 0, 4, 1), this.parent.tableDokOper_KOP.FormatDSP);
		this.parent.tableDokOper_KOP.NrInw = Language.ValStr(this.TextRead(103, 0, 10, 1), this.parent.tableDokOper_KOP.FormatNrInw);
		// The 40-column slot is the only one this wide, matching the 40 passed to TextField for
		// Data[16].
		this.parent.tableDokOper_KOP.Nazwa.NZ_asortymentu = Language.ValStr(this.TextRead(114, 0, 40, 1), this.parent.tableDokOper_KOP.Nazwa.FormatNZ_asortymentu);
		this.parent.tableDokOper_KOP.SyZak.SY_zakladu_Z_String = this.TextRead(155, 0, 3, 1);
		this.parent.tableDokOper_KOP.SyStan.Konto_anal__String = this.TextRead(159, 0, 7, 1);
		this.parent.tableDokOper_KOP.SyMod.Konto_anal__String = this.TextRead(167, 0, 7, 1);
		this.parent.tableDokOper_KOP.LiczUmAm = Language.ValStr(this.TextRead(175, 0, 2, 1), this.parent.tableDokOper_KOP.FormatLiczUmAm);
		this.parent.tableDokOper_KOP.RachBilPod = Language.ValStr(this.TextRead(178, 0, 1, 1), this.parent.tableDokOper_KOP.FormatRachBilPod);
		this.parent.tableDokOper_KOP.MetodaBil = Language.ValStr(this.TextRead(180, 0, 2, 1), this.parent.tableDokOper_KOP.FormatMetodaBil);
		this.parent.tableDokOper_KOP.MetodaPod = Language.ValStr(this.TextRead(183, 0, 2, 1), this.parent.tableDokOper_KOP.FormatMetodaPod);
		// Each 1-column slot read into a Tak_Nie_P_String member takes exactly one character
		// position. Generate writes these slots left-aligned.
		this.parent.tableDokOper_KOP.StopaUstBil.Tak_Nie_P_String = this.TextRead(186, 0, 1, 1);
		this.parent.tableDokOper_KOP.StopaUstPod.Tak_Nie_P_String = this.TextRead(188, 0, 1, 1);
		// The 6-column slots from 190 to 218 are assigned as text, like the 15-column slots that
		// follow from 248.
		this.parent.tableDokOper_KOP.StopaBil_String = this.TextRead(190, 0, 6, 1);
		this.parent.tableDokOper_KOP.StopaPod_String = this.TextRead(197, 0, 6, 1);
		this.parent.tableDokOper_KOP.WspPodwBil_String = this.TextRead(204, 0, 6, 1);
		this.parent.tableDokOper_KOP.WspPodwPod_String = this.TextRead(211, 0, 6, 1);
		this.parent.tableDokOper_KOP.WspSkupNkup_String = this.TextRead(218, 0, 6, 1);
		this.parent.tableDokOper_KOP.OdpisBmcBil.Tak_Nie_P_String = this.TextRead(225, 0, 1, 1);
		this.parent.tableDokOper_KOP.OdpisBpcPod.Tak_Nie_P_String = this.TextRead(227, 0, 1, 1);
		this.parent.tableDokOper_KOP.BlokadaBil.Tak_Nie_P_String = this.TextRead(229, 0, 1, 1);
		this.parent.tableDokOper_KOP.BlokadaPod.Tak_Nie_P_String = this.TextRead(231, 0, 1, 1);
		this.parent.tableDokOper_KOP.Sezon.Tak_Nie_P_String = this.TextRead(233, 0, 1, 1);
		// MiesSezon is the only 12-column slot, 235–246, and goes through ValStr with
		// FormatMiesSezon.
		this.parent.tableDokOper_KOP.MiesSezon = Language.ValStr(this.TextRead(235, 0, 12, 1), this.parent.tableDokOper_KOP.FormatMiesSezon);
		this.parent.tableDokOper_KOP.OdpisBil_String = this.TextRead(248, 0, 15, 1);
		this.parent.tableDokOper_KOP.OdpisPod_String = this.TextRead(264, 0, 15, 1);
		this.parent.tableDokOper_KOP.WPBrutto_String = this.TextRead(280, 0, 15, 1);
		this.parent.tableDokOper_KOP.UmPrzych_String = this.TextRead(296, 0, 15, 1);
		this.parent.tableDokOper_KOP.UmRozch_String = this.TextRead(312, 0, 15, 1);
		this.parent.tableDokOper_KOP.UmBiez_String = this.TextRead(328, 0, 15, 1);
		this.parent.tableDokOper_KOP.UmKor_String = this.TextRead(344, 0, 15, 1);
		this.parent.tableDokOper_KOP.UmNarast_String = this.TextRead(360, 0, 15, 1);
		this.parent.tableDokOper_KOP.AmBilBiez_String = this.TextRead(376, 0, 15, 1);
		this.parent.tableDokOper_KOP.AmBilKor_String = this.TextRead(392, 0, 15, 1);
		this.parent.tableDokOper_KOP.AmPodBiez_String = this.TextRead(408, 0, 15, 1);
		this.parent.tableDokOper_KOP.AmPodKor_String = this.TextRead(424, 0, 15, 1);
		this.parent.tableDokOper_KOP.AmNKUP_String = this.TextRead(440, 0, 15, 1);
		this.parent.tableDokOper_KOP.DotacjaNKUP_String = this.TextRead(456, 0, 15, 1);
		this.parent.tableDokOper_KOP.UlgaInw_String = this.TextRead(472, 0, 15, 1);
		this.parent.tableDokOper_KOP.WarUlepsz_String = this.TextRead(488, 0, 15, 1);
		// The eight 6-column slots from 504 to 553 all go through ValStr, each with its own Format
		// member, unlike the 6-column slots at 190–218 which are stored as raw text.
		this.parent.tableDokOper_KOP.SyRoMaj = Language.ValStr(this.TextRead(504, 0, 6, 1), this.parent.tableDokOper_KOP.FormatSyRoMaj);
		this.parent.tableDokOper_KOP.SyGrRoMaj = Language.ValStr(this.TextRead(511, 0, 6, 1), this.parent.tableDokOper_KOP.FormatSyGrRoMaj);
		this.parent.tableDokOper_KOP.SyGoWy = Language.ValStr(this.TextRead(518, 0, 6, 1), this.parent.tableDokOper_KOP.FormatSyGoWy);
		this.parent.tableDokOper_KOP.SyDotac = Language.ValStr(this.TextRead(525, 0, 6, 1), this.parent.tableDokOper_KOP.FormatSyDotac);
		this.parent.tableDokOper_KOP.SyRodzDz = Language.ValStr(this.TextRead(532, 0, 6, 1), this.parent.tableDokOper_KOP.FormatSyRodzDz);
		this.parent.tableDokOper_KOP.SyRodzWNP = Language.ValStr(this.TextRead(539, 0, 6, 1), this.parent.tableDokOper_KOP.FormatSyRodzWNP);
		this.parent.tableDokOper_KOP.SyGrWNP = Language.ValStr(this.TextRead(546, 0, 6, 1), this.parent.tableDokOper_KOP.FormatSyGrWNP);
		this.parent.tableDokOper_KOP.SyTyp = Language.ValStr(this.TextRead(553, 0, 6, 1), this.parent.tableDokOper_KOP.FormatSyTyp);
		// This 7-column slot at 560 lands in the nested SyDostaw's Konto_anal__String, like
		// SyStan, SyMod, PartSyStan and PartSyMod.
		this.parent.tableDokOper_KOP.SyDostaw.Konto_anal__String = this.TextRead(560, 0, 7, 1);
		this.parent.tableDokOper_KOP.WskPrzychCa.Tak_Nie_P_String = this.TextRead(568, 0, 1, 1);
		this.parent.tableDokOper_KOP.WskPrzychCz.Tak_Nie_P_String = this.TextRead(570, 0, 1, 1);
		this.parent.tableDokOper_KOP.WskRozchCa.Tak_Nie_P_String = this.TextRead(572, 0, 1, 1);
		this.parent.tableDokOper_KOP.WskRozchCz.Tak_Nie_P_String = this.TextRead(574, 0, 1, 1);
		this.parent.tableDokOper_KOP.WskPrzerzutu.Tak_Nie_P_String = this.TextRead(576, 0, 1, 1);
		this.parent.tableDokOper_KOP.WskLaczenia.Tak_Nie_P_String = this.TextRead(578, 0, 1, 1);
		this.parent.tableDokOper_KOP.WskPodzialu.Tak_Nie_P_String = this.TextRead(580, 0, 1, 1);
		this.parent.tableDokOper_KOP.WskZmianKRST.Tak_Nie_P_String = this.TextRead(582, 0, 1, 1);
		this.parent.tableDokOper_KOP.WskUzywania.Tak_Nie_P_String = this.TextRead(584, 0, 1, 1);
		this.parent.tableDokOper_KOP.WskUlepszania.Tak_Nie_P_String = this.TextRead(586, 0, 1, 1);
		this.parent.tableDokOper_KOP.WskWNP.Tak_Nie_P_String = this.TextRead(588, 0, 1, 1);
		this.parent.tableDokOper_KOP.WskModOdpisu.Tak_Nie_P_String = this.TextRead(590, 0, 1, 1);
		this.parent.tableDokOper_KOP.RokProd.Rok_String = this.TextRead(592, 0, 4, 1);
		this.parent.tableDokOper_KOP.MiesProd.Miesiac_String = this.TextRead(597, 0, 2, 1);
		// The three 20-column slots at 600, 621 and 642 each pass through ValStr with their own
		// format.
		this.parent.tableDokOper_KOP.NrFabr = Language.ValStr(this.TextRead(600, 0, 20, 1), this.parent.tableDokOper_KOP.FormatNrFabr);
		this.parent.tableDokOper_KOP.Tresc1 = Language.ValStr(this.TextRead(621, 0, 20, 1), this.parent.tableDokOper_KOP.FormatTresc1);
		this.parent.tableDokOper_KOP.Tresc2 = Language.ValStr(this.TextRead(642, 0, 20, 1), this.parent.tableDokOper_KOP.FormatTresc2);
		this.parent.tableDokOper_KOP.LpDz.Nr_kolejny_String = this.TextRead(663, 0, 4, 1);
		this.parent.tableDokOper_KOP.PartKRST_String = this.TextRead(668, 0, 3, 1);
		this.parent.tableDokOper_KOP.PartDSP = Language.ValStr(this.TextRead(672, 0, 4, 1), this.parent.tableDokOper_KOP.FormatPartDSP);
		this.parent.tableDokOper_KOP.PartNrInw = Language.ValStr(this.TextRead(677, 0, 10, 1), this.parent.tableDokOper_KOP.FormatPartNrInw);
		this.parent.tableDokOper_KOP.PartSyZak.SY_zakladu_Z_String = this.TextRead(688, 0, 3, 1);
		this.parent.tableDokOper_KOP.PartSyStan.Konto_anal__String = this.TextRead(692, 0, 7, 1);
		this.parent.tableDokOper_KOP.PartSyMod.Konto_anal__String = this.TextRead(700, 0, 7, 1);
		this.parent.tableDokOper_KOP.IloCzSklad_String = this.TextRead(708, 0, 3, 1);
		this.parent.tableDokOper_KOP.PrzeTran.Tak_Nie_P_String = this.TextRead(712, 0, 1, 1);
		// Koment is another nested target, using Koment.FormatTresc for its 30-column slot at
		// 714–743.
		this.parent.tableDokOper_KOP.Koment.Tresc = Language.ValStr(this.TextRead(714, 0, 30, 1), this.parent.tableDokOper_KOP.Koment.FormatTresc);
		this.parent.tableDokOper_KOP.P1Ok_String = this.TextRead(745, 0, 1, 1);
		this.parent.tableDokOper_KOP.P2Ok_String = this.TextRead(747, 0, 1, 1);
		this.parent.tableDokOper_KOP.RokDot.Rok_String = this.TextRead(749, 0, 4, 1);
		this.parent.tableDokOper_KOP.McDot.Miesiac_String = this.TextRead(754, 0, 2, 1);
		this.parent.tableDokOper_KOP.AmPodRozch_String = this.TextRead(757, 0, 15, 1);
		this.parent.tableDokOper_KOP.AmPodNarast_String = this.TextRead(773, 0, 15, 1);
		// The Puste members are still read from their slots like any other field, so each keeps
		// its place in the column layout.
		this.parent.tableDokOper_KOP.Puste96_String = this.TextRead(789, 0, 15, 1);
		this.parent.tableDokOper_KOP.Puste97_String = this.TextRead(805, 0, 15, 1);
		this.parent.tableDokOper_KOP.Puste98.Tak_Nie_P_String = this.TextRead(821, 0, 1, 1);
		this.parent.tableDokOper_KOP.Puste99.Tak_Nie_P_String = this.TextRead(823, 0, 1, 1);
		// The last assignment reads columns 825–854, the same final slot Generate fills from
		// record.Data[99].
		this.parent.tableDokOper_KOP.Puste100 = Language.ValStr(this.TextRead(825, 0, 30, 1), this.parent.tableDokOper_KOP.FormatPuste100);
	}
}
}
