/*
 * Lays out a one-line, 120-column text form for the parent Wczytaj_z_pliku_txt. Generate writes a
 * record's first data value into a 100-column field, and Read parses that field back into
 * parent.vLinia using parent.FormatvLinia.
 */
using KMPRuntime.Lang;

namespace ZenteNor.Definicja_konwersji {
 public class Report_Wczytaj_z_pliku_txt_import: KMPRuntime.Report.TextOutputForm {
  private Wczytaj_z_pliku_txt parent;

  public Report_Wczytaj_z_pliku_txt_import() {
  }

  public Report_Wczytaj_z_pliku_txt_import(Wczytaj_z_pliku_txt parent) {
    this.parent = parent;
  }

  protected override int[] GetSize(){
    int[] size = new int[2];
    size[0] = 120;
    size[1] = 1;
    return size;
  }

  protected override void Generate(KMPRuntime.Report.OutputRecord record) {
    TextField(0,0,100,1,(string)record.Data[0]);
  }

  public override void Read() {
    parent.vLinia = Language.ValStr(TextRead(0,0,100,1),parent.FormatvLinia);
  }
 }
}
