/*
 * Lays out one text row 273 columns wide and 1 row high with four cells from the right-hand part
 * of the wide layout. Read then takes the same four cells back into tableDefKontMPK,
 * tableDefKontMPKLink11, v_zero and v_zero_1 of the owning Rekord_DefKont.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
  public class Report_Rekord_DefKont_Szeroki_bez_STWNP : TextOutputForm
  {
    Rekord_DefKont parent;

    public Report_Rekord_DefKont_Szeroki_bez_STWNP()
    {
    }

    public Report_Rekord_DefKont_Szeroki_bez_STWNP(Rekord_DefKont parent)
    {
      this.parent = parent;
    }


    /// <summary>
    /// The form is 273 columns by 1 row, and every cell must fit inside it. The last cell starts at
    /// column 230 with width 14, so it ends at column 243.
    /// </summary>
    protected override int[] GetSize()
    {
      int[] size = new int[2];
      size[0] = 273;
      size[1] = 1;
      return size;
    }


    protected override void Generate(OutputRecord record)
    {
      TextField(191, 0, 17, 1, (string)record.Data[0]);
      TextField(209, 0, 6, 1, (string)record.Data[1],HorizontalAlign.Center );
      TextField(215, 0, 14, 1, (string)record.Data[2],HorizontalAlign.Center );
      TextField(230, 0, 14, 1, (string)record.Data[3],HorizontalAlign.Center );
    }


    /// <summary>
    /// Each cell is read from the column and width Generate used. parent must come from the second
    /// constructor, or the first dereference throws a NullReferenceException.
    /// </summary>
    public override void Read()
    {
      parent.tableDefKontMPK.MPKSKUP = Language.ValStr(TextRead(191, 0, 17, 1),parent.tableDefKontMPK.FormatMPKSKUP);
      parent.tableDefKontMPKLink11.UdzialProcent_String = TextRead(209, 0, 6, 1);
      parent.v_zero.S_Kwota_String = TextRead(215, 0, 14, 1);
      parent.v_zero_1.S_Kwota_String = TextRead(230, 0, 14, 1);
    }
  }
}
