/*
 * Lays out one 272-column row holding the separator text built by Rozdziel. Read parses that
 * full-width span back into the parent's v_Linia.Linia_wydruku, using the print line's own format.
 */
namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W {
  public class Report_Rozdziel_Rozdziel: KMPRuntime.Report.TextOutputForm {
    private Rozdziel parent;
    
    public Report_Rozdziel_Rozdziel() {
      
    }
    
    public Report_Rozdziel_Rozdziel(Rozdziel parent) {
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
    
    public override void Read() {
      // This writes straight into the Rozdziel that owns this form, not into a variable further up
      // the parent chain.
      parent.v_Linia.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 0, 272, 1), parent.v_Linia.FormatLinia_wydruku);
    }
  }
}
