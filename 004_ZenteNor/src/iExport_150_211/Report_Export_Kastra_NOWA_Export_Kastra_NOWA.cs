/*
 * Lays out one record as a single fixed-width text row 1347 columns wide, and reads such a row
 * back into the parent form's table. Generate takes 114 values from the record's Data array and
 * places each at a fixed column, with one blank separator column after each field. Read uses the
 * very same offsets and widths and assigns the text to properties of parent.tableAMNKaSTra.
 * Properties ending in _String get the raw text, and the rest go through Language.ValStr with the
 * table's matching Format property. GetSize declares the row size that these offsets fill exactly,
 * so any change to the layout must be made in all three methods.
 */
using KMPRuntime;
using System.Data.SqlClient;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iExport_150_211 {
    /// <summary>
    /// Report_Export_Kastra_NOWA
    /// </summary>
    public class Report_Export_Kastra_NOWA_Export_Kastra_NOWA : TextOutputForm {
        /// <summary>
        /// The form whose tableAMNKaSTra Read fills. Only the constructor that takes a parent sets
        /// it, so after the parameterless constructor it stays null and Read throws a
        /// NullReferenceException on its first assignment. Generate never uses it.
        /// </summary>
        Export_Kastra_NOWA parent;

        /// <summary>
        /// Constructor
        /// </summary>
        public Report_Export_Kastra_NOWA_Export_Kastra_NOWA() {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">parent form</param>
        public Report_Export_Kastra_NOWA_Export_Kastra_NOWA(Export_Kastra_NOWA parent) {
            // Stores the parent so that Read can write into its tableAMNKaSTra; Generate works
            // only from the record it is given.
            this.parent = parent;
        }

        /// <summary>
        /// Get size for page settings
        /// </summary>
        protected override int[] GetSize() {
            // The first value matches the column extent of the layout, and the second matches the
            // single line that every field uses (row 0, height 1). The last field, Pusste114,
            // starts at 1317 and is 30 wide, and 1317 + 30 = 1347, so every offset in Generate and
            // Read lies inside this width. Widening or adding a field means raising the first
            // value.
            return (new int[] {1347, 1});
        }

        /// <summary>
        /// Exporting to text
        /// </summary>
        protected override void Generate(OutputRecord record) {
            // In every call the second and fourth arguments are 0 and 1, so all fields share one
            // line, and each field starts one column after the previous one ends. Rok takes
            // columns 0–3 (width 4), 4 is blank, Miesiac takes 5–6, 7 is blank, and KRST starts at
            // 8. Data indices 0 to 113 rise with the columns, so the record needs at least 114
            // entries or IndexOutOfRangeException is thrown. Each entry is cast with (string): a
            // non-string value throws InvalidCastException, while null passes the cast.
            this.TextField(0, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Center); // Rok_String 
            this.TextField(5, 0, 2, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Center); // Miesiac_String 
            this.TextField(8, 0, 3, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Center); // KRST_String 
            // Alignment is chosen per field: DSP and others pass none and take TextField's
            // default, while fields such as the year, month and amounts pass Center. Read passes
            // only position and width.
            this.TextField(12, 0, 4, 1, (string)record.Data[3]); // DSP 
            this.TextField(17, 0, 6, 1, (string)record.Data[4]); // SyRodzWNP 
            // NrInw is 10 wide at 24–33 and uses the default alignment; Nazwa follows at 35 after
            // the separator at 34.
            this.TextField(24, 0, 10, 1, (string)record.Data[5]); // NrInw 
            // Nazwa is 40 columns at 35–74, the second widest field after Komentarz at 1178, which
            // is 70 wide.
            this.TextField(35, 0, 40, 1, (string)record.Data[6]); // Nazwa 
            // SyZak (3 wide at 76–78) and the 7-wide SyStan and SyMod at 80 and 88 are centered,
            // so LiczUmAm starts at 88 + 7 + 1 = 96.
            this.TextField(76, 0, 3, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Center); // SyZak_String 
            this.TextField(80, 0, 7, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Center); // SyStan_String 
            this.TextField(88, 0, 7, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Center); // SyMod_String 
            // A run of narrow fields follows, with widths 2, 1, 2, 2, 1 and 1 at 96, 99, 101, 104,
            // 107 and 109, each still followed by one spare column.
            this.TextField(96, 0, 2, 1, (string)record.Data[10]); // LiczUmAm 
            this.TextField(99, 0, 1, 1, (string)record.Data[11]); // RachBilPod 
            this.TextField(101, 0, 2, 1, (string)record.Data[12]); // MetodaBil 
            this.TextField(104, 0, 2, 1, (string)record.Data[13]); // MetodaPod 
            this.TextField(107, 0, 1, 1, (string)record.Data[14]); // StopaUstBil_String 
            this.TextField(109, 0, 1, 1, (string)record.Data[15]); // StopaUstPod_String 
            // The two Stopa fields are 6 wide and the two WspPodw fields 5 wide, at 111, 118, 125
            // and 131: 111 + 6 + 1 = 118, 118 + 6 + 1 = 125, 125 + 5 + 1 = 131. WspSkupNskup then
            // takes 6 columns at 137.
            this.TextField(111, 0, 6, 1, (string)record.Data[16], TextOutputForm.HorizontalAlign.Center); // StopaBil_String 
            this.TextField(118, 0, 6, 1, (string)record.Data[17], TextOutputForm.HorizontalAlign.Center); // StopaPod_String 
            this.TextField(125, 0, 5, 1, (string)record.Data[18], TextOutputForm.HorizontalAlign.Center); // WspPodwBil_String 
            this.TextField(131, 0, 5, 1, (string)record.Data[19], TextOutputForm.HorizontalAlign.Center); // WspPodwPod_String 
            this.TextField(137, 0, 6, 1, (string)record.Data[20], TextOutputForm.HorizontalAlign.Center); // WspSkupNskup_String 
            // Three one-column fields at 144, 146 and 148 close this group, leaving column 149
            // blank before the amounts start at 150.
            this.TextField(144, 0, 1, 1, (string)record.Data[21]); // BlokadaBil_String 
            this.TextField(146, 0, 1, 1, (string)record.Data[22]); // BlokadaPod_String 
            this.TextField(148, 0, 1, 1, (string)record.Data[23]); // Sezon_String 
            // Starts 54 consecutive 15-column fields, Data[24] to Data[77], stepping by 16 columns
            // (15 wide plus the separator). Data[24] is at 150, Data[25] at 166, and Data[77] at
            // 150 + 53 × 16 = 998. Inserting or removing one of them shifts every later offset by
            // 16, in both Generate and Read.
            this.TextField(150, 0, 15, 1, (string)record.Data[24], TextOutputForm.HorizontalAlign.Center); // OdpisBil_String 
            this.TextField(166, 0, 15, 1, (string)record.Data[25], TextOutputForm.HorizontalAlign.Center); // OdpisPod_String 
            this.TextField(182, 0, 15, 1, (string)record.Data[26], TextOutputForm.HorizontalAlign.Center); // WPBORR_String 
            this.TextField(198, 0, 15, 1, (string)record.Data[27], TextOutputForm.HorizontalAlign.Center); // WPPrzychRR_String 
            this.TextField(214, 0, 15, 1, (string)record.Data[28], TextOutputForm.HorizontalAlign.Center); // WPRozOgRR_String 
            this.TextField(230, 0, 15, 1, (string)record.Data[29], TextOutputForm.HorizontalAlign.Center); // WPRozCzRR_String 
            this.TextField(246, 0, 15, 1, (string)record.Data[30], TextOutputForm.HorizontalAlign.Center); // WPBrutto_String 
            this.TextField(262, 0, 15, 1, (string)record.Data[31], TextOutputForm.HorizontalAlign.Center); // UmBORR_String 
            this.TextField(278, 0, 15, 1, (string)record.Data[32], TextOutputForm.HorizontalAlign.Center); // UmPrzychRR_String 
            this.TextField(294, 0, 15, 1, (string)record.Data[33], TextOutputForm.HorizontalAlign.Center); // UmRozOgRR_String 
            this.TextField(310, 0, 15, 1, (string)record.Data[34], TextOutputForm.HorizontalAlign.Center); // UmRozCzRR_String 
            this.TextField(326, 0, 15, 1, (string)record.Data[35], TextOutputForm.HorizontalAlign.Center); // UmBiezRR_String 
            this.TextField(342, 0, 15, 1, (string)record.Data[36], TextOutputForm.HorizontalAlign.Center); // UmKorRR_String 
            this.TextField(358, 0, 15, 1, (string)record.Data[37], TextOutputForm.HorizontalAlign.Center); // UmNarast_String 
            this.TextField(374, 0, 15, 1, (string)record.Data[38], TextOutputForm.HorizontalAlign.Center); // WPBOMM_String 
            this.TextField(390, 0, 15, 1, (string)record.Data[39], TextOutputForm.HorizontalAlign.Center); // WPPrzychMM_String 
            this.TextField(406, 0, 15, 1, (string)record.Data[40], TextOutputForm.HorizontalAlign.Center); // WPRozOgMM_String 
            this.TextField(422, 0, 15, 1, (string)record.Data[41], TextOutputForm.HorizontalAlign.Center); // WPRozCzMM_String 
            this.TextField(438, 0, 15, 1, (string)record.Data[42], TextOutputForm.HorizontalAlign.Center); // UmBOMM_String 
            this.TextField(454, 0, 15, 1, (string)record.Data[43], TextOutputForm.HorizontalAlign.Center); // UmPrzychMM_String 
            this.TextField(470, 0, 15, 1, (string)record.Data[44], TextOutputForm.HorizontalAlign.Center); // UmRozOgMM_String 
            this.TextField(486, 0, 15, 1, (string)record.Data[45], TextOutputForm.HorizontalAlign.Center); // UmRozCzMM_String 
            this.TextField(502, 0, 15, 1, (string)record.Data[46], TextOutputForm.HorizontalAlign.Center); // UmBiezMM_String 
            this.TextField(518, 0, 15, 1, (string)record.Data[47], TextOutputForm.HorizontalAlign.Center); // UmKorMM_String 
            this.TextField(534, 0, 15, 1, (string)record.Data[48], TextOutputForm.HorizontalAlign.Center); // AmBilBORR_String 
            this.TextField(550, 0, 15, 1, (string)record.Data[49], TextOutputForm.HorizontalAlign.Center); // AmBilBiezRR_String 
            this.TextField(566, 0, 15, 1, (string)record.Data[50], TextOutputForm.HorizontalAlign.Center); // AmBilKorRR_String 
            this.TextField(582, 0, 15, 1, (string)record.Data[51], TextOutputForm.HorizontalAlign.Center); // AmBilRozCzRR_String 
            this.TextField(598, 0, 15, 1, (string)record.Data[52], TextOutputForm.HorizontalAlign.Center); // AmPodBORR_String 
            this.TextField(614, 0, 15, 1, (string)record.Data[53], TextOutputForm.HorizontalAlign.Center); // AmPodBiezRR_String 
            this.TextField(630, 0, 15, 1, (string)record.Data[54], TextOutputForm.HorizontalAlign.Center); // AmPodKorRR_String 
            this.TextField(646, 0, 15, 1, (string)record.Data[55], TextOutputForm.HorizontalAlign.Center); // AmPodRozCzRR_String 
            this.TextField(662, 0, 15, 1, (string)record.Data[56], TextOutputForm.HorizontalAlign.Center); // AmBilBOMM_String 
            this.TextField(678, 0, 15, 1, (string)record.Data[57], TextOutputForm.HorizontalAlign.Center); // AmBilBiezMM_String 
            this.TextField(694, 0, 15, 1, (string)record.Data[58], TextOutputForm.HorizontalAlign.Center); // AmBilKorMM_String 
            this.TextField(710, 0, 15, 1, (string)record.Data[59], TextOutputForm.HorizontalAlign.Center); // AmBilRozCzMM_String 
            this.TextField(726, 0, 15, 1, (string)record.Data[60], TextOutputForm.HorizontalAlign.Center); // AmPodBOMM_String 
            this.TextField(742, 0, 15, 1, (string)record.Data[61], TextOutputForm.HorizontalAlign.Center); // AmPodBiezMM_String 
            this.TextField(758, 0, 15, 1, (string)record.Data[62], TextOutputForm.HorizontalAlign.Center); // AmPodKorMM_String 
            this.TextField(774, 0, 15, 1, (string)record.Data[63], TextOutputForm.HorizontalAlign.Center); // AmPodRozCzMM_String 
            this.TextField(790, 0, 15, 1, (string)record.Data[64], TextOutputForm.HorizontalAlign.Center); // AmNKUPRR_String 
            this.TextField(806, 0, 15, 1, (string)record.Data[65], TextOutputForm.HorizontalAlign.Center); // AmNKUPMM_String 
            this.TextField(822, 0, 15, 1, (string)record.Data[66], TextOutputForm.HorizontalAlign.Center); // AmBilNarast_String 
            this.TextField(838, 0, 15, 1, (string)record.Data[67], TextOutputForm.HorizontalAlign.Center); // AmPodNarast_String 
            this.TextField(854, 0, 15, 1, (string)record.Data[68], TextOutputForm.HorizontalAlign.Center); // DotacNKUPNarast_String 
            this.TextField(870, 0, 15, 1, (string)record.Data[69], TextOutputForm.HorizontalAlign.Center); // DotacNKUPRR_String 
            this.TextField(886, 0, 15, 1, (string)record.Data[70], TextOutputForm.HorizontalAlign.Center); // DotacNKUPMM_String 
            this.TextField(902, 0, 15, 1, (string)record.Data[71], TextOutputForm.HorizontalAlign.Center); // DotacNRozCzRR_String 
            this.TextField(918, 0, 15, 1, (string)record.Data[72], TextOutputForm.HorizontalAlign.Center); // DotacNRozCzMM_String 
            this.TextField(934, 0, 15, 1, (string)record.Data[73], TextOutputForm.HorizontalAlign.Center); // UlgaInwNarast_String 
            this.TextField(950, 0, 15, 1, (string)record.Data[74], TextOutputForm.HorizontalAlign.Center); // UlgaInwRR_String 
            this.TextField(966, 0, 15, 1, (string)record.Data[75], TextOutputForm.HorizontalAlign.Center); // UlgaInwMM_String 
            this.TextField(982, 0, 15, 1, (string)record.Data[76], TextOutputForm.HorizontalAlign.Center); // UlgaInwRozCzRR_String 
            this.TextField(998, 0, 15, 1, (string)record.Data[77], TextOutputForm.HorizontalAlign.Center); // UlgaInwRozCzMM_String 
            // After the last amount (998–1012) the columns resume at 1014 with six-column fields
            // stepping by 7: 1014, 1021, 1028, 1035, 1042, 1049.
            this.TextField(1014, 0, 6, 1, (string)record.Data[78]); // SyRoMaj 
            this.TextField(1021, 0, 6, 1, (string)record.Data[79]); // SyGrRoMaj 
            this.TextField(1028, 0, 6, 1, (string)record.Data[80]); // SyGoWy 
            this.TextField(1035, 0, 6, 1, (string)record.Data[81]); // SyRodzDz 
            this.TextField(1042, 0, 6, 1, (string)record.Data[82]); // SumaIloCzSkl 
            this.TextField(1049, 0, 6, 1, (string)record.Data[83]); // SyGrWNP 
            // SyDost is the one 7-wide field in this stretch and the only centered one, so it ends
            // at 1062 and SyDotacji starts at 1064 rather than 1063.
            this.TextField(1056, 0, 7, 1, (string)record.Data[84], TextOutputForm.HorizontalAlign.Center); // SyDost_String 
            this.TextField(1064, 0, 6, 1, (string)record.Data[85]); // SyDotacji 
            // Ten one-column fields at the even columns 1071 to 1089, each followed by a blank
            // column, so the first date starts at 1091.
            this.TextField(1071, 0, 1, 1, (string)record.Data[86]); // WskRozchCa_String 
            this.TextField(1073, 0, 1, 1, (string)record.Data[87]); // WskPrzerzutu_String 
            this.TextField(1075, 0, 1, 1, (string)record.Data[88]); // WskLaczenia_String 
            this.TextField(1077, 0, 1, 1, (string)record.Data[89]); // WskPodzialu_String 
            this.TextField(1079, 0, 1, 1, (string)record.Data[90]); // WspPrzeceny_String 
            this.TextField(1081, 0, 1, 1, (string)record.Data[91]); // WskZmianKRST_String 
            this.TextField(1083, 0, 1, 1, (string)record.Data[92]); // WskModerniz_String 
            this.TextField(1085, 0, 1, 1, (string)record.Data[93]); // WskDokOper_String 
            this.TextField(1087, 0, 1, 1, (string)record.Data[94]); // WskWNP_String 
            this.TextField(1089, 0, 1, 1, (string)record.Data[95]); // WskModOpis_String 
            // Four 10-column fields at 1091, 1102, 1113 and 1124. Generate writes the strings in
            // Data[96] to Data[99] without reformatting them, so their layout comes from whatever
            // filled the record.
            this.TextField(1091, 0, 10, 1, (string)record.Data[96]); // DzZakup_String 
            this.TextField(1102, 0, 10, 1, (string)record.Data[97]); // DzPrzych_String 
            this.TextField(1113, 0, 10, 1, (string)record.Data[98]); // DzRozch_String 
            this.TextField(1124, 0, 10, 1, (string)record.Data[99]); // DzEkspl_String 
            // Year then month again, 4 and 2 wide at 1135 and 1140, centered like Rok and Miesiac
            // at the start of the row.
            this.TextField(1135, 0, 4, 1, (string)record.Data[100], TextOutputForm.HorizontalAlign.Center); // RokProd_String 
            this.TextField(1140, 0, 2, 1, (string)record.Data[101], TextOutputForm.HorizontalAlign.Center); // MiesProd_String 
            // NrFabr is 20 wide at 1143–1162, so IloCzSkl starts at 1164.
            this.TextField(1143, 0, 20, 1, (string)record.Data[102]); // NrFabr 
            this.TextField(1164, 0, 3, 1, (string)record.Data[103], TextOutputForm.HorizontalAlign.Center); // IloCzSkl_String 
            this.TextField(1168, 0, 6, 1, (string)record.Data[104]); // SyTyp 
            // IloKontMPK is 2 wide at 1175–1176 and centered; Komentarz then starts at 1178.
            this.TextField(1175, 0, 2, 1, (string)record.Data[105], TextOutputForm.HorizontalAlign.Center); // IloKontMPK_String 
            // Komentarz is the widest field, 70 columns at 1178–1247, and column 1248 is its
            // separator.
            this.TextField(1178, 0, 70, 1, (string)record.Data[106]); // Komentarz 
            // Four more 15-column fields at 1249, 1265, 1281 and 1297, on the same 16-column step
            // as the main block of amounts.
            this.TextField(1249, 0, 15, 1, (string)record.Data[107], TextOutputForm.HorizontalAlign.Center); // AmPodRozOgRR_String 
            this.TextField(1265, 0, 15, 1, (string)record.Data[108], TextOutputForm.HorizontalAlign.Center); // AmPodRozOgMM_String 
            this.TextField(1281, 0, 15, 1, (string)record.Data[109], TextOutputForm.HorizontalAlign.Center); // NrProgNapr_String 
            this.TextField(1297, 0, 15, 1, (string)record.Data[110], TextOutputForm.HorizontalAlign.Center); // Puste111_String 
            // Two one-column fields at 1313 and 1315 come last before a 30-column field at 1317.
            // That field ends at column 1346, the last column of the 1347-wide row.
            this.TextField(1313, 0, 1, 1, (string)record.Data[111]); // ZmianaZLpNa_D_String 
            this.TextField(1315, 0, 1, 1, (string)record.Data[112]); // Puste113_String 
            this.TextField(1317, 0, 30, 1, (string)record.Data[113]); // Pusste114 
        }

        /// <summary>
        /// Read
        /// </summary>
        public override void Read() {
            // Reads the row back field by field into parent.tableAMNKaSTra, using the same column
            // and width as the matching TextField call in Generate. Assignments run in column
            // order, and each one replaces the property's previous value.
            this.parent.tableAMNKaSTra.Rok_String = this.TextRead(0, 0, 4, 1); // Rok_String 
            this.parent.tableAMNKaSTra.Miesiac_String = this.TextRead(5, 0, 2, 1); // Miesiac_String 
            this.parent.tableAMNKaSTra.KRST_String = this.TextRead(8, 0, 3, 1); // KRST_String 
            // DSP is the first of 19 properties passed through Language.ValStr. The second
            // argument is the table's own Format property of the same name, FormatDSP here, so
            // each value is handled with the format the table holds for it.
            this.parent.tableAMNKaSTra.DSP = Language.ValStr(this.TextRead(12, 0, 4, 1), this.parent.tableAMNKaSTra.FormatDSP); // DSP 
            this.parent.tableAMNKaSTra.SyRodzWNP = Language.ValStr(this.TextRead(17, 0, 6, 1), this.parent.tableAMNKaSTra.FormatSyRodzWNP); // SyRodzWNP 
            // NrInw and Nazwa read 10 and 40 columns, the widths Generate writes them into.
            this.parent.tableAMNKaSTra.NrInw = Language.ValStr(this.TextRead(24, 0, 10, 1), this.parent.tableAMNKaSTra.FormatNrInw); // NrInw 
            this.parent.tableAMNKaSTra.Nazwa = Language.ValStr(this.TextRead(35, 0, 40, 1), this.parent.tableAMNKaSTra.FormatNazwa); // Nazwa 
            // SyZak, SyStan and SyMod come back as raw text in their _String properties, with
            // widths 3, 7 and 7 as in Generate.
            this.parent.tableAMNKaSTra.SyZak_String = this.TextRead(76, 0, 3, 1); // SyZak_String 
            this.parent.tableAMNKaSTra.SyStan_String = this.TextRead(80, 0, 7, 1); // SyStan_String 
            this.parent.tableAMNKaSTra.SyMod_String = this.TextRead(88, 0, 7, 1); // SyMod_String 
            // LiczUmAm, RachBilPod, MetodaBil and MetodaPod go through ValStr, while the
            // one-column StopaUst fields after them are kept as text.
            this.parent.tableAMNKaSTra.LiczUmAm = Language.ValStr(this.TextRead(96, 0, 2, 1), this.parent.tableAMNKaSTra.FormatLiczUmAm); // LiczUmAm 
            this.parent.tableAMNKaSTra.RachBilPod = Language.ValStr(this.TextRead(99, 0, 1, 1), this.parent.tableAMNKaSTra.FormatRachBilPod); // RachBilPod 
            this.parent.tableAMNKaSTra.MetodaBil = Language.ValStr(this.TextRead(101, 0, 2, 1), this.parent.tableAMNKaSTra.FormatMetodaBil); // MetodaBil 
            this.parent.tableAMNKaSTra.MetodaPod = Language.ValStr(this.TextRead(104, 0, 2, 1), this.parent.tableAMNKaSTra.FormatMetodaPod); // MetodaPod 
            this.parent.tableAMNKaSTra.StopaUstBil_String = this.TextRead(107, 0, 1, 1); // StopaUstBil_String 
            this.parent.tableAMNKaSTra.StopaUstPod_String = this.TextRead(109, 0, 1, 1); // StopaUstPod_String 
            // The Stopa, WspPodw and WspSkupNskup reads are raw text of widths 6, 6, 5, 5 and 6,
            // matching Generate.
            this.parent.tableAMNKaSTra.StopaBil_String = this.TextRead(111, 0, 6, 1); // StopaBil_String 
            this.parent.tableAMNKaSTra.StopaPod_String = this.TextRead(118, 0, 6, 1); // StopaPod_String 
            this.parent.tableAMNKaSTra.WspPodwBil_String = this.TextRead(125, 0, 5, 1); // WspPodwBil_String 
            this.parent.tableAMNKaSTra.WspPodwPod_String = this.TextRead(131, 0, 5, 1); // WspPodwPod_String 
            this.parent.tableAMNKaSTra.WspSkupNskup_String = this.TextRead(137, 0, 6, 1); // WspSkupNskup_String 
            this.parent.tableAMNKaSTra.BlokadaBil_String = this.TextRead(144, 0, 1, 1); // BlokadaBil_String 
            this.parent.tableAMNKaSTra.BlokadaPod_String = this.TextRead(146, 0, 1, 1); // BlokadaPod_String 
            this.parent.tableAMNKaSTra.Sezon_String = this.TextRead(148, 0, 1, 1); // Sezon_String 
            // The 54 amounts from column 150 to 1012 are all stored as raw text in _String
            // properties. A width or offset changed in Generate must be repeated here, or every
            // later read takes text from the wrong columns.
            this.parent.tableAMNKaSTra.OdpisBil_String = this.TextRead(150, 0, 15, 1); // OdpisBil_String 
            this.parent.tableAMNKaSTra.OdpisPod_String = this.TextRead(166, 0, 15, 1); // OdpisPod_String 
            this.parent.tableAMNKaSTra.WPBORR_String = this.TextRead(182, 0, 15, 1); // WPBORR_String 
            this.parent.tableAMNKaSTra.WPPrzychRR_String = this.TextRead(198, 0, 15, 1); // WPPrzychRR_String 
            this.parent.tableAMNKaSTra.WPRozOgRR_String = this.TextRead(214, 0, 15, 1); // WPRozOgRR_String 
            this.parent.tableAMNKaSTra.WPRozCzRR_String = this.TextRead(230, 0, 15, 1); // WPRozCzRR_String 
            this.parent.tableAMNKaSTra.WPBrutto_String = this.TextRead(246, 0, 15, 1); // WPBrutto_String 
            this.parent.tableAMNKaSTra.UmBORR_String = this.TextRead(262, 0, 15, 1); // UmBORR_String 
            this.parent.tableAMNKaSTra.UmPrzychRR_String = this.TextRead(278, 0, 15, 1); // UmPrzychRR_String 
            this.parent.tableAMNKaSTra.UmRozOgRR_String = this.TextRead(294, 0, 15, 1); // UmRozOgRR_String 
            this.parent.tableAMNKaSTra.UmRozCzRR_String = this.TextRead(310, 0, 15, 1); // UmRozCzRR_String 
            this.parent.tableAMNKaSTra.UmBiezRR_String = this.TextRead(326, 0, 15, 1); // UmBiezRR_String 
            this.parent.tableAMNKaSTra.UmKorRR_String = this.TextRead(342, 0, 15, 1); // UmKorRR_String 
            this.parent.tableAMNKaSTra.UmNarast_String = this.TextRead(358, 0, 15, 1); // UmNarast_String 
            this.parent.tableAMNKaSTra.WPBOMM_String = this.TextRead(374, 0, 15, 1); // WPBOMM_String 
            this.parent.tableAMNKaSTra.WPPrzychMM_String = this.TextRead(390, 0, 15, 1); // WPPrzychMM_String 
            this.parent.tableAMNKaSTra.WPRozOgMM_String = this.TextRead(406, 0, 15, 1); // WPRozOgMM_String 
            this.parent.tableAMNKaSTra.WPRozCzMM_String = this.TextRead(422, 0, 15, 1); // WPRozCzMM_String 
            this.parent.tableAMNKaSTra.UmBOMM_String = this.TextRead(438, 0, 15, 1); // UmBOMM_String 
            this.parent.tableAMNKaSTra.UmPrzychMM_String = this.TextRead(454, 0, 15, 1); // UmPrzychMM_String 
            this.parent.tableAMNKaSTra.UmRozOgMM_String = this.TextRead(470, 0, 15, 1); // UmRozOgMM_String 
            this.parent.tableAMNKaSTra.UmRozCzMM_String = this.TextRead(486, 0, 15, 1); // UmRozCzMM_String 
            this.parent.tableAMNKaSTra.UmBiezMM_String = this.TextRead(502, 0, 15, 1); // UmBiezMM_String 
            this.parent.tableAMNKaSTra.UmKorMM_String = this.TextRead(518, 0, 15, 1); // UmKorMM_String 
            this.parent.tableAMNKaSTra.AmBilBORR_String = this.TextRead(534, 0, 15, 1); // AmBilBORR_String 
            this.parent.tableAMNKaSTra.AmBilBiezRR_String = this.TextRead(550, 0, 15, 1); // AmBilBiezRR_String 
            this.parent.tableAMNKaSTra.AmBilKorRR_String = this.TextRead(566, 0, 15, 1); // AmBilKorRR_String 
            this.parent.tableAMNKaSTra.AmBilRozCzRR_String = this.TextRead(582, 0, 15, 1); // AmBilRozCzRR_String 
            this.parent.tableAMNKaSTra.AmPodBORR_String = this.TextRead(598, 0, 15, 1); // AmPodBORR_String 
            this.parent.tableAMNKaSTra.AmPodBiezRR_String = this.TextRead(614, 0, 15, 1); // AmPodBiezRR_String 
            this.parent.tableAMNKaSTra.AmPodKorRR_String = this.TextRead(630, 0, 15, 1); // AmPodKorRR_String 
            this.parent.tableAMNKaSTra.AmPodRozCzRR_String = this.TextRead(646, 0, 15, 1); // AmPodRozCzRR_String 
            this.parent.tableAMNKaSTra.AmBilBOMM_String = this.TextRead(662, 0, 15, 1); // AmBilBOMM_String 
            this.parent.tableAMNKaSTra.AmBilBiezMM_String = this.TextRead(678, 0, 15, 1); // AmBilBiezMM_String 
            this.parent.tableAMNKaSTra.AmBilKorMM_String = this.TextRead(694, 0, 15, 1); // AmBilKorMM_String 
            this.parent.tableAMNKaSTra.AmBilRozCzMM_String = this.TextRead(710, 0, 15, 1); // AmBilRozCzMM_String 
            this.parent.tableAMNKaSTra.AmPodBOMM_String = this.TextRead(726, 0, 15, 1); // AmPodBOMM_String 
            this.parent.tableAMNKaSTra.AmPodBiezMM_String = this.TextRead(742, 0, 15, 1); // AmPodBiezMM_String 
            this.parent.tableAMNKaSTra.AmPodKorMM_String = this.TextRead(758, 0, 15, 1); // AmPodKorMM_String 
            this.parent.tableAMNKaSTra.AmPodRozCzMM_String = this.TextRead(774, 0, 15, 1); // AmPodRozCzMM_String 
            this.parent.tableAMNKaSTra.AmNKUPRR_String = this.TextRead(790, 0, 15, 1); // AmNKUPRR_String 
            this.parent.tableAMNKaSTra.AmNKUPMM_String = this.TextRead(806, 0, 15, 1); // AmNKUPMM_String 
            this.parent.tableAMNKaSTra.AmBilNarast_String = this.TextRead(822, 0, 15, 1); // AmBilNarast_String 
            this.parent.tableAMNKaSTra.AmPodNarast_String = this.TextRead(838, 0, 15, 1); // AmPodNarast_String 
            this.parent.tableAMNKaSTra.DotacNKUPNarast_String = this.TextRead(854, 0, 15, 1); // DotacNKUPNarast_String 
            this.parent.tableAMNKaSTra.DotacNKUPRR_String = this.TextRead(870, 0, 15, 1); // DotacNKUPRR_String 
            this.parent.tableAMNKaSTra.DotacNKUPMM_String = this.TextRead(886, 0, 15, 1); // DotacNKUPMM_String 
            this.parent.tableAMNKaSTra.DotacNRozCzRR_String = this.TextRead(902, 0, 15, 1); // DotacNRozCzRR_String 
            this.parent.tableAMNKaSTra.DotacNRozCzMM_String = this.TextRead(918, 0, 15, 1); // DotacNRozCzMM_String 
            this.parent.tableAMNKaSTra.UlgaInwNarast_String = this.TextRead(934, 0, 15, 1); // UlgaInwNarast_String 
            this.parent.tableAMNKaSTra.UlgaInwRR_String = this.TextRead(950, 0, 15, 1); // UlgaInwRR_String 
            this.parent.tableAMNKaSTra.UlgaInwMM_String = this.TextRead(966, 0, 15, 1); // UlgaInwMM_String 
            this.parent.tableAMNKaSTra.UlgaInwRozCzRR_String = this.TextRead(982, 0, 15, 1); // UlgaInwRozCzRR_String 
            this.parent.tableAMNKaSTra.UlgaInwRozCzMM_String = this.TextRead(998, 0, 15, 1); // UlgaInwRozCzMM_String 
            // Back to ValStr for the six-column fields from 1014 to 1049, each with its own Format
            // property.
            this.parent.tableAMNKaSTra.SyRoMaj = Language.ValStr(this.TextRead(1014, 0, 6, 1), this.parent.tableAMNKaSTra.FormatSyRoMaj); // SyRoMaj 
            this.parent.tableAMNKaSTra.SyGrRoMaj = Language.ValStr(this.TextRead(1021, 0, 6, 1), this.parent.tableAMNKaSTra.FormatSyGrRoMaj); // SyGrRoMaj 
            this.parent.tableAMNKaSTra.SyGoWy = Language.ValStr(this.TextRead(1028, 0, 6, 1), this.parent.tableAMNKaSTra.FormatSyGoWy); // SyGoWy 
            this.parent.tableAMNKaSTra.SyRodzDz = Language.ValStr(this.TextRead(1035, 0, 6, 1), this.parent.tableAMNKaSTra.FormatSyRodzDz); // SyRodzDz 
            this.parent.tableAMNKaSTra.SumaIloCzSkl = Language.ValStr(this.TextRead(1042, 0, 6, 1), this.parent.tableAMNKaSTra.FormatSumaIloCzSkl); // SumaIloCzSkl 
            this.parent.tableAMNKaSTra.SyGrWNP = Language.ValStr(this.TextRead(1049, 0, 6, 1), this.parent.tableAMNKaSTra.FormatSyGrWNP); // SyGrWNP 
            // SyDost is read as 7 columns of text at 1056, matching Generate; SyDotacji then
            // resumes ValStr at 1064.
            this.parent.tableAMNKaSTra.SyDost_String = this.TextRead(1056, 0, 7, 1); // SyDost_String 
            this.parent.tableAMNKaSTra.SyDotacji = Language.ValStr(this.TextRead(1064, 0, 6, 1), this.parent.tableAMNKaSTra.FormatSyDotacji); // SyDotacji 
            // The ten indicator reads each take one column, at the even offsets 1071 to 1089.
            this.parent.tableAMNKaSTra.WskRozchCa_String = this.TextRead(1071, 0, 1, 1); // WskRozchCa_String 
            this.parent.tableAMNKaSTra.WskPrzerzutu_String = this.TextRead(1073, 0, 1, 1); // WskPrzerzutu_String 
            this.parent.tableAMNKaSTra.WskLaczenia_String = this.TextRead(1075, 0, 1, 1); // WskLaczenia_String 
            this.parent.tableAMNKaSTra.WskPodzialu_String = this.TextRead(1077, 0, 1, 1); // WskPodzialu_String 
            this.parent.tableAMNKaSTra.WspPrzeceny_String = this.TextRead(1079, 0, 1, 1); // WspPrzeceny_String 
            this.parent.tableAMNKaSTra.WskZmianKRST_String = this.TextRead(1081, 0, 1, 1); // WskZmianKRST_String 
            this.parent.tableAMNKaSTra.WskModerniz_String = this.TextRead(1083, 0, 1, 1); // WskModerniz_String 
            this.parent.tableAMNKaSTra.WskDokOper_String = this.TextRead(1085, 0, 1, 1); // WskDokOper_String 
            this.parent.tableAMNKaSTra.WskWNP_String = this.TextRead(1087, 0, 1, 1); // WskWNP_String 
            this.parent.tableAMNKaSTra.WskModOpis_String = this.TextRead(1089, 0, 1, 1); // WskModOpis_String 
            // The four 10-column fields are kept as text in _String properties rather than passed
            // through ValStr.
            this.parent.tableAMNKaSTra.DzZakup_String = this.TextRead(1091, 0, 10, 1); // DzZakup_String 
            this.parent.tableAMNKaSTra.DzPrzych_String = this.TextRead(1102, 0, 10, 1); // DzPrzych_String 
            this.parent.tableAMNKaSTra.DzRozch_String = this.TextRead(1113, 0, 10, 1); // DzRozch_String 
            this.parent.tableAMNKaSTra.DzEkspl_String = this.TextRead(1124, 0, 10, 1); // DzEkspl_String 
            // RokProd and MiesProd read back 4 and 2 columns as text.
            this.parent.tableAMNKaSTra.RokProd_String = this.TextRead(1135, 0, 4, 1); // RokProd_String 
            this.parent.tableAMNKaSTra.MiesProd_String = this.TextRead(1140, 0, 2, 1); // MiesProd_String 
            // NrFabr, 20 wide at 1143, goes through ValStr with FormatNrFabr, unlike the year and
            // month just before it.
            this.parent.tableAMNKaSTra.NrFabr = Language.ValStr(this.TextRead(1143, 0, 20, 1), this.parent.tableAMNKaSTra.FormatNrFabr); // NrFabr 
            // IloCzSkl and IloKontMPK are kept as text, while SyTyp between them uses ValStr with
            // FormatSyTyp.
            this.parent.tableAMNKaSTra.IloCzSkl_String = this.TextRead(1164, 0, 3, 1); // IloCzSkl_String 
            this.parent.tableAMNKaSTra.SyTyp = Language.ValStr(this.TextRead(1168, 0, 6, 1), this.parent.tableAMNKaSTra.FormatSyTyp); // SyTyp 
            this.parent.tableAMNKaSTra.IloKontMPK_String = this.TextRead(1175, 0, 2, 1); // IloKontMPK_String 
            // Komentarz is read across its full 70 columns and passed through ValStr with
            // FormatKomentarz.
            this.parent.tableAMNKaSTra.Komentarz = Language.ValStr(this.TextRead(1178, 0, 70, 1), this.parent.tableAMNKaSTra.FormatKomentarz); // Komentarz 
            this.parent.tableAMNKaSTra.AmPodRozOgRR_String = this.TextRead(1249, 0, 15, 1); // AmPodRozOgRR_String 
            this.parent.tableAMNKaSTra.AmPodRozOgMM_String = this.TextRead(1265, 0, 15, 1); // AmPodRozOgMM_String 
            this.parent.tableAMNKaSTra.NrProgNapr_String = this.TextRead(1281, 0, 15, 1); // NrProgNapr_String 
            // Puste111_String and, two lines down, Puste113_String take raw text like the other
            // _String properties.
            this.parent.tableAMNKaSTra.Puste111_String = this.TextRead(1297, 0, 15, 1); // Puste111_String 
            this.parent.tableAMNKaSTra.ZmianaZLpNa_D_String = this.TextRead(1313, 0, 1, 1); // ZmianaZLpNa_D_String 
            this.parent.tableAMNKaSTra.Puste113_String = this.TextRead(1315, 0, 1, 1); // Puste113_String 
            // The last read ends at column 1346, inside the 1347-column row from GetSize. Unlike
            // the two Puste fields before it, Pusste114 goes through ValStr with FormatPusste114.
            this.parent.tableAMNKaSTra.Pusste114 = Language.ValStr(this.TextRead(1317, 0, 30, 1), this.parent.tableAMNKaSTra.FormatPusste114); // Pusste114 
        }
    }
}
