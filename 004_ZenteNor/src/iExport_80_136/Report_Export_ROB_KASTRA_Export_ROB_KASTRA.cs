/*
 * Writes one record as a single fixed-width text line of 1320 columns and reads such a line back
 * into the parent's ROB_KASTRA table. Generate places the 111 entries of record.Data, in index
 * order, at fixed column ranges. Read takes text from the same ranges with TextRead, in the same
 * order, and assigns each piece to a field of parent.tableROB_KASTRA, either as raw text or after
 * Language.ValStr with that field's format. Both methods repeat the layout as literal numbers, so
 * moving or resizing a field in one method means changing the matching call in the other.
 */
using System.Windows.Forms;
using KMPRuntime.Report;
using ZenteNor.iExport_80_136;
using KMPRuntime.Lang;

namespace ZenteNor.iExport_80_136
{
	public class Report_Export_ROB_KASTRA_Export_ROB_KASTRA : TextOutputForm
	{
		/// <summary>
		/// Set only by the constructor that takes a parent. Read goes through this reference for
		/// every assignment, while Generate never touches it.
		/// </summary>
		private Export_ROB_KASTRA parent;
		/// <summary>
		/// Leaves parent null. An instance built this way can still run Generate, but Read would
		/// throw a NullReferenceException on its first assignment.
		/// </summary>
		public Report_Export_ROB_KASTRA_Export_ROB_KASTRA() {}
		public Report_Export_ROB_KASTRA_Export_ROB_KASTRA(Export_ROB_KASTRA parent)
		{
			this.parent=parent;
		}
		/// <summary>
		/// Returns width 1320 and height 1. The width matches where the last field ends: Kol21
		/// starts at column 1301 and is 19 wide, and 1301 + 19 = 1320. The height is 1 because
		/// every field uses row 0 with height 1.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] size=new int[2];
			size[0]=1320;
			size[1]=1;
			return size;
		}
		/// <summary>
		/// Each call passes a starting column, row 0, a width, height 1, the text and an optional
		/// alignment. Every field starts one column past the end of the previous one, leaving a
		/// single blank separator column. record.Data must hold at least 111 entries, indexes 0 to
		/// 110. Each entry must be a string or null, since the cast throws for any other type.
		/// </summary>
		protected override void Generate(OutputRecord record)
    {
  // Data[0] fills columns 0 to 3. The next field starts at 0 + 4 + 1 = 5, and Data[2] starts at 5
  // + 2 + 1 = 8. Calls with no alignment argument use TextField's default alignment.
  TextField(0,0,4,1,(string)record.Data[0],HorizontalAlign.RIGHT);
  TextField(5,0,2,1,(string)record.Data[1],HorizontalAlign.RIGHT);
  TextField(8,0,3,1,(string)record.Data[2],HorizontalAlign.RIGHT);
  TextField(12,0,4,1,(string)record.Data[3]);
  TextField(17,0,6,1,(string)record.Data[4]);
  TextField(24,0,10,1,(string)record.Data[5]);
  // At 40 columns, Data[6] is the widest field before the comment field further on. It ends at 35
  // + 40 = 75, so Data[7] starts at 76.
  TextField(35,0,40,1,(string)record.Data[6]);
  TextField(76,0,3,1,(string)record.Data[7],HorizontalAlign.RIGHT);
  TextField(80,0,7,1,(string)record.Data[8],HorizontalAlign.RIGHT);
  TextField(88,0,7,1,(string)record.Data[9],HorizontalAlign.RIGHT);
  // Data[10] to Data[15] are short fields of one or two columns each. Read stores these through
  // format-based conversion or through Tak_Nie_P_String setters.
  TextField(96,0,2,1,(string)record.Data[10]);
  TextField(99,0,1,1,(string)record.Data[11]);
  TextField(101,0,2,1,(string)record.Data[12]);
  TextField(104,0,2,1,(string)record.Data[13]);
  TextField(107,0,1,1,(string)record.Data[14]);
  TextField(109,0,1,1,(string)record.Data[15]);
  TextField(111,0,6,1,(string)record.Data[16],HorizontalAlign.RIGHT);
  TextField(118,0,6,1,(string)record.Data[17],HorizontalAlign.RIGHT);
  TextField(125,0,5,1,(string)record.Data[18],HorizontalAlign.RIGHT);
  TextField(131,0,5,1,(string)record.Data[19],HorizontalAlign.RIGHT);
  TextField(137,0,6,1,(string)record.Data[20],HorizontalAlign.RIGHT);
  TextField(144,0,1,1,(string)record.Data[21]);
  TextField(146,0,1,1,(string)record.Data[22]);
  TextField(148,0,1,1,(string)record.Data[23]);
  // Data[24] to Data[77] are 54 right-aligned fields, each 15 wide and spaced every 16 columns.
  // The start of field k is 150 + 16 × (k − 24), so Data[77] starts at 150 + 16 × 53 = 998 and
  // ends at 1013. Read fills S_Kwota_String members from this block in the same order.
  TextField(150,0,15,1,(string)record.Data[24],HorizontalAlign.RIGHT);
  TextField(166,0,15,1,(string)record.Data[25],HorizontalAlign.RIGHT);
  TextField(182,0,15,1,(string)record.Data[26],HorizontalAlign.RIGHT);
  TextField(198,0,15,1,(string)record.Data[27],HorizontalAlign.RIGHT);
  TextField(214,0,15,1,(string)record.Data[28],HorizontalAlign.RIGHT);
  TextField(230,0,15,1,(string)record.Data[29],HorizontalAlign.RIGHT);
  TextField(246,0,15,1,(string)record.Data[30],HorizontalAlign.RIGHT);
  TextField(262,0,15,1,(string)record.Data[31],HorizontalAlign.RIGHT);
  TextField(278,0,15,1,(string)record.Data[32],HorizontalAlign.RIGHT);
  TextField(294,0,15,1,(string)record.Data[33],HorizontalAlign.RIGHT);
  TextField(310,0,15,1,(string)record.Data[34],HorizontalAlign.RIGHT);
  TextField(326,0,15,1,(string)record.Data[35],HorizontalAlign.RIGHT);
  TextField(342,0,15,1,(string)record.Data[36],HorizontalAlign.RIGHT);
  TextField(358,0,15,1,(string)record.Data[37],HorizontalAlign.RIGHT);
  TextField(374,0,15,1,(string)record.Data[38],HorizontalAlign.RIGHT);
  TextField(390,0,15,1,(string)record.Data[39],HorizontalAlign.RIGHT);
  TextField(406,0,15,1,(string)record.Data[40],HorizontalAlign.RIGHT);
  TextField(422,0,15,1,(string)record.Data[41],HorizontalAlign.RIGHT);
  TextField(438,0,15,1,(string)record.Data[42],HorizontalAlign.RIGHT);
  TextField(454,0,15,1,(string)record.Data[43],HorizontalAlign.RIGHT);
  TextField(470,0,15,1,(string)record.Data[44],HorizontalAlign.RIGHT);
  TextField(486,0,15,1,(string)record.Data[45],HorizontalAlign.RIGHT);
  TextField(502,0,15,1,(string)record.Data[46],HorizontalAlign.RIGHT);
  TextField(518,0,15,1,(string)record.Data[47],HorizontalAlign.RIGHT);
  TextField(534,0,15,1,(string)record.Data[48],HorizontalAlign.RIGHT);
  TextField(550,0,15,1,(string)record.Data[49],HorizontalAlign.RIGHT);
  TextField(566,0,15,1,(string)record.Data[50],HorizontalAlign.RIGHT);
  TextField(582,0,15,1,(string)record.Data[51],HorizontalAlign.RIGHT);
  TextField(598,0,15,1,(string)record.Data[52],HorizontalAlign.RIGHT);
  TextField(614,0,15,1,(string)record.Data[53],HorizontalAlign.RIGHT);
  TextField(630,0,15,1,(string)record.Data[54],HorizontalAlign.RIGHT);
  TextField(646,0,15,1,(string)record.Data[55],HorizontalAlign.RIGHT);
  TextField(662,0,15,1,(string)record.Data[56],HorizontalAlign.RIGHT);
  TextField(678,0,15,1,(string)record.Data[57],HorizontalAlign.RIGHT);
  TextField(694,0,15,1,(string)record.Data[58],HorizontalAlign.RIGHT);
  TextField(710,0,15,1,(string)record.Data[59],HorizontalAlign.RIGHT);
  TextField(726,0,15,1,(string)record.Data[60],HorizontalAlign.RIGHT);
  TextField(742,0,15,1,(string)record.Data[61],HorizontalAlign.RIGHT);
  TextField(758,0,15,1,(string)record.Data[62],HorizontalAlign.RIGHT);
  TextField(774,0,15,1,(string)record.Data[63],HorizontalAlign.RIGHT);
  TextField(790,0,15,1,(string)record.Data[64],HorizontalAlign.RIGHT);
  TextField(806,0,15,1,(string)record.Data[65],HorizontalAlign.RIGHT);
  TextField(822,0,15,1,(string)record.Data[66],HorizontalAlign.RIGHT);
  TextField(838,0,15,1,(string)record.Data[67],HorizontalAlign.RIGHT);
  TextField(854,0,15,1,(string)record.Data[68],HorizontalAlign.RIGHT);
  TextField(870,0,15,1,(string)record.Data[69],HorizontalAlign.RIGHT);
  TextField(886,0,15,1,(string)record.Data[70],HorizontalAlign.RIGHT);
  TextField(902,0,15,1,(string)record.Data[71],HorizontalAlign.RIGHT);
  TextField(918,0,15,1,(string)record.Data[72],HorizontalAlign.RIGHT);
  TextField(934,0,15,1,(string)record.Data[73],HorizontalAlign.RIGHT);
  TextField(950,0,15,1,(string)record.Data[74],HorizontalAlign.RIGHT);
  TextField(966,0,15,1,(string)record.Data[75],HorizontalAlign.RIGHT);
  TextField(982,0,15,1,(string)record.Data[76],HorizontalAlign.RIGHT);
  TextField(998,0,15,1,(string)record.Data[77],HorizontalAlign.RIGHT);
  // Data[78] to Data[83] are six-column fields spaced seven apart, at 1014, 1021 and so on up to
  // 1049. Read converts each one through a SySlownik format.
  TextField(1014,0,6,1,(string)record.Data[78]);
  TextField(1021,0,6,1,(string)record.Data[79]);
  TextField(1028,0,6,1,(string)record.Data[80]);
  TextField(1035,0,6,1,(string)record.Data[81]);
  TextField(1042,0,6,1,(string)record.Data[82]);
  TextField(1049,0,6,1,(string)record.Data[83]);
  // Data[84] is the only right-aligned field in this region. Read assigns it raw to
  // SyDost.Konto_anal__String, just like the seven-wide fields at columns 80 and 88.
  TextField(1056,0,7,1,(string)record.Data[84],HorizontalAlign.RIGHT);
  TextField(1064,0,6,1,(string)record.Data[85]);
  // Data[86] to Data[95] are ten single-column fields on the odd columns from 1071 to 1089. Read
  // feeds each one to a Tak_Nie_P_String setter.
  TextField(1071,0,1,1,(string)record.Data[86]);
  TextField(1073,0,1,1,(string)record.Data[87]);
  TextField(1075,0,1,1,(string)record.Data[88]);
  TextField(1077,0,1,1,(string)record.Data[89]);
  TextField(1079,0,1,1,(string)record.Data[90]);
  TextField(1081,0,1,1,(string)record.Data[91]);
  TextField(1083,0,1,1,(string)record.Data[92]);
  TextField(1085,0,1,1,(string)record.Data[93]);
  TextField(1087,0,1,1,(string)record.Data[94]);
  TextField(1089,0,1,1,(string)record.Data[95]);
  // Data[96] to Data[99] are four ten-column fields that Read assigns to Dz*_String members held
  // directly on the table object.
  TextField(1091,0,10,1,(string)record.Data[96]);
  TextField(1102,0,10,1,(string)record.Data[97]);
  TextField(1113,0,10,1,(string)record.Data[98]);
  TextField(1124,0,10,1,(string)record.Data[99]);
  TextField(1135,0,4,1,(string)record.Data[100],HorizontalAlign.RIGHT);
  TextField(1140,0,2,1,(string)record.Data[101],HorizontalAlign.RIGHT);
  TextField(1143,0,20,1,(string)record.Data[102]);
  TextField(1164,0,3,1,(string)record.Data[103],HorizontalAlign.RIGHT);
  TextField(1168,0,6,1,(string)record.Data[104]);
  TextField(1175,0,2,1,(string)record.Data[105],HorizontalAlign.RIGHT);
  // Data[106] is 70 columns wide, columns 1178 to 1247. Read converts it with Komentarz's format.
  TextField(1178,0,70,1,(string)record.Data[106]);
  TextField(1249,0,15,1,(string)record.Data[107],HorizontalAlign.RIGHT);
  TextField(1265,0,15,1,(string)record.Data[108],HorizontalAlign.RIGHT);
  // The last two fields are 19 wide instead of 15. The final one ends exactly at column 1320, the
  // width GetSize reports.
  TextField(1281,0,19,1,(string)record.Data[109],HorizontalAlign.RIGHT);
  TextField(1301,0,19,1,(string)record.Data[110],HorizontalAlign.RIGHT);
    }
		/// <summary>
		/// Works as the inverse of Generate. The k-th assignment reads the same column range that
		/// Generate uses for record.Data[k], so the two lists must stay aligned one to one. Values
		/// are written directly into the parent's table as they are read. If one conversion throws,
		/// the fields assigned before it keep their new values and the rest keep their old ones.
		/// </summary>
		public override void Read()
		{
  // Year, month and KRST are stored through their _String setters as raw text, with no format
  // argument.
  parent.tableROB_KASTRA.Rok.Rok_String=TextRead(0,0,4,1);
  parent.tableROB_KASTRA.Miesiac.Miesiac_String=TextRead(5,0,2,1);
  parent.tableROB_KASTRA.KRST.KRST_String=TextRead(8,0,3,1);
  // Text for a field that exposes a Format member goes through Language.ValStr together with that
  // format. Other fields take the TextRead result unchanged.
  parent.tableROB_KASTRA.DSP.DSP=Language.ValStr(TextRead(12,0,4,1),parent.tableROB_KASTRA.DSP.FormatDSP);
  
  // SyRodzWNP at columns 17 to 22, NrInw at 24 to 33 and Nazwa at 35 to 74 all use the
  // ValStr-with-format pattern.
  parent.tableROB_KASTRA.SyRodzWNP.SySlownik=Language.ValStr(TextRead(17,0,6,1),parent.tableROB_KASTRA.SyRodzWNP.FormatSySlownik);
  parent.tableROB_KASTRA.NrInw.S_Indeks=Language.ValStr(TextRead(24,0,10,1),parent.tableROB_KASTRA.NrInw.FormatS_Indeks);
  parent.tableROB_KASTRA.Nazwa.NZ_asortymentu=Language.ValStr(TextRead(35,0,40,1),parent.tableROB_KASTRA.Nazwa.FormatNZ_asortymentu);
  // These three fields keep Generate's right-aligned positions at 76, 80 and 88. Two of them share
  // the Konto_anal__String setter type.
  parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String=TextRead(76,0,3,1);
  parent.tableROB_KASTRA.SyStan.Konto_anal__String=TextRead(80,0,7,1);
  parent.tableROB_KASTRA.SyMod.Konto_anal__String=TextRead(88,0,7,1);
  // Columns 96 to 105 hold four code fields, and each is converted with its own member's format.
  parent.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_=Language.ValStr(TextRead(96,0,2,1),parent.tableROB_KASTRA.LiczUmAm.FormatS_Wsk_nalicz_amort_);
  parent.tableROB_KASTRA.RachBilPod.S_Amort_podat_bilan_=Language.ValStr(TextRead(99,0,1,1),parent.tableROB_KASTRA.RachBilPod.FormatS_Amort_podat_bilan_);
  parent.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji=Language.ValStr(TextRead(101,0,2,1),parent.tableROB_KASTRA.MetodaBil.FormatS_Metoda_amortyzacji);
  parent.tableROB_KASTRA.MetodaPod.S_Metoda_amortyzacji=Language.ValStr(TextRead(104,0,2,1),parent.tableROB_KASTRA.MetodaPod.FormatS_Metoda_amortyzacji);
  // These single-character fields go to Tak_Nie_P_String setters, and every other column is used
  // in this range.
  parent.tableROB_KASTRA.StopaUstBil.Tak_Nie_P_String=TextRead(107,0,1,1);
  parent.tableROB_KASTRA.StopaUstPod.Tak_Nie_P_String=TextRead(109,0,1,1);
  // The rates and coefficients at 111 to 142 are assigned as raw text.
  parent.tableROB_KASTRA.StopaBil.S_Procent_String=TextRead(111,0,6,1);
  parent.tableROB_KASTRA.StopaPod.S_Procent_String=TextRead(118,0,6,1);
  parent.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw__String=TextRead(125,0,5,1);
  parent.tableROB_KASTRA.WspPodwPod.S_Wspolczynnik_podw__String=TextRead(131,0,5,1);
  parent.tableROB_KASTRA.WspSkupNskup.S_Procent_String=TextRead(137,0,6,1);
  parent.tableROB_KASTRA.BlokadaBil.Tak_Nie_P_String=TextRead(144,0,1,1);
  parent.tableROB_KASTRA.BlokadaPod.Tak_Nie_P_String=TextRead(146,0,1,1);
  parent.tableROB_KASTRA.Sezon.Tak_Nie_P_String=TextRead(148,0,1,1);
  // This starts the run of 54 amount fields read from columns 150 to 1013, each assigned raw to an
  // S_Kwota_String setter. The order must follow Data[24] to Data[77] in Generate.
  parent.tableROB_KASTRA.OdpisBil.S_Kwota_String=TextRead(150,0,15,1);
  parent.tableROB_KASTRA.OdpisPod.S_Kwota_String=TextRead(166,0,15,1);
  parent.tableROB_KASTRA.WPBORR.S_Kwota_String=TextRead(182,0,15,1);
  parent.tableROB_KASTRA.WPPrzychRR.S_Kwota_String=TextRead(198,0,15,1);
  parent.tableROB_KASTRA.WPRozOgRR.S_Kwota_String=TextRead(214,0,15,1);
  parent.tableROB_KASTRA.WPRozCzRR.S_Kwota_String=TextRead(230,0,15,1);
  parent.tableROB_KASTRA.WPBrutto.S_Kwota_String=TextRead(246,0,15,1);
  parent.tableROB_KASTRA.UmBORR.S_Kwota_String=TextRead(262,0,15,1);
  parent.tableROB_KASTRA.UmPrzychRR.S_Kwota_String=TextRead(278,0,15,1);
  parent.tableROB_KASTRA.UmRozOgRR.S_Kwota_String=TextRead(294,0,15,1);
  parent.tableROB_KASTRA.UmRozCzRR.S_Kwota_String=TextRead(310,0,15,1);
  parent.tableROB_KASTRA.UmBiezRR.S_Kwota_String=TextRead(326,0,15,1);
  parent.tableROB_KASTRA.UmKorRR.S_Kwota_String=TextRead(342,0,15,1);
  parent.tableROB_KASTRA.UmNarast.S_Kwota_String=TextRead(358,0,15,1);
  parent.tableROB_KASTRA.WPBOMM.S_Kwota_String=TextRead(374,0,15,1);
  parent.tableROB_KASTRA.WPPrzychMM.S_Kwota_String=TextRead(390,0,15,1);
  parent.tableROB_KASTRA.WPRozOgMM.S_Kwota_String=TextRead(406,0,15,1);
  parent.tableROB_KASTRA.WPRozCzMM.S_Kwota_String=TextRead(422,0,15,1);
  parent.tableROB_KASTRA.UmBOMM.S_Kwota_String=TextRead(438,0,15,1);
  parent.tableROB_KASTRA.UmPrzychMM.S_Kwota_String=TextRead(454,0,15,1);
  parent.tableROB_KASTRA.UmRozOgMM.S_Kwota_String=TextRead(470,0,15,1);
  parent.tableROB_KASTRA.UmRozCzMM.S_Kwota_String=TextRead(486,0,15,1);
  parent.tableROB_KASTRA.UmBiezMM.S_Kwota_String=TextRead(502,0,15,1);
  parent.tableROB_KASTRA.UmKorMM.S_Kwota_String=TextRead(518,0,15,1);
  parent.tableROB_KASTRA.AmBilBORR.S_Kwota_String=TextRead(534,0,15,1);
  parent.tableROB_KASTRA.AmBilBiezRR.S_Kwota_String=TextRead(550,0,15,1);
  parent.tableROB_KASTRA.AmBilKorRR.S_Kwota_String=TextRead(566,0,15,1);
  parent.tableROB_KASTRA.AmBilRozCzRR.S_Kwota_String=TextRead(582,0,15,1);
  parent.tableROB_KASTRA.AmPodBORR.S_Kwota_String=TextRead(598,0,15,1);
  parent.tableROB_KASTRA.AmPodBiezRR.S_Kwota_String=TextRead(614,0,15,1);
  parent.tableROB_KASTRA.AmPodKorRR.S_Kwota_String=TextRead(630,0,15,1);
  parent.tableROB_KASTRA.AmPodRozCzRR.S_Kwota_String=TextRead(646,0,15,1);
  parent.tableROB_KASTRA.AmBilBOMM.S_Kwota_String=TextRead(662,0,15,1);
  parent.tableROB_KASTRA.AmBilBiezMM.S_Kwota_String=TextRead(678,0,15,1);
  parent.tableROB_KASTRA.AmBilKorMM.S_Kwota_String=TextRead(694,0,15,1);
  parent.tableROB_KASTRA.AmBilRozCzMM.S_Kwota_String=TextRead(710,0,15,1);
  parent.tableROB_KASTRA.AmPodBOMM.S_Kwota_String=TextRead(726,0,15,1);
  parent.tableROB_KASTRA.AmPodBiezMM.S_Kwota_String=TextRead(742,0,15,1);
  parent.tableROB_KASTRA.AmPodKorMM.S_Kwota_String=TextRead(758,0,15,1);
  parent.tableROB_KASTRA.AmPodRozCzMM.S_Kwota_String=TextRead(774,0,15,1);
  // These amount fields continue the same 16-column spacing, for example 790 = 150 + 16 × 40.
  parent.tableROB_KASTRA.AmNKUPRR.S_Kwota_String=TextRead(790,0,15,1);
  parent.tableROB_KASTRA.AmNKUPMM.S_Kwota_String=TextRead(806,0,15,1);
  parent.tableROB_KASTRA.AmBilNarast.S_Kwota_String=TextRead(822,0,15,1);
  parent.tableROB_KASTRA.AmPodNarast.S_Kwota_String=TextRead(838,0,15,1);
  parent.tableROB_KASTRA.DotacNKUPNarast.S_Kwota_String=TextRead(854,0,15,1);
  parent.tableROB_KASTRA.DotacNKUPRR.S_Kwota_String=TextRead(870,0,15,1);
  parent.tableROB_KASTRA.DotacNKUPMM.S_Kwota_String=TextRead(886,0,15,1);
  parent.tableROB_KASTRA.DotacNRozCzRR.S_Kwota_String=TextRead(902,0,15,1);
  parent.tableROB_KASTRA.DotacNRozCzMM.S_Kwota_String=TextRead(918,0,15,1);
  parent.tableROB_KASTRA.UlgaInwNarast.S_Kwota_String=TextRead(934,0,15,1);
  parent.tableROB_KASTRA.UlgaInwRR.S_Kwota_String=TextRead(950,0,15,1);
  parent.tableROB_KASTRA.UlgaInwMM.S_Kwota_String=TextRead(966,0,15,1);
  parent.tableROB_KASTRA.UlgaInwRozCzRR.S_Kwota_String=TextRead(982,0,15,1);
  // This is the last field of the amount block: 998 + 15 = 1013.
  parent.tableROB_KASTRA.UlgaInwRozCzMM.S_Kwota_String=TextRead(998,0,15,1);
  // Six-column fields at 1014 to 1049 are converted through the SySlownik format of each member.
  parent.tableROB_KASTRA.SyRoMaj.SySlownik=Language.ValStr(TextRead(1014,0,6,1),parent.tableROB_KASTRA.SyRoMaj.FormatSySlownik);
  parent.tableROB_KASTRA.SyGrRoMaj.SySlownik=Language.ValStr(TextRead(1021,0,6,1),parent.tableROB_KASTRA.SyGrRoMaj.FormatSySlownik);
  parent.tableROB_KASTRA.SyGoWy.SySlownik=Language.ValStr(TextRead(1028,0,6,1),parent.tableROB_KASTRA.SyGoWy.FormatSySlownik);
  parent.tableROB_KASTRA.SyRodzDz.SySlownik=Language.ValStr(TextRead(1035,0,6,1),parent.tableROB_KASTRA.SyRodzDz.FormatSySlownik);
  parent.tableROB_KASTRA.SyRodzWNP1.SySlownik=Language.ValStr(TextRead(1042,0,6,1),parent.tableROB_KASTRA.SyRodzWNP1.FormatSySlownik);
  parent.tableROB_KASTRA.SyGrWNP.SySlownik=Language.ValStr(TextRead(1049,0,6,1),parent.tableROB_KASTRA.SyGrWNP.FormatSySlownik);
  parent.tableROB_KASTRA.SyDost.Konto_anal__String=TextRead(1056,0,7,1);
  // SyDotacji is read from 1064, one past the end of SyDost at 1056 + 7 = 1063.
  parent.tableROB_KASTRA.SyDotacji.SySlownik=Language.ValStr(TextRead(1064,0,6,1),parent.tableROB_KASTRA.SyDotacji.FormatSySlownik);
  // These ten flags read one character each from odd columns, matching the single-column writes in
  // Generate.
  parent.tableROB_KASTRA.WskRozchCa.Tak_Nie_P_String=TextRead(1071,0,1,1);
  parent.tableROB_KASTRA.WskPrzerzutu.Tak_Nie_P_String=TextRead(1073,0,1,1);
  parent.tableROB_KASTRA.WskLaczenia.Tak_Nie_P_String=TextRead(1075,0,1,1);
  parent.tableROB_KASTRA.WskPodzialu.Tak_Nie_P_String=TextRead(1077,0,1,1);
  parent.tableROB_KASTRA.WspPrzeceny.Tak_Nie_P_String=TextRead(1079,0,1,1);
  parent.tableROB_KASTRA.WskZmianKRST.Tak_Nie_P_String=TextRead(1081,0,1,1);
  parent.tableROB_KASTRA.WskModerniz.Tak_Nie_P_String=TextRead(1083,0,1,1);
  parent.tableROB_KASTRA.WskDokOper.Tak_Nie_P_String=TextRead(1085,0,1,1);
  parent.tableROB_KASTRA.WskWNP.Tak_Nie_P_String=TextRead(1087,0,1,1);
  parent.tableROB_KASTRA.WskModOpis.Tak_Nie_P_String=TextRead(1089,0,1,1);
  // These four members, along with IloKontMPK_String and the AmPodRozOg fields below, are set
  // directly on the table rather than on a sub-object.
  parent.tableROB_KASTRA.DzZakup_String=TextRead(1091,0,10,1);
  parent.tableROB_KASTRA.DzPrzych_String=TextRead(1102,0,10,1);
  parent.tableROB_KASTRA.DzRozch_String=TextRead(1113,0,10,1);
  parent.tableROB_KASTRA.DzEkspl_String=TextRead(1124,0,10,1);
  // The year and month fields reuse the Rok_String and Miesiac_String setter types used at the
  // start of the line.
  parent.tableROB_KASTRA.RokProd.Rok_String=TextRead(1135,0,4,1);
  parent.tableROB_KASTRA.MiesProd.Miesiac_String=TextRead(1140,0,2,1);
  // NrFabr at columns 1143 to 1162 is converted through its own format.
  parent.tableROB_KASTRA.NrFabr.NrFabr=Language.ValStr(TextRead(1143,0,20,1),parent.tableROB_KASTRA.NrFabr.FormatNrFabr);
  parent.tableROB_KASTRA.IloCzSkl.NrCzSkl_String=TextRead(1164,0,3,1);
  parent.tableROB_KASTRA.SyTyp.SySlownik=Language.ValStr(TextRead(1168,0,6,1),parent.tableROB_KASTRA.SyTyp.FormatSySlownik);
  parent.tableROB_KASTRA.IloKontMPK_String=TextRead(1175,0,2,1);
  // Komentarz takes the 70-column text from 1178 and passes it through Language.ValStr with its
  // format.
  parent.tableROB_KASTRA.Komentarz.Komentarz=Language.ValStr(TextRead(1178,0,70,1),parent.tableROB_KASTRA.Komentarz.FormatKomentarz);
  // These two amounts keep the 15-wide spacing at 1249 and 1265.
  parent.tableROB_KASTRA.AmPodRozOgRR_String=TextRead(1249,0,15,1);
  parent.tableROB_KASTRA.AmPodRozOgMM_String=TextRead(1265,0,15,1);
  // Kol20 and Kol21 read the final 19-wide ranges, 1281 to 1299 and 1301 to 1319, into
  // wartosc_String.
  parent.tableROB_KASTRA.Kol20.wartosc_String=TextRead(1281,0,19,1);
  parent.tableROB_KASTRA.Kol21.wartosc_String=TextRead(1301,0,19,1);
		}		}
}
