/*
 * Prints a fixed one-row legend for the codes in columns 9, 10, 13, 18, 15 and 20. It ignores the
 * record, and Read copies nothing back.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1 {
  using KMPRuntime.Lang;
  using KMPRuntime.Report;

public class Report_Wydruk_Legenda_3 : TextOutputForm {

private Wydruk parent;

public Report_Wydruk_Legenda_3() {
  }

public Report_Wydruk_Legenda_3(Wydruk parent) {
    this.parent = parent;
  }

protected override int[] GetSize() {
    return new int[] {273,1};
  }

protected override void Generate(OutputRecord record) {
    TextField(0,0,14,1,"Legenda: kol.9");
    TextField(16,0,1,1,"-");
    // The escaped quote pairs print as two double-quote characters on each side of the T, not one.
    TextField(19,0,16,1,"Blokada \"\"T\"\"=Tak,");
    TextField(42,0,6,1,"kol.10");
    TextField(50,0,1,1,"-");
    TextField(53,0,24,1,"Czynny sezonowo \"\"T\"\"=Tak,");
    TextField(83,0,11,1,"kol.13 i 18");
    TextField(96,0,1,1,"-");
    TextField(99,0,17,1,"Symbol dokumentu,");
    TextField(123,0,11,1,"kol.15 i 20");
    TextField(136,0,1,1,"-");
    TextField(139,0,30,1,"Miesiąc wprowadzenia dokumentu");
  }

public override void Read() {
  }
}
}
