using System.Windows.Forms;

using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.PlusAnal_zest_amort_podatkAMWU017;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
public class Report_Wydruk_StanKosz_szeroki_1 : TextOutputForm {
  private Wydruk parent;

  public Report_Wydruk_StanKosz_szeroki_1() {
    }

  public Report_Wydruk_StanKosz_szeroki_1(Wydruk parent) {
      this.parent = parent;
  }

  protected override int[] GetSize() {
      // Three lines high, for the top rule, the content line and the bottom rule.
      return new int[] {273, 3};
  }

  protected override void Generate(OutputRecord record) {
    TextField(0, 0, 241, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    TextField(0, 1, 1, 1, "|");
    TextField(7, 1, 11, 1, "Z A K Ł A D");
    // Codes are right-aligned and the names beside them left-aligned; index 1 fills columns 23 to
    // 52, before the label at 57.
    TextField(19, 1, 3, 1, (string) record.Data[0], HorizontalAlign.RIGHT);
    TextField(23, 1, 30, 1, (string) record.Data[1]);
    TextField(57, 1, 19, 1, "S T A N O W I S K O");
    TextField(79, 1, 7, 1, "K O S Z");
    TextField(87, 1, 5, 1, "T Ó W");
    TextField(95, 1, 7, 1, (string) record.Data[2], HorizontalAlign.RIGHT);
    TextField(103, 1, 30, 1, (string) record.Data[3]);
    TextField(134, 1, 30, 1, (string) record.Data[4]);
    TextField(240, 1, 1, 1, "|");
    TextField(0, 2, 241, 1, "|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    }

  public override void Read() {
    parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(19, 1, 3, 1);
    parent.tableAMSZaklLink79.NaZak = Language.ValStr(TextRead(23, 1, 30, 1), parent.tableAMSZaklLink79.FormatNaZak);
    parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(95, 1, 7, 1);
    parent.tableAMStanKoszLink85.NaStan = Language.ValStr(TextRead(103, 1, 30, 1), parent.tableAMStanKoszLink85.FormatNaStan);
    parent.tableAMStanKoszLink85.AdStan = Language.ValStr(TextRead(134, 1, 30, 1), parent.tableAMStanKoszLink85.FormatAdStan);
  }
}
}
