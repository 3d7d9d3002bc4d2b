/*
 * Converts one row of a fixed-width text file, 756 columns wide and one line high, to and from 93
 * fields. Generate writes the elements of an output record's Data at fixed column offsets,
 * centring some of them. Read takes the same spans back out of the text and stores them in the
 * parent's tableROB_DokOper_Dzienik. Some spans are parsed through Language.ValStr with the target
 * field's format; the others are assigned to string properties. Both methods, and GetSize, repeat
 * the same literal layout, so any offset or width change must be made in all three places.
 */
namespace ZenteNor.iExport_80_136 {
	/// <summary>
	/// Supplies the size, write and read steps of TextOutputForm through its overrides. Apart from
	/// parent, an instance holds no state of its own.
	/// </summary>
	public class Report_Export_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik : KMPRuntime.Report.TextOutputForm {
		/// <summary>
		/// The owner whose tableROB_DokOper_Dzienik receives every value Read extracts. Generate
		/// never touches it, so it may stay null when the form is only used for writing.
		/// </summary>
		private Export_ROB_DokOper_Dzienik_1 parent;

		/// <summary>
		/// Leaves parent null. Generate works without a parent, but Read would throw a
		/// NullReferenceException on its first assignment.
		/// </summary>
		public Report_Export_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik() : base() {
		}

		/// <summary>
		/// Binds the form to its owner so that Read has a table to fill. Only the reference is
		/// stored.
		/// </summary>
		public Report_Export_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik(Export_ROB_DokOper_Dzienik_1 parent) {
			this.parent = parent;
		}

		/// <summary>
		/// Returns the extent of the layout as a two-element array. Every field sits on row 0 with
		/// height 1, so the second element is 1.
		/// </summary>
		protected override int[] GetSize() {
			int[] result = new int[2];
			// The last field starts at column 754 with width 2 and ends at 755, so 756 columns
			// cover offsets 0 through 755 exactly.
			result[0] = 756;
			result[1] = 1;
			return result;
		}

