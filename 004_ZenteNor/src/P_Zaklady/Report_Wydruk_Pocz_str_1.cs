/*
 * Builds the first-page heading on a nine-row band: three record-driven lines, then a fixed table
 * frame with column titles and the column numbers 1 to 4. Read recovers only the two data cells on
 * row 2 into the parent's parent.
 */
using RalsaDex;
using KMPRuntime.Report;

namespace ZenteNor.P_Zaklady
{
    public class Report_Wydruk_Pocz_str_1 : KMPRuntime.Report.TextOutputForm
    {
        Wydruk parent;
        public Report_Wydruk_Pocz_str_1() { }
        public Report_Wydruk_Pocz_str_1(Wydruk parent) { this.parent = parent; }
        protected override int[] GetSize() { return new int[] { 272, 9 }; }
 
        protected override void Generate(OutputRecord record)
        {
            // Row 0 is left empty, and Data[0] spans 86 columns, wider than the 78-column frame
            // below it; Read never reads it back.
            TextField(0, 1, 86, 1, (string)record.Data[0]);
            TextField(0, 2, 10, 1, (string)record.Data[1]);
            TextField(28, 2, 50, 1, (string)record.Data[2]);
            // The '|' positions in this fixed frame (0, 6, 12, 43, 77) match the separate '|'
            // cells on rows 4, 5 and 7, so changing one of them means changing the others too.
            TextField(0, 3, 78, 1, "|-----|-----|------------------------------|---------------------------------|");
            TextField(0, 4, 13, 1, "|Symb.|Grupa|");
            TextField(25, 4, 5, 1, "Nazwa");
            TextField(43, 4, 1, 1, "|");
            TextField(57, 4, 5, 1, "Adres");
            TextField(77, 4, 1, 1, "|");
            TextField(0, 5, 1, 1, "|");
            TextField(6, 5, 1, 1, "|");
            TextField(12, 5, 1, 1, "|");
            TextField(22, 5, 12, 1, "Kod i Poczta");
            TextField(43, 5, 1, 1, "|");
            TextField(57, 5, 6, 1, "Miasto");
            TextField(77, 5, 1, 1, "|");
            TextField(0, 6, 78, 1, "|----------------------------------------------------------------------------|");
            TextField(0, 7, 1, 1, "|");
            TextField(3, 7, 1, 1, "1");
            TextField(6, 7, 1, 1, "|");
            TextField(9, 7, 1, 1, "2");
            TextField(12, 7, 1, 1, "|");
            TextField(27, 7, 1, 1, "3");
            TextField(43, 7, 1, 1, "|");
            TextField(59, 7, 1, 1, "4");
            TextField(77, 7, 1, 1, "|");
            TextField(0, 8, 78, 1, "|-----|-----|------------------------------|---------------------------------|");
        }
 
        public override void Read()
        {
            // Data[1] and Data[2] come back from columns 0-9 and 28-77 of row 2.
            parent.parent.v_Symbol_wydr_ = KMPRuntime.Lang.Language.ValStr(TextRead(0, 2, 10, 1), parent.parent.Formatv_Symbol_wydr_);
            parent.parent.v_operator = KMPRuntime.Lang.Language.ValStr(TextRead(28, 2, 50, 1), parent.parent.Formatv_operator);
        }
    }

}
