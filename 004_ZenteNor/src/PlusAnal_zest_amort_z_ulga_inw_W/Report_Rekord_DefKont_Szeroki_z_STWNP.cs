/*
 * Formats one asset as a single 273-column row of 27 cells and parses the edited row back. The
 * cells hold tableAMNKaSTra columns, amount variables of the grandparent, and the MPK cells of
 * Rekord_DefKont. Generate places record.Data entry i at a fixed column and width. Read pulls text
 * from those same rectangles and writes it into objects up to four parent levels above. The two
 * methods share only the hard-coded coordinates, so a cell that moves or is resized must change in
 * both.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
  public class Report_Rekord_DefKont_Szeroki_z_STWNP : TextOutputForm
  {
    /// <summary>
    /// Owning record, null after the parameterless constructor. Generate never touches it, but Read
    /// dereferences it and its parents.
    /// </summary>
    Rekord_DefKont parent;

    public Report_Rekord_DefKont_Szeroki_z_STWNP()
    {
    }

    public Report_Rekord_DefKont_Szeroki_z_STWNP(Rekord_DefKont parent)
    {
      this.parent = parent;
    }


    protected override int[] GetSize()
    {
      int[] size = new int[2];
      size[0] = 273;
      size[1] = 1;
      return size;
    }


    /// <summary>
    /// Each call is (column, row, width, height, text). For example, Data[3] fills columns 17 to
    /// 28, and column 29 stays blank before Data[4] starts at 30. Data needs at least 27 entries,
    /// each a string or null, or the index or the cast throws.
    /// </summary>
    protected override void Generate(OutputRecord record)
    {
      TextField(0, 0, 5, 1, (string)record.Data[0],HorizontalAlign.Center );
      TextField(6, 0, 3, 1, (string)record.Data[1],HorizontalAlign.Center );
      TextField(10, 0, 6, 1, (string)record.Data[2]);
      TextField(17, 0, 12, 1, (string)record.Data[3]);
      TextField(30, 0, 40, 1, (string)record.Data[4]);
      TextField(71, 0, 5, 1, (string)record.Data[5],HorizontalAlign.Center );
      TextField(78, 0, 4, 1, (string)record.Data[6],HorizontalAlign.Center );
      TextField(83, 0, 2, 1, (string)record.Data[7]);
      TextField(86, 0, 2, 1, (string)record.Data[8]);
      TextField(89, 0, 1, 1, (string)record.Data[9]);
      TextField(92, 0, 2, 1, (string)record.Data[10]);
      TextField(95, 0, 4, 1, (string)record.Data[11],HorizontalAlign.Center );
      TextField(100, 0, 15, 1, (string)record.Data[12],HorizontalAlign.Center );
      TextField(116, 0, 15, 1, (string)record.Data[13],HorizontalAlign.Center );
      TextField(132, 0, 14, 1, (string)record.Data[14],HorizontalAlign.Center );
      TextField(147, 0, 14, 1, (string)record.Data[15],HorizontalAlign.Center );
      TextField(162, 0, 14, 1, (string)record.Data[16],HorizontalAlign.Center );
      TextField(177, 0, 14, 1, (string)record.Data[17],HorizontalAlign.Center );
      TextField(192, 0, 16, 1, (string)record.Data[18]);
      TextField(209, 0, 6, 1, (string)record.Data[19],HorizontalAlign.Center );
      TextField(215, 0, 14, 1, (string)record.Data[20],HorizontalAlign.Center );
      TextField(230, 0, 14, 1, (string)record.Data[21],HorizontalAlign.Center );
      TextField(245, 0, 6, 1, (string)record.Data[22],HorizontalAlign.Center );
      TextField(252, 0, 4, 1, (string)record.Data[23],HorizontalAlign.Center );
      TextField(257, 0, 2, 1, (string)record.Data[24]);
      TextField(260, 0, 1, 1, (string)record.Data[25]);
      TextField(263, 0, 2, 1, (string)record.Data[26]);
    }


    public override void Read()
    {
      // The running number sits four levels above this record, which is why the chain is
      // parent.parent.parent.parent.
      parent.parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
      parent.parent.tableAMNKaSTra.KRST_String = TextRead(6, 0, 3, 1);

      // Text columns go through Language.ValStr with the column's own Format property. The other
      // columns are handed to their _String setters exactly as read.
      parent.parent.tableAMNKaSTra.NrInw = Language.ValStr(TextRead(17, 0, 12, 1),parent.parent.tableAMNKaSTra.FormatNrInw);
      parent.parent.tableAMNKaSTra.Nazwa = Language.ValStr(TextRead(30, 0, 40, 1),parent.parent.tableAMNKaSTra.FormatNazwa);
      parent.parent.tableAMNKaSTra.StopaBil_String = TextRead(71, 0, 5, 1);
      parent.parent.tableAMNKaSTra.WspPodwBil_String = TextRead(78, 0, 4, 1);
      parent.parent.tableAMNKaSTra.LiczUmAm = Language.ValStr(TextRead(83, 0, 2, 1),parent.parent.tableAMNKaSTra.FormatLiczUmAm);
      parent.parent.tableAMNKaSTra.MetodaBil = Language.ValStr(TextRead(86, 0, 2, 1),parent.parent.tableAMNKaSTra.FormatMetodaBil);
      parent.parent.tableAMNKaSTra.WspSkupNskup_String = TextRead(95, 0, 4, 1);
      parent.parent.tableAMNKaSTra.WPBrutto_String = TextRead(100, 0, 15, 1);
      parent.parent.tableAMNKaSTra.UmNarast_String = TextRead(116, 0, 15, 1);
      // These four amounts come from consecutive 14-wide cells at columns 132, 147, 162 and 177,
      // each starting one column past the previous cell's end.
      parent.parent.v_AmBil.S_Kwota_String = TextRead(132, 0, 14, 1);
      parent.parent.v_AmPod.S_Kwota_String = TextRead(147, 0, 14, 1);
      parent.parent.v_AMNKUP.S_Kwota_String = TextRead(162, 0, 14, 1);
      parent.parent.v_Ulga.S_Kwota_String = TextRead(177, 0, 14, 1);
      // Width 16 from column 192 matches the Data[18] cell in Generate. The single-row bez layout
      // reads the same MPKSKUP value from column 191 with width 17.
      parent.tableDefKontMPK.MPKSKUP = Language.ValStr(TextRead(192, 0, 16, 1),parent.tableDefKontMPK.FormatMPKSKUP);
      parent.tableDefKontMPKLink11.UdzialProcent_String = TextRead(209, 0, 6, 1);
      parent.v_zero.S_Kwota_String = TextRead(215, 0, 14, 1);
      parent.v_zero_1.S_Kwota_String = TextRead(230, 0, 14, 1);
      // The tax-side rate, coefficient and method come from the cells at columns 245 to 258, all
      // inside the 273-column width.
      parent.parent.tableAMNKaSTra.StopaPod_String = TextRead(245, 0, 6, 1);
      parent.parent.tableAMNKaSTra.WspPodwPod_String = TextRead(252, 0, 4, 1);
      parent.parent.tableAMNKaSTra.MetodaPod = Language.ValStr(TextRead(257, 0, 2, 1),parent.parent.tableAMNKaSTra.FormatMetodaPod);
    }
  }
}
