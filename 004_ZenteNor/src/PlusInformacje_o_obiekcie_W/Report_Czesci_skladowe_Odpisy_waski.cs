/*
 * A one-row text output form for a single component line. Generate places six strings from
 * record.Data into fixed columns and right-aligns all but the 40-wide name, which is passed
 * without an alignment. Read takes the same rectangles back and stores them in the parent's
 * tableAMCzSkl fields. Generate and Read therefore have to keep identical positions and widths.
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
  public class Report_Czesci_skladowe_Odpisy_waski : TextOutputForm
  {
    #region Parent

    private Czesci_skladowe parent;

    public Report_Czesci_skladowe_Odpisy_waski()
    {
    }

    public Report_Czesci_skladowe_Odpisy_waski(Czesci_skladowe parent)
    {
      this.parent = parent;
    }

    #endregion

    /// <summary>
    /// One row, matching row 0, the only row Generate writes.
    /// </summary>
    protected override int[] GetSize()
    {
      return new int[] { 273, 1 };
    }

    /// <summary>
    /// record.Data must hold at least six entries, each cast to string. The columns used are 1–3,
    /// 6–45, 47–51, 53–67, 69–83 and 85–91, with no overlap.
    /// </summary>
    protected override void Generate(OutputRecord record)
    {
      TextField(1, 0, 3, 1, (string) record.Data[0], TextOutputForm.HorizontalAlign.Right);
      TextField(6, 0, 40, 1, (string) record.Data[1]);
      TextField(47, 0, 5, 1, (string) record.Data[2], TextOutputForm.HorizontalAlign.Right);
      TextField(53, 0, 15, 1, (string) record.Data[3], TextOutputForm.HorizontalAlign.Right);
      TextField(69, 0, 15, 1, (string) record.Data[4], TextOutputForm.HorizontalAlign.Right);
      TextField(85, 0, 7, 1, (string) record.Data[5], TextOutputForm.HorizontalAlign.Right);
    }

    public override void Read()
    {
      #region field_assigns
      #region FieldLinks

      parent.tableAMCzSkl.NrCzSkl_String = TextRead(1, 0, 3, 1);
      // The name is converted with Language.ValStr and the table's FormatNazwa. The other fields
      // are assigned through their _String setters.
      parent.tableAMCzSkl.Nazwa = Language.ValStr(TextRead(6, 0, 40, 1), parent.tableAMCzSkl.FormatNazwa);
      parent.tableAMCzSkl.Ilo_String = TextRead(47, 0, 5, 1);
      parent.tableAMCzSkl.Cena_String = TextRead(53, 0, 15, 1);
      parent.tableAMCzSkl.WPBrutto_String = TextRead(69, 0, 15, 1);
      parent.tableAMCzSkl.SyDost_String = TextRead(85, 0, 7, 1);
      #endregion
      #endregion
    }
  }
  #endregion
}
