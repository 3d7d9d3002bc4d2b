/*
 * Maps one fixed-width text line of 1248 columns to and from the record held by an
 * Import_Kastra_USBO parent. Generate lays out the 107 strings of an OutputRecord's Data array at
 * fixed column ranges. Read pulls the same column ranges back out and assigns each one to a field
 * of parent.tableKastra_USBO. Both methods share one layout in which each field is followed by a
 * single spare column, so each start equals the previous start plus width plus one. GetSize
 * reports the total width that layout fills, and keeping the two column lists identical is what
 * lets a line written by Generate be read back field by field.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;

using KMPRuntime.Lang;
using KMPRuntime.Report;

// TextOutputForm

namespace ZenteNor.iImport_80_136 {
  /// <summary>
  /// The numeric arguments of TextField and TextRead are read here as column, row, width and
  /// height. That reading fits GetSize, since every call uses row 0 and height 1 and the last field
  /// ends exactly at column 1248.
  /// </summary>
  public class
    Report_Import_Kastra_USBO_Import_Kastra_USBO : TextOutputForm
  {
    /// <summary>
    /// Owner whose tableKastra_USBO receives every value Read parses; only the one-argument
    /// constructor sets it, and neither Generate nor GetSize uses it.
    /// </summary>
    Import_Kastra_USBO parent;

    /// <summary>
    /// Leaves parent null; GetSize and Generate do not touch parent, while Read needs an instance
    /// built with the other constructor.
    /// </summary>
    public Report_Import_Kastra_USBO_Import_Kastra_USBO()
    {
    }

    /// <summary>
    /// Binds the form to its owner so Read has a tableKastra_USBO to write into.
    /// </summary>
    public
      Report_Import_Kastra_USBO_Import_Kastra_USBO(Import_Kastra_USBO parent)
    {
      this.parent = parent;
    }

    /// <summary>
    /// Builds a new two-element array on each call, holding the line width first and the row count
    /// second.
    /// </summary>
    protected override int[] GetSize()
    {
      int[] size = new int[2];

      // 1248 is the width the layout fills: the last field starts at 1178 and is 70 wide, so 1178
      // + 70 = 1248 and no column is left over at the end.
      size[0] = 1248;
      // One row, because every TextField and TextRead call in this class uses row 0 and height 1.
      size[1] = 1;

      return size;
    }

    /// <summary>
    /// Writes record.Data[0] through record.Data[106] in index order, each into its own column
    /// range on row 0, so Data must hold at least 107 entries. Because of the explicit cast, an
    /// entry that is neither a string nor null fails at run time. Entries given
    /// HorizontalAlign.Right are right-aligned, and the rest use TextField's default alignment.
    /// </summary>
    protected override void Generate(OutputRecord record)
    {
      // Spacing rule used throughout: the next field starts at start + width + 1, e.g. 0 + 4 + 1 =
      // 5 for Data[1] and 5 + 2 + 1 = 8 for Data[2]. Inserting or widening a field shifts every
      // later start, GetSize and the matching TextRead call in Read.
      TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
      TextField(5, 0, 2, 1, (string)record.Data[1], HorizontalAlign.Right);
      TextField(8, 0, 3, 1, (string)record.Data[2], HorizontalAlign.Right);
      TextField(12, 0, 4, 1, (string)record.Data[3]);
      TextField(17, 0, 6, 1, (string)record.Data[4]);
      TextField(24, 0, 10, 1, (string)record.Data[5]);
      TextField(35, 0, 40, 1, (string)record.Data[6]);
      TextField(76, 0, 3, 1, (string)record.Data[7], HorizontalAlign.Right);
      TextField(80, 0, 7, 1, (string)record.Data[8], HorizontalAlign.Right);
      TextField(88, 0, 7, 1, (string)record.Data[9], HorizontalAlign.Right);
      TextField(96, 0, 2, 1, (string)record.Data[10]);
      TextField(99, 0, 1, 1, (string)record.Data[11]);
      TextField(101, 0, 2, 1, (string)record.Data[12]);
      TextField(104, 0, 2, 1, (string)record.Data[13]);
      TextField(107, 0, 1, 1, (string)record.Data[14]);
      TextField(109, 0, 1, 1, (string)record.Data[15]);
      TextField(111, 0, 6, 1, (string)record.Data[16], HorizontalAlign.Right);
      TextField(118, 0, 6, 1, (string)record.Data[17], HorizontalAlign.Right);
      TextField(125, 0, 5, 1, (string)record.Data[18], HorizontalAlign.Right);
      TextField(131, 0, 5, 1, (string)record.Data[19], HorizontalAlign.Right);
      TextField(137, 0, 6, 1, (string)record.Data[20], HorizontalAlign.Right);
      TextField(144, 0, 1, 1, (string)record.Data[21]);
      TextField(146, 0, 1, 1, (string)record.Data[22]);
      TextField(148, 0, 1, 1, (string)record.Data[23]);
      // Data[24] through Data[77] are 54 right-aligned fields of width 15, each starting 16
      // columns after the previous one: 150 + 53 × 16 = 998, and the next field begins at 998 + 16
      // = 1014.
      TextField(150, 0, 15, 1, (string)record.Data[24], HorizontalAlign.Right);
      TextField(166, 0, 15, 1, (string)record.Data[25], HorizontalAlign.Right);
      TextField(182, 0, 15, 1, (string)record.Data[26], HorizontalAlign.Right);
      TextField(198, 0, 15, 1, (string)record.Data[27], HorizontalAlign.Right);
      TextField(214, 0, 15, 1, (string)record.Data[28], HorizontalAlign.Right);
      TextField(230, 0, 15, 1, (string)record.Data[29], HorizontalAlign.Right);
      TextField(246, 0, 15, 1, (string)record.Data[30], HorizontalAlign.Right);
      TextField(262, 0, 15, 1, (string)record.Data[31], HorizontalAlign.Right);
      TextField(278, 0, 15, 1, (string)record.Data[32], HorizontalAlign.Right);
      TextField(294, 0, 15, 1, (string)record.Data[33], HorizontalAlign.Right);
      TextField(310, 0, 15, 1, (string)record.Data[34], HorizontalAlign.Right);
      TextField(326, 0, 15, 1, (string)record.Data[35], HorizontalAlign.Right);
      TextField(342, 0, 15, 1, (string)record.Data[36], HorizontalAlign.Right);
      TextField(358, 0, 15, 1, (string)record.Data[37], HorizontalAlign.Right);
      TextField(374, 0, 15, 1, (string)record.Data[38], HorizontalAlign.Right);
      TextField(390, 0, 15, 1, (string)record.Data[39], HorizontalAlign.Right);
      TextField(406, 0, 15, 1, (string)record.Data[40], HorizontalAlign.Right);
      TextField(422, 0, 15, 1, (string)record.Data[41], HorizontalAlign.Right);
      TextField(438, 0, 15, 1, (string)record.Data[42], HorizontalAlign.Right);
      TextField(454, 0, 15, 1, (string)record.Data[43], HorizontalAlign.Right);
      TextField(470, 0, 15, 1, (string)record.Data[44], HorizontalAlign.Right);
      TextField(486, 0, 15, 1, (string)record.Data[45], HorizontalAlign.Right);
      TextField(502, 0, 15, 1, (string)record.Data[46], HorizontalAlign.Right);
      TextField(518, 0, 15, 1, (string)record.Data[47], HorizontalAlign.Right);
      TextField(534, 0, 15, 1, (string)record.Data[48], HorizontalAlign.Right);
      TextField(550, 0, 15, 1, (string)record.Data[49], HorizontalAlign.Right);
      TextField(566, 0, 15, 1, (string)record.Data[50], HorizontalAlign.Right);
      TextField(582, 0, 15, 1, (string)record.Data[51], HorizontalAlign.Right);
      TextField(598, 0, 15, 1, (string)record.Data[52], HorizontalAlign.Right);
      TextField(614, 0, 15, 1, (string)record.Data[53], HorizontalAlign.Right);
      TextField(630, 0, 15, 1, (string)record.Data[54], HorizontalAlign.Right);
      TextField(646, 0, 15, 1, (string)record.Data[55], HorizontalAlign.Right);
      TextField(662, 0, 15, 1, (string)record.Data[56], HorizontalAlign.Right);
      TextField(678, 0, 15, 1, (string)record.Data[57], HorizontalAlign.Right);
      TextField(694, 0, 15, 1, (string)record.Data[58], HorizontalAlign.Right);
      TextField(710, 0, 15, 1, (string)record.Data[59], HorizontalAlign.Right);
      TextField(726, 0, 15, 1, (string)record.Data[60], HorizontalAlign.Right);
      TextField(742, 0, 15, 1, (string)record.Data[61], HorizontalAlign.Right);
      TextField(758, 0, 15, 1, (string)record.Data[62], HorizontalAlign.Right);
      TextField(774, 0, 15, 1, (string)record.Data[63], HorizontalAlign.Right);
      TextField(790, 0, 15, 1, (string)record.Data[64], HorizontalAlign.Right);
      TextField(806, 0, 15, 1, (string)record.Data[65], HorizontalAlign.Right);
      TextField(822, 0, 15, 1, (string)record.Data[66], HorizontalAlign.Right);
      TextField(838, 0, 15, 1, (string)record.Data[67], HorizontalAlign.Right);
      TextField(854, 0, 15, 1, (string)record.Data[68], HorizontalAlign.Right);
      TextField(870, 0, 15, 1, (string)record.Data[69], HorizontalAlign.Right);
      TextField(886, 0, 15, 1, (string)record.Data[70], HorizontalAlign.Right);
      TextField(902, 0, 15, 1, (string)record.Data[71], HorizontalAlign.Right);
      TextField(918, 0, 15, 1, (string)record.Data[72], HorizontalAlign.Right);
      TextField(934, 0, 15, 1, (string)record.Data[73], HorizontalAlign.Right);
      TextField(950, 0, 15, 1, (string)record.Data[74], HorizontalAlign.Right);
      TextField(966, 0, 15, 1, (string)record.Data[75], HorizontalAlign.Right);
      TextField(982, 0, 15, 1, (string)record.Data[76], HorizontalAlign.Right);
      TextField(998, 0, 15, 1, (string)record.Data[77], HorizontalAlign.Right);
      // Six 6-wide fields written without an alignment argument, 7 columns apart from 1014 to
      // 1049; Read converts each of them with Language.ValStr.
      TextField(1014, 0, 6, 1, (string)record.Data[78]);
      TextField(1021, 0, 6, 1, (string)record.Data[79]);
      TextField(1028, 0, 6, 1, (string)record.Data[80]);
      TextField(1035, 0, 6, 1, (string)record.Data[81]);
      TextField(1042, 0, 6, 1, (string)record.Data[82]);
      TextField(1049, 0, 6, 1, (string)record.Data[83]);
      // Data[84] is 7 wide and right-aligned like Data[8] and Data[9], and Read assigns all three
      // to a Konto_anal__String property.
      TextField(1056, 0, 7, 1, (string)record.Data[84], HorizontalAlign.Right);
      TextField(1064, 0, 6, 1, (string)record.Data[85]);
      // Ten one-column fields, Data[86] to Data[95], written at every second column from 1071 to
      // 1089.
      TextField(1071, 0, 1, 1, (string)record.Data[86]);
      TextField(1073, 0, 1, 1, (string)record.Data[87]);
      TextField(1075, 0, 1, 1, (string)record.Data[88]);
      TextField(1077, 0, 1, 1, (string)record.Data[89]);
      TextField(1079, 0, 1, 1, (string)record.Data[90]);
      TextField(1081, 0, 1, 1, (string)record.Data[91]);
      TextField(1083, 0, 1, 1, (string)record.Data[92]);
      TextField(1085, 0, 1, 1, (string)record.Data[93]);
      TextField(1087, 0, 1, 1, (string)record.Data[94]);
      TextField(1089, 0, 1, 1, (string)record.Data[95]);
      // Four 10-wide fields, 11 columns apart; the last one covers 1124 to 1133, so Data[100]
      // starts at 1135 after the spare column.
      TextField(1091, 0, 10, 1, (string)record.Data[96]);
      TextField(1102, 0, 10, 1, (string)record.Data[97]);
      TextField(1113, 0, 10, 1, (string)record.Data[98]);
      TextField(1124, 0, 10, 1, (string)record.Data[99]);
      TextField(1135, 0, 4, 1, (string)record.Data[100], HorizontalAlign.Right);
      TextField(1140, 0, 2, 1, (string)record.Data[101], HorizontalAlign.Right);
      TextField(1143, 0, 20, 1, (string)record.Data[102]);
      TextField(1164, 0, 3, 1, (string)record.Data[103], HorizontalAlign.Right);
      TextField(1168, 0, 6, 1, (string)record.Data[104]);
      TextField(1175, 0, 2, 1, (string)record.Data[105], HorizontalAlign.Right);
      // The final field spans columns 1178 to 1247, exactly filling the 1248-wide line, so it is
      // the only field with no spare column after it.
      TextField(1178, 0, 70, 1, (string)record.Data[106]);
    }

    /// <summary>
    /// Reverse of Generate: it reads the same 107 column ranges on row 0 and stores each into the
    /// tableKastra_USBO field that matches the same Data index. For example, columns 0–3 (Data[0])
    /// go to Rok, and columns 1178–1247 (Data[106]) go to Komentarz. The start and width of each
    /// TextRead call must stay equal to those of the TextField call for the same index, or values
    /// are taken from the wrong columns.
    /// </summary>
    public override void Read()
    {
      // Targets ending in _String receive the text exactly as TextRead returns it, with no format
      // argument.
      parent.tableKastra_USBO.Rok.Rok_String = TextRead(0, 0, 4, 1);
      parent.tableKastra_USBO.Miesiac.Miesiac_String = TextRead(5, 0, 2, 1);
      parent.tableKastra_USBO.KRST.KRST_String = TextRead(8, 0, 3, 1);
      // Targets that carry a Format property are not assigned the text directly. The text goes
      // through Language.ValStr together with that target's own format, and the result is stored.
      parent.tableKastra_USBO.DSP.DSP = Language.ValStr(TextRead(12, 0, 4, 1), parent.tableKastra_USBO.DSP.FormatDSP);
      parent.tableKastra_USBO.SyRodzWNP.SySlownik = Language.ValStr(TextRead(17, 0, 6, 1), parent.tableKastra_USBO.SyRodzWNP.FormatSySlownik);
      parent.tableKastra_USBO.NrInw.S_Indeks = Language.ValStr(TextRead(24, 0, 10, 1), parent.tableKastra_USBO.NrInw.FormatS_Indeks);
      parent.tableKastra_USBO.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(35, 0, 40, 1), parent.tableKastra_USBO.Nazwa.FormatNZ_asortymentu);
      // The 3-wide value at 76 and the two 7-wide values at 80 and 88 are the right-aligned
      // columns Generate fills from Data[7] to Data[9].
      parent.tableKastra_USBO.SyZak.SY_zakladu_Z_String = TextRead(76, 0, 3, 1);
      parent.tableKastra_USBO.SyStan.Konto_anal__String = TextRead(80, 0, 7, 1);
      parent.tableKastra_USBO.SyMod.Konto_anal__String = TextRead(88, 0, 7, 1);
      parent.tableKastra_USBO.LiczUmAm.S_Wsk_nalicz_amort_ = Language.ValStr(TextRead(96, 0, 2, 1), parent.tableKastra_USBO.LiczUmAm.FormatS_Wsk_nalicz_amort_);
      parent.tableKastra_USBO.RachBilPod.S_Amort_podat_bilan_ = Language.ValStr(TextRead(99, 0, 1, 1), parent.tableKastra_USBO.RachBilPod.FormatS_Amort_podat_bilan_);
      parent.tableKastra_USBO.MetodaBil.S_Metoda_amortyzacji = Language.ValStr(TextRead(101, 0, 2, 1), parent.tableKastra_USBO.MetodaBil.FormatS_Metoda_amortyzacji);
      parent.tableKastra_USBO.MetodaPod.S_Metoda_amortyzacji = Language.ValStr(TextRead(104, 0, 2, 1), parent.tableKastra_USBO.MetodaPod.FormatS_Metoda_amortyzacji);
      parent.tableKastra_USBO.StopaUstBil.Tak_Nie_P_String = TextRead(107, 0, 1, 1);
      parent.tableKastra_USBO.StopaUstPod.Tak_Nie_P_String = TextRead(109, 0, 1, 1);
      parent.tableKastra_USBO.StopaBil.S_Procent_String = TextRead(111, 0, 6, 1);
      parent.tableKastra_USBO.StopaPod.S_Procent_String = TextRead(118, 0, 6, 1);
      parent.tableKastra_USBO.WspPodwBil.S_Wspolczynnik_podw__String = TextRead(125, 0, 5, 1);
      parent.tableKastra_USBO.WspPodwPod.S_Wspolczynnik_podw__String = TextRead(131, 0, 5, 1);
      parent.tableKastra_USBO.WspSkupNskup.S_Procent_String = TextRead(137, 0, 6, 1);
      parent.tableKastra_USBO.BlokadaBil.Tak_Nie_P_String = TextRead(144, 0, 1, 1);
      parent.tableKastra_USBO.BlokadaPod.Tak_Nie_P_String = TextRead(146, 0, 1, 1);
      parent.tableKastra_USBO.Sezon.Tak_Nie_P_String = TextRead(148, 0, 1, 1);
      // Columns 150 to 998 read back the 54 15-wide fields written from Data[24] to Data[77], 16
      // columns apart. Shifting one offset here without changing Generate would make this value
      // and its neighbours overlap the wrong columns.
      parent.tableKastra_USBO.OdpisBil.S_Kwota_String = TextRead(150, 0, 15, 1);
      parent.tableKastra_USBO.OdpisPod.S_Kwota_String = TextRead(166, 0, 15, 1);
      parent.tableKastra_USBO.WPBORR.S_Kwota_String = TextRead(182, 0, 15, 1);
      parent.tableKastra_USBO.WPPrzychRR.S_Kwota_String = TextRead(198, 0, 15, 1);
      parent.tableKastra_USBO.WPRozOgRR.S_Kwota_String = TextRead(214, 0, 15, 1);
      parent.tableKastra_USBO.WPRozCzRR.S_Kwota_String = TextRead(230, 0, 15, 1);
      parent.tableKastra_USBO.WPBrutto.S_Kwota_String = TextRead(246, 0, 15, 1);
      parent.tableKastra_USBO.UmBORR.S_Kwota_String = TextRead(262, 0, 15, 1);
      parent.tableKastra_USBO.UmPrzychRR.S_Kwota_String = TextRead(278, 0, 15, 1);
      parent.tableKastra_USBO.UmRozOgRR.S_Kwota_String = TextRead(294, 0, 15, 1);
      parent.tableKastra_USBO.UmRozCzRR.S_Kwota_String = TextRead(310, 0, 15, 1);
      parent.tableKastra_USBO.UmBiezRR.S_Kwota_String = TextRead(326, 0, 15, 1);
      parent.tableKastra_USBO.UmKorRR.S_Kwota_String = TextRead(342, 0, 15, 1);
      parent.tableKastra_USBO.UmNarast.S_Kwota_String = TextRead(358, 0, 15, 1);
      parent.tableKastra_USBO.WPBOMM.S_Kwota_String = TextRead(374, 0, 15, 1);
      parent.tableKastra_USBO.WPPrzychMM.S_Kwota_String = TextRead(390, 0, 15, 1);
      parent.tableKastra_USBO.WPRozOgMM.S_Kwota_String = TextRead(406, 0, 15, 1);
      parent.tableKastra_USBO.WPRozCzMM.S_Kwota_String = TextRead(422, 0, 15, 1);
      parent.tableKastra_USBO.UmBOMM.S_Kwota_String = TextRead(438, 0, 15, 1);
      parent.tableKastra_USBO.UmPrzychMM.S_Kwota_String = TextRead(454, 0, 15, 1);
      parent.tableKastra_USBO.UmRozOgMM.S_Kwota_String = TextRead(470, 0, 15, 1);
      parent.tableKastra_USBO.UmRozCzMM.S_Kwota_String = TextRead(486, 0, 15, 1);
      parent.tableKastra_USBO.UmBiezMM.S_Kwota_String = TextRead(502, 0, 15, 1);
      parent.tableKastra_USBO.UmKorMM.S_Kwota_String = TextRead(518, 0, 15, 1);
      parent.tableKastra_USBO.AmBilBORR.S_Kwota_String = TextRead(534, 0, 15, 1);
      parent.tableKastra_USBO.AmBilBiezRR.S_Kwota_String = TextRead(550, 0, 15, 1);
      parent.tableKastra_USBO.AmBilKorRR.S_Kwota_String = TextRead(566, 0, 15, 1);
      parent.tableKastra_USBO.AmBilRozCzRR.S_Kwota_String = TextRead(582, 0, 15, 1);
      parent.tableKastra_USBO.AmPodBORR.S_Kwota_String = TextRead(598, 0, 15, 1);
      parent.tableKastra_USBO.AmPodBiezRR.S_Kwota_String = TextRead(614, 0, 15, 1);
      parent.tableKastra_USBO.AmPodKorRR.S_Kwota_String = TextRead(630, 0, 15, 1);
      parent.tableKastra_USBO.AmPodRozCzRR.S_Kwota_String = TextRead(646, 0, 15, 1);
      parent.tableKastra_USBO.AmBilBOMM.S_Kwota_String = TextRead(662, 0, 15, 1);
      parent.tableKastra_USBO.AmBilBiezMM.S_Kwota_String = TextRead(678, 0, 15, 1);
      parent.tableKastra_USBO.AmBilKorMM.S_Kwota_String = TextRead(694, 0, 15, 1);
      parent.tableKastra_USBO.AmBilRozCzMM.S_Kwota_String = TextRead(710, 0, 15, 1);
      parent.tableKastra_USBO.AmPodBOMM.S_Kwota_String = TextRead(726, 0, 15, 1);
      parent.tableKastra_USBO.AmPodBiezMM.S_Kwota_String = TextRead(742, 0, 15, 1);
      parent.tableKastra_USBO.AmPodKorMM.S_Kwota_String = TextRead(758, 0, 15, 1);
      parent.tableKastra_USBO.AmPodRozCzMM.S_Kwota_String = TextRead(774, 0, 15, 1);
      parent.tableKastra_USBO.AmNKUPRR.S_Kwota_String = TextRead(790, 0, 15, 1);
      parent.tableKastra_USBO.AmNKUPMM.S_Kwota_String = TextRead(806, 0, 15, 1);
      parent.tableKastra_USBO.AmBilNarast.S_Kwota_String = TextRead(822, 0, 15, 1);
      parent.tableKastra_USBO.AmPodNarast.S_Kwota_String = TextRead(838, 0, 15, 1);
      parent.tableKastra_USBO.DotacNKUPNarast.S_Kwota_String = TextRead(854, 0, 15, 1);
      parent.tableKastra_USBO.DotacNKUPRR.S_Kwota_String = TextRead(870, 0, 15, 1);
      parent.tableKastra_USBO.DotacNKUPMM.S_Kwota_String = TextRead(886, 0, 15, 1);
      parent.tableKastra_USBO.DotacNRozCzRR.S_Kwota_String = TextRead(902, 0, 15, 1);
      parent.tableKastra_USBO.DotacNRozCzMM.S_Kwota_String = TextRead(918, 0, 15, 1);
      parent.tableKastra_USBO.UlgaInwNarast.S_Kwota_String = TextRead(934, 0, 15, 1);
      parent.tableKastra_USBO.UlgaInwRR.S_Kwota_String = TextRead(950, 0, 15, 1);
      parent.tableKastra_USBO.UlgaInwMM.S_Kwota_String = TextRead(966, 0, 15, 1);
      parent.tableKastra_USBO.UlgaInwRozCzRR.S_Kwota_String = TextRead(982, 0, 15, 1);
      parent.tableKastra_USBO.UlgaInwRozCzMM.S_Kwota_String = TextRead(998, 0, 15, 1);
      // The six 6-wide columns from 1014 to 1049 are all converted with their target's
      // FormatSySlownik, mirroring the six unaligned fields Generate writes from Data[78] to
      // Data[83].
      parent.tableKastra_USBO.SyRoMaj.SySlownik = Language.ValStr(TextRead(1014, 0, 6, 1), parent.tableKastra_USBO.SyRoMaj.FormatSySlownik);
      parent.tableKastra_USBO.SyGrRoMaj.SySlownik = Language.ValStr(TextRead(1021, 0, 6, 1), parent.tableKastra_USBO.SyGrRoMaj.FormatSySlownik);
      parent.tableKastra_USBO.SyGoWy.SySlownik = Language.ValStr(TextRead(1028, 0, 6, 1), parent.tableKastra_USBO.SyGoWy.FormatSySlownik);
      parent.tableKastra_USBO.SyRodzDz.SySlownik = Language.ValStr(TextRead(1035, 0, 6, 1), parent.tableKastra_USBO.SyRodzDz.FormatSySlownik);
      parent.tableKastra_USBO.SumaIloCzSkl.SySlownik = Language.ValStr(TextRead(1042, 0, 6, 1), parent.tableKastra_USBO.SumaIloCzSkl.FormatSySlownik);
      parent.tableKastra_USBO.SyGrWNP.SySlownik = Language.ValStr(TextRead(1049, 0, 6, 1), parent.tableKastra_USBO.SyGrWNP.FormatSySlownik);
      // The one 7-wide field in this stretch is assigned raw and matches the right-aligned
      // Data[84].
      parent.tableKastra_USBO.SyDost.Konto_anal__String = TextRead(1056, 0, 7, 1);
      parent.tableKastra_USBO.SyDotacji.SySlownik = Language.ValStr(TextRead(1064, 0, 6, 1), parent.tableKastra_USBO.SyDotacji.FormatSySlownik);
      // The ten one-column values at every second column from 1071 to 1089 all go to a
      // Tak_Nie_P_String property.
      parent.tableKastra_USBO.WskRozchCa.Tak_Nie_P_String = TextRead(1071, 0, 1, 1);
      parent.tableKastra_USBO.WskPrzerzutu.Tak_Nie_P_String = TextRead(1073, 0, 1, 1);
      parent.tableKastra_USBO.WskLaczenia.Tak_Nie_P_String = TextRead(1075, 0, 1, 1);
      parent.tableKastra_USBO.WskPodzialu.Tak_Nie_P_String = TextRead(1077, 0, 1, 1);
      parent.tableKastra_USBO.WspPrzeceny.Tak_Nie_P_String = TextRead(1079, 0, 1, 1);
      parent.tableKastra_USBO.WskZmianKRST.Tak_Nie_P_String = TextRead(1081, 0, 1, 1);
      parent.tableKastra_USBO.WskModerniz.Tak_Nie_P_String = TextRead(1083, 0, 1, 1);
      parent.tableKastra_USBO.WskDokOper.Tak_Nie_P_String = TextRead(1085, 0, 1, 1);
      parent.tableKastra_USBO.WskWNP.Tak_Nie_P_String = TextRead(1087, 0, 1, 1);
      parent.tableKastra_USBO.WskModOpis.Tak_Nie_P_String = TextRead(1089, 0, 1, 1);
      // The four 10-wide values at 1091, 1102, 1113 and 1124 are assigned as raw text to
      // Data_String properties.
      parent.tableKastra_USBO.DzZakup.Data_String = TextRead(1091, 0, 10, 1);
      parent.tableKastra_USBO.DzPrzych.Data_String = TextRead(1102, 0, 10, 1);
      parent.tableKastra_USBO.DzRozch.Data_String = TextRead(1113, 0, 10, 1);
      parent.tableKastra_USBO.DzEkspl.Data_String = TextRead(1124, 0, 10, 1);
      parent.tableKastra_USBO.RokProd.Rok_String = TextRead(1135, 0, 4, 1);
      parent.tableKastra_USBO.MiesProd.Miesiac_String = TextRead(1140, 0, 2, 1);
      parent.tableKastra_USBO.NrFabr.NrFabr = Language.ValStr(TextRead(1143, 0, 20, 1), parent.tableKastra_USBO.NrFabr.FormatNrFabr);
      parent.tableKastra_USBO.IloCzSkl.NrCzSkl_String = TextRead(1164, 0, 3, 1);
      parent.tableKastra_USBO.SyTyp.SySlownik = Language.ValStr(TextRead(1168, 0, 6, 1), parent.tableKastra_USBO.SyTyp.FormatSySlownik);
      // Unlike the other values, this one goes to a _String property directly on tableKastra_USBO
      // rather than to a member of one of its fields.
      parent.tableKastra_USBO.IloKontMPK_String = TextRead(1175, 0, 2, 1);
      // Reads the final 70 columns, 1178 to 1247, which Generate fills from Data[106], and
      // converts them with the target's FormatKomentarz.
      parent.tableKastra_USBO.Komentarz.Komentarz = Language.ValStr(TextRead(1178, 0, 70, 1), parent.tableKastra_USBO.Komentarz.FormatKomentarz);
    }
  }
}
