/*
 * Maps one fixed-width text line of 1347 columns onto the fields of parent.tableAMNKaSTra in both
 * directions, using the TextOutputForm base class. Generate lays the 114 strings of an output
 * record into 114 column spans. Read takes text back from the same spans and assigns it to the
 * table held by the Import_Kastra_NOWA parent. Both methods share one layout: each field starts
 * one column past the end of the previous one, and Read's positions and widths match Generate's
 * field by field, so a change to one must be made in the other. GetSize fixes the line at 1347
 * columns and one row, which the last field exactly fills.
 */
namespace ZenteNor.iImport_150_211
{
    using System;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using System.Windows.Forms;



    /// <summary>
    /// The field list is positional: Data index i in Generate and the i-th assignment in Read cover
    /// the same column span. Inserting a field shifts every later start column, and the size in
    /// GetSize must then grow by the new width plus one separator column.
    /// </summary>
    public class Report_Import_Kastra_NOWA_Import_Kastra_NOWA : TextOutputForm
    {
        /// <summary>
        /// Owner whose tableAMNKaSTra receives every value in Read; set only by the extended
        /// constructor and never reassigned in this class.
        /// </summary>
        Import_Kastra_NOWA parent;


        /// <summary>
        /// Leaves parent null. Read dereferences parent in its first statement, so an instance
        /// built this way can run Generate but not Read.
        /// </summary>
        public Report_Import_Kastra_NOWA_Import_Kastra_NOWA()
        {
             
        }
        
