/*
 * Two-row, 273-column block that prints the MPK cells of the narrow layout and reads them back
 * into Rekord_DefKont. Row 0 carries MPKSKUP, its share and v_zero. Row 1 carries MPKNSKUP and
 * v_zero_1, each at the same column as the cell above it.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
  public class Report_Rekord_DefKont_Waski_bez_STWNP : TextOutputForm
  {
    Rekord_DefKont parent;

    public Report_Rekord_DefKont_Waski_bez_STWNP()
    {
    }

    public Report_Rekord_DefKont_Waski_bez_STWNP(Rekord_DefKont parent)
    {
      this.parent = parent;
    }


    /// <summary>
    /// Two rows are needed because the MPK values are stacked one under the other rather than
    /// placed side by side.
    /// </summary>
    protected override int[] GetSize()
    {
      int[] size = new int[2];
      size[0] = 273;
      size[1] = 2;
      return size;
    }


    /// <summary>
    /// Data needs at least 6 entries. Indices 0 to 3 go on row 0 and 4 to 5 on row 1.
    /// </summary>
    protected override void Generate(OutputRecord record)
    {
      TextField(118, 0, 19, 1, (string)record.Data[0]);
      TextField(138, 0, 6, 1, (string)record.Data[1],HorizontalAlign.Center );
      TextField(144, 0, 14, 1, (string)record.Data[2],HorizontalAlign.Center );
      TextField(159, 0, 2, 1, (string)record.Data[3]);
      TextField(118, 1, 19, 1, (string)record.Data[4]);
      TextField(144, 1, 14, 1, (string)record.Data[5],HorizontalAlign.Center );
    }


    /// <summary>
    /// The row index is the second argument, so (118, 1) reads the cell directly under MPKSKUP.
    /// parent must be set through the second constructor.
    /// </summary>
    public override void Read()
    {
      parent.tableDefKontMPK.MPKSKUP = Language.ValStr(TextRead(118, 0, 19, 1),parent.tableDefKontMPK.FormatMPKSKUP);
      parent.tableDefKontMPKLink11.UdzialProcent_String = TextRead(138, 0, 6, 1);
      parent.v_zero.S_Kwota_String = TextRead(144, 0, 14, 1);
      parent.tableDefKontMPK.MPKNSKUP = Language.ValStr(TextRead(118, 1, 19, 1),parent.tableDefKontMPK.FormatMPKNSKUP);
      parent.v_zero_1.S_Kwota_String = TextRead(144, 1, 14, 1);
    }
  }
}
