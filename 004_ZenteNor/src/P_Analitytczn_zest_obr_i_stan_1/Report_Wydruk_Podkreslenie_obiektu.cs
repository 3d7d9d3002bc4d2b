/*
 * Prints record.Data[0] across one row, columns 0 to 271, and ignores every other entry. Read
 * copies nothing back.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1 {
  using KMPRuntime.Lang;
  using KMPRuntime.Report;

public class Report_Wydruk_Podkreslenie_obiektu : TextOutputForm {

private Wydruk parent;

public Report_Wydruk_Podkreslenie_obiektu() {
  }

public Report_Wydruk_Podkreslenie_obiektu(Wydruk parent) {
    this.parent = parent;
  }

protected override int[] GetSize() {
    return new int[] {273,1};
  }

protected override void Generate(OutputRecord record) {
    TextField(0,0,272,1,(string)record.Data[0]);
  }

public override void Read() {
  }
}
}
