using System;
using KMPStrings = KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211
{
  /// <summary>
  /// Overrides GetSize, Generate and Read of TextOutputForm, while the base's TextField and
  /// TextRead do the placing and extracting of text. In both calls the arguments are column, row,
  /// width and height.
  /// </summary>
  public class Report_Export_Kastra_KOP_Export_Kastra_KOP : TextOutputForm
  {
    /// <summary>
    /// Read writes every value it reads into parent.tableKastra_KOP. The field stays null unless
    /// the one-argument constructor is used, and Generate never touches it.
    /// </summary>
    Export_Kastra_KOP parent = null;
    
    /// <summary>
    /// Leaves parent null, so an instance built this way can run Generate, but Read throws
    /// NullReferenceException at its first statement.
    /// </summary>
    public Report_Export_Kastra_KOP_Export_Kastra_KOP() : base()
    {
    }
    
    /// <summary>
    /// Required before Read is called, because every statement in Read dereferences parent.
    /// </summary>
    public Report_Export_Kastra_KOP_Export_Kastra_KOP(Export_Kastra_KOP parent) : base()
    {
      this.parent = parent;
    }
    
    /// <summary>
    /// The width comes from the last field, which starts at column 1317 and is 30 wide: 1317 + 30 =
    /// 1347. The height of 1 matches the row 0 and height 1 passed to every TextField and TextRead
    /// call.
    /// </summary>
    protected override int[] GetSize()
    {
      // If a field is added after column 1346 or the last field is widened, this 1347 must grow
      // with it, or the text will no longer fit the reported size.
      int[] size = {1347, 1};
      return size;
    }

    /// <summary>
    /// Writes Data[0] to Data[113] in order, each into its own span of row 0, with one blank column
    /// after every field. Data[0] fills columns 0 to 3 and Data[1] starts at 5; a 15-wide field at
    /// 150 ends at 164, and the next one starts at 166. Each element is cast to String, so Data
    /// needs at least 114 entries, each a string or null; an element of another type throws
    /// InvalidCastException.
    /// </summary>
    protected override void Generate(OutputRecord record)
    {
      
      // Fields given HorizontalAlign.Right are right-aligned, and the rest take the base's default
      // alignment. The first three fields, 4, 2 and 3 columns wide, are right-aligned.
      base.TextField(0, 0, 4, 1, (String)record.Data[0], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(5, 0, 2, 1, (String)record.Data[1], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(8, 0, 3, 1, (String)record.Data[2], TextOutputForm.HorizontalAlign.Right);
      
      // Data[3] to Data[6] pass no alignment. Data[6] is 40 columns wide, from 35 to 74, and is
      // the widest field before column 1178.
      base.TextField(12, 0, 4, 1, (String)record.Data[3]);
      
      base.TextField(17, 0, 6, 1, (String)record.Data[4]);
      
      base.TextField(24, 0, 10, 1, (String)record.Data[5]);
      
      base.TextField(35, 0, 40, 1, (String)record.Data[6]);
      
      // Data[7] to Data[9] are right-aligned again, with widths 3, 7 and 7, ending at column 94.
      base.TextField(76, 0, 3, 1, (String)record.Data[7], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(80, 0, 7, 1, (String)record.Data[8], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(88, 0, 7, 1, (String)record.Data[9], TextOutputForm.HorizontalAlign.Right);
      
      // Data[10] to Data[15] are short left-default fields at 96, 99, 101, 104, 107 and 109, with
      // widths 2, 1, 2, 2, 1 and 1, each followed by a blank column.
      base.TextField(96, 0, 2, 1, (String)record.Data[10]);
      
      base.TextField(99, 0, 1, 1, (String)record.Data[11]);
      
      base.TextField(101, 0, 2, 1, (String)record.Data[12]);
      
      base.TextField(104, 0, 2, 1, (String)record.Data[13]);
      
      base.TextField(107, 0, 1, 1, (String)record.Data[14]);
      
      base.TextField(109, 0, 1, 1, (String)record.Data[15]);
      
      // Data[16] to Data[20] are right-aligned, with widths 6, 6, 5, 5 and 6. They end at column
      // 142, and the gap at 143 comes before Data[21].
      base.TextField(111, 0, 6, 1, (String)record.Data[16], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(118, 0, 6, 1, (String)record.Data[17], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(125, 0, 5, 1, (String)record.Data[18], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(131, 0, 5, 1, (String)record.Data[19], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(137, 0, 6, 1, (String)record.Data[20], TextOutputForm.HorizontalAlign.Right);
      
      // Data[21] to Data[23] take one column each, at 144, 146 and 148.
      base.TextField(144, 0, 1, 1, (String)record.Data[21]);
      
      base.TextField(146, 0, 1, 1, (String)record.Data[22]);
      
      base.TextField(148, 0, 1, 1, (String)record.Data[23]);
      
      // Data[24] to Data[77] are 54 right-aligned fields of width 15 with a stride of 16. Data[i]
      // starts at 150 + 16 * (i - 24), so Data[77] starts at 150 + 16 * 53 = 998 and ends at 1012.
      base.TextField(150, 0, 15, 1, (String)record.Data[24], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(166, 0, 15, 1, (String)record.Data[25], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(182, 0, 15, 1, (String)record.Data[26], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(198, 0, 15, 1, (String)record.Data[27], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(214, 0, 15, 1, (String)record.Data[28], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(230, 0, 15, 1, (String)record.Data[29], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(246, 0, 15, 1, (String)record.Data[30], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(262, 0, 15, 1, (String)record.Data[31], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(278, 0, 15, 1, (String)record.Data[32], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(294, 0, 15, 1, (String)record.Data[33], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(310, 0, 15, 1, (String)record.Data[34], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(326, 0, 15, 1, (String)record.Data[35], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(342, 0, 15, 1, (String)record.Data[36], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(358, 0, 15, 1, (String)record.Data[37], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(374, 0, 15, 1, (String)record.Data[38], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(390, 0, 15, 1, (String)record.Data[39], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(406, 0, 15, 1, (String)record.Data[40], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(422, 0, 15, 1, (String)record.Data[41], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(438, 0, 15, 1, (String)record.Data[42], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(454, 0, 15, 1, (String)record.Data[43], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(470, 0, 15, 1, (String)record.Data[44], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(486, 0, 15, 1, (String)record.Data[45], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(502, 0, 15, 1, (String)record.Data[46], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(518, 0, 15, 1, (String)record.Data[47], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(534, 0, 15, 1, (String)record.Data[48], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(550, 0, 15, 1, (String)record.Data[49], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(566, 0, 15, 1, (String)record.Data[50], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(582, 0, 15, 1, (String)record.Data[51], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(598, 0, 15, 1, (String)record.Data[52], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(614, 0, 15, 1, (String)record.Data[53], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(630, 0, 15, 1, (String)record.Data[54], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(646, 0, 15, 1, (String)record.Data[55], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(662, 0, 15, 1, (String)record.Data[56], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(678, 0, 15, 1, (String)record.Data[57], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(694, 0, 15, 1, (String)record.Data[58], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(710, 0, 15, 1, (String)record.Data[59], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(726, 0, 15, 1, (String)record.Data[60], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(742, 0, 15, 1, (String)record.Data[61], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(758, 0, 15, 1, (String)record.Data[62], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(774, 0, 15, 1, (String)record.Data[63], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(790, 0, 15, 1, (String)record.Data[64], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(806, 0, 15, 1, (String)record.Data[65], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(822, 0, 15, 1, (String)record.Data[66], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(838, 0, 15, 1, (String)record.Data[67], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(854, 0, 15, 1, (String)record.Data[68], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(870, 0, 15, 1, (String)record.Data[69], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(886, 0, 15, 1, (String)record.Data[70], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(902, 0, 15, 1, (String)record.Data[71], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(918, 0, 15, 1, (String)record.Data[72], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(934, 0, 15, 1, (String)record.Data[73], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(950, 0, 15, 1, (String)record.Data[74], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(966, 0, 15, 1, (String)record.Data[75], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(982, 0, 15, 1, (String)record.Data[76], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(998, 0, 15, 1, (String)record.Data[77], TextOutputForm.HorizontalAlign.Right);
      
      // Data[78] to Data[83] are six default-aligned fields of width 6 with a stride of 7 from
      // 1014, so Data[83] starts at 1014 + 7 * 5 = 1049.
      base.TextField(1014, 0, 6, 1, (String)record.Data[78]);
      
      base.TextField(1021, 0, 6, 1, (String)record.Data[79]);
      
      base.TextField(1028, 0, 6, 1, (String)record.Data[80]);
      
      base.TextField(1035, 0, 6, 1, (String)record.Data[81]);
      
      base.TextField(1042, 0, 6, 1, (String)record.Data[82]);
      
      base.TextField(1049, 0, 6, 1, (String)record.Data[83]);
      
      // Data[84] is 7 wide and right-aligned, covering 1056 to 1062. Data[85] after it uses
      // default alignment.
      base.TextField(1056, 0, 7, 1, (String)record.Data[84], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(1064, 0, 6, 1, (String)record.Data[85]);
      
      // Data[86] to Data[95] are ten one-column fields with a stride of 2, from 1071 to 1089.
      base.TextField(1071, 0, 1, 1, (String)record.Data[86]);
      
      base.TextField(1073, 0, 1, 1, (String)record.Data[87]);
      
      base.TextField(1075, 0, 1, 1, (String)record.Data[88]);
      
      base.TextField(1077, 0, 1, 1, (String)record.Data[89]);
      
      base.TextField(1079, 0, 1, 1, (String)record.Data[90]);
      
      base.TextField(1081, 0, 1, 1, (String)record.Data[91]);
      
      base.TextField(1083, 0, 1, 1, (String)record.Data[92]);
      
      base.TextField(1085, 0, 1, 1, (String)record.Data[93]);
      
      base.TextField(1087, 0, 1, 1, (String)record.Data[94]);
      
      base.TextField(1089, 0, 1, 1, (String)record.Data[95]);
      
      // Data[96] to Data[99] are four 10-wide fields with a stride of 11, running from 1091 to
      // 1133.
      base.TextField(1091, 0, 10, 1, (String)record.Data[96]);
      
      base.TextField(1102, 0, 10, 1, (String)record.Data[97]);
      
      base.TextField(1113, 0, 10, 1, (String)record.Data[98]);
      
      base.TextField(1124, 0, 10, 1, (String)record.Data[99]);
      
      // Data[100] to Data[105] alternate between right and default alignment, with widths 4, 2,
      // 20, 3, 6 and 2.
      base.TextField(1135, 0, 4, 1, (String)record.Data[100], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(1140, 0, 2, 1, (String)record.Data[101], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(1143, 0, 20, 1, (String)record.Data[102]);
      
      base.TextField(1164, 0, 3, 1, (String)record.Data[103], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(1168, 0, 6, 1, (String)record.Data[104]);
      
      base.TextField(1175, 0, 2, 1, (String)record.Data[105], TextOutputForm.HorizontalAlign.Right);
      
      // Data[106] is the widest field, 70 columns from 1178 to 1247.
      base.TextField(1178, 0, 70, 1, (String)record.Data[106]);
      
      // Data[107] to Data[110] are four more right-aligned 15-wide fields with a stride of 16,
      // from 1249 to 1311.
      base.TextField(1249, 0, 15, 1, (String)record.Data[107], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(1265, 0, 15, 1, (String)record.Data[108], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(1281, 0, 15, 1, (String)record.Data[109], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(1297, 0, 15, 1, (String)record.Data[110], TextOutputForm.HorizontalAlign.Right);
      
      base.TextField(1313, 0, 1, 1, (String)record.Data[111]);
      
      base.TextField(1315, 0, 1, 1, (String)record.Data[112]);
      
      // Data[113] ends at column 1346, the last column of the 1347-wide line set in GetSize.
      base.TextField(1317, 0, 30, 1, (String)record.Data[113]);
      
     
    }

    /// <summary>
    /// Fills parent.tableKastra_KOP from the same spans Generate writes, in the same order, so the
    /// i-th assignment here reads the span Generate fills from Data[i]. Values are stored in two
    /// ways. Properties ending in _String, some on nested objects such as Rok or SyStan, get the
    /// raw text returned by TextRead. The other members get the result of Language.ValStr, called
    /// with that text and the table's own Format value for the member. An exception from any setter
    /// or ValStr call ends Read, and the members assigned before it keep their new values.
    /// </summary>
    public override void Read()
    {
      
      // Reads columns 0 to 3, the span Generate fills from Data[0]. This is the first place where
      // a null parent throws.
      parent.tableKastra_KOP.Rok.Rok_String= base.TextRead(0,0,4,1);
      
      parent.tableKastra_KOP.Miesiac.Miesiac_String= base.TextRead(5,0,2,1);
      
      parent.tableKastra_KOP.KRST_String= base.TextRead(8,0,3,1);
      
      // DSP is the first member set through ValStr. Its format is read from FormatDSP on the same
      // table while Read runs, so that value must already be set when Read is called.
      parent.tableKastra_KOP.DSP = KMPStrings.Language.ValStr(base.TextRead(12,0,4,1), parent.tableKastra_KOP.FormatDSP);
      
      parent.tableKastra_KOP.SyRodzWNP = KMPStrings.Language.ValStr(base.TextRead(17,0,6,1), parent.tableKastra_KOP.FormatSyRodzWNP);
      
      parent.tableKastra_KOP.NrInw = KMPStrings.Language.ValStr(base.TextRead(24,0,10,1), parent.tableKastra_KOP.FormatNrInw);
      
      // The format comes from the nested Nazwa object rather than from the table itself, matching
      // where NZ_asortymentu is stored.
      parent.tableKastra_KOP.Nazwa.NZ_asortymentu = KMPStrings.Language.ValStr(base.TextRead(35,0,40,1), parent.tableKastra_KOP.Nazwa.FormatNZ_asortymentu);
      
      parent.tableKastra_KOP.SyZak.SY_zakladu_Z_String= base.TextRead(76,0,3,1);
      
      // SyStan and SyMod are separate nested objects that are both set through Konto_anal__String,
      // from the spans at 80 and 88, each 7 wide.
      parent.tableKastra_KOP.SyStan.Konto_anal__String= base.TextRead(80,0,7,1);
      
      parent.tableKastra_KOP.SyMod.Konto_anal__String= base.TextRead(88,0,7,1);
      
      parent.tableKastra_KOP.LiczUmAm = KMPStrings.Language.ValStr(base.TextRead(96,0,2,1), parent.tableKastra_KOP.FormatLiczUmAm);
      
      parent.tableKastra_KOP.RachBilPod = KMPStrings.Language.ValStr(base.TextRead(99,0,1,1), parent.tableKastra_KOP.FormatRachBilPod);
      
      parent.tableKastra_KOP.MetodaBil = KMPStrings.Language.ValStr(base.TextRead(101,0,2,1), parent.tableKastra_KOP.FormatMetodaBil);
      
      parent.tableKastra_KOP.MetodaPod = KMPStrings.Language.ValStr(base.TextRead(104,0,2,1), parent.tableKastra_KOP.FormatMetodaPod);
      
      // The one-column spans at 107 and 109 go to Tak_Nie_P_String on two separate nested objects.
      // The same property is used later for BlokadaBil, BlokadaPod, Sezon, the members at 1071 to
      // 1089, and Puste112 and Puste113.
      parent.tableKastra_KOP.StopaUstBil.Tak_Nie_P_String= base.TextRead(107,0,1,1);
      
      parent.tableKastra_KOP.StopaUstPod.Tak_Nie_P_String= base.TextRead(109,0,1,1);
      
      // The spans at 111 to 137, with widths 6, 6, 5, 5 and 6, mirror the right-aligned Data[16]
      // to Data[20] and pass the text on unchanged.
      parent.tableKastra_KOP.StopaBil_String= base.TextRead(111,0,6,1);
      
      parent.tableKastra_KOP.StopaPod_String= base.TextRead(118,0,6,1);
      
      parent.tableKastra_KOP.WspPodwBil_String= base.TextRead(125,0,5,1);
      
      parent.tableKastra_KOP.WspPodwPod_String= base.TextRead(131,0,5,1);
      
      parent.tableKastra_KOP.WspSkupNskup_String= base.TextRead(137,0,6,1);
      
      parent.tableKastra_KOP.BlokadaBil.Tak_Nie_P_String= base.TextRead(144,0,1,1);
      
      parent.tableKastra_KOP.BlokadaPod.Tak_Nie_P_String= base.TextRead(146,0,1,1);
      
      parent.tableKastra_KOP.Sezon.Tak_Nie_P_String= base.TextRead(148,0,1,1);
      
      // From here to UlgaInwRozCzMM at 998, every member is a _String property given 15 columns
      // with a stride of 16, mirroring Data[24] to Data[77].
      parent.tableKastra_KOP.OdpisBil_String= base.TextRead(150,0,15,1);
      
      parent.tableKastra_KOP.OdpisPod_String= base.TextRead(166,0,15,1);
      
      parent.tableKastra_KOP.WPBORR_String= base.TextRead(182,0,15,1);
      
      parent.tableKastra_KOP.WPPrzychRR_String= base.TextRead(198,0,15,1);
      
      parent.tableKastra_KOP.WPRozOgRR_String= base.TextRead(214,0,15,1);
      
      parent.tableKastra_KOP.WPRozCzRR_String= base.TextRead(230,0,15,1);
      
      parent.tableKastra_KOP.WPBrutto_String= base.TextRead(246,0,15,1);
      
      parent.tableKastra_KOP.UmBORR_String= base.TextRead(262,0,15,1);
      
      parent.tableKastra_KOP.UmPrzychRR_String= base.TextRead(278,0,15,1);
      
      parent.tableKastra_KOP.UmRozOgRR_String= base.TextRead(294,0,15,1);
      
      parent.tableKastra_KOP.UmRozCzRR_String= base.TextRead(310,0,15,1);
      
      parent.tableKastra_KOP.UmBiezRR_String= base.TextRead(326,0,15,1);
      
      parent.tableKastra_KOP.UmKorRR_String= base.TextRead(342,0,15,1);
      
      parent.tableKastra_KOP.UmNarast_String= base.TextRead(358,0,15,1);
      
      parent.tableKastra_KOP.WPBOMM_String= base.TextRead(374,0,15,1);
      
      parent.tableKastra_KOP.WPPrzychMM_String= base.TextRead(390,0,15,1);
      
      parent.tableKastra_KOP.WPRozOgMM_String= base.TextRead(406,0,15,1);
      
      parent.tableKastra_KOP.WPRozCzMM_String= base.TextRead(422,0,15,1);
      
      parent.tableKastra_KOP.UmBOMM_String= base.TextRead(438,0,15,1);
      
      parent.tableKastra_KOP.UmPrzychMM_String= base.TextRead(454,0,15,1);
      
      parent.tableKastra_KOP.UmRozOgMM_String= base.TextRead(470,0,15,1);
      
      parent.tableKastra_KOP.UmRozCzMM_String= base.TextRead(486,0,15,1);
      
      parent.tableKastra_KOP.UmBiezMM_String= base.TextRead(502,0,15,1);
      
      parent.tableKastra_KOP.UmKorMM_String= base.TextRead(518,0,15,1);
      
      parent.tableKastra_KOP.AmBilBORR_String= base.TextRead(534,0,15,1);
      
      parent.tableKastra_KOP.AmBilBiezRR_String= base.TextRead(550,0,15,1);
      
      parent.tableKastra_KOP.AmBilKorRR_String= base.TextRead(566,0,15,1);
      
      parent.tableKastra_KOP.AmBilRozCzRR_String= base.TextRead(582,0,15,1);
      
      parent.tableKastra_KOP.AmPodBORR_String= base.TextRead(598,0,15,1);
      
      parent.tableKastra_KOP.AmPodBiezRR_String= base.TextRead(614,0,15,1);
      
      parent.tableKastra_KOP.AmPodKorRR_String= base.TextRead(630,0,15,1);
      
      parent.tableKastra_KOP.AmPodRozCzRR_String= base.TextRead(646,0,15,1);
      
      parent.tableKastra_KOP.AmBilBOMM_String= base.TextRead(662,0,15,1);
      
      parent.tableKastra_KOP.AmBilBiezMM_String= base.TextRead(678,0,15,1);
      
      parent.tableKastra_KOP.AmBilKorMM_String= base.TextRead(694,0,15,1);
      
      parent.tableKastra_KOP.AmBilRozCzMM_String= base.TextRead(710,0,15,1);
      
      parent.tableKastra_KOP.AmPodBOMM_String= base.TextRead(726,0,15,1);
      
      parent.tableKastra_KOP.AmPodBiezMM_String= base.TextRead(742,0,15,1);
      
      parent.tableKastra_KOP.AmPodKorMM_String= base.TextRead(758,0,15,1);
      
      parent.tableKastra_KOP.AmPodRozCzMM_String= base.TextRead(774,0,15,1);
      
      parent.tableKastra_KOP.AmNKUPRR_String= base.TextRead(790,0,15,1);
      
      parent.tableKastra_KOP.AmNKUPMM_String= base.TextRead(806,0,15,1);
      
      parent.tableKastra_KOP.AmBilNarast_String= base.TextRead(822,0,15,1);
      
      parent.tableKastra_KOP.AmPodNarast_String= base.TextRead(838,0,15,1);
      
      parent.tableKastra_KOP.DotacNKUPNarast_String= base.TextRead(854,0,15,1);
      
      parent.tableKastra_KOP.DotacNKUPRR_String= base.TextRead(870,0,15,1);
      
      parent.tableKastra_KOP.DotacNKUPMM_String= base.TextRead(886,0,15,1);
      
      parent.tableKastra_KOP.DotacNRozCzRR_String= base.TextRead(902,0,15,1);
      
      parent.tableKastra_KOP.DotacNRozCzMM_String= base.TextRead(918,0,15,1);
      
      parent.tableKastra_KOP.UlgaInwNarast_String= base.TextRead(934,0,15,1);
      
      parent.tableKastra_KOP.UlgaInwRR_String= base.TextRead(950,0,15,1);
      
      parent.tableKastra_KOP.UlgaInwMM_String= base.TextRead(966,0,15,1);
      
      parent.tableKastra_KOP.UlgaInwRozCzRR_String= base.TextRead(982,0,15,1);
      
      parent.tableKastra_KOP.UlgaInwRozCzMM_String= base.TextRead(998,0,15,1);
      
      // Six ValStr members at 1014, 1021, 1028, 1035, 1042 and 1049, each 6 columns wide, mirror
      // Data[78] to Data[83].
      parent.tableKastra_KOP.SyRoMaj = KMPStrings.Language.ValStr(base.TextRead(1014,0,6,1), parent.tableKastra_KOP.FormatSyRoMaj);
      
      parent.tableKastra_KOP.SyGrRoMaj = KMPStrings.Language.ValStr(base.TextRead(1021,0,6,1), parent.tableKastra_KOP.FormatSyGrRoMaj);
      
      parent.tableKastra_KOP.SyGoWy = KMPStrings.Language.ValStr(base.TextRead(1028,0,6,1), parent.tableKastra_KOP.FormatSyGoWy);
      
      parent.tableKastra_KOP.SyRodzDz = KMPStrings.Language.ValStr(base.TextRead(1035,0,6,1), parent.tableKastra_KOP.FormatSyRodzDz);
      
      parent.tableKastra_KOP.SumaIloCzSkl = KMPStrings.Language.ValStr(base.TextRead(1042,0,6,1), parent.tableKastra_KOP.FormatSumaIloCzSkl);
      
      parent.tableKastra_KOP.SyGrWNP = KMPStrings.Language.ValStr(base.TextRead(1049,0,6,1), parent.tableKastra_KOP.FormatSyGrWNP);
      
      // SyDost is set through Konto_anal__String, like SyStan and SyMod, from a 7-column span at
      // 1056.
      parent.tableKastra_KOP.SyDost.Konto_anal__String= base.TextRead(1056,0,7,1);
      
      parent.tableKastra_KOP.SyDotacji = KMPStrings.Language.ValStr(base.TextRead(1064,0,6,1), parent.tableKastra_KOP.FormatSyDotacji);
      
      // Ten single-column spans with a stride of 2, from 1071 to 1089, mirror Data[86] to
      // Data[95].
      parent.tableKastra_KOP.WskRozchCa.Tak_Nie_P_String= base.TextRead(1071,0,1,1);
      
      parent.tableKastra_KOP.WskPrzerzutu.Tak_Nie_P_String= base.TextRead(1073,0,1,1);
      
      parent.tableKastra_KOP.WskLaczenia.Tak_Nie_P_String= base.TextRead(1075,0,1,1);
      
      parent.tableKastra_KOP.WskPodzialu.Tak_Nie_P_String= base.TextRead(1077,0,1,1);
      
      parent.tableKastra_KOP.WspPrzeceny.Tak_Nie_P_String= base.TextRead(1079,0,1,1);
      
      parent.tableKastra_KOP.WskZmianKRST.Tak_Nie_P_String= base.TextRead(1081,0,1,1);
      
      parent.tableKastra_KOP.WskModerniz.Tak_Nie_P_String= base.TextRead(1083,0,1,1);
      
      parent.tableKastra_KOP.WskDokOper.Tak_Nie_P_String= base.TextRead(1085,0,1,1);
      
      parent.tableKastra_KOP.WskWNP.Tak_Nie_P_String= base.TextRead(1087,0,1,1);
      
      parent.tableKastra_KOP.WskModOpis.Tak_Nie_P_String= base.TextRead(1089,0,1,1);
      
      // Four 10-column spans at 1091, 1102, 1113 and 1124 mirror Data[96] to Data[99].
      parent.tableKastra_KOP.DzZakup_String= base.TextRead(1091,0,10,1);
      
      parent.tableKastra_KOP.DzPrzych_String= base.TextRead(1102,0,10,1);
      
      parent.tableKastra_KOP.DzRozch_String= base.TextRead(1113,0,10,1);
      
      parent.tableKastra_KOP.DzEkspl_String= base.TextRead(1124,0,10,1);
      
      // RokProd and MiesProd use the same Rok_String and Miesiac_String properties as Rok and
      // Miesiac at the start of the line, with the same widths of 4 and 2.
      parent.tableKastra_KOP.RokProd.Rok_String= base.TextRead(1135,0,4,1);
      
      parent.tableKastra_KOP.MiesProd.Miesiac_String= base.TextRead(1140,0,2,1);
      
      parent.tableKastra_KOP.NrFabr = KMPStrings.Language.ValStr(base.TextRead(1143,0,20,1), parent.tableKastra_KOP.FormatNrFabr);
      
      parent.tableKastra_KOP.IloCzSkl_String= base.TextRead(1164,0,3,1);
      
      parent.tableKastra_KOP.SyTyp = KMPStrings.Language.ValStr(base.TextRead(1168,0,6,1), parent.tableKastra_KOP.FormatSyTyp);
      
      parent.tableKastra_KOP.IloKontMPK_String= base.TextRead(1175,0,2,1);
      
      // The 70-column span at 1178 mirrors Data[106], and its format comes from the nested
      // Komentarz object.
      parent.tableKastra_KOP.Komentarz.Komentarz = KMPStrings.Language.ValStr(base.TextRead(1178,0,70,1), parent.tableKastra_KOP.Komentarz.FormatKomentarz);
      
      // Four 15-column spans at 1249, 1265, 1281 and 1297 mirror Data[107] to Data[110].
      parent.tableKastra_KOP.AmPodRozOgRR_String= base.TextRead(1249,0,15,1);
      
      parent.tableKastra_KOP.AmPodRozOgMM_String= base.TextRead(1265,0,15,1);
      
      parent.tableKastra_KOP.Puste110_String= base.TextRead(1281,0,15,1);
      
      parent.tableKastra_KOP.Puste111_String= base.TextRead(1297,0,15,1);
      
      parent.tableKastra_KOP.Puste112.Tak_Nie_P_String= base.TextRead(1313,0,1,1);
      
      parent.tableKastra_KOP.Puste113.Tak_Nie_P_String= base.TextRead(1315,0,1,1);
      
      // The last span, from 1317 to 1346, mirrors Data[113] and reaches the end of the 1347-column
      // line.
      parent.tableKastra_KOP.Puste114 = KMPStrings.Language.ValStr(base.TextRead(1317,0,30,1), parent.tableKastra_KOP.FormatPuste114);
      
    }
    
  }
}
