/*
 * A two-row text output form for an object subtotal: Razem obiekt with a quantity and an amount,
 * followed by a 92-character dashed rule. Generate writes record.Data[0] and [1] into fixed
 * columns. Read takes the same rectangles back into the owning Czesci_skladowe, so any column
 * change must be made in both.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Flow;
using ZenteNor;
using RalsaDex;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
  #region Program [Opisz_program]
  public class Report_Czesci_skladowe_KreskaPluspods_waski : TextOutputForm
  {
    #region Parent

    private Czesci_skladowe parent;

    public Report_Czesci_skladowe_KreskaPluspods_waski()
    {
    }

    public Report_Czesci_skladowe_KreskaPluspods_waski(Czesci_skladowe parent)
    {
      this.parent = parent;
    }

    #endregion

    /// <summary>
    /// The second value, 2, matches rows 0 and 1 written by Generate.
    /// </summary>
    protected override int[] GetSize()
    {
      return new int[] { 273, 2 };
    }

    protected override void Generate(OutputRecord record)
    {
      TextField(6, 0, 12, 1, "Razem obiekt");
      // Columns 47 and 69 are the same ones Report_Czesci_skladowe_Odpisy_waski uses for Ilo and
      // WPBrutto, so the totals line up under those columns.
      TextField(47, 0, 5, 1, (string) record.Data[0], TextOutputForm.HorizontalAlign.Right);
      TextField(69, 0, 15, 1, (string) record.Data[1], TextOutputForm.HorizontalAlign.Right);
      TextField(0, 1, 92, 1, "--------------------------------------------------------------------------------------------");
    }

    /// <summary>
    /// Dereferences parent, so the form must be built with the constructor that takes
    /// Czesci_skladowe.
    /// </summary>
    public override void Read()
    {
      #region field_assigns
      #region FieldLinks

      parent.v_Obiekt_ILO_String = TextRead(47, 0, 5, 1);
      parent.v_Obiekt_WART.S_Kwota_String = TextRead(69, 0, 15, 1);
      #endregion
      #endregion
    }
  }
  #endregion
}
