/*
 * Lays out one 272-column summary row for the NKUP totals: a label, a second text field, and
 * thirteen right-aligned 13-column amount cells. Generate places the fifteen record values,
 * Data[0] to Data[14]. Read copies back only the thirteen amount cells into the grandparent's
 * v_AMN_01_Ogolem to v_AMN_RR_Ogolem values. The positions in Generate and Read must stay
 * identical, because Read finds each cell only by its offset.
 */
namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W {
  public class Report_Pods_StanZakPrzed_Ogolem_NKUP: KMPRuntime.Report.TextOutputForm {
    private Pods_StanZakPrzed parent;
    
    public Report_Pods_StanZakPrzed_Ogolem_NKUP() {
      
    }
    
    public Report_Pods_StanZakPrzed_Ogolem_NKUP(Pods_StanZakPrzed parent) {
      this.parent = parent;
    }
    
    /// <summary>
    /// The row is 272 columns wide and one row high, the same as the other line forms of
    /// Pods_StanZakPrzed.
    /// </summary>
    protected override int[] GetSize() {
      int[] _FA_size = new int[2];
      _FA_size[0] = 272;
      _FA_size[1] = 1;
      return _FA_size;
    }
    
    /// <summary>
    /// Columns 0 to 75 hold the label and 81 to 94 hold the second field, so columns 76 to 80 stay
    /// blank. The amount cells start at 95 and step by 13, so Data[13] ends at column 250. The last
    /// cell starts at 252, not 251, which leaves column 251 as a gap, and it ends at 264. The
    /// record must carry at least 15 values.
    /// </summary>
    protected override void Generate(KMPRuntime.Report.OutputRecord record) {
      base.TextField(0, 0, 76, 1, (string) record.Data[0]);
      base.TextField(81, 0, 14, 1, (string) record.Data[1]);
      base.TextField(95, 0, 13, 1, (string) record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      base.TextField(108, 0, 13, 1, (string) record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      base.TextField(121, 0, 13, 1, (string) record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      base.TextField(134, 0, 13, 1, (string) record.Data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      base.TextField(147, 0, 13, 1, (string) record.Data[6], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      base.TextField(160, 0, 13, 1, (string) record.Data[7], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      base.TextField(173, 0, 13, 1, (string) record.Data[8], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      base.TextField(186, 0, 13, 1, (string) record.Data[9], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      base.TextField(199, 0, 13, 1, (string) record.Data[10], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      base.TextField(212, 0, 13, 1, (string) record.Data[11], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      base.TextField(225, 0, 13, 1, (string) record.Data[12], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      base.TextField(238, 0, 13, 1, (string) record.Data[13], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
      base.TextField(252, 0, 13, 1, (string) record.Data[14], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
    }
    
    /// <summary>
    /// Only the numeric cells are read back. The label and the field at column 81 are never copied
    /// into variables. Each offset here matches one in Generate: 95 goes to _01 and 252 goes to
    /// _RR.
    /// </summary>
    public override void Read() {
      parent.parent.v_AMN_01_Ogolem.wartosc_String = base.TextRead(95, 0, 13, 1);
      parent.parent.v_AMN_02_Ogolem.wartosc_String = base.TextRead(108, 0, 13, 1);
      parent.parent.v_AMN_03_Ogolem.wartosc_String = base.TextRead(121, 0, 13, 1);
      parent.parent.v_AMN_04_Ogolem.wartosc_String = base.TextRead(134, 0, 13, 1);
      parent.parent.v_AMN_05_Ogolem.wartosc_String = base.TextRead(147, 0, 13, 1);
      parent.parent.v_AMN_06_Ogolem.wartosc_String = base.TextRead(160, 0, 13, 1);
      parent.parent.v_AMN_07_Ogolem.wartosc_String = base.TextRead(173, 0, 13, 1);
      parent.parent.v_AMN_08_Ogolem.wartosc_String = base.TextRead(186, 0, 13, 1);
      parent.parent.v_AMN_09_Ogolem.wartosc_String = base.TextRead(199, 0, 13, 1);
      parent.parent.v_AMN_10_Ogolem.wartosc_String = base.TextRead(212, 0, 13, 1);
      parent.parent.v_AMN_11_Ogolem.wartosc_String = base.TextRead(225, 0, 13, 1);
      parent.parent.v_AMN_12_Ogolem.wartosc_String = base.TextRead(238, 0, 13, 1);
      parent.parent.v_AMN_RR_Ogolem.wartosc_String = base.TextRead(252, 0, 13, 1);
    }
  }
}
