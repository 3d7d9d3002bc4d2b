/*
 * Prints one detail row by placing record.Data[0] through Data[21] into fixed column slots. Read
 * parses back only the slot at columns 15–26, into parent.tableROB_KarDok_II.NrInw.S_Indeks.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1 {
  using KMPRuntime.Lang;
  using KMPRuntime.Report;

public class Report_Wydruk_Rekordy_szeroki_1 : TextOutputForm {

private Wydruk parent;

public Report_Wydruk_Rekordy_szeroki_1() {
  }

public Report_Wydruk_Rekordy_szeroki_1(Wydruk parent) {
    this.parent = parent;
  }

protected override int[] GetSize() {
    return new int[] {273,1};
  }

protected override void Generate(OutputRecord record) {
    // Data needs at least 22 entries, each either null or a string. The direct cast throws for any
    // other type.
    TextField(0,0,5,1,(string)record.Data[0]);
    TextField(6,0,8,1,(string)record.Data[1]);
    TextField(15,0,12,1,(string)record.Data[2]);
    TextField(28,0,40,1,(string)record.Data[3]);
    TextField(69,0,6,1,(string)record.Data[4]);
    TextField(76,0,3,1,(string)record.Data[5]);
    TextField(80,0,2,1,(string)record.Data[6]);
    TextField(83,0,2,1,(string)record.Data[7]);
    TextField(86,0,1,1,(string)record.Data[8]);
    TextField(88,0,1,1,(string)record.Data[9]);
    // From Data[9] on, most slots abut with no gap (column 88, then 89–103, then 104–118), so
    // widening one would overlap the next.
    TextField(89,0,15,1,(string)record.Data[10]);
    TextField(104,0,15,1,(string)record.Data[11]);
    TextField(120,0,13,1,(string)record.Data[12]);
    TextField(133,0,15,1,(string)record.Data[13]);
    TextField(148,0,15,1,(string)record.Data[14]);
    TextField(164,0,13,1,(string)record.Data[15]);
    TextField(177,0,15,1,(string)record.Data[16]);
    TextField(192,0,15,1,(string)record.Data[17]);
    TextField(207,0,15,1,(string)record.Data[18]);
    TextField(222,0,15,1,(string)record.Data[19]);
    TextField(237,0,15,1,(string)record.Data[20]);
    TextField(253,0,1,1,(string)record.Data[21]);
  }

public override void Read() {
    // Uses the rectangle Data[2] is printed to. Read dereferences parent, so it throws on an
    // instance built with the parameterless constructor.
    parent.tableROB_KarDok_II.NrInw.S_Indeks = Language.ValStr(TextRead(15,0,12,1),parent.tableROB_KarDok_II.NrInw.FormatS_Indeks);
  }
}
}
