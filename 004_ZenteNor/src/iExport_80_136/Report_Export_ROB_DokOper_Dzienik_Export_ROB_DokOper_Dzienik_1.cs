/*
 * Lays out and parses one fixed-width text line, 754 columns wide, carrying 93 fields. Generate
 * writes elements 0 through 92 of an OutputRecord's Data array at fixed column offsets. Read takes
 * text back from the same offsets and widths into the properties of
 * parent.tableROB_DokOper_Dzienik, with field i of Generate matching the i-th assignment of Read.
 * GetSize gives the grid that both methods address, and adjacent fields are separated by exactly
 * one blank column. Any change to a position or width must be made in both methods and checked
 * against GetSize.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iExport_80_136 {
/// <summary>
/// Output form whose geometry is fixed in code: the column offsets and widths are literals repeated
/// in Generate and Read, not read from any shared table.
/// </summary>
public class Report_Export_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik_1 : TextOutputForm {
	/// <summary>
	/// Owner whose tableROB_DokOper_Dzienik receives the values Read parses; nothing else in this
	/// class uses it.
	/// </summary>
	private Export_ROB_DokOper_Dzienik parent;

	/// <summary>
	/// Leaves parent null, so an instance built this way can run GetSize and Generate, which never
	/// touch parent, but Read needs the other constructor.
	/// </summary>
	public Report_Export_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik_1() {}

	/// <summary>
	/// Keeps the owner so Read can store each parsed column straight into its table properties.
	/// </summary>
	public Report_Export_ROB_DokOper_Dzienik_Export_ROB_DokOper_Dzienik_1(Export_ROB_DokOper_Dzienik parent) {
		this.parent = parent;
	}

	/// <summary>
	/// Reports the layout size that the TextField and TextRead coordinates must fit inside.
	/// </summary>
	protected override int[] GetSize() {
		int[] h = new int[2];
		// Width in columns, equal to the last field's start plus its width: the field at 752 is 2
		// wide, so it covers columns 752 and 753, and 752 + 2 = 754.
		h[0] = 754;
		// Height of a single row, which is why every field in Generate and Read uses row 0 and
		// height 1.
		h[1] = 1;
		return h;
	}

	/// <summary>
	/// Each call places Data[i] at (column, row 0, width, height 1), with the fields in ascending
	/// column order. Each field starts at the previous start plus its width plus 1, so one
	/// separator column always remains. Every element is cast to string, so a null passes through
	/// but an element of another type throws InvalidCastException before anything later is placed.
	/// The Data array must hold at least 93 entries.
	/// </summary>
	protected override void Generate(OutputRecord record) {
		// Columns 0 to 3. Column 4 is the separator, so the next field begins at 5.
		TextField(0,0,4,1,(System.String)(record.Data[0]),TextOutputForm.HorizontalAlign.Center);
		TextField(5,0,2,1,(System.String)(record.Data[1]),TextOutputForm.HorizontalAlign.Center);
		// Fields without a HorizontalAlign argument use whatever alignment TextField applies by
		// default. Only the fields that pass Center differ from that.
		TextField(8,0,3,1,(System.String)(record.Data[2]));
		TextField(12,0,3,1,(System.String)(record.Data[3]));
		TextField(16,0,6,1,(System.String)(record.Data[4]));
		TextField(23,0,6,1,(System.String)(record.Data[5]),TextOutputForm.HorizontalAlign.Center);
		TextField(30,0,3,1,(System.String)(record.Data[6]));
		TextField(34,0,4,1,(System.String)(record.Data[7]),TextOutputForm.HorizontalAlign.Center);
		TextField(39,0,8,1,(System.String)(record.Data[8]));
		TextField(48,0,10,1,(System.String)(record.Data[9]));
		TextField(59,0,10,1,(System.String)(record.Data[10]));
		TextField(70,0,10,1,(System.String)(record.Data[11]));
		TextField(81,0,10,1,(System.String)(record.Data[12]));
		TextField(92,0,3,1,(System.String)(record.Data[13]),TextOutputForm.HorizontalAlign.Center);
		TextField(96,0,4,1,(System.String)(record.Data[14]));
		TextField(101,0,10,1,(System.String)(record.Data[15]));
		// Widest field, 40 columns from 112 through 151. Column 152 is left blank and the next
		// field starts at 153.
		TextField(112,0,40,1,(System.String)(record.Data[16]));
		TextField(153,0,3,1,(System.String)(record.Data[17]),TextOutputForm.HorizontalAlign.Center);
		TextField(157,0,7,1,(System.String)(record.Data[18]),TextOutputForm.HorizontalAlign.Center);
		TextField(165,0,7,1,(System.String)(record.Data[19]),TextOutputForm.HorizontalAlign.Center);
		TextField(173,0,2,1,(System.String)(record.Data[20]));
		TextField(176,0,1,1,(System.String)(record.Data[21]));
		TextField(178,0,2,1,(System.String)(record.Data[22]));
		TextField(181,0,2,1,(System.String)(record.Data[23]));
		TextField(184,0,1,1,(System.String)(record.Data[24]));
		TextField(186,0,1,1,(System.String)(record.Data[25]));
		TextField(188,0,6,1,(System.String)(record.Data[26]),TextOutputForm.HorizontalAlign.Center);
		TextField(195,0,6,1,(System.String)(record.Data[27]),TextOutputForm.HorizontalAlign.Center);
		TextField(202,0,6,1,(System.String)(record.Data[28]),TextOutputForm.HorizontalAlign.Center);
		TextField(209,0,6,1,(System.String)(record.Data[29]),TextOutputForm.HorizontalAlign.Center);
		TextField(216,0,6,1,(System.String)(record.Data[30]),TextOutputForm.HorizontalAlign.Center);
		TextField(223,0,1,1,(System.String)(record.Data[31]));
		TextField(225,0,1,1,(System.String)(record.Data[32]));
		TextField(227,0,1,1,(System.String)(record.Data[33]));
		TextField(229,0,1,1,(System.String)(record.Data[34]));
		TextField(231,0,1,1,(System.String)(record.Data[35]));
		// Twelve columns, 233 through 244. They are read back into MiesSezon through
		// Language.ValStr with FormatMiesSezon.
		TextField(233,0,12,1,(System.String)(record.Data[36]));
		// Starts a run of sixteen centered 15-column fields, Data[37] through Data[52]. Each one
		// starts 16 columns after the last, from 246 up to 486, and the last one ends at 500.
		TextField(246,0,15,1,(System.String)(record.Data[37]),TextOutputForm.HorizontalAlign.Center);
		TextField(262,0,15,1,(System.String)(record.Data[38]),TextOutputForm.HorizontalAlign.Center);
		TextField(278,0,15,1,(System.String)(record.Data[39]),TextOutputForm.HorizontalAlign.Center);
		TextField(294,0,15,1,(System.String)(record.Data[40]),TextOutputForm.HorizontalAlign.Center);
		TextField(310,0,15,1,(System.String)(record.Data[41]),TextOutputForm.HorizontalAlign.Center);
		TextField(326,0,15,1,(System.String)(record.Data[42]),TextOutputForm.HorizontalAlign.Center);
		TextField(342,0,15,1,(System.String)(record.Data[43]),TextOutputForm.HorizontalAlign.Center);
		TextField(358,0,15,1,(System.String)(record.Data[44]),TextOutputForm.HorizontalAlign.Center);
		TextField(374,0,15,1,(System.String)(record.Data[45]),TextOutputForm.HorizontalAlign.Center);
		TextField(390,0,15,1,(System.String)(record.Data[46]),TextOutputForm.HorizontalAlign.Center);
		TextField(406,0,15,1,(System.String)(record.Data[47]),TextOutputForm.HorizontalAlign.Center);
		TextField(422,0,15,1,(System.String)(record.Data[48]),TextOutputForm.HorizontalAlign.Center);
		TextField(438,0,15,1,(System.String)(record.Data[49]),TextOutputForm.HorizontalAlign.Center);
		TextField(454,0,15,1,(System.String)(record.Data[50]),TextOutputForm.HorizontalAlign.Center);
		TextField(470,0,15,1,(System.String)(record.Data[51]),TextOutputForm.HorizontalAlign.Center);
		TextField(486,0,15,1,(System.String)(record.Data[52]),TextOutputForm.HorizontalAlign.Center);
		// Eight 6-column fields, Data[53] through Data[60], spaced 7 apart from 502 to 551. Read
		// passes each of them through Language.ValStr with its own FormatSySlownik.
		TextField(502,0,6,1,(System.String)(record.Data[53]));
		TextField(509,0,6,1,(System.String)(record.Data[54]));
		TextField(516,0,6,1,(System.String)(record.Data[55]));
		TextField(523,0,6,1,(System.String)(record.Data[56]));
		TextField(530,0,6,1,(System.String)(record.Data[57]));
		TextField(537,0,6,1,(System.String)(record.Data[58]));
		TextField(544,0,6,1,(System.String)(record.Data[59]));
		TextField(551,0,6,1,(System.String)(record.Data[60]));
		TextField(558,0,7,1,(System.String)(record.Data[61]),TextOutputForm.HorizontalAlign.Center);
		// Twelve single-column fields, Data[62] through Data[73], placed on every second column
		// from 566 to 588 so that each has its own blank separator.
		TextField(566,0,1,1,(System.String)(record.Data[62]));
		TextField(568,0,1,1,(System.String)(record.Data[63]));
		TextField(570,0,1,1,(System.String)(record.Data[64]));
		TextField(572,0,1,1,(System.String)(record.Data[65]));
		TextField(574,0,1,1,(System.String)(record.Data[66]));
		TextField(576,0,1,1,(System.String)(record.Data[67]));
		TextField(578,0,1,1,(System.String)(record.Data[68]));
		TextField(580,0,1,1,(System.String)(record.Data[69]));
		TextField(582,0,1,1,(System.String)(record.Data[70]));
		TextField(584,0,1,1,(System.String)(record.Data[71]));
		TextField(586,0,1,1,(System.String)(record.Data[72]));
		TextField(588,0,1,1,(System.String)(record.Data[73]));
		TextField(590,0,4,1,(System.String)(record.Data[74]),TextOutputForm.HorizontalAlign.Center);
		TextField(595,0,2,1,(System.String)(record.Data[75]),TextOutputForm.HorizontalAlign.Center);
		// Three 20-column fields at 598, 619 and 640. Read gives all three the same NrFabr and
		// FormatNrFabr handling.
		TextField(598,0,20,1,(System.String)(record.Data[76]));
		TextField(619,0,20,1,(System.String)(record.Data[77]));
		TextField(640,0,20,1,(System.String)(record.Data[78]));
		TextField(661,0,4,1,(System.String)(record.Data[79]),TextOutputForm.HorizontalAlign.Center);
		TextField(666,0,3,1,(System.String)(record.Data[80]),TextOutputForm.HorizontalAlign.Center);
		TextField(670,0,4,1,(System.String)(record.Data[81]));
		TextField(675,0,10,1,(System.String)(record.Data[82]));
		TextField(686,0,3,1,(System.String)(record.Data[83]),TextOutputForm.HorizontalAlign.Center);
		TextField(690,0,7,1,(System.String)(record.Data[84]),TextOutputForm.HorizontalAlign.Center);
		TextField(698,0,7,1,(System.String)(record.Data[85]),TextOutputForm.HorizontalAlign.Center);
		TextField(706,0,3,1,(System.String)(record.Data[86]),TextOutputForm.HorizontalAlign.Center);
		TextField(710,0,1,1,(System.String)(record.Data[87]));
		// Thirty columns from 712 through 741, followed by two single-column fields at 743 and
		// 745.
		TextField(712,0,30,1,(System.String)(record.Data[88]));
		TextField(743,0,1,1,(System.String)(record.Data[89]));
		TextField(745,0,1,1,(System.String)(record.Data[90]));
		TextField(747,0,4,1,(System.String)(record.Data[91]),TextOutputForm.HorizontalAlign.Center);
		// Last field, ending exactly at the 754-column width that GetSize returns. A wider or
		// later field would run past the declared size.
		TextField(752,0,2,1,(System.String)(record.Data[92]),TextOutputForm.HorizontalAlign.Center);
	}

	/// <summary>
	/// Reads the same 93 column spans that Generate writes and assigns them in the same order to
	/// properties of parent.tableROB_DokOper_Dzienik. Some fields are assigned as raw text through
	/// properties whose names end in _String. The others pass the text to Language.ValStr together
	/// with the Format property of the same column. No alignment is passed here, so a field that
	/// Generate centres is read from the same span only by its start and width.
	/// </summary>
	public override void Read() {
		// Counterpart of Data[0], the 4-column span at 0. Text written centred is read from the
		// same span.
		parent.tableROB_DokOper_Dzienik.Rok.Rok_String = TextRead(0,0,4,1);
		parent.tableROB_DokOper_Dzienik.Mies.Miesiac_String = TextRead(5,0,2,1);
		// From here on, some columns go through Language.ValStr with the matching Format property
		// instead of direct _String assignment. The choice is made per column and must stay paired
		// with the target property.
		parent.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z = Language.ValStr(TextRead(8,0,3,1),parent.tableROB_DokOper_Dzienik.SyDok.FormatSY_dokumentu_Z);
		parent.tableROB_DokOper_Dzienik.GrDok = Language.ValStr(TextRead(12,0,3,1),parent.tableROB_DokOper_Dzienik.FormatGrDok);
		parent.tableROB_DokOper_Dzienik.SyOper.SySlownik = Language.ValStr(TextRead(16,0,6,1),parent.tableROB_DokOper_Dzienik.SyOper.FormatSySlownik);
		parent.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu_String = TextRead(23,0,6,1);
		parent.tableROB_DokOper_Dzienik.GrpNum = Language.ValStr(TextRead(30,0,3,1),parent.tableROB_DokOper_Dzienik.FormatGrpNum);
		parent.tableROB_DokOper_Dzienik.RokS.Rok_String = TextRead(34,0,4,1);
		// Five spans follow: one 8-column span at 39, then four 10-column spans at 48, 59, 70 and
		// 81. Each is assigned raw to a Dz..._String property, mirroring Data[8] through Data[12].
		parent.tableROB_DokOper_Dzienik.DzSyst_String = TextRead(39,0,8,1);
		parent.tableROB_DokOper_Dzienik.DzWyst_String = TextRead(48,0,10,1);
		parent.tableROB_DokOper_Dzienik.DzReal_String = TextRead(59,0,10,1);
		parent.tableROB_DokOper_Dzienik.DzEksl_String = TextRead(70,0,10,1);
		parent.tableROB_DokOper_Dzienik.DzZakup_String = TextRead(81,0,10,1);
		parent.tableROB_DokOper_Dzienik.KRST.KRST_String = TextRead(92,0,3,1);
		parent.tableROB_DokOper_Dzienik.DSP.DSP = Language.ValStr(TextRead(96,0,4,1),parent.tableROB_DokOper_Dzienik.DSP.FormatDSP);
		parent.tableROB_DokOper_Dzienik.NrInw.S_Indeks = Language.ValStr(TextRead(101,0,10,1),parent.tableROB_DokOper_Dzienik.NrInw.FormatS_Indeks);
		// Inverse of the 40-column Data[16] span. Here both the target NZ_asortymentu and its
		// format belong to the Nazwa member.
		parent.tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(112,0,40,1),parent.tableROB_DokOper_Dzienik.Nazwa.FormatNZ_asortymentu);
		parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z_String = TextRead(153,0,3,1);
		parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal__String = TextRead(157,0,7,1);
		parent.tableROB_DokOper_Dzienik.SyMod.Konto_anal__String = TextRead(165,0,7,1);
		parent.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_ = Language.ValStr(TextRead(173,0,2,1),parent.tableROB_DokOper_Dzienik.LiczUmAm.FormatS_Wsk_nalicz_amort_);
		parent.tableROB_DokOper_Dzienik.RachBilPod.S_Amort_podat_bilan_ = Language.ValStr(TextRead(176,0,1,1),parent.tableROB_DokOper_Dzienik.RachBilPod.FormatS_Amort_podat_bilan_);
		parent.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji = Language.ValStr(TextRead(178,0,2,1),parent.tableROB_DokOper_Dzienik.MetodaBil.FormatS_Metoda_amortyzacji);
		parent.tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji = Language.ValStr(TextRead(181,0,2,1),parent.tableROB_DokOper_Dzienik.MetodaPod.FormatS_Metoda_amortyzacji);
		parent.tableROB_DokOper_Dzienik.StopaUstBil.Tak_Nie_P_String = TextRead(184,0,1,1);
		parent.tableROB_DokOper_Dzienik.StopaUstPod.Tak_Nie_P_String = TextRead(186,0,1,1);
		// These five 6-column spans at 188, 195, 202, 209 and 216 mirror the centred Data[26]
		// through Data[30]. Each is assigned as raw text to an S_Procent_String property.
		parent.tableROB_DokOper_Dzienik.StopaBil.S_Procent_String = TextRead(188,0,6,1);
		parent.tableROB_DokOper_Dzienik.StopaPod.S_Procent_String = TextRead(195,0,6,1);
		parent.tableROB_DokOper_Dzienik.WspPodwBil.S_Procent_String = TextRead(202,0,6,1);
		parent.tableROB_DokOper_Dzienik.WspPodwPod.S_Procent_String = TextRead(209,0,6,1);
		parent.tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent_String = TextRead(216,0,6,1);
		// Single-column spans at 223, 225, 227, 229 and 231 are each stored through a
		// Tak_Nie_P_String property. The same pattern appears again for the twelve spans from 566
		// to 588.
		parent.tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P_String = TextRead(223,0,1,1);
		parent.tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P_String = TextRead(225,0,1,1);
		parent.tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P_String = TextRead(227,0,1,1);
		parent.tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P_String = TextRead(229,0,1,1);
		parent.tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P_String = TextRead(231,0,1,1);
		parent.tableROB_DokOper_Dzienik.MiesSezon = Language.ValStr(TextRead(233,0,12,1),parent.tableROB_DokOper_Dzienik.FormatMiesSezon);
		// Sixteen 15-column amount spans, 246 through 486, map in order to OdpisBil through
		// WarUlepsz as raw S_Kwota_String text. A skipped or reordered line here would shift every
		// later amount.
		parent.tableROB_DokOper_Dzienik.OdpisBil.S_Kwota_String = TextRead(246,0,15,1);
		parent.tableROB_DokOper_Dzienik.OdpisPod.S_Kwota_String = TextRead(262,0,15,1);
		parent.tableROB_DokOper_Dzienik.WPBrutto.S_Kwota_String = TextRead(278,0,15,1);
		parent.tableROB_DokOper_Dzienik.UmPrzych.S_Kwota_String = TextRead(294,0,15,1);
		parent.tableROB_DokOper_Dzienik.UmRozch.S_Kwota_String = TextRead(310,0,15,1);
		parent.tableROB_DokOper_Dzienik.UmBiez.S_Kwota_String = TextRead(326,0,15,1);
		parent.tableROB_DokOper_Dzienik.UmKor.S_Kwota_String = TextRead(342,0,15,1);
		parent.tableROB_DokOper_Dzienik.UmNarast.S_Kwota_String = TextRead(358,0,15,1);
		parent.tableROB_DokOper_Dzienik.AmBilBiez.S_Kwota_String = TextRead(374,0,15,1);
		parent.tableROB_DokOper_Dzienik.AmBilKor.S_Kwota_String = TextRead(390,0,15,1);
		parent.tableROB_DokOper_Dzienik.AmPodBiez.S_Kwota_String = TextRead(406,0,15,1);
		parent.tableROB_DokOper_Dzienik.AmPodKor.S_Kwota_String = TextRead(422,0,15,1);
		parent.tableROB_DokOper_Dzienik.AmNKUP.S_Kwota_String = TextRead(438,0,15,1);
		parent.tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota_String = TextRead(454,0,15,1);
		parent.tableROB_DokOper_Dzienik.UlgaInw.S_Kwota_String = TextRead(470,0,15,1);
		parent.tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota_String = TextRead(486,0,15,1);
		// Counterpart of the eight 6-column Generate fields. Each value goes through its own
		// member's FormatSySlownik, so members that share a type still keep separate formats.
		parent.tableROB_DokOper_Dzienik.SyRoMaj.SySlownik = Language.ValStr(TextRead(502,0,6,1),parent.tableROB_DokOper_Dzienik.SyRoMaj.FormatSySlownik);
		parent.tableROB_DokOper_Dzienik.SyGrRoMaj.SySlownik = Language.ValStr(TextRead(509,0,6,1),parent.tableROB_DokOper_Dzienik.SyGrRoMaj.FormatSySlownik);
		parent.tableROB_DokOper_Dzienik.SyGoWy.SySlownik = Language.ValStr(TextRead(516,0,6,1),parent.tableROB_DokOper_Dzienik.SyGoWy.FormatSySlownik);
		parent.tableROB_DokOper_Dzienik.SyDotac.SySlownik = Language.ValStr(TextRead(523,0,6,1),parent.tableROB_DokOper_Dzienik.SyDotac.FormatSySlownik);
		parent.tableROB_DokOper_Dzienik.SyRodzDz.SySlownik = Language.ValStr(TextRead(530,0,6,1),parent.tableROB_DokOper_Dzienik.SyRodzDz.FormatSySlownik);
		parent.tableROB_DokOper_Dzienik.SyRodzWNP.SySlownik = Language.ValStr(TextRead(537,0,6,1),parent.tableROB_DokOper_Dzienik.SyRodzWNP.FormatSySlownik);
		parent.tableROB_DokOper_Dzienik.SyGrWNP.SySlownik = Language.ValStr(TextRead(544,0,6,1),parent.tableROB_DokOper_Dzienik.SyGrWNP.FormatSySlownik);
		parent.tableROB_DokOper_Dzienik.SyTyp.SySlownik = Language.ValStr(TextRead(551,0,6,1),parent.tableROB_DokOper_Dzienik.SyTyp.FormatSySlownik);
		parent.tableROB_DokOper_Dzienik.SyDostaw.Konto_anal__String = TextRead(558,0,7,1);
		parent.tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P_String = TextRead(566,0,1,1);
		parent.tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P_String = TextRead(568,0,1,1);
		parent.tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P_String = TextRead(570,0,1,1);
		parent.tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P_String = TextRead(572,0,1,1);
		parent.tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P_String = TextRead(574,0,1,1);
		parent.tableROB_DokOper_Dzienik.WskLaczenia.Tak_Nie_P_String = TextRead(576,0,1,1);
		parent.tableROB_DokOper_Dzienik.WskPodzialu.Tak_Nie_P_String = TextRead(578,0,1,1);
		parent.tableROB_DokOper_Dzienik.WskZmianKRST.Tak_Nie_P_String = TextRead(580,0,1,1);
		parent.tableROB_DokOper_Dzienik.WskUzywania.Tak_Nie_P_String = TextRead(582,0,1,1);
		parent.tableROB_DokOper_Dzienik.WskUlepszania.Tak_Nie_P_String = TextRead(584,0,1,1);
		parent.tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P_String = TextRead(586,0,1,1);
		parent.tableROB_DokOper_Dzienik.WskModOdpisu.Tak_Nie_P_String = TextRead(588,0,1,1);
		parent.tableROB_DokOper_Dzienik.RokProd.Rok_String = TextRead(590,0,4,1);
		parent.tableROB_DokOper_Dzienik.MiesProd.Miesiac_String = TextRead(595,0,2,1);
		parent.tableROB_DokOper_Dzienik.NrFabr.NrFabr = Language.ValStr(TextRead(598,0,20,1),parent.tableROB_DokOper_Dzienik.NrFabr.FormatNrFabr);
		// Tresc1 and Tresc2 are filled through an NrFabr property and FormatNrFabr, the same as
		// the NrFabr member on the line before.
		parent.tableROB_DokOper_Dzienik.Tresc1.NrFabr = Language.ValStr(TextRead(619,0,20,1),parent.tableROB_DokOper_Dzienik.Tresc1.FormatNrFabr);
		parent.tableROB_DokOper_Dzienik.Tresc2.NrFabr = Language.ValStr(TextRead(640,0,20,1),parent.tableROB_DokOper_Dzienik.Tresc2.FormatNrFabr);
		parent.tableROB_DokOper_Dzienik.LpDz.Nr_kolejny_String = TextRead(661,0,4,1);
		// From here the spans repeat kinds used earlier: KRST, DSP, S_Indeks, SY_zakladu_Z_String
		// and Konto_anal__String, now on the Part... members. They use the same widths as their
		// earlier counterparts, 3, 4, 10, 3, 7 and 7.
		parent.tableROB_DokOper_Dzienik.PartKRST.KRST_String = TextRead(666,0,3,1);
		parent.tableROB_DokOper_Dzienik.PartDSP.DSP = Language.ValStr(TextRead(670,0,4,1),parent.tableROB_DokOper_Dzienik.PartDSP.FormatDSP);
		parent.tableROB_DokOper_Dzienik.PartNrInw.S_Indeks = Language.ValStr(TextRead(675,0,10,1),parent.tableROB_DokOper_Dzienik.PartNrInw.FormatS_Indeks);
		parent.tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z_String = TextRead(686,0,3,1);
		parent.tableROB_DokOper_Dzienik.PartSyStan.Konto_anal__String = TextRead(690,0,7,1);
		parent.tableROB_DokOper_Dzienik.PartSyMod.Konto_anal__String = TextRead(698,0,7,1);
		parent.tableROB_DokOper_Dzienik.IloCzSklad.NrCzSkl_String = TextRead(706,0,3,1);
		parent.tableROB_DokOper_Dzienik.PrzeTran.Tak_Nie_P_String = TextRead(710,0,1,1);
		// The 30-column span at 712 goes through Language.ValStr with FormatTresc into
		// Koment.Tresc.
		parent.tableROB_DokOper_Dzienik.Koment.Tresc = Language.ValStr(TextRead(712,0,30,1),parent.tableROB_DokOper_Dzienik.Koment.FormatTresc);
		parent.tableROB_DokOper_Dzienik.P1ok_String = TextRead(743,0,1,1);
		parent.tableROB_DokOper_Dzienik.P2ok_String = TextRead(745,0,1,1);
		parent.tableROB_DokOper_Dzienik.RokDot.Rok_String = TextRead(747,0,4,1);
		// Last span, 752 to 753, matching Data[92] and the 754-column width.
		parent.tableROB_DokOper_Dzienik.McDot.Miesiac_String = TextRead(752,0,2,1);
	}
}
}
