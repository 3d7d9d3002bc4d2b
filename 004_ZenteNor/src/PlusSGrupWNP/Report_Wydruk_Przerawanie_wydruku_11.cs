/*
 * Prints three 78-character lines taken from the first three record values in a 272-by-3 form.
 * Read is empty, so nothing flows back into the program.
 */
#pragma warning disable 665
using KMPRuntime.Report;
namespace ZenteNor.PlusSGrupWNP {
/// <summary>
/// The banner of a printout stopped by the user.
/// </summary>
public class Report_Wydruk_Przerawanie_wydruku_11 : TextOutputForm {
    private Wydruk parent;
    public Report_Wydruk_Przerawanie_wydruku_11() : base() {
    }
    public Report_Wydruk_Przerawanie_wydruku_11(Wydruk parent) : base() {
        this.parent = parent;
    }
    protected override int[] GetSize() {
        return new int[] {272, 3};
    }
    protected override void Generate(OutputRecord record) {
        // Data must hold at least three entries, each a string or null.
        TextField(0, 0, 78, 1, (string)record.Data[0]);
        TextField(0, 1, 78, 1, (string)record.Data[1]);
        TextField(0, 2, 78, 1, (string)record.Data[2]);
    }
    public override void Read() {
    }
}
}
