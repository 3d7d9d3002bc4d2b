/*
 * Writes one record as a single fixed-width text line and reads such a line back into the parent's
 * tableDefPrzegl fields. Generate and Read use the same column positions and widths, so a change
 * to one field needs the same change in both.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iImport_150_211 {
public class Report_Import_DefPrzegl_Import_DefPrzegl: TextOutputForm {
    private Import_DefPrzegl parent;
    public Report_Import_DefPrzegl_Import_DefPrzegl(): base() {}
    public Report_Import_DefPrzegl_Import_DefPrzegl(Import_DefPrzegl parent): base() {
        this.parent = parent;
    }

    /// <summary>
    /// The size is 159 columns by 1 row, because the last field starts at column 158 with width 1
    /// and so ends exactly at the line's width.
    /// </summary>
    protected override int[] GetSize() {
        return new int[]{ 159, 1 };
    }

    /// <summary>
    /// Each of the first ten entries of record.Data is cast to string and placed in that order.
    /// Fields sit one blank column apart, for example columns 0–5, then 7–16.
    /// </summary>
    protected override void Generate(OutputRecord record) {
        object[] data = record.Data;
        TextField(0, 0, 6, 1, (string)data[0]);
        TextField(7, 0, 10, 1, (string)data[1]);
        TextField(18, 0, 4, 1, (string)data[2], HorizontalAlign.RIGHT);
        TextField(23, 0, 4, 1, (string)data[3], HorizontalAlign.RIGHT);
        TextField(28, 0, 30, 1, (string)data[4]);
        TextField(59, 0, 60, 1, (string)data[5]);
        TextField(120, 0, 4, 1, (string)data[6], HorizontalAlign.RIGHT);
        TextField(125, 0, 30, 1, (string)data[7]);
        TextField(156, 0, 1, 1, (string)data[8]);
        TextField(158, 0, 1, 1, (string)data[9]);
    }

    /// <summary>
    /// Every line goes through parent, so this needs an instance built with a parent. Text fields
    /// pass through Language.ValStr with their column's format, while number and yes/no fields are
    /// set as raw strings.
    /// </summary>
    public override void Read() {
        parent.tableDefPrzegl.BAZA.SySlownik = Language.ValStr(TextRead(0, 0, 6, 1), parent.tableDefPrzegl.BAZA.FormatSySlownik);
        parent.tableDefPrzegl.Symbol.Operator = Language.ValStr(TextRead(7, 0, 10, 1), parent.tableDefPrzegl.Symbol.FormatOperator);
        parent.tableDefPrzegl.NrKolumny.Nr_kolejny_String = TextRead(18, 0, 4, 1);
        parent.tableDefPrzegl.PoleZBazy.Nr_kolejny_String = TextRead(23, 0, 4, 1);
        parent.tableDefPrzegl.Picturea.Tresc = Language.ValStr(TextRead(28, 0, 30, 1), parent.tableDefPrzegl.Picturea.FormatTresc);
        parent.tableDefPrzegl.OpisKolumny.NazwaTresc_operacji = Language.ValStr(TextRead(59, 0, 60, 1), parent.tableDefPrzegl.OpisKolumny.FormatNazwaTresc_operacji);
        parent.tableDefPrzegl.SzerKolumny.Nr_kolejny_String = TextRead(120, 0, 4, 1);
        parent.tableDefPrzegl.WOLNY1.Nazwa = Language.ValStr(TextRead(125, 0, 30, 1), parent.tableDefPrzegl.WOLNY1.FormatNazwa);
        parent.tableDefPrzegl.WOLNY2.Tak_Nie_P_String = TextRead(156, 0, 1, 1);
        parent.tableDefPrzegl.Podsumowywac.Tak_Nie_P_String = TextRead(158, 0, 1, 1);
    }

} // Report_Import_DefPrzegl_Import_DefPrzegl
} // ZenteNor.iImport_150_211
