/*
 * Builds an eight-row header. Rows 0 and 1 hold two caller lines, and row 2 holds the fixed label
 * SYMBOL with two caller fields. Rows 3 to 7 hold fixed table borders and column captions.
 * Generate indexes Data[0] to Data[3], so a record needs at least four strings. Read recovers only
 * the two row-2 fields, into the grandparent's v_symbol and v_operator.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusSRodzInw_SL
{
    public class Report_Wydruk_Pocz_str_1_12 : TextOutputForm
    {

        private Wydruk parent;


        public Report_Wydruk_Pocz_str_1_12()
        {
        }

        public Report_Wydruk_Pocz_str_1_12(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            int[] array = new int[2];
            array[0] = 272;
            array[1] = 8;
            return array;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 80, 1, (string)record.Data[0]);
            TextField(0, 1, 272, 1, (string)record.Data[1]);
            TextField(0, 2, 6, 1, "SYMBOL");
            TextField(7, 2, 9, 1, (string)record.Data[2]);
            TextField(51, 2, 50, 1, (string)record.Data[3]);
            TextField(0, 3, 101, 1, "|----|------|-----------------------------------------------------------|-------------|-------------|");
            TextField(0, 4, 13, 1, "|L.p.|Symbol|");
            TextField(41, 4, 12, 1, "Nazwa i opis");
            // This starts at column 72 and spans 29 characters, so its bars fall at columns 72, 86
            // and 100. Those are the same columns as the single-character bars on row 6.
            TextField(72, 4, 29, 1, "|Data plan.inw|Data rozp.inw|");
            TextField(0, 5, 101, 1, "|---------------------------------------------------------------------------------------------------|");
            TextField(0, 6, 1, 1, "|");
            TextField(3, 6, 3, 1, "1 |");
            TextField(8, 6, 1, 1, "2");
            TextField(12, 6, 1, 1, "|");
            TextField(46, 6, 3, 1, "3,4");
            TextField(72, 6, 1, 1, "|");
            TextField(79, 6, 1, 1, "5");
            TextField(86, 6, 1, 1, "|");
            TextField(93, 6, 1, 1, "6");
            TextField(100, 6, 1, 1, "|");
            TextField(0, 7, 101, 1, "|----|------|-----------------------------------------------------------|-------------|-------------|");
        }

        public override void Read()
        {
            // The captions and the row 0 and row 1 lines are not read back.
            parent.parent.v_symbol.Symbol_wydawnictwa = Language.ValStr(TextRead(7, 2, 9, 1), parent.parent.v_symbol.FormatSymbol_wydawnictwa);
            parent.parent.v_operator = Language.ValStr(TextRead(51, 2, 50, 1), parent.parent.Formatv_operator);
        }
    }
}