        /// <summary>
        /// Pass the import object whose tableAMNKaSTra should receive the values that Read takes
        /// from the line.
        /// </summary>
        public Report_Import_Kastra_NOWA_Import_Kastra_NOWA(Import_Kastra_NOWA parent) //Extended Constructor
        {
            this.parent = parent;
        }

        
        /// <summary>
        /// Reports the form size to the base class as columns and rows.
        /// </summary>
        protected override int[] GetSize()
        {
            // 1347 is the end of the last field: Pusste114 starts at column 1317 and is 30 wide,
            // covering columns 1317 to 1346, so 1317 + 30 = 1347. The single row matches every
            // field being placed on row 0 with height 1.
            return new int[2]{1347,1};
        }
        /// <summary>
        /// Writes record.Data[0] to record.Data[113] into fixed column spans; the arguments are
        /// start column, row, width, height, text and an optional alignment. Each element is cast
        /// to String, so a non-string element throws InvalidCastException. Data with fewer than 114
        /// entries fails at the first missing index.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            // Start columns follow one rule: next start = previous start + previous width + 1,
            // which leaves one blank column between fields. Here 0 + 4 + 1 = 5, then 5 + 2 + 1 =
            // 8, then 8 + 3 + 1 = 12.
            TextField(0, 0, 4, 1, (String)record.Data[0], HorizontalAlign.AlignCenter);
            TextField(5, 0, 2, 1, (String)record.Data[1], HorizontalAlign.AlignCenter);
            TextField(8, 0, 3, 1, (String)record.Data[2], HorizontalAlign.AlignCenter);
            // Calls without an alignment argument use the base class default; only the calls that
            // pass HorizontalAlign.AlignCenter ask for centring within their span.
            TextField(12, 0, 4, 1, (String)record.Data[3]);
            TextField(17, 0, 6, 1, (String)record.Data[4]);
            TextField(24, 0, 10, 1, (String)record.Data[5]);
            // The widest field before column 1178 is 40 columns, from 35 to 74, with 75 left blank
            // before the 3-wide field at 76.
            TextField(35, 0, 40, 1, (String)record.Data[6]);
            TextField(76, 0, 3, 1, (String)record.Data[7], HorizontalAlign.AlignCenter);
            TextField(80, 0, 7, 1, (String)record.Data[8], HorizontalAlign.AlignCenter);
            TextField(88, 0, 7, 1, (String)record.Data[9], HorizontalAlign.AlignCenter);
            // A run of one- and two-column fields starts here. For example, the 1-wide field at 99
            // ends at 99, so the next one starts at 101.
            TextField(96, 0, 2, 1, (String)record.Data[10]);
            TextField(99, 0, 1, 1, (String)record.Data[11]);
            TextField(101, 0, 2, 1, (String)record.Data[12]);
            TextField(104, 0, 2, 1, (String)record.Data[13]);
            TextField(107, 0, 1, 1, (String)record.Data[14]);
            TextField(109, 0, 1, 1, (String)record.Data[15]);
            TextField(111, 0, 6, 1, (String)record.Data[16], HorizontalAlign.AlignCenter);
            TextField(118, 0, 6, 1, (String)record.Data[17], HorizontalAlign.AlignCenter);
            TextField(125, 0, 5, 1, (String)record.Data[18], HorizontalAlign.AlignCenter);
            TextField(131, 0, 5, 1, (String)record.Data[19], HorizontalAlign.AlignCenter);
            TextField(137, 0, 6, 1, (String)record.Data[20], HorizontalAlign.AlignCenter);
            TextField(144, 0, 1, 1, (String)record.Data[21]);
            TextField(146, 0, 1, 1, (String)record.Data[22]);
            TextField(148, 0, 1, 1, (String)record.Data[23]);
            // This starts a run of 54 centred 15-wide fields, indexes 24 to 77, each 16 columns
            // after the last: 150, 166, 182 and so on up to 998. The field at 998 ends at 1012,
            // and 1013 is the blank column before 1014.
            TextField(150, 0, 15, 1, (String)record.Data[24], HorizontalAlign.AlignCenter);
            TextField(166, 0, 15, 1, (String)record.Data[25], HorizontalAlign.AlignCenter);
            TextField(182, 0, 15, 1, (String)record.Data[26], HorizontalAlign.AlignCenter);
            TextField(198, 0, 15, 1, (String)record.Data[27], HorizontalAlign.AlignCenter);
            TextField(214, 0, 15, 1, (String)record.Data[28], HorizontalAlign.AlignCenter);
            TextField(230, 0, 15, 1, (String)record.Data[29], HorizontalAlign.AlignCenter);
            TextField(246, 0, 15, 1, (String)record.Data[30], HorizontalAlign.AlignCenter);
            TextField(262, 0, 15, 1, (String)record.Data[31], HorizontalAlign.AlignCenter);
            TextField(278, 0, 15, 1, (String)record.Data[32], HorizontalAlign.AlignCenter);
            TextField(294, 0, 15, 1, (String)record.Data[33], HorizontalAlign.AlignCenter);
            TextField(310, 0, 15, 1, (String)record.Data[34], HorizontalAlign.AlignCenter);
            TextField(326, 0, 15, 1, (String)record.Data[35], HorizontalAlign.AlignCenter);
            TextField(342, 0, 15, 1, (String)record.Data[36], HorizontalAlign.AlignCenter);
            TextField(358, 0, 15, 1, (String)record.Data[37], HorizontalAlign.AlignCenter);
            TextField(374, 0, 15, 1, (String)record.Data[38], HorizontalAlign.AlignCenter);
            TextField(390, 0, 15, 1, (String)record.Data[39], HorizontalAlign.AlignCenter);
            TextField(406, 0, 15, 1, (String)record.Data[40], HorizontalAlign.AlignCenter);
            TextField(422, 0, 15, 1, (String)record.Data[41], HorizontalAlign.AlignCenter);
            TextField(438, 0, 15, 1, (String)record.Data[42], HorizontalAlign.AlignCenter);
            TextField(454, 0, 15, 1, (String)record.Data[43], HorizontalAlign.AlignCenter);
            TextField(470, 0, 15, 1, (String)record.Data[44], HorizontalAlign.AlignCenter);
            TextField(486, 0, 15, 1, (String)record.Data[45], HorizontalAlign.AlignCenter);
            TextField(502, 0, 15, 1, (String)record.Data[46], HorizontalAlign.AlignCenter);
            TextField(518, 0, 15, 1, (String)record.Data[47], HorizontalAlign.AlignCenter);
            TextField(534, 0, 15, 1, (String)record.Data[48], HorizontalAlign.AlignCenter);
            TextField(550, 0, 15, 1, (String)record.Data[49], HorizontalAlign.AlignCenter);
            TextField(566, 0, 15, 1, (String)record.Data[50], HorizontalAlign.AlignCenter);
            TextField(582, 0, 15, 1, (String)record.Data[51], HorizontalAlign.AlignCenter);
            TextField(598, 0, 15, 1, (String)record.Data[52], HorizontalAlign.AlignCenter);
            TextField(614, 0, 15, 1, (String)record.Data[53], HorizontalAlign.AlignCenter);
            TextField(630, 0, 15, 1, (String)record.Data[54], HorizontalAlign.AlignCenter);
            TextField(646, 0, 15, 1, (String)record.Data[55], HorizontalAlign.AlignCenter);
            TextField(662, 0, 15, 1, (String)record.Data[56], HorizontalAlign.AlignCenter);
            TextField(678, 0, 15, 1, (String)record.Data[57], HorizontalAlign.AlignCenter);
            TextField(694, 0, 15, 1, (String)record.Data[58], HorizontalAlign.AlignCenter);
            TextField(710, 0, 15, 1, (String)record.Data[59], HorizontalAlign.AlignCenter);
            TextField(726, 0, 15, 1, (String)record.Data[60], HorizontalAlign.AlignCenter);
            TextField(742, 0, 15, 1, (String)record.Data[61], HorizontalAlign.AlignCenter);
            TextField(758, 0, 15, 1, (String)record.Data[62], HorizontalAlign.AlignCenter);
            TextField(774, 0, 15, 1, (String)record.Data[63], HorizontalAlign.AlignCenter);
            TextField(790, 0, 15, 1, (String)record.Data[64], HorizontalAlign.AlignCenter);
            TextField(806, 0, 15, 1, (String)record.Data[65], HorizontalAlign.AlignCenter);
            TextField(822, 0, 15, 1, (String)record.Data[66], HorizontalAlign.AlignCenter);
            TextField(838, 0, 15, 1, (String)record.Data[67], HorizontalAlign.AlignCenter);
            TextField(854, 0, 15, 1, (String)record.Data[68], HorizontalAlign.AlignCenter);
            TextField(870, 0, 15, 1, (String)record.Data[69], HorizontalAlign.AlignCenter);
            TextField(886, 0, 15, 1, (String)record.Data[70], HorizontalAlign.AlignCenter);
            TextField(902, 0, 15, 1, (String)record.Data[71], HorizontalAlign.AlignCenter);
            TextField(918, 0, 15, 1, (String)record.Data[72], HorizontalAlign.AlignCenter);
            TextField(934, 0, 15, 1, (String)record.Data[73], HorizontalAlign.AlignCenter);
            TextField(950, 0, 15, 1, (String)record.Data[74], HorizontalAlign.AlignCenter);
            TextField(966, 0, 15, 1, (String)record.Data[75], HorizontalAlign.AlignCenter);
            TextField(982, 0, 15, 1, (String)record.Data[76], HorizontalAlign.AlignCenter);
            TextField(998, 0, 15, 1, (String)record.Data[77], HorizontalAlign.AlignCenter);
            // Six left-aligned 6-wide fields sit at 1014, 1021 and so on up to 1049, each 7
            // columns apart.
            TextField(1014, 0, 6, 1, (String)record.Data[78]);
            TextField(1021, 0, 6, 1, (String)record.Data[79]);
            TextField(1028, 0, 6, 1, (String)record.Data[80]);
            TextField(1035, 0, 6, 1, (String)record.Data[81]);
            TextField(1042, 0, 6, 1, (String)record.Data[82]);
            TextField(1049, 0, 6, 1, (String)record.Data[83]);
            // The only centred field in this group is 7 wide, from 1056 to 1062; the next field at
            // 1064 keeps the one-column gap.
            TextField(1056, 0, 7, 1, (String)record.Data[84], HorizontalAlign.AlignCenter);
            TextField(1064, 0, 6, 1, (String)record.Data[85]);
            // Ten single-column fields, indexes 86 to 95, sit at the even columns 1071 to 1089
            // with a blank column after each.
            TextField(1071, 0, 1, 1, (String)record.Data[86]);
            TextField(1073, 0, 1, 1, (String)record.Data[87]);
            TextField(1075, 0, 1, 1, (String)record.Data[88]);
            TextField(1077, 0, 1, 1, (String)record.Data[89]);
            TextField(1079, 0, 1, 1, (String)record.Data[90]);
            TextField(1081, 0, 1, 1, (String)record.Data[91]);
            TextField(1083, 0, 1, 1, (String)record.Data[92]);
            TextField(1085, 0, 1, 1, (String)record.Data[93]);
            TextField(1087, 0, 1, 1, (String)record.Data[94]);
            TextField(1089, 0, 1, 1, (String)record.Data[95]);
            // Four 10-wide fields sit at 1091, 1102, 1113 and 1124, 11 columns apart; the last
            // ends at 1133.
            TextField(1091, 0, 10, 1, (String)record.Data[96]);
            TextField(1102, 0, 10, 1, (String)record.Data[97]);
            TextField(1113, 0, 10, 1, (String)record.Data[98]);
            TextField(1124, 0, 10, 1, (String)record.Data[99]);
            TextField(1135, 0, 4, 1, (String)record.Data[100], HorizontalAlign.AlignCenter);
            TextField(1140, 0, 2, 1, (String)record.Data[101], HorizontalAlign.AlignCenter);
            TextField(1143, 0, 20, 1, (String)record.Data[102]);
            TextField(1164, 0, 3, 1, (String)record.Data[103], HorizontalAlign.AlignCenter);
            TextField(1168, 0, 6, 1, (String)record.Data[104]);
            TextField(1175, 0, 2, 1, (String)record.Data[105], HorizontalAlign.AlignCenter);
            // This 70-wide span runs from 1178 to 1247 and is the widest in the line; the next
            // field starts at 1249.
            TextField(1178, 0, 70, 1, (String)record.Data[106]);
            // Four more centred 15-wide fields use the same 16-column step as the earlier run:
            // 1249, 1265, 1281 and 1297.
            TextField(1249, 0, 15, 1, (String)record.Data[107], HorizontalAlign.AlignCenter);
            TextField(1265, 0, 15, 1, (String)record.Data[108], HorizontalAlign.AlignCenter);
            TextField(1281, 0, 15, 1, (String)record.Data[109], HorizontalAlign.AlignCenter);
            TextField(1297, 0, 15, 1, (String)record.Data[110], HorizontalAlign.AlignCenter);
            TextField(1313, 0, 1, 1, (String)record.Data[111]);
            TextField(1315, 0, 1, 1, (String)record.Data[112]);
            // The last field ends at column 1346, which is why GetSize reports 1347 columns.
            TextField(1317, 0, 30, 1, (String)record.Data[113]);
        }

