/*
 * Prints one asset as a two-row, 273-column block in the narrow layout and parses edited text back
 * into Rekord_DefKont and its parent chain. Paired values share a column across rows: StopaBil is
 * at (47, 0) and StopaPod at (47, 1). This lets the narrow width hold what the wide layout puts in
 * one row. Generate reads record.Data in order, and Read must use the same rectangles, so a cell
 * moved in one method has to move in the other.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
  public class Report_Rekord_DefKont_Waski_z_STWNP : TextOutputForm
  {
    Rekord_DefKont parent;

    public Report_Rekord_DefKont_Waski_z_STWNP()
    {
    }

    public Report_Rekord_DefKont_Waski_z_STWNP(Rekord_DefKont parent)
    {
      this.parent = parent;
    }


    /// <summary>
    /// The form is 273 columns by 2 rows. Every cell starts on row 0 or 1, and only the name cell
    /// uses height 2.
    /// </summary>
    protected override int[] GetSize()
    {
      int[] size = new int[2];
      size[0] = 273;
      size[1] = 2;
      return size;
    }


    protected override void Generate(OutputRecord record)
    {
      // Data needs 26 entries: indices 0 to 17 fill row 0 and 18 to 25 fill row 1. Each must be a
      // string or null.
      TextField(0, 0, 5, 1, (string)record.Data[0],HorizontalAlign.Center );
      TextField(6, 0, 3, 1, (string)record.Data[1],HorizontalAlign.Center );
      TextField(13, 0, 12, 1, (string)record.Data[2]);
      // Height 2 lets the 20-column name wrap onto the second row, covering columns 26 to 45 on
      // both rows. This is why no row-1 cell starts in that span.
      TextField(26, 0, 20, 2, (string)record.Data[3]);
      TextField(47, 0, 6, 1, (string)record.Data[4],HorizontalAlign.Center );
      TextField(54, 0, 4, 1, (string)record.Data[5],HorizontalAlign.Center );
      TextField(59, 0, 2, 1, (string)record.Data[6]);
      TextField(62, 0, 2, 1, (string)record.Data[7]);
      TextField(65, 0, 1, 1, (string)record.Data[8]);
      TextField(68, 0, 2, 1, (string)record.Data[9]);
      TextField(71, 0, 4, 1, (string)record.Data[10],HorizontalAlign.Center );
      TextField(76, 0, 14, 1, (string)record.Data[11],HorizontalAlign.Center );
      TextField(91, 0, 14, 1, (string)record.Data[12],HorizontalAlign.Center );
      TextField(106, 0, 14, 1, (string)record.Data[13],HorizontalAlign.Center );
      TextField(121, 0, 16, 1, (string)record.Data[14]);
      TextField(138, 0, 6, 1, (string)record.Data[15],HorizontalAlign.Center );
      TextField(144, 0, 14, 1, (string)record.Data[16],HorizontalAlign.Center );
      TextField(159, 0, 2, 1, (string)record.Data[17]);
      TextField(6, 1, 6, 1, (string)record.Data[18]);
      TextField(47, 1, 6, 1, (string)record.Data[19],HorizontalAlign.Center );
      TextField(54, 1, 4, 1, (string)record.Data[20],HorizontalAlign.Center );
      TextField(76, 1, 14, 1, (string)record.Data[21],HorizontalAlign.Center );
      TextField(91, 1, 14, 1, (string)record.Data[22],HorizontalAlign.Center );
      TextField(106, 1, 14, 1, (string)record.Data[23],HorizontalAlign.Center );
      TextField(121, 1, 16, 1, (string)record.Data[24]);
      TextField(144, 1, 14, 1, (string)record.Data[25],HorizontalAlign.Center );
    }


    public override void Read()
    {
      // The running number lives four levels up. Read throws if parent was never set.
      parent.parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
      parent.parent.tableAMNKaSTra.KRST_String = TextRead(6, 0, 3, 1);

      parent.parent.tableAMNKaSTra.NrInw = Language.ValStr(TextRead(13, 0, 12, 1),parent.parent.tableAMNKaSTra.FormatNrInw);
      // Reading with height 2 takes in both rows of the name cell, matching the rectangle Generate
      // wrote.
      parent.parent.tableAMNKaSTra.Nazwa = Language.ValStr(TextRead(26, 0, 20, 2),parent.parent.tableAMNKaSTra.FormatNazwa);
      parent.parent.tableAMNKaSTra.StopaBil_String = TextRead(47, 0, 6, 1);
      parent.parent.tableAMNKaSTra.WspPodwBil_String = TextRead(54, 0, 4, 1);
      parent.parent.tableAMNKaSTra.LiczUmAm = Language.ValStr(TextRead(59, 0, 2, 1),parent.parent.tableAMNKaSTra.FormatLiczUmAm);
      parent.parent.tableAMNKaSTra.MetodaBil = Language.ValStr(TextRead(62, 0, 2, 1),parent.parent.tableAMNKaSTra.FormatMetodaBil);
      parent.parent.tableAMNKaSTra.WspSkupNskup_String = TextRead(71, 0, 4, 1);
      parent.parent.tableAMNKaSTra.WPBrutto_String = TextRead(76, 0, 14, 1);
      parent.parent.v_AmBil.S_Kwota_String = TextRead(91, 0, 14, 1);
      parent.parent.v_AMNKUP.S_Kwota_String = TextRead(106, 0, 14, 1);
      parent.tableDefKontMPK.MPKSKUP = Language.ValStr(TextRead(121, 0, 16, 1),parent.tableDefKontMPK.FormatMPKSKUP);
      parent.tableDefKontMPKLink11.UdzialProcent_String = TextRead(138, 0, 6, 1);
      parent.v_zero.S_Kwota_String = TextRead(144, 0, 14, 1);
      // From here the row-1 cells are read, each under its row-0 counterpart. For example,
      // WspPodwPod at (54, 1) sits under WspPodwBil at (54, 0).
      parent.parent.tableAMNKaSTra.StopaPod_String = TextRead(47, 1, 6, 1);
      parent.parent.tableAMNKaSTra.WspPodwPod_String = TextRead(54, 1, 4, 1);
      parent.parent.tableAMNKaSTra.UmNarast_String = TextRead(76, 1, 14, 1);
      parent.parent.v_AmPod.S_Kwota_String = TextRead(91, 1, 14, 1);
      parent.parent.v_Ulga.S_Kwota_String = TextRead(106, 1, 14, 1);
      // MPKNSKUP uses the same 16-wide cell at column 121 as MPKSKUP, one row lower.
      parent.tableDefKontMPK.MPKNSKUP = Language.ValStr(TextRead(121, 1, 16, 1),parent.tableDefKontMPK.FormatMPKNSKUP);
      parent.v_zero_1.S_Kwota_String = TextRead(144, 1, 14, 1);
    }
  }
}
