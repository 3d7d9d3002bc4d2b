/*
 * Prints one continuation row, 273 columns wide: a fixed label, then record.Data[0] right-aligned
 * in columns 12–15, then record.Data[1] at column 17.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1 {
  using KMPRuntime.Lang;
  using KMPRuntime.Report;

public class Report_Wydruk_Koniec_STR_8 : TextOutputForm {

private Wydruk parent;

public Report_Wydruk_Koniec_STR_8() {
  }

public Report_Wydruk_Koniec_STR_8(Wydruk parent) {
    this.parent = parent;
  }

protected override int[] GetSize() {
    return new int[] {273,1};
  }

protected override void Generate(OutputRecord record) {
    TextField(3,0,8,1,"... c.d.");
    TextField(12,0,4,1,(string)record.Data[0],HorizontalAlign.RIGHT);
    TextField(17,0,1,1,(string)record.Data[1]);
  }

public override void Read() {
    // Reads back columns 12–15, the ones Generate fills from Data[0]. If either position changes,
    // change the other to match.
    parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(12,0,4,1);
  }
}
}
