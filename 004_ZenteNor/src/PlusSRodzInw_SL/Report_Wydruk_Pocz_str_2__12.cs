/*
 * Builds a six-row header. Row 0 holds a fixed label, then a right-aligned three-character field
 * and a one-character field. Row 1 holds a 17-character field at column 84, and row 2 holds a
 * caller line across the full width. Rows 3 to 5 hold fixed borders and column numbers. Read
 * recovers the three-character field, the row 1 value and the row 2 line into the grandparent.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusSRodzInw_SL
{
    public class Report_Wydruk_Pocz_str_2__12 : TextOutputForm
    {

        private Wydruk parent;


        public Report_Wydruk_Pocz_str_2__12()
        {
        }

        public Report_Wydruk_Pocz_str_2__12(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            int[] array = new int[2];
            array[0] = 272;
            array[1] = 6;
            return array;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 13, 1, "... c.d. str.");
            // Right alignment in width 3 keeps shorter values flush against column 16, since 14 +
            // 3 - 1 = 16.
            TextField(14, 0, 3, 1, (string)record.Data[0], HorizontalAlign.Right);
            TextField(18, 0, 1, 1, (string)record.Data[1]);
            TextField(84, 1, 17, 1, (string)record.Data[2]);
            TextField(0, 2, 272, 1, (string)record.Data[3]);
            TextField(0, 3, 101, 1, "|---|------|------------------------------------------------------------|-------------|-------------|");
            TextField(0, 4, 5, 1, "| 1 |");
            TextField(7, 4, 1, 1, "2");
            TextField(11, 4, 1, 1, "|");
            TextField(45, 4, 3, 1, "3,4");
            TextField(72, 4, 1, 1, "|");
            TextField(79, 4, 1, 1, "5");
            TextField(86, 4, 1, 1, "|");
            TextField(93, 4, 1, 1, "6");
            TextField(100, 4, 1, 1, "|");
            TextField(0, 5, 101, 1, "|---|------|------------------------------------------------------------|-------------|-------------|");
        }

        public override void Read()
        {
            // This value is stored raw through the _String setter. Data[1] at column 18 is not
            // read back.
            parent.parent.v_nr_strony_String = TextRead(14, 0, 3, 1);
            parent.parent.v_czasdata.CzasData_wydruk = Language.ValStr(TextRead(84, 1, 17, 1), parent.parent.v_czasdata.FormatCzasData_wydruk);
            parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }
}
