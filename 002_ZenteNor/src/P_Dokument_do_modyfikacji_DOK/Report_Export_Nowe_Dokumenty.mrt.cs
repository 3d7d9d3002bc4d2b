/*
 * Converts one record to and from a single line of fixed-width text that is 721 columns wide.
 * Generate takes the 90 values of an output record in index order and writes each into its own
 * column range. Read takes the same ranges, in the same order, back off a line and stores them in
 * properties of the parent's tableAMDokOper. Every range is followed by a one-column gap, so each
 * start equals the previous start plus its width plus one, and the last range ends exactly at the
 * width GetSize reports. The two methods must keep identical positions and widths, or a written
 * line will not read back into the matching properties.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.P_Dokument_do_modyfikacji_DOK
{
	/// <summary>
	/// Both layout methods hard-code the same ninety rectangles of column, row, width and height.
	/// The row is always 0 and the height always 1, so each record takes exactly one line.
	/// </summary>
	public class Report_Export_Nowe_Dokumenty_Export_Nowe_Dokumenty : TextOutputForm
	{		
		/// <summary>
		/// Source and target of every assignment in Read. Only the second constructor sets it, and
		/// Generate never uses it.
		/// </summary>
		private Export_Nowe_Dokumenty parent;
		/// <summary>
		/// Leaves parent unset. Generate does not need it, but Read dereferences it on every line,
		/// so reading requires the other constructor.
		/// </summary>
		public Report_Export_Nowe_Dokumenty_Export_Nowe_Dokumenty() : base()
		{			
		}
		
		/// <summary>
		/// Binds the form to the object whose tableAMDokOper receives every value Read parses.
		/// </summary>
		public Report_Export_Nowe_Dokumenty_Export_Nowe_Dokumenty(Export_Nowe_Dokumenty parent) : base()
		{
			this.parent = parent;
		}
		
		
		/// <summary>
		/// The first value matches the end of the last range: it starts at 719 with width 2, so it
		/// covers columns 719 and 720 and the line is 721 wide. The second value matches the single
		/// row that every range uses.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[]{721, 1};
		}
		
		/// <summary>
		/// Each Data entry is cast to string, so the record needs at least 90 entries, indices 0 to
		/// 89, each a string or null; any other type fails the cast with InvalidCastException.
		/// Index n goes into the n-th range, so Data's order is the column order.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			// Index 0 fills columns 0 to 3 and column 4 stays blank, so index 1 starts at 5. Only
			// some ranges pass HorizontalAlign.Right; the others omit the alignment argument.
			TextField(0, 0, 4, 1, (string)(record.Data[0]), TextOutputForm.HorizontalAlign.Right);
			TextField(5, 0, 2, 1, (string)(record.Data[1]), TextOutputForm.HorizontalAlign.Right);
			TextField(8, 0, 3, 1, (string)(record.Data[2]));
			TextField(12, 0, 3, 1, (string)(record.Data[3]));
			TextField(16, 0, 6, 1, (string)(record.Data[4]));
			TextField(23, 0, 6, 1, (string)(record.Data[5]), TextOutputForm.HorizontalAlign.Right);
			TextField(30, 0, 3, 1, (string)(record.Data[6]));
			TextField(34, 0, 4, 1, (string)(record.Data[7]), TextOutputForm.HorizontalAlign.Right);
			// Indices 8 to 12 are five 10-wide ranges with a stride of 11: 39, 50, 61, 72, 83.
			TextField(39, 0, 10, 1, (string)(record.Data[8]));
			TextField(50, 0, 10, 1, (string)(record.Data[9]));
			TextField(61, 0, 10, 1, (string)(record.Data[10]));
			TextField(72, 0, 10, 1, (string)(record.Data[11]));
			TextField(83, 0, 10, 1, (string)(record.Data[12]));
			TextField(94, 0, 3, 1, (string)(record.Data[13]), TextOutputForm.HorizontalAlign.Right);
			TextField(98, 0, 4, 1, (string)(record.Data[14]));
			TextField(103, 0, 10, 1, (string)(record.Data[15]));
			// The widest range is 40 columns, from 114 to 153, so index 17 starts at 155.
			TextField(114, 0, 40, 1, (string)(record.Data[16]));
			TextField(155, 0, 3, 1, (string)(record.Data[17]), TextOutputForm.HorizontalAlign.Right);
			TextField(159, 0, 7, 1, (string)(record.Data[18]), TextOutputForm.HorizontalAlign.Right);
			TextField(167, 0, 7, 1, (string)(record.Data[19]), TextOutputForm.HorizontalAlign.Right);
			TextField(175, 0, 2, 1, (string)(record.Data[20]));
			TextField(178, 0, 1, 1, (string)(record.Data[21]));
			TextField(180, 0, 2, 1, (string)(record.Data[22]));
			TextField(183, 0, 2, 1, (string)(record.Data[23]));
			TextField(186, 0, 1, 1, (string)(record.Data[24]));
			TextField(188, 0, 1, 1, (string)(record.Data[25]));
			TextField(190, 0, 6, 1, (string)(record.Data[26]), TextOutputForm.HorizontalAlign.Right);
			TextField(197, 0, 6, 1, (string)(record.Data[27]), TextOutputForm.HorizontalAlign.Right);
			TextField(204, 0, 6, 1, (string)(record.Data[28]), TextOutputForm.HorizontalAlign.Right);
			TextField(211, 0, 6, 1, (string)(record.Data[29]), TextOutputForm.HorizontalAlign.Right);
			TextField(218, 0, 6, 1, (string)(record.Data[30]), TextOutputForm.HorizontalAlign.Right);
			// Indices 31 to 35 are one-column ranges on every other column, from 225 to 233. A
			// 12-wide range then starts at 235.
			TextField(225, 0, 1, 1, (string)(record.Data[31]));
			TextField(227, 0, 1, 1, (string)(record.Data[32]));
			TextField(229, 0, 1, 1, (string)(record.Data[33]));
			TextField(231, 0, 1, 1, (string)(record.Data[34]));
			TextField(233, 0, 1, 1, (string)(record.Data[35]));
			TextField(235, 0, 12, 1, (string)(record.Data[36]));
			// Fifteen right-aligned 14-wide ranges, indices 37 to 51, step by 15 from 248. The
			// last covers 458 to 471, and the next range starts at 473.
			TextField(248, 0, 14, 1, (string)(record.Data[37]), TextOutputForm.HorizontalAlign.Right);
			TextField(263, 0, 14, 1, (string)(record.Data[38]), TextOutputForm.HorizontalAlign.Right);
			TextField(278, 0, 14, 1, (string)(record.Data[39]), TextOutputForm.HorizontalAlign.Right);
			TextField(293, 0, 14, 1, (string)(record.Data[40]), TextOutputForm.HorizontalAlign.Right);
			TextField(308, 0, 14, 1, (string)(record.Data[41]), TextOutputForm.HorizontalAlign.Right);
			TextField(323, 0, 14, 1, (string)(record.Data[42]), TextOutputForm.HorizontalAlign.Right);
			TextField(338, 0, 14, 1, (string)(record.Data[43]), TextOutputForm.HorizontalAlign.Right);
			TextField(353, 0, 14, 1, (string)(record.Data[44]), TextOutputForm.HorizontalAlign.Right);
			TextField(368, 0, 14, 1, (string)(record.Data[45]), TextOutputForm.HorizontalAlign.Right);
			TextField(383, 0, 14, 1, (string)(record.Data[46]), TextOutputForm.HorizontalAlign.Right);
			TextField(398, 0, 14, 1, (string)(record.Data[47]), TextOutputForm.HorizontalAlign.Right);
			TextField(413, 0, 14, 1, (string)(record.Data[48]), TextOutputForm.HorizontalAlign.Right);
			TextField(428, 0, 14, 1, (string)(record.Data[49]), TextOutputForm.HorizontalAlign.Right);
			TextField(443, 0, 14, 1, (string)(record.Data[50]), TextOutputForm.HorizontalAlign.Right);
			TextField(458, 0, 14, 1, (string)(record.Data[51]), TextOutputForm.HorizontalAlign.Right);
			// Indices 52 to 59 are eight 6-wide ranges stepping by 7 from 473 to 522, all without
			// right alignment.
			TextField(473, 0, 6, 1, (string)(record.Data[52]));
			TextField(480, 0, 6, 1, (string)(record.Data[53]));
			TextField(487, 0, 6, 1, (string)(record.Data[54]));
			TextField(494, 0, 6, 1, (string)(record.Data[55]));
			TextField(501, 0, 6, 1, (string)(record.Data[56]));
			TextField(508, 0, 6, 1, (string)(record.Data[57]));
			TextField(515, 0, 6, 1, (string)(record.Data[58]));
			TextField(522, 0, 6, 1, (string)(record.Data[59]));
			TextField(529, 0, 7, 1, (string)(record.Data[60]), TextOutputForm.HorizontalAlign.Right);
			// Twelve one-column ranges, indices 61 to 72, sit on columns 537, 539 and so on up to
			// 559.
			TextField(537, 0, 1, 1, (string)(record.Data[61]));
			TextField(539, 0, 1, 1, (string)(record.Data[62]));
			TextField(541, 0, 1, 1, (string)(record.Data[63]));
			TextField(543, 0, 1, 1, (string)(record.Data[64]));
			TextField(545, 0, 1, 1, (string)(record.Data[65]));
			TextField(547, 0, 1, 1, (string)(record.Data[66]));
			TextField(549, 0, 1, 1, (string)(record.Data[67]));
			TextField(551, 0, 1, 1, (string)(record.Data[68]));
			TextField(553, 0, 1, 1, (string)(record.Data[69]));
			TextField(555, 0, 1, 1, (string)(record.Data[70]));
			TextField(557, 0, 1, 1, (string)(record.Data[71]));
			TextField(559, 0, 1, 1, (string)(record.Data[72]));
			TextField(561, 0, 4, 1, (string)(record.Data[73]), TextOutputForm.HorizontalAlign.Right);
			TextField(566, 0, 2, 1, (string)(record.Data[74]), TextOutputForm.HorizontalAlign.Right);
			TextField(569, 0, 20, 1, (string)(record.Data[75]));
			TextField(590, 0, 20, 1, (string)(record.Data[76]));
			TextField(611, 0, 20, 1, (string)(record.Data[77]));
			TextField(632, 0, 4, 1, (string)(record.Data[78]), TextOutputForm.HorizontalAlign.Right);
			TextField(637, 0, 3, 1, (string)(record.Data[79]), TextOutputForm.HorizontalAlign.Right);
			TextField(641, 0, 4, 1, (string)(record.Data[80]));
			TextField(646, 0, 10, 1, (string)(record.Data[81]));
			TextField(657, 0, 3, 1, (string)(record.Data[82]), TextOutputForm.HorizontalAlign.Right);
			TextField(661, 0, 7, 1, (string)(record.Data[83]), TextOutputForm.HorizontalAlign.Right);
			TextField(669, 0, 7, 1, (string)(record.Data[84]), TextOutputForm.HorizontalAlign.Right);
			TextField(677, 0, 3, 1, (string)(record.Data[85]), TextOutputForm.HorizontalAlign.Right);
			TextField(681, 0, 1, 1, (string)(record.Data[86]));
			// Index 87 is 30 wide, covering 683 to 712. Indices 88 and 89 then take 714 to 717 and
			// 719 to 720, the end of the line.
			TextField(683, 0, 30, 1, (string)(record.Data[87]));
			TextField(714, 0, 4, 1, (string)(record.Data[88]), TextOutputForm.HorizontalAlign.Right);
			TextField(719, 0, 2, 1, (string)(record.Data[89]), TextOutputForm.HorizontalAlign.Right);
		}
		
		/// <summary>
		/// Reads the ranges Generate writes, in the same order, and assigns each one to a property
		/// of parent.tableAMDokOper. Properties with a _String suffix receive the raw text of their
		/// range. The others get that text passed through Language.ValStr together with the table's
		/// matching Format property. The assignments run one after another with no error handling,
		/// so an exception in any one stops the rest and leaves the earlier properties already set.
		/// </summary>
		public override void Read()
		{
			// Columns 0 to 3, the same range Data[0] is written to.
			parent.tableAMDokOper.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableAMDokOper.Mies_String = TextRead(5, 0, 2, 1);
			// First ValStr conversion: columns 8 to 10, read with FormatSyDok.
			parent.tableAMDokOper.SyDok = Language.ValStr(TextRead(8, 0, 3, 1), parent.tableAMDokOper.FormatSyDok);
			parent.tableAMDokOper.GrDok = Language.ValStr(TextRead(12, 0, 3, 1), parent.tableAMDokOper.FormatGrDok);
			parent.tableAMDokOper.SyOper = Language.ValStr(TextRead(16, 0, 6, 1), parent.tableAMDokOper.FormatSyOper);
			parent.tableAMDokOper.NR_dokumentu_String = TextRead(23, 0, 6, 1);
			parent.tableAMDokOper.GrpNum = Language.ValStr(TextRead(30, 0, 3, 1), parent.tableAMDokOper.FormatGrpNum);
			parent.tableAMDokOper.RokS_String = TextRead(34, 0, 4, 1);
			parent.tableAMDokOper.DzSyst_String = TextRead(39, 0, 10, 1);
			parent.tableAMDokOper.DzWyst_String = TextRead(50, 0, 10, 1);
			parent.tableAMDokOper.DzReal_String = TextRead(61, 0, 10, 1);
			parent.tableAMDokOper.DzEksl_String = TextRead(72, 0, 10, 1);
			parent.tableAMDokOper.DzZakup_String = TextRead(83, 0, 10, 1);
			parent.tableAMDokOper.KRST_String = TextRead(94, 0, 3, 1);
			parent.tableAMDokOper.DSP = Language.ValStr(TextRead(98, 0, 4, 1), parent.tableAMDokOper.FormatDSP);
			parent.tableAMDokOper.NrInw = Language.ValStr(TextRead(103, 0, 10, 1), parent.tableAMDokOper.FormatNrInw);
			// The 40-column range from 114 to 153, matching Data[16].
			parent.tableAMDokOper.Nazwa = Language.ValStr(TextRead(114, 0, 40, 1), parent.tableAMDokOper.FormatNazwa);
			parent.tableAMDokOper.SyZak_String = TextRead(155, 0, 3, 1);
			parent.tableAMDokOper.SyStan_String = TextRead(159, 0, 7, 1);
			parent.tableAMDokOper.SyMod_String = TextRead(167, 0, 7, 1);
			parent.tableAMDokOper.LiczUmAm = Language.ValStr(TextRead(175, 0, 2, 1), parent.tableAMDokOper.FormatLiczUmAm);
			parent.tableAMDokOper.RachBilPod = Language.ValStr(TextRead(178, 0, 1, 1), parent.tableAMDokOper.FormatRachBilPod);
			parent.tableAMDokOper.MetodaBil = Language.ValStr(TextRead(180, 0, 2, 1), parent.tableAMDokOper.FormatMetodaBil);
			parent.tableAMDokOper.MetodaPod = Language.ValStr(TextRead(183, 0, 2, 1), parent.tableAMDokOper.FormatMetodaPod);
			parent.tableAMDokOper.StopaUstBil_String = TextRead(186, 0, 1, 1);
			parent.tableAMDokOper.StopaUstPod_String = TextRead(188, 0, 1, 1);
			// These five 6-wide ranges, 190 to 218, are stored as raw text even though they have
			// the same width as the ValStr ranges at 473 to 522.
			parent.tableAMDokOper.StopaBil_String = TextRead(190, 0, 6, 1);
			parent.tableAMDokOper.StopaPod_String = TextRead(197, 0, 6, 1);
			parent.tableAMDokOper.WspPodwBil_String = TextRead(204, 0, 6, 1);
			parent.tableAMDokOper.WspPodwPod_String = TextRead(211, 0, 6, 1);
			parent.tableAMDokOper.WspSkupNkup_String = TextRead(218, 0, 6, 1);
			parent.tableAMDokOper.OdpisBmcBil_String = TextRead(225, 0, 1, 1);
			parent.tableAMDokOper.OdpisBpcPod_String = TextRead(227, 0, 1, 1);
			parent.tableAMDokOper.BlokadaBil_String = TextRead(229, 0, 1, 1);
			parent.tableAMDokOper.BlokadaPod_String = TextRead(231, 0, 1, 1);
			parent.tableAMDokOper.Sezon_String = TextRead(233, 0, 1, 1);
			parent.tableAMDokOper.MiesSezon = Language.ValStr(TextRead(235, 0, 12, 1), parent.tableAMDokOper.FormatMiesSezon);
			// Start of the fifteen 14-wide ranges, 248 to 458 in steps of 15, all stored as raw
			// text.
			parent.tableAMDokOper.OdpisBil_String = TextRead(248, 0, 14, 1);
			parent.tableAMDokOper.OdpisPod_String = TextRead(263, 0, 14, 1);
			parent.tableAMDokOper.WPBrutto_String = TextRead(278, 0, 14, 1);
			parent.tableAMDokOper.UmPrzych_String = TextRead(293, 0, 14, 1);
			parent.tableAMDokOper.UmRozch_String = TextRead(308, 0, 14, 1);
			parent.tableAMDokOper.UmBiez_String = TextRead(323, 0, 14, 1);
			parent.tableAMDokOper.UmKor_String = TextRead(338, 0, 14, 1);
			parent.tableAMDokOper.UmNarast_String = TextRead(353, 0, 14, 1);
			parent.tableAMDokOper.AmBilBiez_String = TextRead(368, 0, 14, 1);
			parent.tableAMDokOper.AmBilKor_String = TextRead(383, 0, 14, 1);
			parent.tableAMDokOper.AmPodBiez_String = TextRead(398, 0, 14, 1);
			parent.tableAMDokOper.AmPodKor_String = TextRead(413, 0, 14, 1);
			parent.tableAMDokOper.AmNKUP_String = TextRead(428, 0, 14, 1);
			parent.tableAMDokOper.DotacjaNKUP_String = TextRead(443, 0, 14, 1);
			parent.tableAMDokOper.UlgaInw_String = TextRead(458, 0, 14, 1);
			// The eight 6-wide ranges from 473 to 522 all go through ValStr, each with its own
			// Format property.
			parent.tableAMDokOper.SyRoMaj = Language.ValStr(TextRead(473, 0, 6, 1), parent.tableAMDokOper.FormatSyRoMaj);
			parent.tableAMDokOper.SyGrRoMaj = Language.ValStr(TextRead(480, 0, 6, 1), parent.tableAMDokOper.FormatSyGrRoMaj);
			parent.tableAMDokOper.SyGoWy = Language.ValStr(TextRead(487, 0, 6, 1), parent.tableAMDokOper.FormatSyGoWy);
			parent.tableAMDokOper.SyDotac = Language.ValStr(TextRead(494, 0, 6, 1), parent.tableAMDokOper.FormatSyDotac);
			parent.tableAMDokOper.SyRodzDz = Language.ValStr(TextRead(501, 0, 6, 1), parent.tableAMDokOper.FormatSyRodzDz);
			parent.tableAMDokOper.SyRodzWNP = Language.ValStr(TextRead(508, 0, 6, 1), parent.tableAMDokOper.FormatSyRodzWNP);
			parent.tableAMDokOper.SyGrWNP = Language.ValStr(TextRead(515, 0, 6, 1), parent.tableAMDokOper.FormatSyGrWNP);
			parent.tableAMDokOper.SyTyp = Language.ValStr(TextRead(522, 0, 6, 1), parent.tableAMDokOper.FormatSyTyp);
			parent.tableAMDokOper.SyDostaw_String = TextRead(529, 0, 7, 1);
			// Twelve one-column reads, 537 to 559, one per _String property, matching Data[61] to
			// Data[72].
			parent.tableAMDokOper.WskPrzychCa_String = TextRead(537, 0, 1, 1);
			parent.tableAMDokOper.WskPrzychCz_String = TextRead(539, 0, 1, 1);
			parent.tableAMDokOper.WskRozchCa_String = TextRead(541, 0, 1, 1);
			parent.tableAMDokOper.WskRozchCz_String = TextRead(543, 0, 1, 1);
			parent.tableAMDokOper.WskPrzerzutu_String = TextRead(545, 0, 1, 1);
			parent.tableAMDokOper.WskLaczenia_String = TextRead(547, 0, 1, 1);
			parent.tableAMDokOper.WskPodzialu_String = TextRead(549, 0, 1, 1);
			parent.tableAMDokOper.WskZmianKRST_String = TextRead(551, 0, 1, 1);
			parent.tableAMDokOper.WskUzywania_String = TextRead(553, 0, 1, 1);
			parent.tableAMDokOper.WskUlepszania_String = TextRead(555, 0, 1, 1);
			parent.tableAMDokOper.WskWNP_String = TextRead(557, 0, 1, 1);
			parent.tableAMDokOper.WskModOdpisu_String = TextRead(559, 0, 1, 1);
			parent.tableAMDokOper.RokProd_String = TextRead(561, 0, 4, 1);
			parent.tableAMDokOper.MiesProd_String = TextRead(566, 0, 2, 1);
			// Three 20-wide ranges at 569, 590 and 611, each converted with its own Format
			// property.
			parent.tableAMDokOper.NrFabr = Language.ValStr(TextRead(569, 0, 20, 1), parent.tableAMDokOper.FormatNrFabr);
			parent.tableAMDokOper.Tresc1 = Language.ValStr(TextRead(590, 0, 20, 1), parent.tableAMDokOper.FormatTresc1);
			parent.tableAMDokOper.Tresc2 = Language.ValStr(TextRead(611, 0, 20, 1), parent.tableAMDokOper.FormatTresc2);
			parent.tableAMDokOper.LpDz_String = TextRead(632, 0, 4, 1);
			parent.tableAMDokOper.PartKRST_String = TextRead(637, 0, 3, 1);
			parent.tableAMDokOper.PartDSP = Language.ValStr(TextRead(641, 0, 4, 1), parent.tableAMDokOper.FormatPartDSP);
			parent.tableAMDokOper.PartNrInw = Language.ValStr(TextRead(646, 0, 10, 1), parent.tableAMDokOper.FormatPartNrInw);
			parent.tableAMDokOper.PartSyZak_String = TextRead(657, 0, 3, 1);
			parent.tableAMDokOper.PartSyStan_String = TextRead(661, 0, 7, 1);
			parent.tableAMDokOper.PartSyMod_String = TextRead(669, 0, 7, 1);
			parent.tableAMDokOper.IloCzSklad_String = TextRead(677, 0, 3, 1);
			parent.tableAMDokOper.PrzeTran_String = TextRead(681, 0, 1, 1);
			// The 30-wide range from 683 to 712, matching Data[87].
			parent.tableAMDokOper.Koment = Language.ValStr(TextRead(683, 0, 30, 1), parent.tableAMDokOper.FormatKoment);
			parent.tableAMDokOper.RokDot_String = TextRead(714, 0, 4, 1);
			// Last range, 719 to 720, ending at the width GetSize reports. A range added after it
			// must also widen that size and add a matching Data index in Generate.
			parent.tableAMDokOper.McDot_String = TextRead(719, 0, 2, 1);
		}
	}
}
