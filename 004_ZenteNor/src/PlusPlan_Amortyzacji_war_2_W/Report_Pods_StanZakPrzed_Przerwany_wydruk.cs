namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W {
  public class Report_Pods_StanZakPrzed_Przerwany_wydruk: KMPRuntime.Report.TextOutputForm {
    private Pods_StanZakPrzed parent;
    
    public Report_Pods_StanZakPrzed_Przerwany_wydruk() {
      
    }
    
    public Report_Pods_StanZakPrzed_Przerwany_wydruk(Pods_StanZakPrzed parent) {
      this.parent = parent;
    }
    
    protected override int[] GetSize() {
      int[] _FA_size = new int[2];
      _FA_size[0] = 272;
      _FA_size[1] = 1;
      return _FA_size;
    }
    
    protected override void Generate(KMPRuntime.Report.OutputRecord record) {
      base.TextField(0, 0, 272, 1, (string) record.Data[0]);
    }
    
    /// <summary>
    /// The body is empty, so no parent field is updated from this line.
    /// </summary>
    public override void Read() {
    }
  }
}
