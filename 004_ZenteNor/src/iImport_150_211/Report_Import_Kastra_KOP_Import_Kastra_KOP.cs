/*
 * Maps one fixed-width text line of 1347 columns to and from a Kastra_KOP record. Generate takes
 * the 114 values in an output record's Data array and places each one at a fixed column and width,
 * right-aligning some of them. Read walks the same layout and writes each slice into the matching
 * member of parent.tableKastra_KOP. It does this through a *_String property, a nested member, or
 * Language.ValStr with that member's Format property. The offsets, widths and order in Generate
 * and Read must stay in step with each other and with GetSize, so Data[i] is the i-th field in
 * both methods.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iImport_150_211
{
    	/// <summary>
		/// Raport do pobrania danych programu i zapisania w postaci tekstowej
		/// </summary>
    	public class Report_Import_Kastra_KOP_Import_Kastra_KOP : TextOutputForm
    {
		/// <summary>
		/// Powiązania z rekordem nadrzędnym i znajdującym się na tym samym etapie
		/// </summary>
		Import_Kastra_KOP parent;
		
		#region Inicjalizacja
		/// <summary>Powiązniae z rekordem nadrzędnym
		/// Konstruktor</summary>
		public Report_Import_Kastra_KOP_Import_Kastra_KOP()
		{
		}
		/// <summary><paramref name="parent">Powiązniae z rekordem nadrzędnym</paramref>
		/// Konstruktor</summary>
		public Report_Import_Kastra_KOP_Import_Kastra_KOP(Import_Kastra_KOP parent)
		{
			// This is the only place parent is set. The parameterless constructor leaves it null,
			// and Read dereferences parent.tableKastra_KOP on every line, so reading must use an
			// instance built through this constructor.
			this.parent = parent;
		}
		#endregion

		/// <summary>
		/// Gives the base TextOutputForm the form's extent as { width, height }. Every TextField
		/// and TextRead call here uses row 0 and height 1, so the whole layout is a single line.
		/// </summary>
		protected override int[] GetSize()
        {
			// 1347 is where the last field ends: Data[113] starts at column 1317 and is 30 wide,
			// covering 1317 to 1346, so the line is 1347 columns in all. Adding a field or
			// widening one past that point means raising this value.
			return new int[] {1347,1};
        }
		
		#region Drukowanie
		/// <summary>
		/// Wysyłka wartości polom pliku
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			// Each call takes a column offset, row 0, a width, height 1, the text and optionally
			// an alignment. Every field is followed by one column that no call writes, so each
			// offset is the previous offset plus its width plus one: 0 + 4 + 1 gives 5 for
			// Data[1]. Each Data element is cast to string, so an element of any other type throws
			// InvalidCastException here.
			base.TextField(0+0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
			base.TextField(0+5, 0, 2, 1, (string)record.Data[1], HorizontalAlign.Right);
			base.TextField(0+8, 0, 3, 1, (string)record.Data[2], HorizontalAlign.Right);
			// Calls without HorizontalAlign.Right use the base class default alignment. Alignment
			// is chosen per field, not per width: this 4-wide field takes the default while the
			// 4-wide Data[0] is right-aligned.
			base.TextField(0+12, 0, 4, 1, (string)record.Data[3]);
			base.TextField(0+17, 0, 6, 1, (string)record.Data[4]);
			base.TextField(0+24, 0, 10, 1, (string)record.Data[5]);
			// This is the widest field before the final stretch, 40 columns from 35 to 74. The gap
			// at 75 puts Data[7] at 76.
			base.TextField(0+35, 0, 40, 1, (string)record.Data[6]);
			base.TextField(0+76, 0, 3, 1, (string)record.Data[7], HorizontalAlign.Right);
			base.TextField(0+80, 0, 7, 1, (string)record.Data[8], HorizontalAlign.Right);
			base.TextField(0+88, 0, 7, 1, (string)record.Data[9], HorizontalAlign.Right);
			// Data[10] to Data[15] are short fields, 2 or 1 wide, with default alignment. They are
			// packed with single gaps from column 96 to column 109.
			base.TextField(0+96, 0, 2, 1, (string)record.Data[10]);
			base.TextField(0+99, 0, 1, 1, (string)record.Data[11]);
			base.TextField(0+101, 0, 2, 1, (string)record.Data[12]);
			base.TextField(0+104, 0, 2, 1, (string)record.Data[13]);
			base.TextField(0+107, 0, 1, 1, (string)record.Data[14]);
			base.TextField(0+109, 0, 1, 1, (string)record.Data[15]);
			// Data[16] to Data[20] are right-aligned and 5 or 6 wide. Data[20] ends at 142, and
			// its gap puts the three 1-wide fields at 144, 146 and 148.
			base.TextField(0+111, 0, 6, 1, (string)record.Data[16], HorizontalAlign.Right);
			base.TextField(0+118, 0, 6, 1, (string)record.Data[17], HorizontalAlign.Right);
			base.TextField(0+125, 0, 5, 1, (string)record.Data[18], HorizontalAlign.Right);
			base.TextField(0+131, 0, 5, 1, (string)record.Data[19], HorizontalAlign.Right);
			base.TextField(0+137, 0, 6, 1, (string)record.Data[20], HorizontalAlign.Right);
			base.TextField(0+144, 0, 1, 1, (string)record.Data[21]);
			base.TextField(0+146, 0, 1, 1, (string)record.Data[22]);
			base.TextField(0+148, 0, 1, 1, (string)record.Data[23]);
			// Starts a run of 54 right-aligned 15-wide fields, Data[24] to Data[77], each 16
			// columns after the last (15 wide plus the gap). Data[25] sits at 166, Data[26] at
			// 182, and Data[77] at 150 + 53 × 16 = 998, ending at 1012.
			base.TextField(0+150, 0, 15, 1, (string)record.Data[24], HorizontalAlign.Right);
			base.TextField(0+166, 0, 15, 1, (string)record.Data[25], HorizontalAlign.Right);
			base.TextField(0+182, 0, 15, 1, (string)record.Data[26], HorizontalAlign.Right);
			base.TextField(0+198, 0, 15, 1, (string)record.Data[27], HorizontalAlign.Right);
			base.TextField(0+214, 0, 15, 1, (string)record.Data[28], HorizontalAlign.Right);
			base.TextField(0+230, 0, 15, 1, (string)record.Data[29], HorizontalAlign.Right);
			base.TextField(0+246, 0, 15, 1, (string)record.Data[30], HorizontalAlign.Right);
			base.TextField(0+262, 0, 15, 1, (string)record.Data[31], HorizontalAlign.Right);
			base.TextField(0+278, 0, 15, 1, (string)record.Data[32], HorizontalAlign.Right);
			base.TextField(0+294, 0, 15, 1, (string)record.Data[33], HorizontalAlign.Right);
			base.TextField(0+310, 0, 15, 1, (string)record.Data[34], HorizontalAlign.Right);
			base.TextField(0+326, 0, 15, 1, (string)record.Data[35], HorizontalAlign.Right);
			base.TextField(0+342, 0, 15, 1, (string)record.Data[36], HorizontalAlign.Right);
			base.TextField(0+358, 0, 15, 1, (string)record.Data[37], HorizontalAlign.Right);
			base.TextField(0+374, 0, 15, 1, (string)record.Data[38], HorizontalAlign.Right);
			base.TextField(0+390, 0, 15, 1, (string)record.Data[39], HorizontalAlign.Right);
			base.TextField(0+406, 0, 15, 1, (string)record.Data[40], HorizontalAlign.Right);
			base.TextField(0+422, 0, 15, 1, (string)record.Data[41], HorizontalAlign.Right);
			base.TextField(0+438, 0, 15, 1, (string)record.Data[42], HorizontalAlign.Right);
			base.TextField(0+454, 0, 15, 1, (string)record.Data[43], HorizontalAlign.Right);
			base.TextField(0+470, 0, 15, 1, (string)record.Data[44], HorizontalAlign.Right);
			base.TextField(0+486, 0, 15, 1, (string)record.Data[45], HorizontalAlign.Right);
			base.TextField(0+502, 0, 15, 1, (string)record.Data[46], HorizontalAlign.Right);
			base.TextField(0+518, 0, 15, 1, (string)record.Data[47], HorizontalAlign.Right);
			base.TextField(0+534, 0, 15, 1, (string)record.Data[48], HorizontalAlign.Right);
			base.TextField(0+550, 0, 15, 1, (string)record.Data[49], HorizontalAlign.Right);
			base.TextField(0+566, 0, 15, 1, (string)record.Data[50], HorizontalAlign.Right);
			base.TextField(0+582, 0, 15, 1, (string)record.Data[51], HorizontalAlign.Right);
			base.TextField(0+598, 0, 15, 1, (string)record.Data[52], HorizontalAlign.Right);
			base.TextField(0+614, 0, 15, 1, (string)record.Data[53], HorizontalAlign.Right);
			base.TextField(0+630, 0, 15, 1, (string)record.Data[54], HorizontalAlign.Right);
			base.TextField(0+646, 0, 15, 1, (string)record.Data[55], HorizontalAlign.Right);
			base.TextField(0+662, 0, 15, 1, (string)record.Data[56], HorizontalAlign.Right);
			base.TextField(0+678, 0, 15, 1, (string)record.Data[57], HorizontalAlign.Right);
			base.TextField(0+694, 0, 15, 1, (string)record.Data[58], HorizontalAlign.Right);
			base.TextField(0+710, 0, 15, 1, (string)record.Data[59], HorizontalAlign.Right);
			base.TextField(0+726, 0, 15, 1, (string)record.Data[60], HorizontalAlign.Right);
			base.TextField(0+742, 0, 15, 1, (string)record.Data[61], HorizontalAlign.Right);
			base.TextField(0+758, 0, 15, 1, (string)record.Data[62], HorizontalAlign.Right);
			base.TextField(0+774, 0, 15, 1, (string)record.Data[63], HorizontalAlign.Right);
			base.TextField(0+790, 0, 15, 1, (string)record.Data[64], HorizontalAlign.Right);
			base.TextField(0+806, 0, 15, 1, (string)record.Data[65], HorizontalAlign.Right);
			base.TextField(0+822, 0, 15, 1, (string)record.Data[66], HorizontalAlign.Right);
			base.TextField(0+838, 0, 15, 1, (string)record.Data[67], HorizontalAlign.Right);
			base.TextField(0+854, 0, 15, 1, (string)record.Data[68], HorizontalAlign.Right);
			base.TextField(0+870, 0, 15, 1, (string)record.Data[69], HorizontalAlign.Right);
			base.TextField(0+886, 0, 15, 1, (string)record.Data[70], HorizontalAlign.Right);
			base.TextField(0+902, 0, 15, 1, (string)record.Data[71], HorizontalAlign.Right);
			base.TextField(0+918, 0, 15, 1, (string)record.Data[72], HorizontalAlign.Right);
			base.TextField(0+934, 0, 15, 1, (string)record.Data[73], HorizontalAlign.Right);
			base.TextField(0+950, 0, 15, 1, (string)record.Data[74], HorizontalAlign.Right);
			base.TextField(0+966, 0, 15, 1, (string)record.Data[75], HorizontalAlign.Right);
			base.TextField(0+982, 0, 15, 1, (string)record.Data[76], HorizontalAlign.Right);
			base.TextField(0+998, 0, 15, 1, (string)record.Data[77], HorizontalAlign.Right);
			// After the 15-wide run the layout returns to 6-wide fields with default alignment. It
			// starts at 1014 because Data[77] ends at 1012 and 1013 is its gap.
			base.TextField(0+1014, 0, 6, 1, (string)record.Data[78]);
			base.TextField(0+1021, 0, 6, 1, (string)record.Data[79]);
			base.TextField(0+1028, 0, 6, 1, (string)record.Data[80]);
			base.TextField(0+1035, 0, 6, 1, (string)record.Data[81]);
			base.TextField(0+1042, 0, 6, 1, (string)record.Data[82]);
			base.TextField(0+1049, 0, 6, 1, (string)record.Data[83]);
			// Data[84] is the only 7-wide field in this stretch and is right-aligned, so Data[85]
			// starts at 1064 instead of 1063.
			base.TextField(0+1056, 0, 7, 1, (string)record.Data[84], HorizontalAlign.Right);
			base.TextField(0+1064, 0, 6, 1, (string)record.Data[85]);
			// Ten 1-wide fields, Data[86] to Data[95], sit at every second column from 1071 to
			// 1089.
			base.TextField(0+1071, 0, 1, 1, (string)record.Data[86]);
			base.TextField(0+1073, 0, 1, 1, (string)record.Data[87]);
			base.TextField(0+1075, 0, 1, 1, (string)record.Data[88]);
			base.TextField(0+1077, 0, 1, 1, (string)record.Data[89]);
			base.TextField(0+1079, 0, 1, 1, (string)record.Data[90]);
			base.TextField(0+1081, 0, 1, 1, (string)record.Data[91]);
			base.TextField(0+1083, 0, 1, 1, (string)record.Data[92]);
			base.TextField(0+1085, 0, 1, 1, (string)record.Data[93]);
			base.TextField(0+1087, 0, 1, 1, (string)record.Data[94]);
			base.TextField(0+1089, 0, 1, 1, (string)record.Data[95]);
			// Four 10-wide fields, Data[96] to Data[99], sit at 1091, 1102, 1113 and 1124.
			base.TextField(0+1091, 0, 10, 1, (string)record.Data[96]);
			base.TextField(0+1102, 0, 10, 1, (string)record.Data[97]);
			base.TextField(0+1113, 0, 10, 1, (string)record.Data[98]);
			base.TextField(0+1124, 0, 10, 1, (string)record.Data[99]);
			base.TextField(0+1135, 0, 4, 1, (string)record.Data[100], HorizontalAlign.Right);
			base.TextField(0+1140, 0, 2, 1, (string)record.Data[101], HorizontalAlign.Right);
			// A 20-wide field runs from 1143 to 1162, and Data[103] follows at 1164.
			base.TextField(0+1143, 0, 20, 1, (string)record.Data[102]);
			base.TextField(0+1164, 0, 3, 1, (string)record.Data[103], HorizontalAlign.Right);
			base.TextField(0+1168, 0, 6, 1, (string)record.Data[104]);
			base.TextField(0+1175, 0, 2, 1, (string)record.Data[105], HorizontalAlign.Right);
			// This is the widest field on the line, 70 columns from 1178 to 1247, and Data[107]
			// starts at 1249.
			base.TextField(0+1178, 0, 70, 1, (string)record.Data[106]);
			// Four more right-aligned 15-wide fields, Data[107] to Data[110], sit at 1249, 1265,
			// 1281 and 1297. They step by 16 like the earlier run.
			base.TextField(0+1249, 0, 15, 1, (string)record.Data[107], HorizontalAlign.Right);
			base.TextField(0+1265, 0, 15, 1, (string)record.Data[108], HorizontalAlign.Right);
			base.TextField(0+1281, 0, 15, 1, (string)record.Data[109], HorizontalAlign.Right);
			base.TextField(0+1297, 0, 15, 1, (string)record.Data[110], HorizontalAlign.Right);
			base.TextField(0+1313, 0, 1, 1, (string)record.Data[111]);
			base.TextField(0+1315, 0, 1, 1, (string)record.Data[112]);
			// The final field is 30 wide and ends at column 1346, the last column GetSize allows
			// for, so no gap column follows it.
			base.TextField(0+1317, 0, 30, 1, (string)record.Data[113]);
		}


		#endregion

		#region Pobranie
		/// <summary>
		/// Odebranie wartości z pliku (do pliku z podziałem na poszczególne etapy i rekordy)
		/// </summary>
		public override void Read()
		{
			// Fills the parent record from the current line in the same order and at the same
			// offsets and widths as Generate, so field i here reads what Generate wrote from
			// Data[i]. Text reaches each member by one of three routes: a *_String property on the
			// table, the same kind of property on a nested member, or Language.ValStr paired with
			// the member's Format property. Only position and size are passed here, not alignment.
			parent.tableKastra_KOP.Rok.Rok_String = base.TextRead(0+0, 0, 4, 1);
			parent.tableKastra_KOP.Miesiac.Miesiac_String = base.TextRead(0+5, 0, 2, 1);
			parent.tableKastra_KOP.KRST_String = base.TextRead(0+8, 0, 3, 1);
			// DSP is read as 4 columns at offset 12 and passed with FormatDSP to Language.ValStr,
			// and the result is assigned straight to the member. Every later ValStr line follows
			// this pattern with its own Format property.
			parent.tableKastra_KOP.DSP = Language.ValStr(base.TextRead(0+12, 0, 4, 1), parent.tableKastra_KOP.FormatDSP);
			parent.tableKastra_KOP.SyRodzWNP = Language.ValStr(base.TextRead(0+17, 0, 6, 1), parent.tableKastra_KOP.FormatSyRodzWNP);
			parent.tableKastra_KOP.NrInw = Language.ValStr(base.TextRead(0+24, 0, 10, 1), parent.tableKastra_KOP.FormatNrInw);
			parent.tableKastra_KOP.Nazwa.NZ_asortymentu = Language.ValStr(base.TextRead(0+35, 0, 40, 1), parent.tableKastra_KOP.Nazwa.FormatNZ_asortymentu);
			// Some values go to a member of a nested object rather than to the table itself.
			// SyStan and SyMod, below, both receive their text through Konto_anal__String, 7
			// columns each at 80 and 88.
			parent.tableKastra_KOP.SyZak.SY_zakladu_Z_String = base.TextRead(0+76, 0, 3, 1);
			parent.tableKastra_KOP.SyStan.Konto_anal__String = base.TextRead(0+80, 0, 7, 1);
			parent.tableKastra_KOP.SyMod.Konto_anal__String = base.TextRead(0+88, 0, 7, 1);
			parent.tableKastra_KOP.LiczUmAm = Language.ValStr(base.TextRead(0+96, 0, 2, 1), parent.tableKastra_KOP.FormatLiczUmAm);
			parent.tableKastra_KOP.RachBilPod = Language.ValStr(base.TextRead(0+99, 0, 1, 1), parent.tableKastra_KOP.FormatRachBilPod);
			parent.tableKastra_KOP.MetodaBil = Language.ValStr(base.TextRead(0+101, 0, 2, 1), parent.tableKastra_KOP.FormatMetodaBil);
			parent.tableKastra_KOP.MetodaPod = Language.ValStr(base.TextRead(0+104, 0, 2, 1), parent.tableKastra_KOP.FormatMetodaPod);
			// This 1-wide column, and each 1-wide column read further down, is passed to a nested
			// member's Tak_Nie_P_String property.
			parent.tableKastra_KOP.StopaUstBil.Tak_Nie_P_String = base.TextRead(0+107, 0, 1, 1);
			parent.tableKastra_KOP.StopaUstPod.Tak_Nie_P_String = base.TextRead(0+109, 0, 1, 1);
			// The offsets 111, 118, 125, 131 and 137 match Data[16] to Data[20] in Generate. All
			// five slices go through *_String properties.
			parent.tableKastra_KOP.StopaBil_String = base.TextRead(0+111, 0, 6, 1);
			parent.tableKastra_KOP.StopaPod_String = base.TextRead(0+118, 0, 6, 1);
			parent.tableKastra_KOP.WspPodwBil_String = base.TextRead(0+125, 0, 5, 1);
			parent.tableKastra_KOP.WspPodwPod_String = base.TextRead(0+131, 0, 5, 1);
			parent.tableKastra_KOP.WspSkupNskup_String = base.TextRead(0+137, 0, 6, 1);
			parent.tableKastra_KOP.BlokadaBil.Tak_Nie_P_String = base.TextRead(0+144, 0, 1, 1);
			parent.tableKastra_KOP.BlokadaPod.Tak_Nie_P_String = base.TextRead(0+146, 0, 1, 1);
			parent.tableKastra_KOP.Sezon.Tak_Nie_P_String = base.TextRead(0+148, 0, 1, 1);
			// The 54 consecutive 15-wide slices from 150 to 998 step by 16 and land in *_String
			// properties, in the same order as Data[24] to Data[77]. Inserting a field in this run
			// shifts every later offset in both methods.
			parent.tableKastra_KOP.OdpisBil_String = base.TextRead(0+150, 0, 15, 1);
			parent.tableKastra_KOP.OdpisPod_String = base.TextRead(0+166, 0, 15, 1);
			parent.tableKastra_KOP.WPBORR_String = base.TextRead(0+182, 0, 15, 1);
			parent.tableKastra_KOP.WPPrzychRR_String = base.TextRead(0+198, 0, 15, 1);
			parent.tableKastra_KOP.WPRozOgRR_String = base.TextRead(0+214, 0, 15, 1);
			parent.tableKastra_KOP.WPRozCzRR_String = base.TextRead(0+230, 0, 15, 1);
			parent.tableKastra_KOP.WPBrutto_String = base.TextRead(0+246, 0, 15, 1);
			parent.tableKastra_KOP.UmBORR_String = base.TextRead(0+262, 0, 15, 1);
			parent.tableKastra_KOP.UmPrzychRR_String = base.TextRead(0+278, 0, 15, 1);
			parent.tableKastra_KOP.UmRozOgRR_String = base.TextRead(0+294, 0, 15, 1);
			parent.tableKastra_KOP.UmRozCzRR_String = base.TextRead(0+310, 0, 15, 1);
			parent.tableKastra_KOP.UmBiezRR_String = base.TextRead(0+326, 0, 15, 1);
			parent.tableKastra_KOP.UmKorRR_String = base.TextRead(0+342, 0, 15, 1);
			parent.tableKastra_KOP.UmNarast_String = base.TextRead(0+358, 0, 15, 1);
			parent.tableKastra_KOP.WPBOMM_String = base.TextRead(0+374, 0, 15, 1);
			parent.tableKastra_KOP.WPPrzychMM_String = base.TextRead(0+390, 0, 15, 1);
			parent.tableKastra_KOP.WPRozOgMM_String = base.TextRead(0+406, 0, 15, 1);
			parent.tableKastra_KOP.WPRozCzMM_String = base.TextRead(0+422, 0, 15, 1);
			parent.tableKastra_KOP.UmBOMM_String = base.TextRead(0+438, 0, 15, 1);
			parent.tableKastra_KOP.UmPrzychMM_String = base.TextRead(0+454, 0, 15, 1);
			parent.tableKastra_KOP.UmRozOgMM_String = base.TextRead(0+470, 0, 15, 1);
			parent.tableKastra_KOP.UmRozCzMM_String = base.TextRead(0+486, 0, 15, 1);
			parent.tableKastra_KOP.UmBiezMM_String = base.TextRead(0+502, 0, 15, 1);
			parent.tableKastra_KOP.UmKorMM_String = base.TextRead(0+518, 0, 15, 1);
			parent.tableKastra_KOP.AmBilBORR_String = base.TextRead(0+534, 0, 15, 1);
			parent.tableKastra_KOP.AmBilBiezRR_String = base.TextRead(0+550, 0, 15, 1);
			parent.tableKastra_KOP.AmBilKorRR_String = base.TextRead(0+566, 0, 15, 1);
			parent.tableKastra_KOP.AmBilRozCzRR_String = base.TextRead(0+582, 0, 15, 1);
			parent.tableKastra_KOP.AmPodBORR_String = base.TextRead(0+598, 0, 15, 1);
			parent.tableKastra_KOP.AmPodBiezRR_String = base.TextRead(0+614, 0, 15, 1);
			parent.tableKastra_KOP.AmPodKorRR_String = base.TextRead(0+630, 0, 15, 1);
			parent.tableKastra_KOP.AmPodRozCzRR_String = base.TextRead(0+646, 0, 15, 1);
			parent.tableKastra_KOP.AmBilBOMM_String = base.TextRead(0+662, 0, 15, 1);
			parent.tableKastra_KOP.AmBilBiezMM_String = base.TextRead(0+678, 0, 15, 1);
			parent.tableKastra_KOP.AmBilKorMM_String = base.TextRead(0+694, 0, 15, 1);
			parent.tableKastra_KOP.AmBilRozCzMM_String = base.TextRead(0+710, 0, 15, 1);
			parent.tableKastra_KOP.AmPodBOMM_String = base.TextRead(0+726, 0, 15, 1);
			parent.tableKastra_KOP.AmPodBiezMM_String = base.TextRead(0+742, 0, 15, 1);
			parent.tableKastra_KOP.AmPodKorMM_String = base.TextRead(0+758, 0, 15, 1);
			parent.tableKastra_KOP.AmPodRozCzMM_String = base.TextRead(0+774, 0, 15, 1);
			parent.tableKastra_KOP.AmNKUPRR_String = base.TextRead(0+790, 0, 15, 1);
			parent.tableKastra_KOP.AmNKUPMM_String = base.TextRead(0+806, 0, 15, 1);
			parent.tableKastra_KOP.AmBilNarast_String = base.TextRead(0+822, 0, 15, 1);
			parent.tableKastra_KOP.AmPodNarast_String = base.TextRead(0+838, 0, 15, 1);
			parent.tableKastra_KOP.DotacNKUPNarast_String = base.TextRead(0+854, 0, 15, 1);
			parent.tableKastra_KOP.DotacNKUPRR_String = base.TextRead(0+870, 0, 15, 1);
			parent.tableKastra_KOP.DotacNKUPMM_String = base.TextRead(0+886, 0, 15, 1);
			parent.tableKastra_KOP.DotacNRozCzRR_String = base.TextRead(0+902, 0, 15, 1);
			parent.tableKastra_KOP.DotacNRozCzMM_String = base.TextRead(0+918, 0, 15, 1);
			parent.tableKastra_KOP.UlgaInwNarast_String = base.TextRead(0+934, 0, 15, 1);
			parent.tableKastra_KOP.UlgaInwRR_String = base.TextRead(0+950, 0, 15, 1);
			parent.tableKastra_KOP.UlgaInwMM_String = base.TextRead(0+966, 0, 15, 1);
			parent.tableKastra_KOP.UlgaInwRozCzRR_String = base.TextRead(0+982, 0, 15, 1);
			parent.tableKastra_KOP.UlgaInwRozCzMM_String = base.TextRead(0+998, 0, 15, 1);
			// From 1014 the 6-wide slices go through Language.ValStr. The exception is 1056, which
			// is 7 wide and goes to SyDost through Konto_anal__String, pushing SyDotacji to 1064.
			parent.tableKastra_KOP.SyRoMaj = Language.ValStr(base.TextRead(0+1014, 0, 6, 1), parent.tableKastra_KOP.FormatSyRoMaj);
			parent.tableKastra_KOP.SyGrRoMaj = Language.ValStr(base.TextRead(0+1021, 0, 6, 1), parent.tableKastra_KOP.FormatSyGrRoMaj);
			parent.tableKastra_KOP.SyGoWy = Language.ValStr(base.TextRead(0+1028, 0, 6, 1), parent.tableKastra_KOP.FormatSyGoWy);
			parent.tableKastra_KOP.SyRodzDz = Language.ValStr(base.TextRead(0+1035, 0, 6, 1), parent.tableKastra_KOP.FormatSyRodzDz);
			parent.tableKastra_KOP.SumaIloCzSkl = Language.ValStr(base.TextRead(0+1042, 0, 6, 1), parent.tableKastra_KOP.FormatSumaIloCzSkl);
			parent.tableKastra_KOP.SyGrWNP = Language.ValStr(base.TextRead(0+1049, 0, 6, 1), parent.tableKastra_KOP.FormatSyGrWNP);
			parent.tableKastra_KOP.SyDost.Konto_anal__String = base.TextRead(0+1056, 0, 7, 1);
			parent.tableKastra_KOP.SyDotacji = Language.ValStr(base.TextRead(0+1064, 0, 6, 1), parent.tableKastra_KOP.FormatSyDotacji);
			parent.tableKastra_KOP.WskRozchCa.Tak_Nie_P_String = base.TextRead(0+1071, 0, 1, 1);
			parent.tableKastra_KOP.WskPrzerzutu.Tak_Nie_P_String = base.TextRead(0+1073, 0, 1, 1);
			parent.tableKastra_KOP.WskLaczenia.Tak_Nie_P_String = base.TextRead(0+1075, 0, 1, 1);
			parent.tableKastra_KOP.WskPodzialu.Tak_Nie_P_String = base.TextRead(0+1077, 0, 1, 1);
			parent.tableKastra_KOP.WspPrzeceny.Tak_Nie_P_String = base.TextRead(0+1079, 0, 1, 1);
			parent.tableKastra_KOP.WskZmianKRST.Tak_Nie_P_String = base.TextRead(0+1081, 0, 1, 1);
			parent.tableKastra_KOP.WskModerniz.Tak_Nie_P_String = base.TextRead(0+1083, 0, 1, 1);
			parent.tableKastra_KOP.WskDokOper.Tak_Nie_P_String = base.TextRead(0+1085, 0, 1, 1);
			parent.tableKastra_KOP.WskWNP.Tak_Nie_P_String = base.TextRead(0+1087, 0, 1, 1);
			parent.tableKastra_KOP.WskModOpis.Tak_Nie_P_String = base.TextRead(0+1089, 0, 1, 1);
			// Four 10-wide slices, at 1091, 1102, 1113 and 1124, go to *_String properties.
			parent.tableKastra_KOP.DzZakup_String = base.TextRead(0+1091, 0, 10, 1);
			parent.tableKastra_KOP.DzPrzych_String = base.TextRead(0+1102, 0, 10, 1);
			parent.tableKastra_KOP.DzRozch_String = base.TextRead(0+1113, 0, 10, 1);
			parent.tableKastra_KOP.DzEkspl_String = base.TextRead(0+1124, 0, 10, 1);
			// RokProd and MiesProd use the same nested Rok_String and Miesiac_String members as
			// the first two fields of the line. They are read at 1135 (4 wide) and 1140 (2 wide).
			parent.tableKastra_KOP.RokProd.Rok_String = base.TextRead(0+1135, 0, 4, 1);
			parent.tableKastra_KOP.MiesProd.Miesiac_String = base.TextRead(0+1140, 0, 2, 1);
			parent.tableKastra_KOP.NrFabr = Language.ValStr(base.TextRead(0+1143, 0, 20, 1), parent.tableKastra_KOP.FormatNrFabr);
			parent.tableKastra_KOP.IloCzSkl_String = base.TextRead(0+1164, 0, 3, 1);
			parent.tableKastra_KOP.SyTyp = Language.ValStr(base.TextRead(0+1168, 0, 6, 1), parent.tableKastra_KOP.FormatSyTyp);
			parent.tableKastra_KOP.IloKontMPK_String = base.TextRead(0+1175, 0, 2, 1);
			// The 70-wide slice at 1178 goes to a member nested in Komentarz, which supplies its
			// own Format property.
			parent.tableKastra_KOP.Komentarz.Komentarz = Language.ValStr(base.TextRead(0+1178, 0, 70, 1), parent.tableKastra_KOP.Komentarz.FormatKomentarz);
			parent.tableKastra_KOP.AmPodRozOgRR_String = base.TextRead(0+1249, 0, 15, 1);
			parent.tableKastra_KOP.AmPodRozOgMM_String = base.TextRead(0+1265, 0, 15, 1);
			// Puste110 to Puste114 are filled like any other field, from the last five slices of
			// the line.
			parent.tableKastra_KOP.Puste110_String = base.TextRead(0+1281, 0, 15, 1);
			parent.tableKastra_KOP.Puste111_String = base.TextRead(0+1297, 0, 15, 1);
			parent.tableKastra_KOP.Puste112.Tak_Nie_P_String = base.TextRead(0+1313, 0, 1, 1);
			parent.tableKastra_KOP.Puste113.Tak_Nie_P_String = base.TextRead(0+1315, 0, 1, 1);
			// The final 30 columns, 1317 to 1346, end the line at the width GetSize reports.
			parent.tableKastra_KOP.Puste114 = Language.ValStr(base.TextRead(0+1317, 0, 30, 1), parent.tableKastra_KOP.FormatPuste114);
		}
		#endregion
    }
}
