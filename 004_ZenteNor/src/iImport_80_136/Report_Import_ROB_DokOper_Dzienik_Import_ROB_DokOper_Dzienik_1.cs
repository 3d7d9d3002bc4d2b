/*
 * Maps one record to a single fixed-width text line and back. Generate writes the 93 strings in
 * record.Data into a layout one row high and 754 columns wide. Read takes the same column ranges
 * out of a line and stores them, in the same order, into fields of
 * parent.tableROB_DokOper_Dzienik. Each field's column, width and height are given identically in
 * both methods, so a line written by Generate is read back field for field by Read. Each field
 * starts one column after the previous one ends, which leaves a single spacer column between
 * neighbours.
 */
using System;
using System.Drawing.Printing;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using ZenteNor;
using ZenteNor.iImport_80_136;
using RalsaDex;

namespace ZenteNor.iImport_80_136 {
	/// <summary>
	/// Overrides three TextOutputForm hooks for this layout: the form size, the writing of one
	/// record and the reading of one line.
	/// </summary>
	public class Report_Import_ROB_DokOper_Dzienik_Import_ROB_DokOper_Dzienik_1 : TextOutputForm {
		/// <summary>
		/// Table owner whose tableROB_DokOper_Dzienik receives every value parsed in Read. Only the
		/// one-argument constructor sets it, so Read requires an instance built with that
		/// constructor.
		/// </summary>
		private Import_ROB_DokOper_Dzienik parent;

		/// <summary>
		/// Leaves parent null. Generate never touches parent, so it works on such an instance, but
		/// Read dereferences parent on its first assignment.
		/// </summary>
		public Report_Import_ROB_DokOper_Dzienik_Import_ROB_DokOper_Dzienik_1() : 
				base() {
		}


		/// <summary>
		/// Keeps the owner for Read. The argument is not checked here, so passing null has the same
		/// effect as using the parameterless constructor.
		/// </summary>
		public Report_Import_ROB_DokOper_Dzienik_Import_ROB_DokOper_Dzienik_1(Import_ROB_DokOper_Dzienik parent) : 
				base() {
			this.parent = parent;
		}

		protected override int[] GetSize() {
			// The size is 754 columns by 1 row because the last field starts at column 752 with
			// width 2, so it ends at column 753, the 754th column. Adding or widening a field past
			// that point needs this width raised to match.
			return new int[] {754, 1};
		}

