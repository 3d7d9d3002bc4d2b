/*
 * Prints a fixed dashed line on one row, columns 90 to 254, leaving the leading columns blank. The
 * record is ignored, and Read copies nothing back.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1 {
  using KMPRuntime.Lang;
  using KMPRuntime.Report;

public class Report_Wydruk_Podkreslenie_okresu : TextOutputForm {

private Wydruk parent;

public Report_Wydruk_Podkreslenie_okresu() {
  }

public Report_Wydruk_Podkreslenie_okresu(Wydruk parent) {
    this.parent = parent;
  }

protected override int[] GetSize() {
    return new int[] {273,1};
  }

protected override void Generate(OutputRecord record) {
    TextField(90,0,165,1,"- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
  }

public override void Read() {
  }
}
}
