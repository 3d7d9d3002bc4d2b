/*
 * Draws the seven-row header of a continuation page: a rule, a line with a page number and one
 * more value, a line with a value at column 65, a full-width line, then the numbered column row
 * between rules. Read copies three of these back into the parent's parent. One of them is
 * v_N6.Linia_wydruku, which the closing and single-line header forms also set.
 */
namespace ZenteNor.PlusParametry_odpisow_MENU
{
    public class Report_Wydruk_Str_2 : global::KMPRuntime.Report.TextOutputForm
    {

        private global::ZenteNor.PlusParametry_odpisow_MENU.Wydruk parent;

        public Report_Wydruk_Str_2()
        {
        }

        public Report_Wydruk_Str_2(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            int[] ret = new int[2];
            ret[0] = 120;
            ret[1] = 7;
            return ret;
        }

        protected override void Generate(global::KMPRuntime.Report.OutputRecord record)
        {
            base.TextField(7, 0, 65, 1, "|----|----|----|------|-----|------|----------|-----------------|");
            base.TextField(0, 1, 15, 1, "ciąg dalszy str");
            // The page number is right-aligned in three columns starting at 16, so page 12 fills
            // columns 17 and 18.
            base.TextField(16, 1, 3, 1, ((string)(record.Data[0])), global::KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            base.TextField(21, 1, 1, 1, ((string)(record.Data[1])));
            base.TextField(65, 2, 17, 1, ((string)(record.Data[2])));
            base.TextField(0, 3, 120, 1, ((string)(record.Data[3])));
            base.TextField(7, 4, 65, 1, "|----|----|----|------|-----|------|----------|-----------------|");
            base.TextField(7, 5, 3, 1, "| 1");
            base.TextField(12, 5, 1, 1, "|");
            base.TextField(15, 5, 3, 1, "2 |");
            base.TextField(20, 5, 3, 1, "3 |");
            base.TextField(26, 5, 1, 1, "4");
            base.TextField(29, 5, 1, 1, "|");
            base.TextField(32, 5, 1, 1, "5");
            base.TextField(35, 5, 1, 1, "|");
            base.TextField(39, 5, 1, 1, "6");
            base.TextField(42, 5, 1, 1, "|");
            base.TextField(47, 5, 1, 1, "7");
            base.TextField(53, 5, 1, 1, "|");
            base.TextField(62, 5, 1, 1, "8");
            base.TextField(71, 5, 1, 1, "|");
            // The closing rule marks column crossings with plus signs, at the same offsets as the
            // bars of the row form.
            base.TextField(7, 6, 65, 1, "|----+----+----+------+-----+------+----------+-----------------|");
        }

        public override void Read()
        {
            // The page number goes back as raw text through v_nr_str_String. Data[1], written at
            // column 21, is not read.
            parent.parent.v_nr_str_String = base.TextRead(16, 1, 3, 1);
            parent.parent.v_czas_data.CzasData_wydruk = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(65, 2, 17, 1), parent.parent.v_czas_data.FormatCzasData_wydruk);
            parent.parent.v_N6.Linia_wydruku = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 3, 120, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }
}
