/*
 * Converts one record into a single fixed-width text row of 1826 columns, and reads such a row
 * back. GetSize sets the form to 1826 columns by one row. Generate places Data[0] through
 * Data[160] at fixed column offsets in row 0. Read takes text from those same offsets, in the same
 * order, and stores each piece in a member of the parent's tableINFODOK. Fields are separated by
 * one unused column, so each start offset equals the previous start plus its width plus one, and a
 * field moved or resized in Generate must be changed the same way in Read, and in GetSize if the
 * total width changes.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211 {
  
  
  
  /// <summary>
  /// One layout serves both writing and reading, but it exists only as the literal offsets and
  /// widths repeated in Generate and Read, so the two lists must be edited together.
  /// </summary>
  public class @Report_Export_INFODOK_Export_INFODOK : TextOutputForm {

    /// <summary>
    /// Leaves parent null, so an instance built this way can run Generate, but Read would fail on
    /// its first assignment when it dereferences parent.
    /// </summary>
    public Report_Export_INFODOK_Export_INFODOK() {
    }

    /// <summary>
    /// Keeps the parent whose tableINFODOK receives every value that Read takes from the row.
    /// </summary>
    public Report_Export_INFODOK_Export_INFODOK(Export_INFODOK parent) {

      this.parent = parent;
    }

    /// <summary>
    /// Set only by the constructor that takes it; Read goes through it to tableINFODOK for each of
    /// its 161 assignments.
    /// </summary>
    private Export_INFODOK parent;

    /// <summary>
    /// Returns the form's extent as {width, height}: 1826 columns and one row.
    /// </summary>
    protected override int[] GetSize() {

      // The width is where the last field ends: Data[160] starts at 1796 and is 30 wide, and 1796
      // + 30 = 1826, with no trailing separator. Widening that field or adding one after it means
      // raising this number.
      return new int[] {
          1826,
          1};
    }

    /// <summary>
    /// Writes Data[0] to Data[160], in index order, into row 0. record.Data must hold at least 161
    /// entries, each a string or null, or the index or the cast fails. The first argument steps
    /// across the row and the third is always one less than the step to the next field, so the
    /// arguments read as column, row, width, height, text and, for some fields, right alignment.
    /// </summary>
    protected override void Generate(OutputRecord @record) {

      // Data[0] fills columns 0 to 3. Column 4 stays empty and Data[1] starts at 5, the same
      // one-column gap every later field keeps.
      this.TextField(0, 0, 4, 1, ((string)(@record.Data[0])), TextOutputForm.cAlignRight);
      this.TextField(5, 0, 2, 1, ((string)(@record.Data[1])), TextOutputForm.cAlignRight);
      // Calls without an alignment argument use whatever default TextField applies.
      this.TextField(8, 0, 3, 1, ((string)(@record.Data[2])));
      this.TextField(12, 0, 3, 1, ((string)(@record.Data[3])));
      this.TextField(16, 0, 6, 1, ((string)(@record.Data[4])));
      // Data[5] is right-aligned in columns 23 to 28. Read passes the text to a _String member
      // without any alignment step of its own.
      this.TextField(23, 0, 6, 1, ((string)(@record.Data[5])), TextOutputForm.cAlignRight);
      this.TextField(30, 0, 3, 1, ((string)(@record.Data[6])));
      this.TextField(34, 0, 4, 1, ((string)(@record.Data[7])), TextOutputForm.cAlignRight);
      // Data[8] to Data[12] are five 10-wide fields, 11 columns apart, at 39, 50, 61, 72 and 83,
      // which puts Data[13] at 83 + 11 = 94.
      this.TextField(39, 0, 10, 1, ((string)(@record.Data[8])));
      this.TextField(50, 0, 10, 1, ((string)(@record.Data[9])));
      this.TextField(61, 0, 10, 1, ((string)(@record.Data[10])));
      this.TextField(72, 0, 10, 1, ((string)(@record.Data[11])));
      this.TextField(83, 0, 10, 1, ((string)(@record.Data[12])));
      // Data[13] is right-aligned in columns 94 to 96. Data[14] at 98 and Data[15] at 103 keep the
      // one-column gap.
      this.TextField(94, 0, 3, 1, ((string)(@record.Data[13])), TextOutputForm.cAlignRight);
      this.TextField(98, 0, 4, 1, ((string)(@record.Data[14])));
      this.TextField(103, 0, 10, 1, ((string)(@record.Data[15])));
      // Data[16] spans 40 columns, 114 to 153, so Data[17] begins at 155.
      this.TextField(114, 0, 40, 1, ((string)(@record.Data[16])));
      // Data[17] to Data[19] are right-aligned and 3, 7 and 7 wide, at 155, 159 and 167. Data[20]
      // follows at 175.
      this.TextField(155, 0, 3, 1, ((string)(@record.Data[17])), TextOutputForm.cAlignRight);
      this.TextField(159, 0, 7, 1, ((string)(@record.Data[18])), TextOutputForm.cAlignRight);
      this.TextField(167, 0, 7, 1, ((string)(@record.Data[19])), TextOutputForm.cAlignRight);
      this.TextField(175, 0, 2, 1, ((string)(@record.Data[20])));
      this.TextField(178, 0, 1, 1, ((string)(@record.Data[21])));
      this.TextField(180, 0, 2, 1, ((string)(@record.Data[22])));
      this.TextField(183, 0, 2, 1, ((string)(@record.Data[23])));
      this.TextField(186, 0, 1, 1, ((string)(@record.Data[24])));
      this.TextField(188, 0, 1, 1, ((string)(@record.Data[25])));
      // Data[26] to Data[30] are five right-aligned 6-wide fields, stepping by 7 from 190 to 218.
      // The last ends at 223, so the single-column run starts at 225.
      this.TextField(190, 0, 6, 1, ((string)(@record.Data[26])), TextOutputForm.cAlignRight);
      this.TextField(197, 0, 6, 1, ((string)(@record.Data[27])), TextOutputForm.cAlignRight);
      this.TextField(204, 0, 6, 1, ((string)(@record.Data[28])), TextOutputForm.cAlignRight);
      this.TextField(211, 0, 6, 1, ((string)(@record.Data[29])), TextOutputForm.cAlignRight);
      this.TextField(218, 0, 6, 1, ((string)(@record.Data[30])), TextOutputForm.cAlignRight);
      // Data[31] to Data[35] are single-column fields two columns apart, at 225 to 233. Data[36]
      // at 235 keeps the same gap.
      this.TextField(225, 0, 1, 1, ((string)(@record.Data[31])));
      this.TextField(227, 0, 1, 1, ((string)(@record.Data[32])));
      this.TextField(229, 0, 1, 1, ((string)(@record.Data[33])));
      this.TextField(231, 0, 1, 1, ((string)(@record.Data[34])));
      this.TextField(233, 0, 1, 1, ((string)(@record.Data[35])));
      // Data[36] is 12 wide, columns 235 to 246, so the 15-wide run begins at 248.
      this.TextField(235, 0, 12, 1, ((string)(@record.Data[36])));
      // This starts the long right-aligned run. Data[37] to Data[110] are 74 fields, each 15 wide
      // and 16 columns apart, so Data[110] sits at 248 + 73 × 16 = 1416 and Data[111] starts at
      // 248 + 74 × 16 = 1432.
      this.TextField(248, 0, 15, 1, ((string)(@record.Data[37])), TextOutputForm.cAlignRight);
      this.TextField(264, 0, 15, 1, ((string)(@record.Data[38])), TextOutputForm.cAlignRight);
      this.TextField(280, 0, 15, 1, ((string)(@record.Data[39])), TextOutputForm.cAlignRight);
      this.TextField(296, 0, 15, 1, ((string)(@record.Data[40])), TextOutputForm.cAlignRight);
      this.TextField(312, 0, 15, 1, ((string)(@record.Data[41])), TextOutputForm.cAlignRight);
      this.TextField(328, 0, 15, 1, ((string)(@record.Data[42])), TextOutputForm.cAlignRight);
      this.TextField(344, 0, 15, 1, ((string)(@record.Data[43])), TextOutputForm.cAlignRight);
      this.TextField(360, 0, 15, 1, ((string)(@record.Data[44])), TextOutputForm.cAlignRight);
      this.TextField(376, 0, 15, 1, ((string)(@record.Data[45])), TextOutputForm.cAlignRight);
      this.TextField(392, 0, 15, 1, ((string)(@record.Data[46])), TextOutputForm.cAlignRight);
      this.TextField(408, 0, 15, 1, ((string)(@record.Data[47])), TextOutputForm.cAlignRight);
      this.TextField(424, 0, 15, 1, ((string)(@record.Data[48])), TextOutputForm.cAlignRight);
      this.TextField(440, 0, 15, 1, ((string)(@record.Data[49])), TextOutputForm.cAlignRight);
      this.TextField(456, 0, 15, 1, ((string)(@record.Data[50])), TextOutputForm.cAlignRight);
      this.TextField(472, 0, 15, 1, ((string)(@record.Data[51])), TextOutputForm.cAlignRight);
      this.TextField(488, 0, 15, 1, ((string)(@record.Data[52])), TextOutputForm.cAlignRight);
      this.TextField(504, 0, 15, 1, ((string)(@record.Data[53])), TextOutputForm.cAlignRight);
      this.TextField(520, 0, 15, 1, ((string)(@record.Data[54])), TextOutputForm.cAlignRight);
      this.TextField(536, 0, 15, 1, ((string)(@record.Data[55])), TextOutputForm.cAlignRight);
      this.TextField(552, 0, 15, 1, ((string)(@record.Data[56])), TextOutputForm.cAlignRight);
      this.TextField(568, 0, 15, 1, ((string)(@record.Data[57])), TextOutputForm.cAlignRight);
      this.TextField(584, 0, 15, 1, ((string)(@record.Data[58])), TextOutputForm.cAlignRight);
      this.TextField(600, 0, 15, 1, ((string)(@record.Data[59])), TextOutputForm.cAlignRight);
      this.TextField(616, 0, 15, 1, ((string)(@record.Data[60])), TextOutputForm.cAlignRight);
      this.TextField(632, 0, 15, 1, ((string)(@record.Data[61])), TextOutputForm.cAlignRight);
      this.TextField(648, 0, 15, 1, ((string)(@record.Data[62])), TextOutputForm.cAlignRight);
      this.TextField(664, 0, 15, 1, ((string)(@record.Data[63])), TextOutputForm.cAlignRight);
      this.TextField(680, 0, 15, 1, ((string)(@record.Data[64])), TextOutputForm.cAlignRight);
      this.TextField(696, 0, 15, 1, ((string)(@record.Data[65])), TextOutputForm.cAlignRight);
      this.TextField(712, 0, 15, 1, ((string)(@record.Data[66])), TextOutputForm.cAlignRight);
      this.TextField(728, 0, 15, 1, ((string)(@record.Data[67])), TextOutputForm.cAlignRight);
      this.TextField(744, 0, 15, 1, ((string)(@record.Data[68])), TextOutputForm.cAlignRight);
      this.TextField(760, 0, 15, 1, ((string)(@record.Data[69])), TextOutputForm.cAlignRight);
      this.TextField(776, 0, 15, 1, ((string)(@record.Data[70])), TextOutputForm.cAlignRight);
      this.TextField(792, 0, 15, 1, ((string)(@record.Data[71])), TextOutputForm.cAlignRight);
      this.TextField(808, 0, 15, 1, ((string)(@record.Data[72])), TextOutputForm.cAlignRight);
      this.TextField(824, 0, 15, 1, ((string)(@record.Data[73])), TextOutputForm.cAlignRight);
      this.TextField(840, 0, 15, 1, ((string)(@record.Data[74])), TextOutputForm.cAlignRight);
      this.TextField(856, 0, 15, 1, ((string)(@record.Data[75])), TextOutputForm.cAlignRight);
      this.TextField(872, 0, 15, 1, ((string)(@record.Data[76])), TextOutputForm.cAlignRight);
      this.TextField(888, 0, 15, 1, ((string)(@record.Data[77])), TextOutputForm.cAlignRight);
      this.TextField(904, 0, 15, 1, ((string)(@record.Data[78])), TextOutputForm.cAlignRight);
      this.TextField(920, 0, 15, 1, ((string)(@record.Data[79])), TextOutputForm.cAlignRight);
      this.TextField(936, 0, 15, 1, ((string)(@record.Data[80])), TextOutputForm.cAlignRight);
      this.TextField(952, 0, 15, 1, ((string)(@record.Data[81])), TextOutputForm.cAlignRight);
      this.TextField(968, 0, 15, 1, ((string)(@record.Data[82])), TextOutputForm.cAlignRight);
      this.TextField(984, 0, 15, 1, ((string)(@record.Data[83])), TextOutputForm.cAlignRight);
      this.TextField(1000, 0, 15, 1, ((string)(@record.Data[84])), TextOutputForm.cAlignRight);
      this.TextField(1016, 0, 15, 1, ((string)(@record.Data[85])), TextOutputForm.cAlignRight);
      this.TextField(1032, 0, 15, 1, ((string)(@record.Data[86])), TextOutputForm.cAlignRight);
      this.TextField(1048, 0, 15, 1, ((string)(@record.Data[87])), TextOutputForm.cAlignRight);
      this.TextField(1064, 0, 15, 1, ((string)(@record.Data[88])), TextOutputForm.cAlignRight);
      this.TextField(1080, 0, 15, 1, ((string)(@record.Data[89])), TextOutputForm.cAlignRight);
      this.TextField(1096, 0, 15, 1, ((string)(@record.Data[90])), TextOutputForm.cAlignRight);
      this.TextField(1112, 0, 15, 1, ((string)(@record.Data[91])), TextOutputForm.cAlignRight);
      this.TextField(1128, 0, 15, 1, ((string)(@record.Data[92])), TextOutputForm.cAlignRight);
      this.TextField(1144, 0, 15, 1, ((string)(@record.Data[93])), TextOutputForm.cAlignRight);
      this.TextField(1160, 0, 15, 1, ((string)(@record.Data[94])), TextOutputForm.cAlignRight);
      this.TextField(1176, 0, 15, 1, ((string)(@record.Data[95])), TextOutputForm.cAlignRight);
      this.TextField(1192, 0, 15, 1, ((string)(@record.Data[96])), TextOutputForm.cAlignRight);
      this.TextField(1208, 0, 15, 1, ((string)(@record.Data[97])), TextOutputForm.cAlignRight);
      this.TextField(1224, 0, 15, 1, ((string)(@record.Data[98])), TextOutputForm.cAlignRight);
      this.TextField(1240, 0, 15, 1, ((string)(@record.Data[99])), TextOutputForm.cAlignRight);
      this.TextField(1256, 0, 15, 1, ((string)(@record.Data[100])), TextOutputForm.cAlignRight);
      this.TextField(1272, 0, 15, 1, ((string)(@record.Data[101])), TextOutputForm.cAlignRight);
      this.TextField(1288, 0, 15, 1, ((string)(@record.Data[102])), TextOutputForm.cAlignRight);
      this.TextField(1304, 0, 15, 1, ((string)(@record.Data[103])), TextOutputForm.cAlignRight);
      this.TextField(1320, 0, 15, 1, ((string)(@record.Data[104])), TextOutputForm.cAlignRight);
      this.TextField(1336, 0, 15, 1, ((string)(@record.Data[105])), TextOutputForm.cAlignRight);
      this.TextField(1352, 0, 15, 1, ((string)(@record.Data[106])), TextOutputForm.cAlignRight);
      this.TextField(1368, 0, 15, 1, ((string)(@record.Data[107])), TextOutputForm.cAlignRight);
      this.TextField(1384, 0, 15, 1, ((string)(@record.Data[108])), TextOutputForm.cAlignRight);
      this.TextField(1400, 0, 15, 1, ((string)(@record.Data[109])), TextOutputForm.cAlignRight);
      this.TextField(1416, 0, 15, 1, ((string)(@record.Data[110])), TextOutputForm.cAlignRight);
      // Data[111] to Data[118] are eight 6-wide fields stepping by 7, from 1432 to 1481. The next
      // field starts at 1432 + 8 × 7 = 1488.
      this.TextField(1432, 0, 6, 1, ((string)(@record.Data[111])));
      this.TextField(1439, 0, 6, 1, ((string)(@record.Data[112])));
      this.TextField(1446, 0, 6, 1, ((string)(@record.Data[113])));
      this.TextField(1453, 0, 6, 1, ((string)(@record.Data[114])));
      this.TextField(1460, 0, 6, 1, ((string)(@record.Data[115])));
      this.TextField(1467, 0, 6, 1, ((string)(@record.Data[116])));
      this.TextField(1474, 0, 6, 1, ((string)(@record.Data[117])));
      this.TextField(1481, 0, 6, 1, ((string)(@record.Data[118])));
      // Data[119] is right-aligned and 7 wide, in columns 1488 to 1494, with its gap at 1495.
      this.TextField(1488, 0, 7, 1, ((string)(@record.Data[119])), TextOutputForm.cAlignRight);
      // Data[120] to Data[131] are twelve single-column fields, two columns apart, from 1496 to
      // 1518, which leaves 1520 for Data[132].
      this.TextField(1496, 0, 1, 1, ((string)(@record.Data[120])));
      this.TextField(1498, 0, 1, 1, ((string)(@record.Data[121])));
      this.TextField(1500, 0, 1, 1, ((string)(@record.Data[122])));
      this.TextField(1502, 0, 1, 1, ((string)(@record.Data[123])));
      this.TextField(1504, 0, 1, 1, ((string)(@record.Data[124])));
      this.TextField(1506, 0, 1, 1, ((string)(@record.Data[125])));
      this.TextField(1508, 0, 1, 1, ((string)(@record.Data[126])));
      this.TextField(1510, 0, 1, 1, ((string)(@record.Data[127])));
      this.TextField(1512, 0, 1, 1, ((string)(@record.Data[128])));
      this.TextField(1514, 0, 1, 1, ((string)(@record.Data[129])));
      this.TextField(1516, 0, 1, 1, ((string)(@record.Data[130])));
      this.TextField(1518, 0, 1, 1, ((string)(@record.Data[131])));
      // Data[132] and Data[133] are right-aligned, 4 and 2 wide, at 1520 and 1525. These are the
      // same widths as Data[0] and Data[1] at the start of the row.
      this.TextField(1520, 0, 4, 1, ((string)(@record.Data[132])), TextOutputForm.cAlignRight);
      this.TextField(1525, 0, 2, 1, ((string)(@record.Data[133])), TextOutputForm.cAlignRight);
      // Three 20-wide fields sit at 1528, 1549 and 1570, each 21 columns apart, so Data[137]
      // starts at 1591.
      this.TextField(1528, 0, 20, 1, ((string)(@record.Data[134])));
      this.TextField(1549, 0, 20, 1, ((string)(@record.Data[135])));
      this.TextField(1570, 0, 20, 1, ((string)(@record.Data[136])));
      // Data[137] to Data[145] mix right-aligned and default fields, with widths 4, 3, 4, 10, 3,
      // 7, 7, 3 and 1, from 1591 to 1640.
      this.TextField(1591, 0, 4, 1, ((string)(@record.Data[137])), TextOutputForm.cAlignRight);
      this.TextField(1596, 0, 3, 1, ((string)(@record.Data[138])), TextOutputForm.cAlignRight);
      this.TextField(1600, 0, 4, 1, ((string)(@record.Data[139])));
      this.TextField(1605, 0, 10, 1, ((string)(@record.Data[140])));
      this.TextField(1616, 0, 3, 1, ((string)(@record.Data[141])), TextOutputForm.cAlignRight);
      this.TextField(1620, 0, 7, 1, ((string)(@record.Data[142])), TextOutputForm.cAlignRight);
      this.TextField(1628, 0, 7, 1, ((string)(@record.Data[143])), TextOutputForm.cAlignRight);
      this.TextField(1636, 0, 3, 1, ((string)(@record.Data[144])), TextOutputForm.cAlignRight);
      this.TextField(1640, 0, 1, 1, ((string)(@record.Data[145])));
      // Data[146] is 30 wide, columns 1642 to 1671, so Data[147] starts at 1673.
      this.TextField(1642, 0, 30, 1, ((string)(@record.Data[146])));
      this.TextField(1673, 0, 1, 1, ((string)(@record.Data[147])));
      this.TextField(1675, 0, 1, 1, ((string)(@record.Data[148])));
      // Data[149] and Data[150] are right-aligned, 4 and 2 wide, at 1677 and 1682. Data[151] then
      // fills 1685 to 1694.
      this.TextField(1677, 0, 4, 1, ((string)(@record.Data[149])), TextOutputForm.cAlignRight);
      this.TextField(1682, 0, 2, 1, ((string)(@record.Data[150])), TextOutputForm.cAlignRight);
      this.TextField(1685, 0, 10, 1, ((string)(@record.Data[151])));
      // A second 15-wide right-aligned run, Data[152] to Data[157], starts at 1696 with the same
      // 16-column step. Data[157] sits at 1776, which leaves 1792 for Data[158].
      this.TextField(1696, 0, 15, 1, ((string)(@record.Data[152])), TextOutputForm.cAlignRight);
      this.TextField(1712, 0, 15, 1, ((string)(@record.Data[153])), TextOutputForm.cAlignRight);
      this.TextField(1728, 0, 15, 1, ((string)(@record.Data[154])), TextOutputForm.cAlignRight);
      this.TextField(1744, 0, 15, 1, ((string)(@record.Data[155])), TextOutputForm.cAlignRight);
      this.TextField(1760, 0, 15, 1, ((string)(@record.Data[156])), TextOutputForm.cAlignRight);
      this.TextField(1776, 0, 15, 1, ((string)(@record.Data[157])), TextOutputForm.cAlignRight);
      // Data[158] and Data[159] are single columns at 1792 and 1794.
      this.TextField(1792, 0, 1, 1, ((string)(@record.Data[158])));
      this.TextField(1794, 0, 1, 1, ((string)(@record.Data[159])));
      // This is the last field, columns 1796 to 1825, and 1825 is the final column inside the
      // 1826-wide form.
      this.TextField(1796, 0, 30, 1, ((string)(@record.Data[160])));
    }

    /// <summary>
    /// Reverses Generate: the k-th assignment here reads the columns that Generate filled from
    /// Data[k], so both lists must keep the same order, offsets and widths. It needs parent set
    /// through the constructor that takes it. Text is read without alignment, and any conversion
    /// happens in the assignments.
    /// </summary>
    public override void Read() {

      // Each assignment does one of two things. It either stores the raw text in a member whose
      // name ends in _String, or it passes the text and the target's format property to
      // Language.ValStr and stores the result.
      parent.tableINFODOK.Rok.Rok_String = this.TextRead(0, 0, 4, 1);
      parent.tableINFODOK.Mies.Miesiac_String = this.TextRead(5, 0, 2, 1);
      // Matches Generate's Data[2] in columns 8 to 10. The format passed comes from the same
      // sub-object that receives the value.
      parent.tableINFODOK.SyDok.SY_dokumentu_Z = Language.ValStr(this.TextRead(8, 0, 3, 1), parent.tableINFODOK.SyDok.FormatSY_dokumentu_Z);
      parent.tableINFODOK.GrDok = Language.ValStr(this.TextRead(12, 0, 3, 1), parent.tableINFODOK.FormatGrDok);
      parent.tableINFODOK.SyOper = Language.ValStr(this.TextRead(16, 0, 6, 1), parent.tableINFODOK.FormatSyOper);
      // Data[5]'s six columns from 23 go straight to a _String member of a sub-object.
      parent.tableINFODOK.NrDokumentu.NR_dokumentu_String = this.TextRead(23, 0, 6, 1);
      parent.tableINFODOK.GrpNum = Language.ValStr(this.TextRead(30, 0, 3, 1), parent.tableINFODOK.FormatGrpNum);
      parent.tableINFODOK.RokS.Rok_String = this.TextRead(34, 0, 4, 1);
      // Data[8] to Data[12] come back as five 10-wide texts starting at 39, 50, 61, 72 and 83.
      parent.tableINFODOK.DzSyst_String = this.TextRead(39, 0, 10, 1);
      parent.tableINFODOK.DzWyst_String = this.TextRead(50, 0, 10, 1);
      parent.tableINFODOK.DzReal_String = this.TextRead(61, 0, 10, 1);
      parent.tableINFODOK.DzEksl_String = this.TextRead(72, 0, 10, 1);
      parent.tableINFODOK.DzZakup_String = this.TextRead(83, 0, 10, 1);
      parent.tableINFODOK.KRST_String = this.TextRead(94, 0, 3, 1);
      parent.tableINFODOK.DSP = Language.ValStr(this.TextRead(98, 0, 4, 1), parent.tableINFODOK.FormatDSP);
      parent.tableINFODOK.NrInw = Language.ValStr(this.TextRead(103, 0, 10, 1), parent.tableINFODOK.FormatNrInw);
      // Data[16]'s 40 columns from 114 are read whole and converted with the receiving
      // sub-object's format.
      parent.tableINFODOK.Nazwa.NZ_asortymentu = Language.ValStr(this.TextRead(114, 0, 40, 1), parent.tableINFODOK.Nazwa.FormatNZ_asortymentu);
      parent.tableINFODOK.SyZak.SY_zakladu_Z_String = this.TextRead(155, 0, 3, 1);
      parent.tableINFODOK.SyStan.Konto_anal__String = this.TextRead(159, 0, 7, 1);
      parent.tableINFODOK.SyMod.Konto_anal__String = this.TextRead(167, 0, 7, 1);
      parent.tableINFODOK.LiczUmAm = Language.ValStr(this.TextRead(175, 0, 2, 1), parent.tableINFODOK.FormatLiczUmAm);
      parent.tableINFODOK.RachBilPod = Language.ValStr(this.TextRead(178, 0, 1, 1), parent.tableINFODOK.FormatRachBilPod);
      parent.tableINFODOK.MetodaBil = Language.ValStr(this.TextRead(180, 0, 2, 1), parent.tableINFODOK.FormatMetodaBil);
      parent.tableINFODOK.MetodaPod = Language.ValStr(this.TextRead(183, 0, 2, 1), parent.tableINFODOK.FormatMetodaPod);
      // The single-column fields at 186 and 188 go to sub-objects. These width-1 reads must line
      // up with Generate's Data[24] and Data[25].
      parent.tableINFODOK.StopaUstBil.Tak_Nie_P_String = this.TextRead(186, 0, 1, 1);
      parent.tableINFODOK.StopaUstPod.Tak_Nie_P_String = this.TextRead(188, 0, 1, 1);
      parent.tableINFODOK.StopaBil_String = this.TextRead(190, 0, 6, 1);
      parent.tableINFODOK.StopaPod_String = this.TextRead(197, 0, 6, 1);
      parent.tableINFODOK.WspPodwBil_String = this.TextRead(204, 0, 6, 1);
      parent.tableINFODOK.WspPodwPod_String = this.TextRead(211, 0, 6, 1);
      parent.tableINFODOK.WspSkupNkup_String = this.TextRead(218, 0, 6, 1);
      parent.tableINFODOK.OdpisBmcBil.Tak_Nie_P_String = this.TextRead(225, 0, 1, 1);
      parent.tableINFODOK.OdpisBpcPod.Tak_Nie_P_String = this.TextRead(227, 0, 1, 1);
      parent.tableINFODOK.BlokadaBil.Tak_Nie_P_String = this.TextRead(229, 0, 1, 1);
      parent.tableINFODOK.BlokadaPod.Tak_Nie_P_String = this.TextRead(231, 0, 1, 1);
      parent.tableINFODOK.Sezon.Tak_Nie_P_String = this.TextRead(233, 0, 1, 1);
      // Data[36]'s 12 columns from 235 go through Language.ValStr.
      parent.tableINFODOK.MiesSezon = Language.ValStr(this.TextRead(235, 0, 12, 1), parent.tableINFODOK.FormatMiesSezon);
      // Reads the 74-field run, Data[37] to Data[110]: 15 columns each, starting at 248 and
      // stepping by 16 up to 1416. Each value goes to a _String member.
      parent.tableINFODOK.OdpisBil_String = this.TextRead(248, 0, 15, 1);
      parent.tableINFODOK.OdpisPod_String = this.TextRead(264, 0, 15, 1);
      parent.tableINFODOK.AmBilKor_String = this.TextRead(280, 0, 15, 1);
      parent.tableINFODOK.AmPodKor_String = this.TextRead(296, 0, 15, 1);
      parent.tableINFODOK.WPBrutto_String = this.TextRead(312, 0, 15, 1);
      parent.tableINFODOK.UmNarast_String = this.TextRead(328, 0, 15, 1);
      parent.tableINFODOK.AmBilNarast_String = this.TextRead(344, 0, 15, 1);
      parent.tableINFODOK.AmPodNarast_String = this.TextRead(360, 0, 15, 1);
      parent.tableINFODOK.AmNkup_String = this.TextRead(376, 0, 15, 1);
      parent.tableINFODOK.Dotacja_NKUP_String = this.TextRead(392, 0, 15, 1);
      parent.tableINFODOK.UlgaInw_String = this.TextRead(408, 0, 15, 1);
      parent.tableINFODOK.WarUlepsz_String = this.TextRead(424, 0, 15, 1);
      parent.tableINFODOK.WPBORR1_String = this.TextRead(440, 0, 15, 1);
      parent.tableINFODOK.WPBORR2_String = this.TextRead(456, 0, 15, 1);
      parent.tableINFODOK.WPBrutto1_String = this.TextRead(472, 0, 15, 1);
      parent.tableINFODOK.WpBrutto2_String = this.TextRead(488, 0, 15, 1);
      parent.tableINFODOK.UmBORR1_String = this.TextRead(504, 0, 15, 1);
      parent.tableINFODOK.UmBORR2_String = this.TextRead(520, 0, 15, 1);
      parent.tableINFODOK.UmBiezRR1_String = this.TextRead(536, 0, 15, 1);
      parent.tableINFODOK.UmBiezRR2_String = this.TextRead(552, 0, 15, 1);
      parent.tableINFODOK.UmKorRR1_String = this.TextRead(568, 0, 15, 1);
      parent.tableINFODOK.UmKorRR2_String = this.TextRead(584, 0, 15, 1);
      parent.tableINFODOK.UmNarast1_String = this.TextRead(600, 0, 15, 1);
      parent.tableINFODOK.UmNarast2_String = this.TextRead(616, 0, 15, 1);
      parent.tableINFODOK.WPBOMM1_String = this.TextRead(632, 0, 15, 1);
      parent.tableINFODOK.WPBOMM2_String = this.TextRead(648, 0, 15, 1);
      parent.tableINFODOK.UmBOMM1_String = this.TextRead(664, 0, 15, 1);
      parent.tableINFODOK.UmBOMM2_String = this.TextRead(680, 0, 15, 1);
      parent.tableINFODOK.UmBiezMM1_String = this.TextRead(696, 0, 15, 1);
      parent.tableINFODOK.UmBiezMM2_String = this.TextRead(712, 0, 15, 1);
      parent.tableINFODOK.UmKorMM1_String = this.TextRead(728, 0, 15, 1);
      parent.tableINFODOK.UmKorMM2_String = this.TextRead(744, 0, 15, 1);
      parent.tableINFODOK.AmBilBORR1_String = this.TextRead(760, 0, 15, 1);
      parent.tableINFODOK.AmBilBORR2_String = this.TextRead(776, 0, 15, 1);
      parent.tableINFODOK.AmBilBiezRR1_String = this.TextRead(792, 0, 15, 1);
      parent.tableINFODOK.AmBilBiezRR2_String = this.TextRead(808, 0, 15, 1);
      parent.tableINFODOK.AmBilKorRR1_String = this.TextRead(824, 0, 15, 1);
      parent.tableINFODOK.AmBilKorRR2_String = this.TextRead(840, 0, 15, 1);
      parent.tableINFODOK.AmPodBORR1_String = this.TextRead(856, 0, 15, 1);
      parent.tableINFODOK.AmPodBORR2_String = this.TextRead(872, 0, 15, 1);
      parent.tableINFODOK.AmPodBiezRR1_String = this.TextRead(888, 0, 15, 1);
      parent.tableINFODOK.AmPodBiezRR2_String = this.TextRead(904, 0, 15, 1);
      parent.tableINFODOK.AmPodKorRR1_String = this.TextRead(920, 0, 15, 1);
      parent.tableINFODOK.AmPodKorRR2_String = this.TextRead(936, 0, 15, 1);
      parent.tableINFODOK.AmBilBOMM1_String = this.TextRead(952, 0, 15, 1);
      parent.tableINFODOK.AmBilBOMM2_String = this.TextRead(968, 0, 15, 1);
      parent.tableINFODOK.AmBilBiezMM1_String = this.TextRead(984, 0, 15, 1);
      parent.tableINFODOK.AmBilBiezMM2_String = this.TextRead(1000, 0, 15, 1);
      parent.tableINFODOK.AmBilKorMM1_String = this.TextRead(1016, 0, 15, 1);
      parent.tableINFODOK.AmBilKorMM2_String = this.TextRead(1032, 0, 15, 1);
      parent.tableINFODOK.AmPodBOMM1_String = this.TextRead(1048, 0, 15, 1);
      parent.tableINFODOK.AmPodBOMM2_String = this.TextRead(1064, 0, 15, 1);
      parent.tableINFODOK.AmPodBiezMM1_String = this.TextRead(1080, 0, 15, 1);
      parent.tableINFODOK.AmPodBiezMM2_String = this.TextRead(1096, 0, 15, 1);
      parent.tableINFODOK.AmPodKorMM1_String = this.TextRead(1112, 0, 15, 1);
      parent.tableINFODOK.AmPodKorMM2_String = this.TextRead(1128, 0, 15, 1);
      parent.tableINFODOK.AmNKUPRR1_String = this.TextRead(1144, 0, 15, 1);
      parent.tableINFODOK.AmNKUPRR2_String = this.TextRead(1160, 0, 15, 1);
      parent.tableINFODOK.AmNKUPMM1_String = this.TextRead(1176, 0, 15, 1);
      parent.tableINFODOK.AmNKUPMM2_String = this.TextRead(1192, 0, 15, 1);
      parent.tableINFODOK.DotacjaNKUPNar1_String = this.TextRead(1208, 0, 15, 1);
      parent.tableINFODOK.DotacjaNKUPNar2_String = this.TextRead(1224, 0, 15, 1);
      parent.tableINFODOK.DotacjaNKUPRR1_String = this.TextRead(1240, 0, 15, 1);
      parent.tableINFODOK.DotacjaNKUPRR2_String = this.TextRead(1256, 0, 15, 1);
      parent.tableINFODOK.DotacjaNKUPMM1_String = this.TextRead(1272, 0, 15, 1);
      parent.tableINFODOK.DotacjaNKUPMM2_String = this.TextRead(1288, 0, 15, 1);
      parent.tableINFODOK.UlgaInwNar1_String = this.TextRead(1304, 0, 15, 1);
      parent.tableINFODOK.UlgaInwNar2_String = this.TextRead(1320, 0, 15, 1);
      parent.tableINFODOK.UlgaInwRR1_String = this.TextRead(1336, 0, 15, 1);
      parent.tableINFODOK.UlgaInwRR2_String = this.TextRead(1352, 0, 15, 1);
      parent.tableINFODOK.UlgaInwMM1_String = this.TextRead(1368, 0, 15, 1);
      parent.tableINFODOK.UlgaInwMM2_String = this.TextRead(1384, 0, 15, 1);
      parent.tableINFODOK.WarUlepsz1_String = this.TextRead(1400, 0, 15, 1);
      parent.tableINFODOK.WarUlepsz2_String = this.TextRead(1416, 0, 15, 1);
      // Reads eight 6-wide fields from 1432 to 1481, each converted through Language.ValStr with
      // its own format.
      parent.tableINFODOK.SyRoMaj = Language.ValStr(this.TextRead(1432, 0, 6, 1), parent.tableINFODOK.FormatSyRoMaj);
      parent.tableINFODOK.SyGrRoMaj = Language.ValStr(this.TextRead(1439, 0, 6, 1), parent.tableINFODOK.FormatSyGrRoMaj);
      parent.tableINFODOK.SyGoWy = Language.ValStr(this.TextRead(1446, 0, 6, 1), parent.tableINFODOK.FormatSyGoWy);
      parent.tableINFODOK.SyDotac = Language.ValStr(this.TextRead(1453, 0, 6, 1), parent.tableINFODOK.FormatSyDotac);
      parent.tableINFODOK.SyRodzDz = Language.ValStr(this.TextRead(1460, 0, 6, 1), parent.tableINFODOK.FormatSyRodzDz);
      parent.tableINFODOK.SyRodzWNP = Language.ValStr(this.TextRead(1467, 0, 6, 1), parent.tableINFODOK.FormatSyRodzWNP);
      parent.tableINFODOK.SyGrWNP = Language.ValStr(this.TextRead(1474, 0, 6, 1), parent.tableINFODOK.FormatSyGrWNP);
      parent.tableINFODOK.SyTyp = Language.ValStr(this.TextRead(1481, 0, 6, 1), parent.tableINFODOK.FormatSyTyp);
      // Reads columns 1488 to 1494, which Generate wrote right-aligned from Data[119].
      parent.tableINFODOK.SyDostaw.Konto_anal__String = this.TextRead(1488, 0, 7, 1);
      // Twelve single-column reads from 1496 to 1518, stepping by 2, match Data[120] to Data[131].
      parent.tableINFODOK.WskPrzychCa.Tak_Nie_P_String = this.TextRead(1496, 0, 1, 1);
      parent.tableINFODOK.WskPrzychCz.Tak_Nie_P_String = this.TextRead(1498, 0, 1, 1);
      parent.tableINFODOK.WskRozchCa.Tak_Nie_P_String = this.TextRead(1500, 0, 1, 1);
      parent.tableINFODOK.WskRozchCz.Tak_Nie_P_String = this.TextRead(1502, 0, 1, 1);
      parent.tableINFODOK.WskPrzerzutu.Tak_Nie_P_String = this.TextRead(1504, 0, 1, 1);
      parent.tableINFODOK.WskLaczenia.Tak_Nie_P_String = this.TextRead(1506, 0, 1, 1);
      parent.tableINFODOK.WskPodzialu.Tak_Nie_P_String = this.TextRead(1508, 0, 1, 1);
      parent.tableINFODOK.WskZmianKRST.Tak_Nie_P_String = this.TextRead(1510, 0, 1, 1);
      parent.tableINFODOK.WskUzywania.Tak_Nie_P_String = this.TextRead(1512, 0, 1, 1);
      parent.tableINFODOK.WskUlepszania.Tak_Nie_P_String = this.TextRead(1514, 0, 1, 1);
      parent.tableINFODOK.WskWNP.Tak_Nie_P_String = this.TextRead(1516, 0, 1, 1);
      parent.tableINFODOK.WskModOdpisu.Tak_Nie_P_String = this.TextRead(1518, 0, 1, 1);
      // These use the same widths as the first two reads, 4 and 2 columns, here starting at 1520
      // and 1525.
      parent.tableINFODOK.RokProd.Rok_String = this.TextRead(1520, 0, 4, 1);
      parent.tableINFODOK.MiesProd.Miesiac_String = this.TextRead(1525, 0, 2, 1);
      // Three 20-wide reads at 1528, 1549 and 1570, each converted with its own format.
      parent.tableINFODOK.NrFabr = Language.ValStr(this.TextRead(1528, 0, 20, 1), parent.tableINFODOK.FormatNrFabr);
      parent.tableINFODOK.Tresc1 = Language.ValStr(this.TextRead(1549, 0, 20, 1), parent.tableINFODOK.FormatTresc1);
      parent.tableINFODOK.Tresc2 = Language.ValStr(this.TextRead(1570, 0, 20, 1), parent.tableINFODOK.FormatTresc2);
      parent.tableINFODOK.LpDz.Nr_kolejny_String = this.TextRead(1591, 0, 4, 1);
      parent.tableINFODOK.PartKRST_String = this.TextRead(1596, 0, 3, 1);
      parent.tableINFODOK.PartDSP = Language.ValStr(this.TextRead(1600, 0, 4, 1), parent.tableINFODOK.FormatPartDSP);
      parent.tableINFODOK.PartNrInw = Language.ValStr(this.TextRead(1605, 0, 10, 1), parent.tableINFODOK.FormatPartNrInw);
      parent.tableINFODOK.PartSyZak.SY_zakladu_Z_String = this.TextRead(1616, 0, 3, 1);
      parent.tableINFODOK.PartSyStan.Konto_anal__String = this.TextRead(1620, 0, 7, 1);
      parent.tableINFODOK.PartSyMod.Konto_anal__String = this.TextRead(1628, 0, 7, 1);
      parent.tableINFODOK.IloCzSklad_String = this.TextRead(1636, 0, 3, 1);
      parent.tableINFODOK.PrzeTran.Tak_Nie_P_String = this.TextRead(1640, 0, 1, 1);
      // Data[146]'s 30 columns from 1642 pass through Language.ValStr with the format of the
      // sub-object that receives them.
      parent.tableINFODOK.Koment.Tresc = Language.ValStr(this.TextRead(1642, 0, 30, 1), parent.tableINFODOK.Koment.FormatTresc);
      parent.tableINFODOK.P1Ok_String = this.TextRead(1673, 0, 1, 1);
      parent.tableINFODOK.P2Ok_String = this.TextRead(1675, 0, 1, 1);
      // Reads Data[149] and Data[150], 4 and 2 columns from 1677 and 1682.
      parent.tableINFODOK.RokDot.Rok_String = this.TextRead(1677, 0, 4, 1);
      parent.tableINFODOK.M_cDot.Miesiac_String = this.TextRead(1682, 0, 2, 1);
      // Data[151]'s 10 columns from 1685 are converted with the receiving sub-object's format.
      parent.tableINFODOK.Operator.Operator = Language.ValStr(this.TextRead(1685, 0, 10, 1), parent.tableINFODOK.Operator.FormatOperator);
      // Reads Data[152] to Data[157], the second 16-step run from 1696 to 1776.
      parent.tableINFODOK.AmPodNarast1_String = this.TextRead(1696, 0, 15, 1);
      parent.tableINFODOK.AmPodNarast2_String = this.TextRead(1712, 0, 15, 1);
      parent.tableINFODOK.AmBilNarast1_String = this.TextRead(1728, 0, 15, 1);
      parent.tableINFODOK.AmBilNarast2_String = this.TextRead(1744, 0, 15, 1);
      parent.tableINFODOK.Puste157_String = this.TextRead(1760, 0, 15, 1);
      parent.tableINFODOK.Puste158_String = this.TextRead(1776, 0, 15, 1);
      // Two single-column reads at 1792 and 1794 go into sub-objects.
      parent.tableINFODOK.Puste159.Tak_Nie_P_String = this.TextRead(1792, 0, 1, 1);
      parent.tableINFODOK.Puste160.Tak_Nie_P_String = this.TextRead(1794, 0, 1, 1);
      // This is the last read, columns 1796 to 1825, and it ends exactly at the width GetSize
      // reports.
      parent.tableINFODOK.Puste161 = Language.ValStr(this.TextRead(1796, 0, 30, 1), parent.tableINFODOK.FormatPuste161);
    }
  }
}