		/// <summary>
		/// Writes record.Data[0] through record.Data[92] in ascending column order, each with row 0
		/// and height 1, using the same four numbers as the TextRead call for that field in Read.
		/// Data must hold at least 93 entries or indexing throws IndexOutOfRangeException. Each
		/// entry must be a string or null, since the explicit cast throws InvalidCastException for
		/// any other type.
		/// </summary>
		protected override void Generate(OutputRecord record) {
			// As an example of the spacing, Data[0] takes columns 0 to 3, column 4 belongs to no
			// field, and Data[1] starts at 5. Fields passed HorizontalAlign.Right are
			// right-aligned in their width, and the rest get TextField's default alignment.
			TextField(0, 0, 4, 1, (String)record.Data[0], HorizontalAlign.Right);
			TextField(5, 0, 2, 1, (String)record.Data[1], HorizontalAlign.Right);
			TextField(8, 0, 3, 1, (String)record.Data[2]);
			TextField(12, 0, 3, 1, (String)record.Data[3]);
			TextField(16, 0, 6, 1, (String)record.Data[4]);
			TextField(23, 0, 6, 1, (String)record.Data[5], HorizontalAlign.Right);
			TextField(30, 0, 3, 1, (String)record.Data[6]);
			TextField(34, 0, 4, 1, (String)record.Data[7], HorizontalAlign.Right);
			TextField(39, 0, 8, 1, (String)record.Data[8]);
			TextField(48, 0, 10, 1, (String)record.Data[9]);
			TextField(59, 0, 10, 1, (String)record.Data[10]);
			TextField(70, 0, 10, 1, (String)record.Data[11]);
			TextField(81, 0, 10, 1, (String)record.Data[12]);
			TextField(92, 0, 3, 1, (String)record.Data[13], HorizontalAlign.Right);
			TextField(96, 0, 4, 1, (String)record.Data[14]);
			TextField(101, 0, 10, 1, (String)record.Data[15]);
			TextField(112, 0, 40, 1, (String)record.Data[16]);
			TextField(153, 0, 3, 1, (String)record.Data[17], HorizontalAlign.Right);
			TextField(157, 0, 7, 1, (String)record.Data[18], HorizontalAlign.Right);
			TextField(165, 0, 7, 1, (String)record.Data[19], HorizontalAlign.Right);
			TextField(173, 0, 2, 1, (String)record.Data[20]);
			TextField(176, 0, 1, 1, (String)record.Data[21]);
			TextField(178, 0, 2, 1, (String)record.Data[22]);
			TextField(181, 0, 2, 1, (String)record.Data[23]);
			TextField(184, 0, 1, 1, (String)record.Data[24]);
			TextField(186, 0, 1, 1, (String)record.Data[25]);
			TextField(188, 0, 6, 1, (String)record.Data[26], HorizontalAlign.Right);
			TextField(195, 0, 6, 1, (String)record.Data[27], HorizontalAlign.Right);
			TextField(202, 0, 6, 1, (String)record.Data[28], HorizontalAlign.Right);
			TextField(209, 0, 6, 1, (String)record.Data[29], HorizontalAlign.Right);
			TextField(216, 0, 6, 1, (String)record.Data[30], HorizontalAlign.Right);
			// Five one-column fields, Data[31] to Data[35], sit at columns 223, 225, 227, 229 and
			// 231.
			TextField(223, 0, 1, 1, (String)record.Data[31]);
			TextField(225, 0, 1, 1, (String)record.Data[32]);
			TextField(227, 0, 1, 1, (String)record.Data[33]);
			TextField(229, 0, 1, 1, (String)record.Data[34]);
			TextField(231, 0, 1, 1, (String)record.Data[35]);
			// This is a 12-column field. Read converts the same columns through Language.ValStr
			// with FormatMiesSezon instead of storing the raw text.
			TextField(233, 0, 12, 1, (String)record.Data[36]);
			// Sixteen right-aligned 15-column fields, Data[37] to Data[52], start every 16 columns
			// from 246 to 486, and the last one ends at column 500.
			TextField(246, 0, 15, 1, (String)record.Data[37], HorizontalAlign.Right);
			TextField(262, 0, 15, 1, (String)record.Data[38], HorizontalAlign.Right);
			TextField(278, 0, 15, 1, (String)record.Data[39], HorizontalAlign.Right);
			TextField(294, 0, 15, 1, (String)record.Data[40], HorizontalAlign.Right);
			TextField(310, 0, 15, 1, (String)record.Data[41], HorizontalAlign.Right);
			TextField(326, 0, 15, 1, (String)record.Data[42], HorizontalAlign.Right);
			TextField(342, 0, 15, 1, (String)record.Data[43], HorizontalAlign.Right);
			TextField(358, 0, 15, 1, (String)record.Data[44], HorizontalAlign.Right);
			TextField(374, 0, 15, 1, (String)record.Data[45], HorizontalAlign.Right);
			TextField(390, 0, 15, 1, (String)record.Data[46], HorizontalAlign.Right);
			TextField(406, 0, 15, 1, (String)record.Data[47], HorizontalAlign.Right);
			TextField(422, 0, 15, 1, (String)record.Data[48], HorizontalAlign.Right);
			TextField(438, 0, 15, 1, (String)record.Data[49], HorizontalAlign.Right);
			TextField(454, 0, 15, 1, (String)record.Data[50], HorizontalAlign.Right);
			TextField(470, 0, 15, 1, (String)record.Data[51], HorizontalAlign.Right);
			TextField(486, 0, 15, 1, (String)record.Data[52], HorizontalAlign.Right);
			// Eight 6-column fields, Data[53] to Data[60], start every 7 columns from 502 to 551.
			TextField(502, 0, 6, 1, (String)record.Data[53]);
			TextField(509, 0, 6, 1, (String)record.Data[54]);
			TextField(516, 0, 6, 1, (String)record.Data[55]);
			TextField(523, 0, 6, 1, (String)record.Data[56]);
			TextField(530, 0, 6, 1, (String)record.Data[57]);
			TextField(537, 0, 6, 1, (String)record.Data[58]);
			TextField(544, 0, 6, 1, (String)record.Data[59]);
			TextField(551, 0, 6, 1, (String)record.Data[60]);
			TextField(558, 0, 7, 1, (String)record.Data[61], HorizontalAlign.Right);
			// Twelve one-column fields, Data[62] to Data[73], sit on the even columns 566 to 588
			// with a spacer column between each.
			TextField(566, 0, 1, 1, (String)record.Data[62]);
			TextField(568, 0, 1, 1, (String)record.Data[63]);
			TextField(570, 0, 1, 1, (String)record.Data[64]);
			TextField(572, 0, 1, 1, (String)record.Data[65]);
			TextField(574, 0, 1, 1, (String)record.Data[66]);
			TextField(576, 0, 1, 1, (String)record.Data[67]);
			TextField(578, 0, 1, 1, (String)record.Data[68]);
			TextField(580, 0, 1, 1, (String)record.Data[69]);
			TextField(582, 0, 1, 1, (String)record.Data[70]);
			TextField(584, 0, 1, 1, (String)record.Data[71]);
			TextField(586, 0, 1, 1, (String)record.Data[72]);
			TextField(588, 0, 1, 1, (String)record.Data[73]);
			TextField(590, 0, 4, 1, (String)record.Data[74], HorizontalAlign.Right);
			TextField(595, 0, 2, 1, (String)record.Data[75], HorizontalAlign.Right);
			// Three 20-column fields start at 598, 619 and 640, each followed by one spacer
			// column.
			TextField(598, 0, 20, 1, (String)record.Data[76]);
			TextField(619, 0, 20, 1, (String)record.Data[77]);
			TextField(640, 0, 20, 1, (String)record.Data[78]);
			TextField(661, 0, 4, 1, (String)record.Data[79], HorizontalAlign.Right);
			TextField(666, 0, 3, 1, (String)record.Data[80], HorizontalAlign.Right);
			TextField(670, 0, 4, 1, (String)record.Data[81]);
			TextField(675, 0, 10, 1, (String)record.Data[82]);
			TextField(686, 0, 3, 1, (String)record.Data[83], HorizontalAlign.Right);
			TextField(690, 0, 7, 1, (String)record.Data[84], HorizontalAlign.Right);
			TextField(698, 0, 7, 1, (String)record.Data[85], HorizontalAlign.Right);
			TextField(706, 0, 3, 1, (String)record.Data[86], HorizontalAlign.Right);
			TextField(710, 0, 1, 1, (String)record.Data[87]);
			TextField(712, 0, 30, 1, (String)record.Data[88]);
			TextField(743, 0, 1, 1, (String)record.Data[89]);
			TextField(745, 0, 1, 1, (String)record.Data[90]);
			TextField(747, 0, 4, 1, (String)record.Data[91], HorizontalAlign.Right);
			// The final field covers columns 752 and 753, which sets the total width returned by
			// GetSize.
			TextField(752, 0, 2, 1, (String)record.Data[92], HorizontalAlign.Right);
		}
		/// <summary>
		/// Parses one line into parent.tableROB_DokOper_Dzienik, visiting the fields in the order
		/// and at the columns Generate uses for Data[0] to Data[92]. Two patterns appear.
		/// Properties whose names end in _String take the raw text from TextRead. The other fields
		/// get the result of Language.ValStr applied to that text with the format property the same
		/// table object exposes for the field. Column numbers here and in Generate must change
		/// together, or values land in the wrong fields.
		/// </summary>
		public override void Read() {
			// Columns 0 to 3, written from Data[0], are stored as raw text through Rok_String.
			parent.tableROB_DokOper_Dzienik.Rok.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableROB_DokOper_Dzienik.Mies.Miesiac_String = TextRead(5, 0, 2, 1);
			// This shows the converting pattern: the three characters at columns 8 to 10 go to
			// Language.ValStr together with FormatSY_dokumentu_Z, and the converted result, not
			// the text, is assigned.
			parent.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z = Language.ValStr(TextRead(8, 0, 3, 1), parent.tableROB_DokOper_Dzienik.SyDok.FormatSY_dokumentu_Z);
			parent.tableROB_DokOper_Dzienik.GrDok = Language.ValStr(TextRead(12, 0, 3, 1), parent.tableROB_DokOper_Dzienik.FormatGrDok);
			parent.tableROB_DokOper_Dzienik.SyOper.SySlownik = Language.ValStr(TextRead(16, 0, 6, 1), parent.tableROB_DokOper_Dzienik.SyOper.FormatSySlownik);
			parent.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu_String = TextRead(23, 0, 6, 1);
			parent.tableROB_DokOper_Dzienik.GrpNum = Language.ValStr(TextRead(30, 0, 3, 1), parent.tableROB_DokOper_Dzienik.FormatGrpNum);
			parent.tableROB_DokOper_Dzienik.RokS.Rok_String = TextRead(34, 0, 4, 1);
			// The 8-column field at 39 sits between the 4-column field at 34 and the four
			// 10-column fields read from columns 48, 59, 70 and 81. All of these are taken as raw
			// text through their _String properties.
			parent.tableROB_DokOper_Dzienik.DzSyst_String = TextRead(39, 0, 8, 1);
			parent.tableROB_DokOper_Dzienik.DzWyst_String = TextRead(48, 0, 10, 1);
			parent.tableROB_DokOper_Dzienik.DzReal_String = TextRead(59, 0, 10, 1);
			parent.tableROB_DokOper_Dzienik.DzEksl_String = TextRead(70, 0, 10, 1);
			parent.tableROB_DokOper_Dzienik.DzZakup_String = TextRead(81, 0, 10, 1);
			parent.tableROB_DokOper_Dzienik.KRST.KRST_String = TextRead(92, 0, 3, 1);
			parent.tableROB_DokOper_Dzienik.DSP.DSP = Language.ValStr(TextRead(96, 0, 4, 1), parent.tableROB_DokOper_Dzienik.DSP.FormatDSP);
			parent.tableROB_DokOper_Dzienik.NrInw.S_Indeks = Language.ValStr(TextRead(101, 0, 10, 1), parent.tableROB_DokOper_Dzienik.NrInw.FormatS_Indeks);
			parent.tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(112, 0, 40, 1), parent.tableROB_DokOper_Dzienik.Nazwa.FormatNZ_asortymentu);
			parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z_String = TextRead(153, 0, 3, 1);
			parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal__String = TextRead(157, 0, 7, 1);
			parent.tableROB_DokOper_Dzienik.SyMod.Konto_anal__String = TextRead(165, 0, 7, 1);
			parent.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_ = Language.ValStr(TextRead(173, 0, 2, 1), parent.tableROB_DokOper_Dzienik.LiczUmAm.FormatS_Wsk_nalicz_amort_);
			parent.tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_ = Language.ValStr(TextRead(176, 0, 1, 1), parent.tableROB_DokOper_Dzienik.RachBilPod.FormatS_Amort_podat_bilan_);
			parent.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji = Language.ValStr(TextRead(178, 0, 2, 1), parent.tableROB_DokOper_Dzienik.MetodaBil.FormatS_Metoda_amortyzacji);
			parent.tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji = Language.ValStr(TextRead(181, 0, 2, 1), parent.tableROB_DokOper_Dzienik.MetodaPod.FormatS_Metoda_amortyzacji);
			parent.tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P_String = TextRead(184, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P_String = TextRead(186, 0, 1, 1);
			// The five 6-column fields from 188 to 216 are stored as raw text through
			// S_Procent_String, and Generate writes these columns right-aligned.
			parent.tableROB_DokOper_Dzienik.StopaBil.S_Procent_String = TextRead(188, 0, 6, 1);
			parent.tableROB_DokOper_Dzienik.StopaPod.S_Procent_String = TextRead(195, 0, 6, 1);
			parent.tableROB_DokOper_Dzienik.WspPodwBil.S_Procent_String = TextRead(202, 0, 6, 1);
			parent.tableROB_DokOper_Dzienik.WspPodwPod.S_Procent_String = TextRead(209, 0, 6, 1);
			parent.tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent_String = TextRead(216, 0, 6, 1);
			parent.tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P_String = TextRead(223, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P_String = TextRead(225, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P_String = TextRead(227, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P_String = TextRead(229, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P_String = TextRead(231, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.MiesSezon = Language.ValStr(TextRead(233, 0, 12, 1), parent.tableROB_DokOper_Dzienik.FormatMiesSezon);
			// The sixteen 15-column fields from 246 to 486 all go into S_Kwota_String as raw text,
			// in the same order as Data[37] to Data[52].
			parent.tableROB_DokOper_Dzienik.OdpisBil.S_Kwota_String = TextRead(246, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.OdpisPod.S_Kwota_String = TextRead(262, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.WPBrutto.S_Kwota_String = TextRead(278, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.UmPrzych.S_Kwota_String = TextRead(294, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.UmRozch.S_Kwota_String = TextRead(310, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.UmBiez.S_Kwota_String = TextRead(326, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.UmKor.S_Kwota_String = TextRead(342, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.UmNarast.S_Kwota_String = TextRead(358, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota_String = TextRead(374, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.AmBilKor.S_Kwota_String = TextRead(390, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota_String = TextRead(406, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.AmPodKor.S_Kwota_String = TextRead(422, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.AmNKUP.S_Kwota_String = TextRead(438, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota_String = TextRead(454, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.UlgaInw.S_Kwota_String = TextRead(470, 0, 15, 1);
			parent.tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota_String = TextRead(486, 0, 15, 1);
			// The eight 6-column fields from 502 to 551 are each converted with Language.ValStr
			// and the FormatSySlownik of their own member object.
			parent.tableROB_DokOper_Dzienik.SyRoMaj.SySlownik = Language.ValStr(TextRead(502, 0, 6, 1), parent.tableROB_DokOper_Dzienik.SyRoMaj.FormatSySlownik);
			parent.tableROB_DokOper_Dzienik.SyGrRoMaj.SySlownik = Language.ValStr(TextRead(509, 0, 6, 1), parent.tableROB_DokOper_Dzienik.SyGrRoMaj.FormatSySlownik);
			parent.tableROB_DokOper_Dzienik.SyGoWy.SySlownik = Language.ValStr(TextRead(516, 0, 6, 1), parent.tableROB_DokOper_Dzienik.SyGoWy.FormatSySlownik);
			parent.tableROB_DokOper_Dzienik.SyDotac.SySlownik = Language.ValStr(TextRead(523, 0, 6, 1), parent.tableROB_DokOper_Dzienik.SyDotac.FormatSySlownik);
			parent.tableROB_DokOper_Dzienik.SyRodzDz.SySlownik = Language.ValStr(TextRead(530, 0, 6, 1), parent.tableROB_DokOper_Dzienik.SyRodzDz.FormatSySlownik);
			parent.tableROB_DokOper_Dzienik.SyRodzWNP.SySlownik = Language.ValStr(TextRead(537, 0, 6, 1), parent.tableROB_DokOper_Dzienik.SyRodzWNP.FormatSySlownik);
			parent.tableROB_DokOper_Dzienik.SyGrWNP.SySlownik = Language.ValStr(TextRead(544, 0, 6, 1), parent.tableROB_DokOper_Dzienik.SyGrWNP.FormatSySlownik);
			parent.tableROB_DokOper_Dzienik.SyTyp.SySlownik = Language.ValStr(TextRead(551, 0, 6, 1), parent.tableROB_DokOper_Dzienik.SyTyp.FormatSySlownik);
			parent.tableROB_DokOper_Dzienik.SyDostaw.Konto_anal__String = TextRead(558, 0, 7, 1);
			parent.tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P_String = TextRead(566, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P_String = TextRead(568, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P_String = TextRead(570, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P_String = TextRead(572, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P_String = TextRead(574, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskLaczenia.Tak_Nie_P_String = TextRead(576, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskPodzialu.Tak_Nie_P_String = TextRead(578, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskZmianKRST.Tak_Nie_P_String = TextRead(580, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskUzywania.Tak_Nie_P_String = TextRead(582, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskUlepszania.Tak_Nie_P_String = TextRead(584, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P_String = TextRead(586, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.WskModOdpisu.Tak_Nie_P_String = TextRead(588, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.RokProd.Rok_String = TextRead(590, 0, 4, 1);
			parent.tableROB_DokOper_Dzienik.MiesProd.Miesiac_String = TextRead(595, 0, 2, 1);
			// These three 20-column fields are each assigned to a member named NrFabr. They are
			// converted with the FormatNrFabr of NrFabr, Tresc1 and Tresc2 in turn.
			parent.tableROB_DokOper_Dzienik.NrFabr.NrFabr = Language.ValStr(TextRead(598, 0, 20, 1), parent.tableROB_DokOper_Dzienik.NrFabr.FormatNrFabr);
			parent.tableROB_DokOper_Dzienik.Tresc1.NrFabr = Language.ValStr(TextRead(619, 0, 20, 1), parent.tableROB_DokOper_Dzienik.Tresc1.FormatNrFabr);
			parent.tableROB_DokOper_Dzienik.Tresc2.NrFabr = Language.ValStr(TextRead(640, 0, 20, 1), parent.tableROB_DokOper_Dzienik.Tresc2.FormatNrFabr);
			parent.tableROB_DokOper_Dzienik.LpDz.Nr_kolejny_String = TextRead(661, 0, 4, 1);
			parent.tableROB_DokOper_Dzienik.PartKRST.KRST_String = TextRead(666, 0, 3, 1);
			parent.tableROB_DokOper_Dzienik.PartDSP.DSP = Language.ValStr(TextRead(670, 0, 4, 1), parent.tableROB_DokOper_Dzienik.PartDSP.FormatDSP);
			parent.tableROB_DokOper_Dzienik.PartNrInw.S_Indeks = Language.ValStr(TextRead(675, 0, 10, 1), parent.tableROB_DokOper_Dzienik.PartNrInw.FormatS_Indeks);
			parent.tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z_String = TextRead(686, 0, 3, 1);
			parent.tableROB_DokOper_Dzienik.PartSyStan.Konto_anal__String = TextRead(690, 0, 7, 1);
			parent.tableROB_DokOper_Dzienik.PartSyMod.Konto_anal__String = TextRead(698, 0, 7, 1);
			parent.tableROB_DokOper_Dzienik.IloCzSklad.NrCzSkl_String = TextRead(706, 0, 3, 1);
			parent.tableROB_DokOper_Dzienik.PrzeTran.Tak_Nie_P_String = TextRead(710, 0, 1, 1);
			// At 30 columns, from 712 to 741, this is the widest field after the 40-column one
			// read at 112.
			parent.tableROB_DokOper_Dzienik.Koment.Tresc = Language.ValStr(TextRead(712, 0, 30, 1), parent.tableROB_DokOper_Dzienik.Koment.FormatTresc);
			parent.tableROB_DokOper_Dzienik.P1ok_String = TextRead(743, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.P2ok_String = TextRead(745, 0, 1, 1);
			parent.tableROB_DokOper_Dzienik.RokDot.Rok_String = TextRead(747, 0, 4, 1);
			// Columns 752 and 753 are the final two of the 754 set by GetSize.
			parent.tableROB_DokOper_Dzienik.McDot.Miesiac_String = TextRead(752, 0, 2, 1);
		}
	}
}