		/// <summary>
		/// Writes one record as a single line, mapping Data[i] to the i-th TextField call in order.
		/// TextField takes column, row, width, height and text. Data needs at least 93 elements,
		/// and each must be a string or null, because the cast throws InvalidCastException for any
		/// other type.
		/// </summary>
		protected override void Generate(KMPRuntime.Report.OutputRecord record) {
			// Fields are packed left to right with one blank column between neighbours. This field
			// fills columns 0–3, column 4 stays empty, and the next field starts at 5. Calls that
			// pass HorizontalAlign.Center centre the text in its width; the others use the
			// overload without an alignment.
			TextField(0, 0, 4, 1, (string)(record.Data[0]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(5, 0, 2, 1, (string)(record.Data[1]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			// Columns 8–10, then 12–14. Read parses both spans through ValStr, with the SyDok
			// format and with FormatGrDok.
			TextField(8, 0, 3, 1, (string)(record.Data[2]));
			TextField(12, 0, 3, 1, (string)(record.Data[3]));
			TextField(16, 0, 6, 1, (string)(record.Data[4]));
			TextField(23, 0, 6, 1, (string)(record.Data[5]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(30, 0, 3, 1, (string)(record.Data[6]));
			TextField(34, 0, 4, 1, (string)(record.Data[7]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			// Five 10-column fields start 11 apart: 39, 50, 61, 72 and 83. Read stores them into
			// the Dz*_String properties.
			TextField(39, 0, 10, 1, (string)(record.Data[8]));
			TextField(50, 0, 10, 1, (string)(record.Data[9]));
			TextField(61, 0, 10, 1, (string)(record.Data[10]));
			TextField(72, 0, 10, 1, (string)(record.Data[11]));
			TextField(83, 0, 10, 1, (string)(record.Data[12]));
			TextField(94, 0, 3, 1, (string)(record.Data[13]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(98, 0, 4, 1, (string)(record.Data[14]));
			TextField(103, 0, 10, 1, (string)(record.Data[15]));
			// The widest field, 40 columns from 114 through 153. Read parses the same span with
			// Nazwa's format.
			TextField(114, 0, 40, 1, (string)(record.Data[16]));
			TextField(155, 0, 3, 1, (string)(record.Data[17]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(159, 0, 7, 1, (string)(record.Data[18]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(167, 0, 7, 1, (string)(record.Data[19]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			// One- and two-column fields begin here. This one covers 175–176, so the next starts
			// at 178 and the one after at 180.
			TextField(175, 0, 2, 1, (string)(record.Data[20]));
			TextField(178, 0, 1, 1, (string)(record.Data[21]));
			TextField(180, 0, 2, 1, (string)(record.Data[22]));
			TextField(183, 0, 2, 1, (string)(record.Data[23]));
			TextField(186, 0, 1, 1, (string)(record.Data[24]));
			TextField(188, 0, 1, 1, (string)(record.Data[25]));
			// Five centred 6-column fields start 7 apart, from 190 through 218. Read stores them
			// as S_Procent_String text.
			TextField(190, 0, 6, 1, (string)(record.Data[26]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(197, 0, 6, 1, (string)(record.Data[27]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(204, 0, 6, 1, (string)(record.Data[28]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(211, 0, 6, 1, (string)(record.Data[29]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(218, 0, 6, 1, (string)(record.Data[30]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			// Five one-column fields sit at 225, 227, 229, 231 and 233, stepping by two because of
			// the separator column. Read stores each into a Tak_Nie_P_String property.
			TextField(225, 0, 1, 1, (string)(record.Data[31]));
			TextField(227, 0, 1, 1, (string)(record.Data[32]));
			TextField(229, 0, 1, 1, (string)(record.Data[33]));
			TextField(231, 0, 1, 1, (string)(record.Data[34]));
			TextField(233, 0, 1, 1, (string)(record.Data[35]));
			// Twelve columns, 235 through 246. Read passes this span through ValStr with
			// FormatMiesSezon.
			TextField(235, 0, 12, 1, (string)(record.Data[36]));
			// Sixteen centred 15-column fields, Data[37] through Data[52], each starting 16 after
			// the previous one. Worked out, 248 + 16 × 16 = 504, which is where Data[53] begins.
			TextField(248, 0, 15, 1, (string)(record.Data[37]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(264, 0, 15, 1, (string)(record.Data[38]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(280, 0, 15, 1, (string)(record.Data[39]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(296, 0, 15, 1, (string)(record.Data[40]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(312, 0, 15, 1, (string)(record.Data[41]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(328, 0, 15, 1, (string)(record.Data[42]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(344, 0, 15, 1, (string)(record.Data[43]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(360, 0, 15, 1, (string)(record.Data[44]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(376, 0, 15, 1, (string)(record.Data[45]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(392, 0, 15, 1, (string)(record.Data[46]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(408, 0, 15, 1, (string)(record.Data[47]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(424, 0, 15, 1, (string)(record.Data[48]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(440, 0, 15, 1, (string)(record.Data[49]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(456, 0, 15, 1, (string)(record.Data[50]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(472, 0, 15, 1, (string)(record.Data[51]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(488, 0, 15, 1, (string)(record.Data[52]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			// Eight 6-column fields at steps of 7, 504 through 553. Read turns each into a
			// SySlownik value with its own format.
			TextField(504, 0, 6, 1, (string)(record.Data[53]));
			TextField(511, 0, 6, 1, (string)(record.Data[54]));
			TextField(518, 0, 6, 1, (string)(record.Data[55]));
			TextField(525, 0, 6, 1, (string)(record.Data[56]));
			TextField(532, 0, 6, 1, (string)(record.Data[57]));
			TextField(539, 0, 6, 1, (string)(record.Data[58]));
			TextField(546, 0, 6, 1, (string)(record.Data[59]));
			TextField(553, 0, 6, 1, (string)(record.Data[60]));
			// Seven columns, 560–566, matching the width of the fields at 159 and 167.
			TextField(560, 0, 7, 1, (string)(record.Data[61]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			// Twelve one-column fields, Data[62] through Data[73], at the even columns 568 through
			// 590.
			TextField(568, 0, 1, 1, (string)(record.Data[62]));
			TextField(570, 0, 1, 1, (string)(record.Data[63]));
			TextField(572, 0, 1, 1, (string)(record.Data[64]));
			TextField(574, 0, 1, 1, (string)(record.Data[65]));
			TextField(576, 0, 1, 1, (string)(record.Data[66]));
			TextField(578, 0, 1, 1, (string)(record.Data[67]));
			TextField(580, 0, 1, 1, (string)(record.Data[68]));
			TextField(582, 0, 1, 1, (string)(record.Data[69]));
			TextField(584, 0, 1, 1, (string)(record.Data[70]));
			TextField(586, 0, 1, 1, (string)(record.Data[71]));
			TextField(588, 0, 1, 1, (string)(record.Data[72]));
			TextField(590, 0, 1, 1, (string)(record.Data[73]));
			// A 4-column and a 2-column field, laid out like the first two fields at 0 and 5.
			TextField(592, 0, 4, 1, (string)(record.Data[74]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(597, 0, 2, 1, (string)(record.Data[75]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			// Three 20-column fields at 600, 621 and 642, each ending one column before the next
			// one's separator.
			TextField(600, 0, 20, 1, (string)(record.Data[76]));
			TextField(621, 0, 20, 1, (string)(record.Data[77]));
			TextField(642, 0, 20, 1, (string)(record.Data[78]));
			TextField(663, 0, 4, 1, (string)(record.Data[79]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(668, 0, 3, 1, (string)(record.Data[80]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			// The widths 3, 4, 10, 3, 7, 7 from column 668 on repeat the sequence used at 94, 98,
			// 103, 155, 159 and 167.
			TextField(672, 0, 4, 1, (string)(record.Data[81]));
			TextField(677, 0, 10, 1, (string)(record.Data[82]));
			TextField(688, 0, 3, 1, (string)(record.Data[83]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(692, 0, 7, 1, (string)(record.Data[84]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(700, 0, 7, 1, (string)(record.Data[85]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(708, 0, 3, 1, (string)(record.Data[86]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(712, 0, 1, 1, (string)(record.Data[87]));
			// Thirty columns, 714 through 743, with column 744 left blank.
			TextField(714, 0, 30, 1, (string)(record.Data[88]));
			TextField(745, 0, 1, 1, (string)(record.Data[89]));
			TextField(747, 0, 1, 1, (string)(record.Data[90]));
			// The final two fields fill 749–752 and 754–755. That reaches column 755, the last one
			// covered by GetSize's width of 756.
			TextField(749, 0, 4, 1, (string)(record.Data[91]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
			TextField(754, 0, 2, 1, (string)(record.Data[92]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
		}

		/// <summary>
		/// Reverses Generate. Each span is pulled out with TextRead(column, row, width, height)
		/// using the same coordinates as the Generate call for the same Data index, and the spans
		/// are read in that index order. The results go into parent.tableROB_DokOper_Dzienik, so
		/// parent must not be null.
		/// </summary>
		public override void Read() {
			// Spans assigned to *_String properties get no conversion in this method; the raw text
			// read is what the setter receives.
			parent.tableROB_DokOper_Dzienik.Rok.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableROB_DokOper_Dzienik.Mies.Miesiac_String = TextRead(5, 0, 2, 1);
			// Other spans are passed to Language.ValStr together with the format member of the
			// same target, and the result is assigned. The format is read from the target at the
			// moment of the call.
			parent.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z = KMPRuntime.Lang.Language.ValStr(TextRead(8, 0, 3, 1), parent.tableROB_DokOper_Dzienik.SyDok.FormatSY_dokumentu_Z);
			parent.tableROB_DokOper_Dzienik.GrDok = KMPRuntime.Lang.Language.ValStr(TextRead(12, 0, 3, 1), parent.tableROB_DokOper_Dzienik.FormatGrDok);
			parent.tableROB_DokOper_Dzienik.SyOper.SySlownik = KMPRuntime.Lang.Language.ValStr(TextRead(16, 0, 6, 1), parent.tableROB_DokOper_Dzienik.SyOper.FormatSySlownik);
			// Document number span, 23–28, stored as text rather than through ValStr.
			parent.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu_String = TextRead(23, 0, 6, 1);
			parent.tableROB_DokOper_Dzienik.GrpNum = KMPRuntime.Lang.Language.ValStr(TextRead(30, 0, 3, 1), parent.tableROB_DokOper_Dzienik.FormatGrpNum);
			parent.tableROB_DokOper_Dzienik.RokS.Rok_String = TextRead(34, 0, 4, 1);
			parent.tableROB_DokOper_Dzienik.DzSyst_String = TextRead(39, 0, 10, 1);
			parent.tableROB_DokOper_Dzienik.DzWyst_String = TextRead(50, 0, 10, 1);
			parent.tableROB_DokOper_Dzienik.DzReal_String = TextRead(61, 0, 10, 1);
			parent.tableROB_DokOper_Dzienik.DzEksl_String = TextRead(72, 0, 10, 1);
			parent.tableROB_DokOper_Dzienik.DzZakup_String = TextRead(83, 0, 10, 1);
			parent.tableROB_DokOper_Dzienik.KRST.KRST_String = TextRead(94, 0, 3, 1);
			// Columns 98–101, parsed with DSP's own format. The Part DSP span at 672 uses the same
			// width and the same kind of member.
			parent.tableROB_DokOper_Dzienik.DSP.DSP = KMPRuntime.Lang.Language.ValStr(TextRead(98, 0, 4, 1), parent.tableROB_DokOper_Dzienik.DSP.FormatDSP);
			parent.tableROB_DokOper_Dzienik.NrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr(TextRead(103, 0, 10, 1), parent.tableROB_DokOper_Dzienik.NrInw.FormatS_Indeks);
			// The full 40-column span is handed to ValStr with FormatNZ_asortymentu, with no
			// trimming in this method.
			parent.tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu = KMPRuntime.Lang.Language.ValStr(TextRead(114, 0, 40, 1), parent.tableROB_DokOper_Dzienik.Nazwa.FormatNZ_asortymentu);
			parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z_String = TextRead(155, 0, 3, 1);
			parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal__String = TextRead(159, 0, 7, 1);
			parent.tableROB_DokOper_Dzienik.SyMod.Konto_anal__String = TextRead(167, 0, 7, 1);
			parent.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_ = KMPRuntime.Lang.Language.ValStr(TextRead(175, 0, 2, 1), parent.tableROB_DokOper_Dzienik.LiczUmAm.FormatS_Wsk_nalicz_amort_);
			parent.tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_ = KMPRuntime.Lang.Language.ValStr(TextRead(178, 0, 1, 1), parent.tableROB_DokOper_Dzienik.RachBilPod.FormatS_Amort_podat_bilan_);
			parent.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji = KMPRuntime.Lang.Language.ValStr(TextRead(180, 0, 2, 1), parent.tableROB_DokOper_Dzienik.MetodaBil.FormatS_Metoda_amortyzacji);
			parent.tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji = KMPRuntime.Lang.Language.ValStr(TextRead(183, 0, 2, 1), parent.tableROB_DokOper_Dzienik.MetodaPod.FormatS_Metoda_amortyzacji);
			// A one-column flag read from 186. Column 187 is the separator and is never read.
			parent.tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P_String = TextRead(186, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P_String = TextRead(188, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.StopaBil.S_Procent_String = TextRead(190, 0, 6, 1);
			parent.tableROB_DokOper_Dzienik.StopaPod.S_Procent_String = TextRead(197, 0, 6, 1);
			parent.tableROB_DokOper_Dzienik.WspPodwBil.S_Procent_String = TextRead(204, 0, 6, 1);
			parent.tableROB_DokOper_Dzienik.WspPodwPod.S_Procent_String = TextRead(211, 0, 6, 1);
			parent.tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent_String = TextRead(218, 0, 6, 1);
			parent.tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P_String = TextRead(225, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P_String = TextRead(227, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P_String = TextRead(229, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P_String = TextRead(231, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P_String = TextRead(233, 0, 1, 1);
			// Twelve columns at 235 parsed with the table-level FormatMiesSezon, not a format from
			// a nested member.
			parent.tableROB_DokOper_Dzienik.MiesSezon = KMPRuntime.Lang.Language.ValStr(TextRead(235, 0, 12, 1), parent.tableROB_DokOper_Dzienik.FormatMiesSezon);
			// Sixteen 15-column amount spans, 248 through 503, each stored as text into
			// S_Kwota_String.
			parent.tableROB_DokOper_Dzienik.OdpisBil.S_Kwota_String = TextRead(248, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.OdpisPod.S_Kwota_String = TextRead(264, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.WPBrutto.S_Kwota_String = TextRead(280, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.UmPrzych.S_Kwota_String = TextRead(296, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.UmRozch.S_Kwota_String = TextRead(312, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.UmBiez.S_Kwota_String = TextRead(328, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.UmKor.S_Kwota_String = TextRead(344, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.UmNarast.S_Kwota_String = TextRead(360, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota_String = TextRead(376, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.AmBilKor.S_Kwota_String = TextRead(392, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota_String = TextRead(408, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.AmPodKor.S_Kwota_String = TextRead(424, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.AmNKUP.S_Kwota_String = TextRead(440, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota_String = TextRead(456, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.UlgaInw.S_Kwota_String = TextRead(472, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota_String = TextRead(488, 0, 15, 1);
			// Eight 6-column spans from 504 to 553, each passed through ValStr with the
			// FormatSySlownik of its own target member.
			parent.tableROB_DokOper_Dzienik.SyRoMaj.SySlownik = KMPRuntime.Lang.Language.ValStr(TextRead(504, 0, 6, 1), parent.tableROB_DokOper_Dzienik.SyRoMaj.FormatSySlownik);
			parent.tableROB_DokOper_Dzienik.SyGrRoMaj.SySlownik = KMPRuntime.Lang.Language.ValStr(TextRead(511, 0, 6, 1), parent.tableROB_DokOper_Dzienik.SyGrRoMaj.FormatSySlownik);
			parent.tableROB_DokOper_Dzienik.SyGoWy.SySlownik = KMPRuntime.Lang.Language.ValStr(TextRead(518, 0, 6, 1), parent.tableROB_DokOper_Dzienik.SyGoWy.FormatSySlownik);
			parent.tableROB_DokOper_Dzienik.SyDotac.SySlownik = KMPRuntime.Lang.Language.ValStr(TextRead(525, 0, 6, 1), parent.tableROB_DokOper_Dzienik.SyDotac.FormatSySlownik);
			parent.tableROB_DokOper_Dzienik.SyRodzDz.SySlownik = KMPRuntime.Lang.Language.ValStr(TextRead(532, 0, 6, 1), parent.tableROB_DokOper_Dzienik.SyRodzDz.FormatSySlownik);
			parent.tableROB_DokOper_Dzienik.SyRodzWNP.SySlownik = KMPRuntime.Lang.Language.ValStr(TextRead(539, 0, 6, 1), parent.tableROB_DokOper_Dzienik.SyRodzWNP.FormatSySlownik);
			parent.tableROB_DokOper_Dzienik.SyGrWNP.SySlownik = KMPRuntime.Lang.Language.ValStr(TextRead(546, 0, 6, 1), parent.tableROB_DokOper_Dzienik.SyGrWNP.FormatSySlownik);
			parent.tableROB_DokOper_Dzienik.SyTyp.SySlownik = KMPRuntime.Lang.Language.ValStr(TextRead(553, 0, 6, 1), parent.tableROB_DokOper_Dzienik.SyTyp.FormatSySlownik);
			// Seven columns, 560–566, stored into Konto_anal__String like the SyStan and SyMod
			// spans.
			parent.tableROB_DokOper_Dzienik.SyDostaw.Konto_anal__String = TextRead(560, 0, 7, 1);
			// Twelve one-column flags at even columns 568 through 590, each assigned to a
			// Tak_Nie_P_String property.
			parent.tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P_String = TextRead(568, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P_String = TextRead(570, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P_String = TextRead(572, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P_String = TextRead(574, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P_String = TextRead(576, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskLaczenia.Tak_Nie_P_String = TextRead(578, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskPodzialu.Tak_Nie_P_String = TextRead(580, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskZmianKRST.Tak_Nie_P_String = TextRead(582, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskUzywania.Tak_Nie_P_String = TextRead(584, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskUlepszania.Tak_Nie_P_String = TextRead(586, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P_String = TextRead(588, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskModOdpisu.Tak_Nie_P_String = TextRead(590, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.RokProd.Rok_String = TextRead(592, 0, 4, 1);
			parent.tableROB_DokOper_Dzienik.MiesProd.Miesiac_String = TextRead(597, 0, 2, 1);
			// Three 20-column spans at 600, 621 and 642 are assigned through an NrFabr member with
			// FormatNrFabr.
			parent.tableROB_DokOper_Dzienik.NrFabr.NrFabr = KMPRuntime.Lang.Language.ValStr(TextRead(600, 0, 20, 1), parent.tableROB_DokOper_Dzienik.NrFabr.FormatNrFabr);
			// Tresc1 and Tresc2 are filled through their NrFabr member and FormatNrFabr, the same
			// member pair used for the span at 600.
			parent.tableROB_DokOper_Dzienik.Tresc1.NrFabr = KMPRuntime.Lang.Language.ValStr(TextRead(621, 0, 20, 1), parent.tableROB_DokOper_Dzienik.Tresc1.FormatNrFabr);
			parent.tableROB_DokOper_Dzienik.Tresc2.NrFabr = KMPRuntime.Lang.Language.ValStr(TextRead(642, 0, 20, 1), parent.tableROB_DokOper_Dzienik.Tresc2.FormatNrFabr);
			// Four columns, 663–666, stored into Nr_kolejny_String.
			parent.tableROB_DokOper_Dzienik.LpDz.Nr_kolejny_String = TextRead(663, 0, 4, 1);
			// The Part* spans from 668 through 706 reuse the target types and widths of KRST, DSP,
			// NrInw, SyZak, SyStan and SyMod.
			parent.tableROB_DokOper_Dzienik.PartKRST.KRST_String = TextRead(668, 0, 3, 1);
			parent.tableROB_DokOper_Dzienik.PartDSP.DSP = KMPRuntime.Lang.Language.ValStr(TextRead(672, 0, 4, 1), parent.tableROB_DokOper_Dzienik.PartDSP.FormatDSP);
			parent.tableROB_DokOper_Dzienik.PartNrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr(TextRead(677, 0, 10, 1), parent.tableROB_DokOper_Dzienik.PartNrInw.FormatS_Indeks);
			parent.tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z_String = TextRead(688, 0, 3, 1);
			parent.tableROB_DokOper_Dzienik.PartSyStan.Konto_anal__String = TextRead(692, 0, 7, 1);
			parent.tableROB_DokOper_Dzienik.PartSyMod.Konto_anal__String = TextRead(700, 0, 7, 1);
			parent.tableROB_DokOper_Dzienik.IloCzSklad.NrCzSkl_String = TextRead(708, 0, 3, 1);
			parent.tableROB_DokOper_Dzienik.PrzeTran.Tak_Nie_P_String = TextRead(712, 0, 1, 1);
			// The thirty-column span at 714 goes through ValStr with Koment's FormatTresc.
			parent.tableROB_DokOper_Dzienik.Koment.Tresc = KMPRuntime.Lang.Language.ValStr(TextRead(714, 0, 30, 1), parent.tableROB_DokOper_Dzienik.Koment.FormatTresc);
			// The two one-column spans at 745 and 747 are assigned directly on the table, not
			// through a nested member.
			parent.tableROB_DokOper_Dzienik.P1ok_String = TextRead(745, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.P2ok_String = TextRead(747, 0, 1, 1);
			// RokDot and McDot read 4 and 2 columns at 749 and 754, the same widths as Rok and
			// Mies at 0 and 5.
			parent.tableROB_DokOper_Dzienik.RokDot.Rok_String = TextRead(749, 0, 4, 1);
			parent.tableROB_DokOper_Dzienik.McDot.Miesiac_String = TextRead(754, 0, 2, 1);
		}
	}
}
