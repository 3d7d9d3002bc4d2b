/*
 * Converts between one fixed-width text line of 1826 columns and the INFODOK table held by an
 * Import_INFODOK owner. Generate lays out the 161 string values of an output record, Data indices
 * 0 to 160, across columns 0 to 1825. Read takes text from the same column ranges and assigns it
 * to properties of parent.tableINFODOK. Some values go in directly through _String setters, and
 * others first pass through Language.ValStr with that property's format. Both methods share one
 * layout, so any column change must be made in both, and GetSize must change too if the line
 * grows.
 */
namespace ZenteNor.iImport_150_211 {
    
    
    /// <summary>
    /// Every field sits on row 0 with height 1, and consecutive fields leave exactly one blank
    /// column between them. A field starting at s with width w is followed by one starting at s + w
    /// + 1, for example 0 + 4 + 1 = 5. The base TextOutputForm supplies TextField and TextRead, and
    /// this class overrides its Generate, Read and GetSize members.
    /// </summary>
    public class Report_Import_INFODOK_Import_INFODOK : KMPRuntime.Report.TextOutputForm {
        
        /// <summary>
        /// Owner whose tableINFODOK receives every value Read parses; Generate never uses it. It is
        /// assigned only by the one-argument constructor, so it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        private Import_INFODOK parent;
        
        /// <summary>
        /// With this constructor only Generate can run, because it reads nothing but the record
        /// passed to it. Read dereferences parent in its first statement and would throw a
        /// NullReferenceException on an instance built this way.
        /// </summary>
        public Report_Import_INFODOK_Import_INFODOK() {
        }
        
