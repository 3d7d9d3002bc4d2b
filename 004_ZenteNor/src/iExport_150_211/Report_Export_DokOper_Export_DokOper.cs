/*
 * Maps one fixed-width text line of 855 columns to and from a row of tableAMDokOper. Generate lays
 * out the 100 string values of an OutputRecord as fields at fixed column offsets. Read takes the
 * same rectangles back out of the line and stores them on the parent Export_DokOper's
 * tableAMDokOper. The i-th TextField call in Generate and the i-th TextRead call in Read use the
 * same column and width. A change to the layout therefore has to be made in GetSize, Generate and
 * Read together.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;
  
namespace ZenteNor.iExport_150_211 {
  /// <summary>
  /// Fields sit on a single row with a one-column gap between neighbours: each field starts at the
  /// previous start plus its width plus one. For example, data[0] fills columns 0 to 3, data[1]
  /// starts at 0 + 4 + 1 = 5, and data[2] starts at 5 + 2 + 1 = 8.
  /// </summary>
  public class Report_Export_DokOper_Export_DokOper : TextOutputForm {
    
    /// <summary>
    /// Holds tableAMDokOper, the target that Read writes into; Generate never touches it.
    /// </summary>
    private Export_DokOper parent;
    
    /// <summary>
    /// Leaves parent null, so an instance built this way can run Generate but not Read, which
    /// dereferences parent on every assignment.
    /// </summary>
    public Report_Export_DokOper_Export_DokOper() {
    }
    /// <summary>
    /// Binds the form to the export object whose tableAMDokOper receives the parsed values.
    /// </summary>
    public Report_Export_DokOper_Export_DokOper(Export_DokOper parent) {
      this.parent = parent;
    }
    
    /// <summary>
    /// Returns the width and then the height of the output area: 855 columns by 1 row. 855 is
    /// exactly where the last field ends (825 + 30), so there is no spare trailing column. A wider
    /// last field needs this value raised too.
    /// </summary>
    protected override int[] GetSize() {
      int[] tmp = new int[2];
      tmp[0] = 855;
      tmp[1] = 1;
      return tmp;
    }
    
    /// <summary>
    /// Expects record.Data to hold at least 100 elements, indices 0 to 99. A shorter array throws
    /// IndexOutOfRangeException, and a non-string element throws InvalidCastException at its cast,
    /// while a null passes the cast. Every field is one row high and sits at row 0.
    /// </summary>
    protected override void Generate(OutputRecord record) {
      object[] data = record.Data;
      // Every field given HorizontalAlign.R is one that Read stores into a _String member. Every
      // field that Read passes through Language.ValStr is written here without an alignment
      // argument.
      TextField(0, 0, 4, 1, (string) data[0], HorizontalAlign.R);
      TextField(5, 0, 2, 1, (string) data[1], HorizontalAlign.R);
      TextField(8, 0, 3, 1, (string) data[2]);
      TextField(12, 0, 3, 1, (string) data[3]);
      TextField(16, 0, 6, 1, (string) data[4]);
      TextField(23, 0, 6, 1, (string) data[5], HorizontalAlign.R);
      TextField(30, 0, 3, 1, (string) data[6]);
      TextField(34, 0, 4, 1, (string) data[7], HorizontalAlign.R);
      TextField(39, 0, 10, 1, (string) data[8]);
      TextField(50, 0, 10, 1, (string) data[9]);
      TextField(61, 0, 10, 1, (string) data[10]);
      TextField(72, 0, 10, 1, (string) data[11]);
      TextField(83, 0, 10, 1, (string) data[12]);
      TextField(94, 0, 3, 1, (string) data[13], HorizontalAlign.R);
      TextField(98, 0, 4, 1, (string) data[14]);
      TextField(103, 0, 10, 1, (string) data[15]);
      // This is the widest field on the line: data[16] takes columns 114 to 153, and data[17]
      // begins at 155 after the gap.
      TextField(114, 0, 40, 1, (string) data[16]);
      TextField(155, 0, 3, 1, (string) data[17], HorizontalAlign.R);
      TextField(159, 0, 7, 1, (string) data[18], HorizontalAlign.R);
      TextField(167, 0, 7, 1, (string) data[19], HorizontalAlign.R);
      TextField(175, 0, 2, 1, (string) data[20]);
      // Runs of one-column fields still keep the gap, so data[21] sits at 178 and data[22] at 180.
      TextField(178, 0, 1, 1, (string) data[21]);
      TextField(180, 0, 2, 1, (string) data[22]);
      TextField(183, 0, 2, 1, (string) data[23]);
      TextField(186, 0, 1, 1, (string) data[24]);
      TextField(188, 0, 1, 1, (string) data[25]);
      TextField(190, 0, 6, 1, (string) data[26], HorizontalAlign.R);
      TextField(197, 0, 6, 1, (string) data[27], HorizontalAlign.R);
      TextField(204, 0, 6, 1, (string) data[28], HorizontalAlign.R);
      TextField(211, 0, 6, 1, (string) data[29], HorizontalAlign.R);
      TextField(218, 0, 6, 1, (string) data[30], HorizontalAlign.R);
      TextField(225, 0, 1, 1, (string) data[31]);
      TextField(227, 0, 1, 1, (string) data[32]);
      TextField(229, 0, 1, 1, (string) data[33]);
      TextField(231, 0, 1, 1, (string) data[34]);
      TextField(233, 0, 1, 1, (string) data[35]);
      TextField(235, 0, 12, 1, (string) data[36]);
      // Sixteen consecutive right-aligned fields, data[37] to data[52], each 15 wide, step by 16
      // columns from 248 to 488.
      TextField(248, 0, 15, 1, (string) data[37], HorizontalAlign.R);
      TextField(264, 0, 15, 1, (string) data[38], HorizontalAlign.R);
      TextField(280, 0, 15, 1, (string) data[39], HorizontalAlign.R);
      TextField(296, 0, 15, 1, (string) data[40], HorizontalAlign.R);
      TextField(312, 0, 15, 1, (string) data[41], HorizontalAlign.R);
      TextField(328, 0, 15, 1, (string) data[42], HorizontalAlign.R);
      TextField(344, 0, 15, 1, (string) data[43], HorizontalAlign.R);
      TextField(360, 0, 15, 1, (string) data[44], HorizontalAlign.R);
      TextField(376, 0, 15, 1, (string) data[45], HorizontalAlign.R);
      TextField(392, 0, 15, 1, (string) data[46], HorizontalAlign.R);
      TextField(408, 0, 15, 1, (string) data[47], HorizontalAlign.R);
      TextField(424, 0, 15, 1, (string) data[48], HorizontalAlign.R);
      TextField(440, 0, 15, 1, (string) data[49], HorizontalAlign.R);
      TextField(456, 0, 15, 1, (string) data[50], HorizontalAlign.R);
      TextField(472, 0, 15, 1, (string) data[51], HorizontalAlign.R);
      TextField(488, 0, 15, 1, (string) data[52], HorizontalAlign.R);
      // Eight six-column fields, data[53] to data[60], step by 7 columns from 504 to 553.
      TextField(504, 0, 6, 1, (string) data[53]);
      TextField(511, 0, 6, 1, (string) data[54]);
      TextField(518, 0, 6, 1, (string) data[55]);
      TextField(525, 0, 6, 1, (string) data[56]);
      TextField(532, 0, 6, 1, (string) data[57]);
      TextField(539, 0, 6, 1, (string) data[58]);
      TextField(546, 0, 6, 1, (string) data[59]);
      TextField(553, 0, 6, 1, (string) data[60]);
      TextField(560, 0, 7, 1, (string) data[61], HorizontalAlign.R);
      // Twelve one-column fields, data[62] to data[73], step by 2 columns from 568 to 590.
      TextField(568, 0, 1, 1, (string) data[62]);
      TextField(570, 0, 1, 1, (string) data[63]);
      TextField(572, 0, 1, 1, (string) data[64]);
      TextField(574, 0, 1, 1, (string) data[65]);
      TextField(576, 0, 1, 1, (string) data[66]);
      TextField(578, 0, 1, 1, (string) data[67]);
      TextField(580, 0, 1, 1, (string) data[68]);
      TextField(582, 0, 1, 1, (string) data[69]);
      TextField(584, 0, 1, 1, (string) data[70]);
      TextField(586, 0, 1, 1, (string) data[71]);
      TextField(588, 0, 1, 1, (string) data[72]);
      TextField(590, 0, 1, 1, (string) data[73]);
      TextField(592, 0, 4, 1, (string) data[74], HorizontalAlign.R);
      TextField(597, 0, 2, 1, (string) data[75], HorizontalAlign.R);
      TextField(600, 0, 20, 1, (string) data[76]);
      TextField(621, 0, 20, 1, (string) data[77]);
      TextField(642, 0, 20, 1, (string) data[78]);
      TextField(663, 0, 4, 1, (string) data[79], HorizontalAlign.R);
      TextField(668, 0, 3, 1, (string) data[80], HorizontalAlign.R);
      TextField(672, 0, 4, 1, (string) data[81]);
      TextField(677, 0, 10, 1, (string) data[82]);
      TextField(688, 0, 3, 1, (string) data[83], HorizontalAlign.R);
      TextField(692, 0, 7, 1, (string) data[84], HorizontalAlign.R);
      TextField(700, 0, 7, 1, (string) data[85], HorizontalAlign.R);
      TextField(708, 0, 3, 1, (string) data[86], HorizontalAlign.R);
      TextField(712, 0, 1, 1, (string) data[87]);
      TextField(714, 0, 30, 1, (string) data[88]);
      TextField(745, 0, 1, 1, (string) data[89]);
      TextField(747, 0, 1, 1, (string) data[90]);
      TextField(749, 0, 4, 1, (string) data[91], HorizontalAlign.R);
      TextField(754, 0, 2, 1, (string) data[92], HorizontalAlign.R);
      TextField(757, 0, 15, 1, (string) data[93], HorizontalAlign.R);
      TextField(773, 0, 15, 1, (string) data[94], HorizontalAlign.R);
      TextField(789, 0, 15, 1, (string) data[95], HorizontalAlign.R);
      TextField(805, 0, 15, 1, (string) data[96], HorizontalAlign.R);
      TextField(821, 0, 1, 1, (string) data[97]);
      TextField(823, 0, 1, 1, (string) data[98]);
      // The last field covers columns 825 to 854, which is the final column of the 855-wide area
      // from GetSize.
      TextField(825, 0, 30, 1, (string) data[99]);
    }
    
    /// <summary>
    /// Parses the line back in the same order and with the same rectangles Generate wrote,
    /// assigning each to a member of parent.tableAMDokOper. Members ending in _String receive the
    /// text from TextRead directly. The others receive the result of Language.ValStr on that text,
    /// together with the table's Format member of the same name. Assignments run one by one, so if
    /// a setter throws partway, the earlier members already hold their new values.
    /// </summary>
    public override void Read() {
      // Columns 0 to 3 are the slot Generate filled from data[0].
      parent.tableAMDokOper.Rok_String = TextRead(0, 0, 4, 1);
      parent.tableAMDokOper.Mies_String = TextRead(5, 0, 2, 1);
      // This is the first ValStr case: columns 8 to 10, the data[2] slot, are passed with
      // FormatSyDok.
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
      // Columns 114 to 153, the 40-wide data[16] slot, go through ValStr with FormatNazwa.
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
      // This starts the 15-column run from 248 to 488 that mirrors data[37] to data[52]; all
      // sixteen slots go to _String members.
      parent.tableAMDokOper.OdpisBil_String = TextRead(248, 0, 15, 1);
      parent.tableAMDokOper.OdpisPod_String = TextRead(264, 0, 15, 1);
      parent.tableAMDokOper.WPBrutto_String = TextRead(280, 0, 15, 1);
      parent.tableAMDokOper.UmPrzych_String = TextRead(296, 0, 15, 1);
      parent.tableAMDokOper.UmRozch_String = TextRead(312, 0, 15, 1);
      parent.tableAMDokOper.UmBiez_String = TextRead(328, 0, 15, 1);
      parent.tableAMDokOper.UmKor_String = TextRead(344, 0, 15, 1);
      parent.tableAMDokOper.UmNarast_String = TextRead(360, 0, 15, 1);
      parent.tableAMDokOper.AmBilBiez_String = TextRead(376, 0, 15, 1);
      parent.tableAMDokOper.AmBilKor_String = TextRead(392, 0, 15, 1);
      parent.tableAMDokOper.AmPodBiez_String = TextRead(408, 0, 15, 1);
      parent.tableAMDokOper.AmPodKor_String = TextRead(424, 0, 15, 1);
      parent.tableAMDokOper.AmNKUP_String = TextRead(440, 0, 15, 1);
      parent.tableAMDokOper.DotacjaNKUP_String = TextRead(456, 0, 15, 1);
      parent.tableAMDokOper.UlgaInw_String = TextRead(472, 0, 15, 1);
      parent.tableAMDokOper.WarUlepsz_String = TextRead(488, 0, 15, 1);
      // The eight six-column slots from 504 to 553 all go through ValStr, each with its own Format
      // member.
      parent.tableAMDokOper.SyRoMaj = Language.ValStr(TextRead(504, 0, 6, 1), parent.tableAMDokOper.FormatSyRoMaj);
      parent.tableAMDokOper.SyGrRoMaj = Language.ValStr(TextRead(511, 0, 6, 1), parent.tableAMDokOper.FormatSyGrRoMaj);
      parent.tableAMDokOper.SyGoWy = Language.ValStr(TextRead(518, 0, 6, 1), parent.tableAMDokOper.FormatSyGoWy);
      parent.tableAMDokOper.SyDotac = Language.ValStr(TextRead(525, 0, 6, 1), parent.tableAMDokOper.FormatSyDotac);
      parent.tableAMDokOper.SyRodzDz = Language.ValStr(TextRead(532, 0, 6, 1), parent.tableAMDokOper.FormatSyRodzDz);
      parent.tableAMDokOper.SyRodzWNP = Language.ValStr(TextRead(539, 0, 6, 1), parent.tableAMDokOper.FormatSyRodzWNP);
      parent.tableAMDokOper.SyGrWNP = Language.ValStr(TextRead(546, 0, 6, 1), parent.tableAMDokOper.FormatSyGrWNP);
      parent.tableAMDokOper.SyTyp = Language.ValStr(TextRead(553, 0, 6, 1), parent.tableAMDokOper.FormatSyTyp);
      parent.tableAMDokOper.SyDostaw_String = TextRead(560, 0, 7, 1);
      // Twelve one-column slots from 568 to 590 mirror data[62] to data[73], and each is stored
      // into a _String member.
      parent.tableAMDokOper.WskPrzychCa_String = TextRead(568, 0, 1, 1);
      parent.tableAMDokOper.WskPrzychCz_String = TextRead(570, 0, 1, 1);
      parent.tableAMDokOper.WskRozchCa_String = TextRead(572, 0, 1, 1);
      parent.tableAMDokOper.WskRozchCz_String = TextRead(574, 0, 1, 1);
      parent.tableAMDokOper.WskPrzerzutu_String = TextRead(576, 0, 1, 1);
      parent.tableAMDokOper.WskLaczenia_String = TextRead(578, 0, 1, 1);
      parent.tableAMDokOper.WskPodzialu_String = TextRead(580, 0, 1, 1);
      parent.tableAMDokOper.WskZmianKRST_String = TextRead(582, 0, 1, 1);
      parent.tableAMDokOper.WskUzywania_String = TextRead(584, 0, 1, 1);
      parent.tableAMDokOper.WskUlepszania_String = TextRead(586, 0, 1, 1);
      parent.tableAMDokOper.WskWNP_String = TextRead(588, 0, 1, 1);
      parent.tableAMDokOper.WskModOdpisu_String = TextRead(590, 0, 1, 1);
      parent.tableAMDokOper.RokProd_String = TextRead(592, 0, 4, 1);
      parent.tableAMDokOper.MiesProd_String = TextRead(597, 0, 2, 1);
      // The three 20-column slots at 600, 621 and 642 mirror data[76] to data[78] and all go
      // through ValStr.
      parent.tableAMDokOper.NrFabr = Language.ValStr(TextRead(600, 0, 20, 1), parent.tableAMDokOper.FormatNrFabr);
      parent.tableAMDokOper.Tresc1 = Language.ValStr(TextRead(621, 0, 20, 1), parent.tableAMDokOper.FormatTresc1);
      parent.tableAMDokOper.Tresc2 = Language.ValStr(TextRead(642, 0, 20, 1), parent.tableAMDokOper.FormatTresc2);
      parent.tableAMDokOper.LpDz_String = TextRead(663, 0, 4, 1);
      parent.tableAMDokOper.PartKRST_String = TextRead(668, 0, 3, 1);
      parent.tableAMDokOper.PartDSP = Language.ValStr(TextRead(672, 0, 4, 1), parent.tableAMDokOper.FormatPartDSP);
      parent.tableAMDokOper.PartNrInw = Language.ValStr(TextRead(677, 0, 10, 1), parent.tableAMDokOper.FormatPartNrInw);
      parent.tableAMDokOper.PartSyZak_String = TextRead(688, 0, 3, 1);
      parent.tableAMDokOper.PartSyStan_String = TextRead(692, 0, 7, 1);
      parent.tableAMDokOper.PartSyMod_String = TextRead(700, 0, 7, 1);
      parent.tableAMDokOper.IloCzSklad_String = TextRead(708, 0, 3, 1);
      parent.tableAMDokOper.PrzeTran_String = TextRead(712, 0, 1, 1);
      parent.tableAMDokOper.Koment = Language.ValStr(TextRead(714, 0, 30, 1), parent.tableAMDokOper.FormatKoment);
      parent.tableAMDokOper.P1Ok_String = TextRead(745, 0, 1, 1);
      parent.tableAMDokOper.P2Ok_String = TextRead(747, 0, 1, 1);
      parent.tableAMDokOper.RokDot_String = TextRead(749, 0, 4, 1);
      parent.tableAMDokOper.McDot_String = TextRead(754, 0, 2, 1);
      parent.tableAMDokOper.AmPodRozch_String = TextRead(757, 0, 15, 1);
      parent.tableAMDokOper.AmPodNarast_String = TextRead(773, 0, 15, 1);
      // Columns 789 to 824 mirror data[95] to data[98] and are read like any other slot, into the
      // Puste members.
      parent.tableAMDokOper.Puste96_String = TextRead(789, 0, 15, 1);
      parent.tableAMDokOper.Puste97_String = TextRead(805, 0, 15, 1);
      parent.tableAMDokOper.Puste98_String = TextRead(821, 0, 1, 1);
      parent.tableAMDokOper.Puste99_String = TextRead(823, 0, 1, 1);
      // The last slot, columns 825 to 854, goes through ValStr with FormatPuste100, matching
      // data[99] in Generate.
      parent.tableAMDokOper.Puste100 = Language.ValStr(TextRead(825, 0, 30, 1), parent.tableAMDokOper.FormatPuste100);
    }
  }
}