        /// <summary>
        /// Reads the line back into parent.tableAMNKaSTra with one assignment per column span,
        /// using the same order, start, width and height as Generate. There are two kinds of
        /// target. Members ending in _String receive the text from TextRead directly. The others
        /// receive the text after it is passed, together with the table's matching Format member,
        /// through Language.ValStr. Requires parent to be set.
        /// </summary>
        public override void Read()
        {
            // The first three spans match the centred fields 0, 1 and 2 of Generate. TextRead
            // takes only position and size, so alignment has no counterpart on the reading side.
            parent.tableAMNKaSTra.Rok_String = TextRead(0, 0, 4, 1);
            parent.tableAMNKaSTra.Miesiac_String = TextRead(5, 0, 2, 1);
            parent.tableAMNKaSTra.KRST_String = TextRead(8, 0, 3, 1);
            // Each Language.ValStr call pairs the read text with the Format member of the same
            // name on the table, for example DSP with FormatDSP. Adding such a field needs both
            // members on the table.
            parent.tableAMNKaSTra.DSP = Language.ValStr(TextRead(12, 0, 4, 1), parent.tableAMNKaSTra.FormatDSP);
            parent.tableAMNKaSTra.SyRodzWNP = Language.ValStr(TextRead(17, 0, 6, 1), parent.tableAMNKaSTra.FormatSyRodzWNP);
            parent.tableAMNKaSTra.NrInw = Language.ValStr(TextRead(24, 0, 10, 1), parent.tableAMNKaSTra.FormatNrInw);
            parent.tableAMNKaSTra.Nazwa = Language.ValStr(TextRead(35, 0, 40, 1), parent.tableAMNKaSTra.FormatNazwa);
            // SyZak, SyStan and SyMod are stored as raw text in their _String members, unlike the
            // ValStr fields just before and after them.
            parent.tableAMNKaSTra.SyZak_String = TextRead(76, 0, 3, 1);
            parent.tableAMNKaSTra.SyStan_String = TextRead(80, 0, 7, 1);
            parent.tableAMNKaSTra.SyMod_String = TextRead(88, 0, 7, 1);
            parent.tableAMNKaSTra.LiczUmAm = Language.ValStr(TextRead(96, 0, 2, 1), parent.tableAMNKaSTra.FormatLiczUmAm);
            parent.tableAMNKaSTra.RachBilPod = Language.ValStr(TextRead(99, 0, 1, 1), parent.tableAMNKaSTra.FormatRachBilPod);
            parent.tableAMNKaSTra.MetodaBil = Language.ValStr(TextRead(101, 0, 2, 1), parent.tableAMNKaSTra.FormatMetodaBil);
            parent.tableAMNKaSTra.MetodaPod = Language.ValStr(TextRead(104, 0, 2, 1), parent.tableAMNKaSTra.FormatMetodaPod);
            // From here to the UlgaInwRozCzMM read, every target is a _String member, including
            // the 54 spans between 150 and 998.
            parent.tableAMNKaSTra.StopaUstBil_String = TextRead(107, 0, 1, 1);
            parent.tableAMNKaSTra.StopaUstPod_String = TextRead(109, 0, 1, 1);
            parent.tableAMNKaSTra.StopaBil_String = TextRead(111, 0, 6, 1);
            parent.tableAMNKaSTra.StopaPod_String = TextRead(118, 0, 6, 1);
            parent.tableAMNKaSTra.WspPodwBil_String = TextRead(125, 0, 5, 1);
            parent.tableAMNKaSTra.WspPodwPod_String = TextRead(131, 0, 5, 1);
            parent.tableAMNKaSTra.WspSkupNskup_String = TextRead(137, 0, 6, 1);
            parent.tableAMNKaSTra.BlokadaBil_String = TextRead(144, 0, 1, 1);
            parent.tableAMNKaSTra.BlokadaPod_String = TextRead(146, 0, 1, 1);
            parent.tableAMNKaSTra.Sezon_String = TextRead(148, 0, 1, 1);
            // First of the 54 15-wide spans, read at the same 16-column step as in Generate: 150,
            // 166, 182 and so on up to 998.
            parent.tableAMNKaSTra.OdpisBil_String = TextRead(150, 0, 15, 1);
            parent.tableAMNKaSTra.OdpisPod_String = TextRead(166, 0, 15, 1);
            parent.tableAMNKaSTra.WPBORR_String = TextRead(182, 0, 15, 1);
            parent.tableAMNKaSTra.WPPrzychRR_String = TextRead(198, 0, 15, 1);
            parent.tableAMNKaSTra.WPRozOgRR_String = TextRead(214, 0, 15, 1);
            parent.tableAMNKaSTra.WPRozCzRR_String = TextRead(230, 0, 15, 1);
            parent.tableAMNKaSTra.WPBrutto_String = TextRead(246, 0, 15, 1);
            parent.tableAMNKaSTra.UmBORR_String = TextRead(262, 0, 15, 1);
            parent.tableAMNKaSTra.UmPrzychRR_String = TextRead(278, 0, 15, 1);
            parent.tableAMNKaSTra.UmRozOgRR_String = TextRead(294, 0, 15, 1);
            parent.tableAMNKaSTra.UmRozCzRR_String = TextRead(310, 0, 15, 1);
            parent.tableAMNKaSTra.UmBiezRR_String = TextRead(326, 0, 15, 1);
            parent.tableAMNKaSTra.UmKorRR_String = TextRead(342, 0, 15, 1);
            parent.tableAMNKaSTra.UmNarast_String = TextRead(358, 0, 15, 1);
            parent.tableAMNKaSTra.WPBOMM_String = TextRead(374, 0, 15, 1);
            parent.tableAMNKaSTra.WPPrzychMM_String = TextRead(390, 0, 15, 1);
            parent.tableAMNKaSTra.WPRozOgMM_String = TextRead(406, 0, 15, 1);
            parent.tableAMNKaSTra.WPRozCzMM_String = TextRead(422, 0, 15, 1);
            parent.tableAMNKaSTra.UmBOMM_String = TextRead(438, 0, 15, 1);
            parent.tableAMNKaSTra.UmPrzychMM_String = TextRead(454, 0, 15, 1);
            parent.tableAMNKaSTra.UmRozOgMM_String = TextRead(470, 0, 15, 1);
            parent.tableAMNKaSTra.UmRozCzMM_String = TextRead(486, 0, 15, 1);
            parent.tableAMNKaSTra.UmBiezMM_String = TextRead(502, 0, 15, 1);
            parent.tableAMNKaSTra.UmKorMM_String = TextRead(518, 0, 15, 1);
            parent.tableAMNKaSTra.AmBilBORR_String = TextRead(534, 0, 15, 1);
            parent.tableAMNKaSTra.AmBilBiezRR_String = TextRead(550, 0, 15, 1);
            parent.tableAMNKaSTra.AmBilKorRR_String = TextRead(566, 0, 15, 1);
            parent.tableAMNKaSTra.AmBilRozCzRR_String = TextRead(582, 0, 15, 1);
            parent.tableAMNKaSTra.AmPodBORR_String = TextRead(598, 0, 15, 1);
            parent.tableAMNKaSTra.AmPodBiezRR_String = TextRead(614, 0, 15, 1);
            parent.tableAMNKaSTra.AmPodKorRR_String = TextRead(630, 0, 15, 1);
            parent.tableAMNKaSTra.AmPodRozCzRR_String = TextRead(646, 0, 15, 1);
            parent.tableAMNKaSTra.AmBilBOMM_String = TextRead(662, 0, 15, 1);
            parent.tableAMNKaSTra.AmBilBiezMM_String = TextRead(678, 0, 15, 1);
            parent.tableAMNKaSTra.AmBilKorMM_String = TextRead(694, 0, 15, 1);
            parent.tableAMNKaSTra.AmBilRozCzMM_String = TextRead(710, 0, 15, 1);
            parent.tableAMNKaSTra.AmPodBOMM_String = TextRead(726, 0, 15, 1);
            parent.tableAMNKaSTra.AmPodBiezMM_String = TextRead(742, 0, 15, 1);
            parent.tableAMNKaSTra.AmPodKorMM_String = TextRead(758, 0, 15, 1);
            parent.tableAMNKaSTra.AmPodRozCzMM_String = TextRead(774, 0, 15, 1);
            parent.tableAMNKaSTra.AmNKUPRR_String = TextRead(790, 0, 15, 1);
            parent.tableAMNKaSTra.AmNKUPMM_String = TextRead(806, 0, 15, 1);
            parent.tableAMNKaSTra.AmBilNarast_String = TextRead(822, 0, 15, 1);
            parent.tableAMNKaSTra.AmPodNarast_String = TextRead(838, 0, 15, 1);
            parent.tableAMNKaSTra.DotacNKUPNarast_String = TextRead(854, 0, 15, 1);
            parent.tableAMNKaSTra.DotacNKUPRR_String = TextRead(870, 0, 15, 1);
            parent.tableAMNKaSTra.DotacNKUPMM_String = TextRead(886, 0, 15, 1);
            parent.tableAMNKaSTra.DotacNRozCzRR_String = TextRead(902, 0, 15, 1);
            parent.tableAMNKaSTra.DotacNRozCzMM_String = TextRead(918, 0, 15, 1);
            parent.tableAMNKaSTra.UlgaInwNarast_String = TextRead(934, 0, 15, 1);
            parent.tableAMNKaSTra.UlgaInwRR_String = TextRead(950, 0, 15, 1);
            parent.tableAMNKaSTra.UlgaInwMM_String = TextRead(966, 0, 15, 1);
            parent.tableAMNKaSTra.UlgaInwRozCzRR_String = TextRead(982, 0, 15, 1);
            parent.tableAMNKaSTra.UlgaInwRozCzMM_String = TextRead(998, 0, 15, 1);
            // The six 6-wide spans from 1014 to 1049 go through Language.ValStr. SyDost at 1056 is
            // stored through its _String member, while SyDotacji at 1064 goes through ValStr
            // again.
            parent.tableAMNKaSTra.SyRoMaj = Language.ValStr(TextRead(1014, 0, 6, 1), parent.tableAMNKaSTra.FormatSyRoMaj);
            parent.tableAMNKaSTra.SyGrRoMaj = Language.ValStr(TextRead(1021, 0, 6, 1), parent.tableAMNKaSTra.FormatSyGrRoMaj);
            parent.tableAMNKaSTra.SyGoWy = Language.ValStr(TextRead(1028, 0, 6, 1), parent.tableAMNKaSTra.FormatSyGoWy);
            parent.tableAMNKaSTra.SyRodzDz = Language.ValStr(TextRead(1035, 0, 6, 1), parent.tableAMNKaSTra.FormatSyRodzDz);
            parent.tableAMNKaSTra.SumaIloCzSkl = Language.ValStr(TextRead(1042, 0, 6, 1), parent.tableAMNKaSTra.FormatSumaIloCzSkl);
            parent.tableAMNKaSTra.SyGrWNP = Language.ValStr(TextRead(1049, 0, 6, 1), parent.tableAMNKaSTra.FormatSyGrWNP);
            parent.tableAMNKaSTra.SyDost_String = TextRead(1056, 0, 7, 1);
            parent.tableAMNKaSTra.SyDotacji = Language.ValStr(TextRead(1064, 0, 6, 1), parent.tableAMNKaSTra.FormatSyDotacji);
            // Ten single-column spans from 1071 to 1089 are stored as raw text in _String members.
            parent.tableAMNKaSTra.WskRozchCa_String = TextRead(1071, 0, 1, 1);
            parent.tableAMNKaSTra.WskPrzerzutu_String = TextRead(1073, 0, 1, 1);
            parent.tableAMNKaSTra.WskLaczenia_String = TextRead(1075, 0, 1, 1);
            parent.tableAMNKaSTra.WskPodzialu_String = TextRead(1077, 0, 1, 1);
            parent.tableAMNKaSTra.WspPrzeceny_String = TextRead(1079, 0, 1, 1);
            parent.tableAMNKaSTra.WskZmianKRST_String = TextRead(1081, 0, 1, 1);
            parent.tableAMNKaSTra.WskModerniz_String = TextRead(1083, 0, 1, 1);
            parent.tableAMNKaSTra.WskDokOper_String = TextRead(1085, 0, 1, 1);
            parent.tableAMNKaSTra.WskWNP_String = TextRead(1087, 0, 1, 1);
            parent.tableAMNKaSTra.WskModOpis_String = TextRead(1089, 0, 1, 1);
            parent.tableAMNKaSTra.DzZakup_String = TextRead(1091, 0, 10, 1);
            parent.tableAMNKaSTra.DzPrzych_String = TextRead(1102, 0, 10, 1);
            parent.tableAMNKaSTra.DzRozch_String = TextRead(1113, 0, 10, 1);
            parent.tableAMNKaSTra.DzEkspl_String = TextRead(1124, 0, 10, 1);
            // In this tail, NrFabr, SyTyp, Komentarz and Pusste114 go through ValStr; the other
            // spans from 1135 to 1315 are stored as _String text.
            parent.tableAMNKaSTra.RokProd_String = TextRead(1135, 0, 4, 1);
            parent.tableAMNKaSTra.MiesProd_String = TextRead(1140, 0, 2, 1);
            parent.tableAMNKaSTra.NrFabr = Language.ValStr(TextRead(1143, 0, 20, 1), parent.tableAMNKaSTra.FormatNrFabr);
            parent.tableAMNKaSTra.IloCzSkl_String = TextRead(1164, 0, 3, 1);
            parent.tableAMNKaSTra.SyTyp = Language.ValStr(TextRead(1168, 0, 6, 1), parent.tableAMNKaSTra.FormatSyTyp);
            parent.tableAMNKaSTra.IloKontMPK_String = TextRead(1175, 0, 2, 1);
            parent.tableAMNKaSTra.Komentarz = Language.ValStr(TextRead(1178, 0, 70, 1), parent.tableAMNKaSTra.FormatKomentarz);
            parent.tableAMNKaSTra.AmPodRozOgRR_String = TextRead(1249, 0, 15, 1);
            parent.tableAMNKaSTra.AmPodRozOgMM_String = TextRead(1265, 0, 15, 1);
            parent.tableAMNKaSTra.NrProgNapr_String = TextRead(1281, 0, 15, 1);
            // Each TextRead names an absolute position, so the reads do not depend on one another.
            // Changing one span here does not move the following reads; only Generate's matching
            // call must change with it.
            parent.tableAMNKaSTra.Puste111_String = TextRead(1297, 0, 15, 1);
            parent.tableAMNKaSTra.ZmianaZLpNa_D_String = TextRead(1313, 0, 1, 1);
            parent.tableAMNKaSTra.Puste113_String = TextRead(1315, 0, 1, 1);
            // The last span, 1317 to 1346, closes the 1347-column line.
            parent.tableAMNKaSTra.Pusste114 = Language.ValStr(TextRead(1317, 0, 30, 1), parent.tableAMNKaSTra.FormatPusste114);
        }
    }
}