        /// <summary>
        /// Stores the owner whose tableINFODOK Read fills; a null argument is stored as is and only
        /// surfaces once Read runs.
        /// </summary>
        public Report_Import_INFODOK_Import_INFODOK(Import_INFODOK parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Returns a new two-element array on each call, so a caller that modifies it does not
        /// affect later calls. The first value equals where the last field ends, 1796 + 30 = 1826,
        /// and the second equals the single row of height 1 that every field uses.
        /// </summary>
        protected override int[] GetSize() {
            int[] gen__res = new int[2];
            gen__res[0] = 1826;
            gen__res[1] = 1;
            return gen__res;
        }
        
        /// <summary>
        /// Writes one line from record.Data, with index i going to the i-th field from left to
        /// right. Every index from 0 to 160 must be present, and each value must be a string or
        /// null, since the explicit (string) cast throws InvalidCastException for any other type.
        /// Calls that pass no alignment argument take whatever default the base overload applies.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record) {
            // Covers columns 0 to 3; column 4 stays blank before the next field at 5, and the same
            // one-column gap follows every field in this method.
            base.TextField(0, 0, 4, 1, ((string)record.Data[0]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(5, 0, 2, 1, ((string)record.Data[1]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Indices 2, 3 and 4 pass no alignment argument, unlike 0, 1 and 5, which request
            // Right.
            base.TextField(8, 0, 3, 1, ((string)record.Data[2]));
            base.TextField(12, 0, 3, 1, ((string)record.Data[3]));
            base.TextField(16, 0, 6, 1, ((string)record.Data[4]));
            base.TextField(23, 0, 6, 1, ((string)record.Data[5]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(30, 0, 3, 1, ((string)record.Data[6]));
            base.TextField(34, 0, 4, 1, ((string)record.Data[7]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Five consecutive 10-wide fields for indices 8 to 12 occupy 39-48, 50-59, 61-70,
            // 72-81 and 83-92, each starting 11 columns after the previous one.
            base.TextField(39, 0, 10, 1, ((string)record.Data[8]));
            base.TextField(50, 0, 10, 1, ((string)record.Data[9]));
            base.TextField(61, 0, 10, 1, ((string)record.Data[10]));
            base.TextField(72, 0, 10, 1, ((string)record.Data[11]));
            base.TextField(83, 0, 10, 1, ((string)record.Data[12]));
            base.TextField(94, 0, 3, 1, ((string)record.Data[13]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(98, 0, 4, 1, ((string)record.Data[14]));
            base.TextField(103, 0, 10, 1, ((string)record.Data[15]));
            // The widest field in the line, 40 columns from 114 to 153. Nothing here checks the
            // value's length, so any limit on longer text is left to TextField.
            base.TextField(114, 0, 40, 1, ((string)record.Data[16]));
            base.TextField(155, 0, 3, 1, ((string)record.Data[17]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(159, 0, 7, 1, ((string)record.Data[18]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(167, 0, 7, 1, ((string)record.Data[19]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Indices 20 to 25 are narrow fields of width 2 or 1 placed at 175, 178, 180, 183, 186
            // and 188, still with one blank column after each.
            base.TextField(175, 0, 2, 1, ((string)record.Data[20]));
            base.TextField(178, 0, 1, 1, ((string)record.Data[21]));
            base.TextField(180, 0, 2, 1, ((string)record.Data[22]));
            base.TextField(183, 0, 2, 1, ((string)record.Data[23]));
            base.TextField(186, 0, 1, 1, ((string)record.Data[24]));
            base.TextField(188, 0, 1, 1, ((string)record.Data[25]));
            // Five 6-wide right-aligned fields, indices 26 to 30, start 7 columns apart from 190
            // to 218.
            base.TextField(190, 0, 6, 1, ((string)record.Data[26]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(197, 0, 6, 1, ((string)record.Data[27]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(204, 0, 6, 1, ((string)record.Data[28]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(211, 0, 6, 1, ((string)record.Data[29]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(218, 0, 6, 1, ((string)record.Data[30]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Five 1-wide fields at the odd columns 225 to 233 carry indices 31 to 35, each
            // followed by one blank column.
            base.TextField(225, 0, 1, 1, ((string)record.Data[31]));
            base.TextField(227, 0, 1, 1, ((string)record.Data[32]));
            base.TextField(229, 0, 1, 1, ((string)record.Data[33]));
            base.TextField(231, 0, 1, 1, ((string)record.Data[34]));
            base.TextField(233, 0, 1, 1, ((string)record.Data[35]));
            // A 12-wide field spanning 235-246 for index 36, the only field of that width.
            base.TextField(235, 0, 12, 1, ((string)record.Data[36]));
            // Starts the longest regular run: 74 right-aligned 15-wide fields, indices 37 to 110,
            // each starting 16 columns after the last. Index i starts at 248 + 16 × (i − 37); for
            // example, index 110 starts at 248 + 16 × 73 = 1416 and ends at 1430, leaving 1431
            // blank before 1432.
            base.TextField(248, 0, 15, 1, ((string)record.Data[37]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(264, 0, 15, 1, ((string)record.Data[38]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(280, 0, 15, 1, ((string)record.Data[39]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(296, 0, 15, 1, ((string)record.Data[40]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(312, 0, 15, 1, ((string)record.Data[41]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(328, 0, 15, 1, ((string)record.Data[42]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(344, 0, 15, 1, ((string)record.Data[43]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(360, 0, 15, 1, ((string)record.Data[44]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(376, 0, 15, 1, ((string)record.Data[45]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(392, 0, 15, 1, ((string)record.Data[46]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(408, 0, 15, 1, ((string)record.Data[47]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(424, 0, 15, 1, ((string)record.Data[48]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(440, 0, 15, 1, ((string)record.Data[49]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(456, 0, 15, 1, ((string)record.Data[50]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(472, 0, 15, 1, ((string)record.Data[51]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(488, 0, 15, 1, ((string)record.Data[52]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(504, 0, 15, 1, ((string)record.Data[53]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(520, 0, 15, 1, ((string)record.Data[54]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(536, 0, 15, 1, ((string)record.Data[55]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(552, 0, 15, 1, ((string)record.Data[56]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(568, 0, 15, 1, ((string)record.Data[57]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(584, 0, 15, 1, ((string)record.Data[58]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(600, 0, 15, 1, ((string)record.Data[59]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(616, 0, 15, 1, ((string)record.Data[60]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(632, 0, 15, 1, ((string)record.Data[61]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(648, 0, 15, 1, ((string)record.Data[62]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(664, 0, 15, 1, ((string)record.Data[63]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(680, 0, 15, 1, ((string)record.Data[64]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(696, 0, 15, 1, ((string)record.Data[65]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(712, 0, 15, 1, ((string)record.Data[66]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(728, 0, 15, 1, ((string)record.Data[67]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(744, 0, 15, 1, ((string)record.Data[68]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(760, 0, 15, 1, ((string)record.Data[69]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(776, 0, 15, 1, ((string)record.Data[70]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(792, 0, 15, 1, ((string)record.Data[71]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(808, 0, 15, 1, ((string)record.Data[72]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(824, 0, 15, 1, ((string)record.Data[73]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(840, 0, 15, 1, ((string)record.Data[74]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(856, 0, 15, 1, ((string)record.Data[75]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(872, 0, 15, 1, ((string)record.Data[76]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(888, 0, 15, 1, ((string)record.Data[77]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(904, 0, 15, 1, ((string)record.Data[78]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(920, 0, 15, 1, ((string)record.Data[79]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(936, 0, 15, 1, ((string)record.Data[80]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(952, 0, 15, 1, ((string)record.Data[81]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(968, 0, 15, 1, ((string)record.Data[82]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(984, 0, 15, 1, ((string)record.Data[83]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1000, 0, 15, 1, ((string)record.Data[84]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1016, 0, 15, 1, ((string)record.Data[85]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1032, 0, 15, 1, ((string)record.Data[86]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1048, 0, 15, 1, ((string)record.Data[87]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1064, 0, 15, 1, ((string)record.Data[88]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1080, 0, 15, 1, ((string)record.Data[89]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1096, 0, 15, 1, ((string)record.Data[90]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1112, 0, 15, 1, ((string)record.Data[91]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1128, 0, 15, 1, ((string)record.Data[92]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1144, 0, 15, 1, ((string)record.Data[93]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1160, 0, 15, 1, ((string)record.Data[94]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1176, 0, 15, 1, ((string)record.Data[95]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1192, 0, 15, 1, ((string)record.Data[96]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1208, 0, 15, 1, ((string)record.Data[97]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1224, 0, 15, 1, ((string)record.Data[98]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1240, 0, 15, 1, ((string)record.Data[99]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1256, 0, 15, 1, ((string)record.Data[100]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1272, 0, 15, 1, ((string)record.Data[101]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1288, 0, 15, 1, ((string)record.Data[102]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1304, 0, 15, 1, ((string)record.Data[103]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1320, 0, 15, 1, ((string)record.Data[104]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1336, 0, 15, 1, ((string)record.Data[105]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1352, 0, 15, 1, ((string)record.Data[106]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1368, 0, 15, 1, ((string)record.Data[107]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1384, 0, 15, 1, ((string)record.Data[108]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1400, 0, 15, 1, ((string)record.Data[109]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1416, 0, 15, 1, ((string)record.Data[110]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Eight 6-wide fields, indices 111 to 118, start at 1432 + 7 × (i − 111) and end with
            // 1481-1486. Unlike the 6-wide run at 190, these pass no alignment argument.
            base.TextField(1432, 0, 6, 1, ((string)record.Data[111]));
            base.TextField(1439, 0, 6, 1, ((string)record.Data[112]));
            base.TextField(1446, 0, 6, 1, ((string)record.Data[113]));
            base.TextField(1453, 0, 6, 1, ((string)record.Data[114]));
            base.TextField(1460, 0, 6, 1, ((string)record.Data[115]));
            base.TextField(1467, 0, 6, 1, ((string)record.Data[116]));
            base.TextField(1474, 0, 6, 1, ((string)record.Data[117]));
            base.TextField(1481, 0, 6, 1, ((string)record.Data[118]));
            // A single 7-wide right-aligned field at 1488-1494 for index 119.
            base.TextField(1488, 0, 7, 1, ((string)record.Data[119]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Twelve 1-wide fields, indices 120 to 131, sit at 1496 + 2 × (i − 120), so index 131
            // lands on 1518.
            base.TextField(1496, 0, 1, 1, ((string)record.Data[120]));
            base.TextField(1498, 0, 1, 1, ((string)record.Data[121]));
            base.TextField(1500, 0, 1, 1, ((string)record.Data[122]));
            base.TextField(1502, 0, 1, 1, ((string)record.Data[123]));
            base.TextField(1504, 0, 1, 1, ((string)record.Data[124]));
            base.TextField(1506, 0, 1, 1, ((string)record.Data[125]));
            base.TextField(1508, 0, 1, 1, ((string)record.Data[126]));
            base.TextField(1510, 0, 1, 1, ((string)record.Data[127]));
            base.TextField(1512, 0, 1, 1, ((string)record.Data[128]));
            base.TextField(1514, 0, 1, 1, ((string)record.Data[129]));
            base.TextField(1516, 0, 1, 1, ((string)record.Data[130]));
            base.TextField(1518, 0, 1, 1, ((string)record.Data[131]));
            // Right-aligned widths 4 and 2 at 1520 and 1525, the same width and alignment as the
            // pairs at columns 0 and 5 and at 1677 and 1682.
            base.TextField(1520, 0, 4, 1, ((string)record.Data[132]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1525, 0, 2, 1, ((string)record.Data[133]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Three 20-wide fields without alignment, indices 134 to 136, start 21 columns apart
            // at 1528, 1549 and 1570.
            base.TextField(1528, 0, 20, 1, ((string)record.Data[134]));
            base.TextField(1549, 0, 20, 1, ((string)record.Data[135]));
            base.TextField(1570, 0, 20, 1, ((string)record.Data[136]));
            base.TextField(1591, 0, 4, 1, ((string)record.Data[137]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1596, 0, 3, 1, ((string)record.Data[138]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1600, 0, 4, 1, ((string)record.Data[139]));
            base.TextField(1605, 0, 10, 1, ((string)record.Data[140]));
            base.TextField(1616, 0, 3, 1, ((string)record.Data[141]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1620, 0, 7, 1, ((string)record.Data[142]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1628, 0, 7, 1, ((string)record.Data[143]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1636, 0, 3, 1, ((string)record.Data[144]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1640, 0, 1, 1, ((string)record.Data[145]));
            // A 30-wide field at 1642-1671 for index 146; the same width appears again only for
            // the final index 160.
            base.TextField(1642, 0, 30, 1, ((string)record.Data[146]));
            base.TextField(1673, 0, 1, 1, ((string)record.Data[147]));
            base.TextField(1675, 0, 1, 1, ((string)record.Data[148]));
            base.TextField(1677, 0, 4, 1, ((string)record.Data[149]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1682, 0, 2, 1, ((string)record.Data[150]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1685, 0, 10, 1, ((string)record.Data[151]));
            // Six more 15-wide right-aligned fields, indices 152 to 157, sit at 1696 + 16 × (i −
            // 152), the last ending at 1790.
            base.TextField(1696, 0, 15, 1, ((string)record.Data[152]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1712, 0, 15, 1, ((string)record.Data[153]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1728, 0, 15, 1, ((string)record.Data[154]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1744, 0, 15, 1, ((string)record.Data[155]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1760, 0, 15, 1, ((string)record.Data[156]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(1776, 0, 15, 1, ((string)record.Data[157]), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            // Two 1-wide fields at 1792 and 1794 come before the last field.
            base.TextField(1792, 0, 1, 1, ((string)record.Data[158]));
            base.TextField(1794, 0, 1, 1, ((string)record.Data[159]));
            // Last field: 1796 + 30 = 1826, the first value GetSize returns, so no columns follow
            // this field.
            base.TextField(1796, 0, 30, 1, ((string)record.Data[160]));
        }
        
        /// <summary>
        /// Fills parent.tableINFODOK from text taken through TextRead, using for each property the
        /// same column, row, width and height that Generate uses for the matching Data index. A
        /// value written from Data[i] is therefore read back by the i-th assignment here.
        /// Assignments run top to bottom in column order; if one throws, properties already set
        /// keep their new values and the later ones are not assigned by this call. Nested targets
        /// such as Rok, SyDok or Nazwa must already be non-null objects on the table.
        /// </summary>
        public override void Read() {
            // Columns 0-3 feed Rok.Rok_String; this method hands the extracted text to this and
            // every other _String target unchanged.
            this.parent.tableINFODOK.Rok.Rok_String = base.TextRead(0, 0, 4, 1);
            this.parent.tableINFODOK.Mies.Miesiac_String = base.TextRead(5, 0, 2, 1);
            // Here the text goes through Language.ValStr together with the format member that sits
            // beside the target, SyDok.FormatSY_dokumentu_Z, before it is assigned.
            this.parent.tableINFODOK.SyDok.SY_dokumentu_Z = KMPRuntime.Lang.Language.ValStr(base.TextRead(8, 0, 3, 1), this.parent.tableINFODOK.SyDok.FormatSY_dokumentu_Z);
            this.parent.tableINFODOK.GrDok = KMPRuntime.Lang.Language.ValStr(base.TextRead(12, 0, 3, 1), this.parent.tableINFODOK.FormatGrDok);
            this.parent.tableINFODOK.SyOper = KMPRuntime.Lang.Language.ValStr(base.TextRead(16, 0, 6, 1), this.parent.tableINFODOK.FormatSyOper);
            this.parent.tableINFODOK.NrDokumentu.NR_dokumentu_String = base.TextRead(23, 0, 6, 1);
            this.parent.tableINFODOK.GrpNum = KMPRuntime.Lang.Language.ValStr(base.TextRead(30, 0, 3, 1), this.parent.tableINFODOK.FormatGrpNum);
            this.parent.tableINFODOK.RokS.Rok_String = base.TextRead(34, 0, 4, 1);
            // Data indices 8 to 12: five 10-wide texts at 39, 50, 61, 72 and 83 are assigned to
            // _String properties on the table itself rather than on nested objects.
            this.parent.tableINFODOK.DzSyst_String = base.TextRead(39, 0, 10, 1);
            this.parent.tableINFODOK.DzWyst_String = base.TextRead(50, 0, 10, 1);
            this.parent.tableINFODOK.DzReal_String = base.TextRead(61, 0, 10, 1);
            this.parent.tableINFODOK.DzEksl_String = base.TextRead(72, 0, 10, 1);
            this.parent.tableINFODOK.DzZakup_String = base.TextRead(83, 0, 10, 1);
            // KRST_String takes the 3-wide field at 94-96, index 13, while DSP and NrInw after it
            // go through ValStr.
            this.parent.tableINFODOK.KRST_String = base.TextRead(94, 0, 3, 1);
            this.parent.tableINFODOK.DSP = KMPRuntime.Lang.Language.ValStr(base.TextRead(98, 0, 4, 1), this.parent.tableINFODOK.FormatDSP);
            this.parent.tableINFODOK.NrInw = KMPRuntime.Lang.Language.ValStr(base.TextRead(103, 0, 10, 1), this.parent.tableINFODOK.FormatNrInw);
            // The 40-wide text at 114-153 goes through ValStr with Nazwa's own format before it
            // lands in the nested Nazwa object.
            this.parent.tableINFODOK.Nazwa.NZ_asortymentu = KMPRuntime.Lang.Language.ValStr(base.TextRead(114, 0, 40, 1), this.parent.tableINFODOK.Nazwa.FormatNZ_asortymentu);
            this.parent.tableINFODOK.SyZak.SY_zakladu_Z_String = base.TextRead(155, 0, 3, 1);
            this.parent.tableINFODOK.SyStan.Konto_anal__String = base.TextRead(159, 0, 7, 1);
            this.parent.tableINFODOK.SyMod.Konto_anal__String = base.TextRead(167, 0, 7, 1);
            this.parent.tableINFODOK.LiczUmAm = KMPRuntime.Lang.Language.ValStr(base.TextRead(175, 0, 2, 1), this.parent.tableINFODOK.FormatLiczUmAm);
            this.parent.tableINFODOK.RachBilPod = KMPRuntime.Lang.Language.ValStr(base.TextRead(178, 0, 1, 1), this.parent.tableINFODOK.FormatRachBilPod);
            this.parent.tableINFODOK.MetodaBil = KMPRuntime.Lang.Language.ValStr(base.TextRead(180, 0, 2, 1), this.parent.tableINFODOK.FormatMetodaBil);
            this.parent.tableINFODOK.MetodaPod = KMPRuntime.Lang.Language.ValStr(base.TextRead(183, 0, 2, 1), this.parent.tableINFODOK.FormatMetodaPod);
            // Each Tak_Nie_P_String target in this method reads a 1-wide field; for example,
            // StopaUstBil reads column 186 and StopaUstPod reads 188.
            this.parent.tableINFODOK.StopaUstBil.Tak_Nie_P_String = base.TextRead(186, 0, 1, 1);
            this.parent.tableINFODOK.StopaUstPod.Tak_Nie_P_String = base.TextRead(188, 0, 1, 1);
            // Five 6-wide texts at 190, 197, 204, 211 and 218 go to _String properties on the
            // table, mirroring Data indices 26 to 30.
            this.parent.tableINFODOK.StopaBil_String = base.TextRead(190, 0, 6, 1);
            this.parent.tableINFODOK.StopaPod_String = base.TextRead(197, 0, 6, 1);
            this.parent.tableINFODOK.WspPodwBil_String = base.TextRead(204, 0, 6, 1);
            this.parent.tableINFODOK.WspPodwPod_String = base.TextRead(211, 0, 6, 1);
            this.parent.tableINFODOK.WspSkupNkup_String = base.TextRead(218, 0, 6, 1);
            this.parent.tableINFODOK.OdpisBmcBil.Tak_Nie_P_String = base.TextRead(225, 0, 1, 1);
            this.parent.tableINFODOK.OdpisBpcPod.Tak_Nie_P_String = base.TextRead(227, 0, 1, 1);
            this.parent.tableINFODOK.BlokadaBil.Tak_Nie_P_String = base.TextRead(229, 0, 1, 1);
            this.parent.tableINFODOK.BlokadaPod.Tak_Nie_P_String = base.TextRead(231, 0, 1, 1);
            this.parent.tableINFODOK.Sezon.Tak_Nie_P_String = base.TextRead(233, 0, 1, 1);
            // The 12-wide field at 235-246 is parsed through ValStr with FormatMiesSezon.
            this.parent.tableINFODOK.MiesSezon = KMPRuntime.Lang.Language.ValStr(base.TextRead(235, 0, 12, 1), this.parent.tableINFODOK.FormatMiesSezon);
            // Starts the 74-entry run of 15-wide reads over columns 248 to 1430, one for each Data
            // index from 37 to 110. An entry's start is 248 + 16 × its offset in the run, so
            // offset 19, UmBiezRR2_String, reads from 248 + 16 × 19 = 552.
            this.parent.tableINFODOK.OdpisBil_String = base.TextRead(248, 0, 15, 1);
            this.parent.tableINFODOK.OdpisPod_String = base.TextRead(264, 0, 15, 1);
            this.parent.tableINFODOK.AmBilKor_String = base.TextRead(280, 0, 15, 1);
            this.parent.tableINFODOK.AmPodKor_String = base.TextRead(296, 0, 15, 1);
            this.parent.tableINFODOK.WPBrutto_String = base.TextRead(312, 0, 15, 1);
            this.parent.tableINFODOK.UmNarast_String = base.TextRead(328, 0, 15, 1);
            this.parent.tableINFODOK.AmBilNarast_String = base.TextRead(344, 0, 15, 1);
            this.parent.tableINFODOK.AmPodNarast_String = base.TextRead(360, 0, 15, 1);
            this.parent.tableINFODOK.AmNkup_String = base.TextRead(376, 0, 15, 1);
            this.parent.tableINFODOK.Dotacja_NKUP_String = base.TextRead(392, 0, 15, 1);
            this.parent.tableINFODOK.UlgaInw_String = base.TextRead(408, 0, 15, 1);
            this.parent.tableINFODOK.WarUlepsz_String = base.TextRead(424, 0, 15, 1);
            this.parent.tableINFODOK.WPBORR1_String = base.TextRead(440, 0, 15, 1);
            this.parent.tableINFODOK.WPBORR2_String = base.TextRead(456, 0, 15, 1);
            this.parent.tableINFODOK.WPBrutto1_String = base.TextRead(472, 0, 15, 1);
            this.parent.tableINFODOK.WpBrutto2_String = base.TextRead(488, 0, 15, 1);
            this.parent.tableINFODOK.UmBORR1_String = base.TextRead(504, 0, 15, 1);
            this.parent.tableINFODOK.UmBORR2_String = base.TextRead(520, 0, 15, 1);
            this.parent.tableINFODOK.UmBiezRR1_String = base.TextRead(536, 0, 15, 1);
            this.parent.tableINFODOK.UmBiezRR2_String = base.TextRead(552, 0, 15, 1);
            this.parent.tableINFODOK.UmKorRR1_String = base.TextRead(568, 0, 15, 1);
            this.parent.tableINFODOK.UmKorRR2_String = base.TextRead(584, 0, 15, 1);
            this.parent.tableINFODOK.UmNarast1_String = base.TextRead(600, 0, 15, 1);
            this.parent.tableINFODOK.UmNarast2_String = base.TextRead(616, 0, 15, 1);
            this.parent.tableINFODOK.WPBOMM1_String = base.TextRead(632, 0, 15, 1);
            this.parent.tableINFODOK.WPBOMM2_String = base.TextRead(648, 0, 15, 1);
            this.parent.tableINFODOK.UmBOMM1_String = base.TextRead(664, 0, 15, 1);
            this.parent.tableINFODOK.UmBOMM2_String = base.TextRead(680, 0, 15, 1);
            this.parent.tableINFODOK.UmBiezMM1_String = base.TextRead(696, 0, 15, 1);
            this.parent.tableINFODOK.UmBiezMM2_String = base.TextRead(712, 0, 15, 1);
            this.parent.tableINFODOK.UmKorMM1_String = base.TextRead(728, 0, 15, 1);
            this.parent.tableINFODOK.UmKorMM2_String = base.TextRead(744, 0, 15, 1);
            this.parent.tableINFODOK.AmBilBORR1_String = base.TextRead(760, 0, 15, 1);
            this.parent.tableINFODOK.AmBilBORR2_String = base.TextRead(776, 0, 15, 1);
            this.parent.tableINFODOK.AmBilBiezRR1_String = base.TextRead(792, 0, 15, 1);
            this.parent.tableINFODOK.AmBilBiezRR2_String = base.TextRead(808, 0, 15, 1);
            this.parent.tableINFODOK.AmBilKorRR1_String = base.TextRead(824, 0, 15, 1);
            this.parent.tableINFODOK.AmBilKorRR2_String = base.TextRead(840, 0, 15, 1);
            this.parent.tableINFODOK.AmPodBORR1_String = base.TextRead(856, 0, 15, 1);
            this.parent.tableINFODOK.AmPodBORR2_String = base.TextRead(872, 0, 15, 1);
            this.parent.tableINFODOK.AmPodBiezRR1_String = base.TextRead(888, 0, 15, 1);
            this.parent.tableINFODOK.AmPodBiezRR2_String = base.TextRead(904, 0, 15, 1);
            this.parent.tableINFODOK.AmPodKorRR1_String = base.TextRead(920, 0, 15, 1);
            this.parent.tableINFODOK.AmPodKorRR2_String = base.TextRead(936, 0, 15, 1);
            this.parent.tableINFODOK.AmBilBOMM1_String = base.TextRead(952, 0, 15, 1);
            this.parent.tableINFODOK.AmBilBOMM2_String = base.TextRead(968, 0, 15, 1);
            this.parent.tableINFODOK.AmBilBiezMM1_String = base.TextRead(984, 0, 15, 1);
            this.parent.tableINFODOK.AmBilBiezMM2_String = base.TextRead(1000, 0, 15, 1);
            this.parent.tableINFODOK.AmBilKorMM1_String = base.TextRead(1016, 0, 15, 1);
            this.parent.tableINFODOK.AmBilKorMM2_String = base.TextRead(1032, 0, 15, 1);
            this.parent.tableINFODOK.AmPodBOMM1_String = base.TextRead(1048, 0, 15, 1);
            this.parent.tableINFODOK.AmPodBOMM2_String = base.TextRead(1064, 0, 15, 1);
            this.parent.tableINFODOK.AmPodBiezMM1_String = base.TextRead(1080, 0, 15, 1);
            this.parent.tableINFODOK.AmPodBiezMM2_String = base.TextRead(1096, 0, 15, 1);
            this.parent.tableINFODOK.AmPodKorMM1_String = base.TextRead(1112, 0, 15, 1);
            this.parent.tableINFODOK.AmPodKorMM2_String = base.TextRead(1128, 0, 15, 1);
            this.parent.tableINFODOK.AmNKUPRR1_String = base.TextRead(1144, 0, 15, 1);
            this.parent.tableINFODOK.AmNKUPRR2_String = base.TextRead(1160, 0, 15, 1);
            this.parent.tableINFODOK.AmNKUPMM1_String = base.TextRead(1176, 0, 15, 1);
            this.parent.tableINFODOK.AmNKUPMM2_String = base.TextRead(1192, 0, 15, 1);
            this.parent.tableINFODOK.DotacjaNKUPNar1_String = base.TextRead(1208, 0, 15, 1);
            this.parent.tableINFODOK.DotacjaNKUPNar2_String = base.TextRead(1224, 0, 15, 1);
            this.parent.tableINFODOK.DotacjaNKUPRR1_String = base.TextRead(1240, 0, 15, 1);
            this.parent.tableINFODOK.DotacjaNKUPRR2_String = base.TextRead(1256, 0, 15, 1);
            this.parent.tableINFODOK.DotacjaNKUPMM1_String = base.TextRead(1272, 0, 15, 1);
            this.parent.tableINFODOK.DotacjaNKUPMM2_String = base.TextRead(1288, 0, 15, 1);
            this.parent.tableINFODOK.UlgaInwNar1_String = base.TextRead(1304, 0, 15, 1);
            this.parent.tableINFODOK.UlgaInwNar2_String = base.TextRead(1320, 0, 15, 1);
            this.parent.tableINFODOK.UlgaInwRR1_String = base.TextRead(1336, 0, 15, 1);
            this.parent.tableINFODOK.UlgaInwRR2_String = base.TextRead(1352, 0, 15, 1);
            this.parent.tableINFODOK.UlgaInwMM1_String = base.TextRead(1368, 0, 15, 1);
            this.parent.tableINFODOK.UlgaInwMM2_String = base.TextRead(1384, 0, 15, 1);
            this.parent.tableINFODOK.WarUlepsz1_String = base.TextRead(1400, 0, 15, 1);
            this.parent.tableINFODOK.WarUlepsz2_String = base.TextRead(1416, 0, 15, 1);
            // Eight 6-wide fields from 1432 to 1486, each parsed through ValStr with the table's
            // matching Format member.
            this.parent.tableINFODOK.SyRoMaj = KMPRuntime.Lang.Language.ValStr(base.TextRead(1432, 0, 6, 1), this.parent.tableINFODOK.FormatSyRoMaj);
            this.parent.tableINFODOK.SyGrRoMaj = KMPRuntime.Lang.Language.ValStr(base.TextRead(1439, 0, 6, 1), this.parent.tableINFODOK.FormatSyGrRoMaj);
            this.parent.tableINFODOK.SyGoWy = KMPRuntime.Lang.Language.ValStr(base.TextRead(1446, 0, 6, 1), this.parent.tableINFODOK.FormatSyGoWy);
            this.parent.tableINFODOK.SyDotac = KMPRuntime.Lang.Language.ValStr(base.TextRead(1453, 0, 6, 1), this.parent.tableINFODOK.FormatSyDotac);
            this.parent.tableINFODOK.SyRodzDz = KMPRuntime.Lang.Language.ValStr(base.TextRead(1460, 0, 6, 1), this.parent.tableINFODOK.FormatSyRodzDz);
            this.parent.tableINFODOK.SyRodzWNP = KMPRuntime.Lang.Language.ValStr(base.TextRead(1467, 0, 6, 1), this.parent.tableINFODOK.FormatSyRodzWNP);
            this.parent.tableINFODOK.SyGrWNP = KMPRuntime.Lang.Language.ValStr(base.TextRead(1474, 0, 6, 1), this.parent.tableINFODOK.FormatSyGrWNP);
            this.parent.tableINFODOK.SyTyp = KMPRuntime.Lang.Language.ValStr(base.TextRead(1481, 0, 6, 1), this.parent.tableINFODOK.FormatSyTyp);
            // The 7-wide field at 1488-1494 goes to the nested SyDostaw's Konto_anal__String, the
            // same setter used for SyStan, SyMod, PartSyStan and PartSyMod.
            this.parent.tableINFODOK.SyDostaw.Konto_anal__String = base.TextRead(1488, 0, 7, 1);
            // Twelve 1-wide flags at the even columns 1496 to 1518 are read in the same order in
            // which Generate writes Data indices 120 to 131.
            this.parent.tableINFODOK.WskPrzychCa.Tak_Nie_P_String = base.TextRead(1496, 0, 1, 1);
            this.parent.tableINFODOK.WskPrzychCz.Tak_Nie_P_String = base.TextRead(1498, 0, 1, 1);
            this.parent.tableINFODOK.WskRozchCa.Tak_Nie_P_String = base.TextRead(1500, 0, 1, 1);
            this.parent.tableINFODOK.WskRozchCz.Tak_Nie_P_String = base.TextRead(1502, 0, 1, 1);
            this.parent.tableINFODOK.WskPrzerzutu.Tak_Nie_P_String = base.TextRead(1504, 0, 1, 1);
            this.parent.tableINFODOK.WskLaczenia.Tak_Nie_P_String = base.TextRead(1506, 0, 1, 1);
            this.parent.tableINFODOK.WskPodzialu.Tak_Nie_P_String = base.TextRead(1508, 0, 1, 1);
            this.parent.tableINFODOK.WskZmianKRST.Tak_Nie_P_String = base.TextRead(1510, 0, 1, 1);
            this.parent.tableINFODOK.WskUzywania.Tak_Nie_P_String = base.TextRead(1512, 0, 1, 1);
            this.parent.tableINFODOK.WskUlepszania.Tak_Nie_P_String = base.TextRead(1514, 0, 1, 1);
            this.parent.tableINFODOK.WskWNP.Tak_Nie_P_String = base.TextRead(1516, 0, 1, 1);
            this.parent.tableINFODOK.WskModOdpisu.Tak_Nie_P_String = base.TextRead(1518, 0, 1, 1);
            // RokProd and MiesProd use the same Rok_String and Miesiac_String setters and the same
            // widths, 4 and 2, as Rok and Mies at the start of the line.
            this.parent.tableINFODOK.RokProd.Rok_String = base.TextRead(1520, 0, 4, 1);
            this.parent.tableINFODOK.MiesProd.Miesiac_String = base.TextRead(1525, 0, 2, 1);
            // Three 20-wide texts at 1528, 1549 and 1570, each parsed through ValStr with its own
            // format.
            this.parent.tableINFODOK.NrFabr = KMPRuntime.Lang.Language.ValStr(base.TextRead(1528, 0, 20, 1), this.parent.tableINFODOK.FormatNrFabr);
            this.parent.tableINFODOK.Tresc1 = KMPRuntime.Lang.Language.ValStr(base.TextRead(1549, 0, 20, 1), this.parent.tableINFODOK.FormatTresc1);
            this.parent.tableINFODOK.Tresc2 = KMPRuntime.Lang.Language.ValStr(base.TextRead(1570, 0, 20, 1), this.parent.tableINFODOK.FormatTresc2);
            // Data indices 137 to 145 in order mix nested setters, direct _String properties and
            // ValStr-parsed values; all are narrow except PartNrInw's 10 columns.
            this.parent.tableINFODOK.LpDz.Nr_kolejny_String = base.TextRead(1591, 0, 4, 1);
            this.parent.tableINFODOK.PartKRST_String = base.TextRead(1596, 0, 3, 1);
            this.parent.tableINFODOK.PartDSP = KMPRuntime.Lang.Language.ValStr(base.TextRead(1600, 0, 4, 1), this.parent.tableINFODOK.FormatPartDSP);
            this.parent.tableINFODOK.PartNrInw = KMPRuntime.Lang.Language.ValStr(base.TextRead(1605, 0, 10, 1), this.parent.tableINFODOK.FormatPartNrInw);
            this.parent.tableINFODOK.PartSyZak.SY_zakladu_Z_String = base.TextRead(1616, 0, 3, 1);
            this.parent.tableINFODOK.PartSyStan.Konto_anal__String = base.TextRead(1620, 0, 7, 1);
            this.parent.tableINFODOK.PartSyMod.Konto_anal__String = base.TextRead(1628, 0, 7, 1);
            this.parent.tableINFODOK.IloCzSklad_String = base.TextRead(1636, 0, 3, 1);
            this.parent.tableINFODOK.PrzeTran.Tak_Nie_P_String = base.TextRead(1640, 0, 1, 1);
            // The 30-wide field at 1642-1671 goes through ValStr with Koment's format into
            // Koment.Tresc.
            this.parent.tableINFODOK.Koment.Tresc = KMPRuntime.Lang.Language.ValStr(base.TextRead(1642, 0, 30, 1), this.parent.tableINFODOK.Koment.FormatTresc);
            this.parent.tableINFODOK.P1Ok_String = base.TextRead(1673, 0, 1, 1);
            this.parent.tableINFODOK.P2Ok_String = base.TextRead(1675, 0, 1, 1);
            this.parent.tableINFODOK.RokDot.Rok_String = base.TextRead(1677, 0, 4, 1);
            this.parent.tableINFODOK.M_cDot.Miesiac_String = base.TextRead(1682, 0, 2, 1);
            // The 10-wide field at 1685-1694 is parsed with the nested Operator object's format.
            this.parent.tableINFODOK.Operator.Operator = KMPRuntime.Lang.Language.ValStr(base.TextRead(1685, 0, 10, 1), this.parent.tableINFODOK.Operator.FormatOperator);
            // Six 15-wide reads at 1696 + 16 × n for n = 0 to 5; the last one, Puste158_String,
            // covers 1776-1790.
            this.parent.tableINFODOK.AmPodNarast1_String = base.TextRead(1696, 0, 15, 1);
            this.parent.tableINFODOK.AmPodNarast2_String = base.TextRead(1712, 0, 15, 1);
            this.parent.tableINFODOK.AmBilNarast1_String = base.TextRead(1728, 0, 15, 1);
            this.parent.tableINFODOK.AmBilNarast2_String = base.TextRead(1744, 0, 15, 1);
            this.parent.tableINFODOK.Puste157_String = base.TextRead(1760, 0, 15, 1);
            this.parent.tableINFODOK.Puste158_String = base.TextRead(1776, 0, 15, 1);
            // The final three reads cover 1792, 1794 and 1796-1825. The last ends exactly at
            // GetSize's 1826, so each column from 0 to 1825 is either part of a field or one of
            // the single blank separators.
            this.parent.tableINFODOK.Puste159.Tak_Nie_P_String = base.TextRead(1792, 0, 1, 1);
            this.parent.tableINFODOK.Puste160.Tak_Nie_P_String = base.TextRead(1794, 0, 1, 1);
            this.parent.tableINFODOK.Puste161 = KMPRuntime.Lang.Language.ValStr(base.TextRead(1796, 0, 30, 1), this.parent.tableINFODOK.FormatPuste161);
        }
    }
}
