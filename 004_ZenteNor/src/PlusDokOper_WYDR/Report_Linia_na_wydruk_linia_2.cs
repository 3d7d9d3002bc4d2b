namespace ZenteNor.PlusDokOper_WYDR {
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;

public class Report_Linia_na_wydruk_linia_2: TextOutputForm {
    private Linia_na_wydruk parent;
    public Report_Linia_na_wydruk_linia_2() {
    }
    public Report_Linia_na_wydruk_linia_2(Linia_na_wydruk parent) {
        this.parent = parent;
    }
    protected override int[] GetSize() {
        int[] ret = new int[2];
        ret[0] = 600;
        ret[1] = 1;
        return ret;
    }
    protected override void Generate(OutputRecord record) {
        TextField(0, 0, 599, 1, (string)record.Data[0]);
    }
    public override void Read() {
        // The parent chain must be set through the second constructor; the result goes to the
        // owner three levels up, parsed with its Formatv_linia.
        parent.parent.parent.v_linia = Language.ValStr(TextRead(0, 0, 599, 1), parent.parent.parent.Formatv_linia);
    }
}

}
