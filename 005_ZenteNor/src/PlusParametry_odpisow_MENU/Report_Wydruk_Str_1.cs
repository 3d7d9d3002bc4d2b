/*
 * Draws the ten-row header of the first page: two free lines, a line holding two values, then the
 * table heading. The heading is framed by rules at rows 3, 7 and 9, with column numbers 1 to 8 on
 * row 8. Read pulls back only the two row-2 values, into v_symbol and v_operator on the parent's
 * parent.
 */
namespace ZenteNor.PlusParametry_odpisow_MENU
{
    public class Report_Wydruk_Str_1 : global::KMPRuntime.Report.TextOutputForm
    {

        private global::ZenteNor.PlusParametry_odpisow_MENU.Wydruk parent;

        public Report_Wydruk_Str_1()
        {
        }

        public Report_Wydruk_Str_1(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            int[] ret = new int[2];
            ret[0] = 120;
            ret[1] = 10;
            return ret;
        }

        protected override void Generate(global::KMPRuntime.Report.OutputRecord record)
        {
            // Data[0] and Data[1] get 80 columns each, not the 120 that GetSize reports.
            base.TextField(0, 0, 80, 1, ((string)(record.Data[0])));
            base.TextField(0, 1, 80, 1, ((string)(record.Data[1])));
            base.TextField(0, 2, 9, 1, ((string)(record.Data[2])));
            base.TextField(30, 2, 50, 1, ((string)(record.Data[3])));
            // Offset by column 7, the bars in this rule fall at 7, 12, 17, 22, 29, 35, 42, 53 and
            // 71. These are the cell boundaries that the row form uses.
            base.TextField(7, 3, 65, 1, "|----|----|----|------|-----|------|----------|-----------------|");
            base.TextField(7, 4, 1, 1, "|");
            base.TextField(12, 4, 1, 1, "|");
            // The heading text is split so its bars land on those same boundaries. The 19
            // characters starting at column 17 put bars at 17, 22, 29 and 35.
            base.TextField(17, 4, 19, 1, "|Mies|Przed-|Stro-|");
            base.TextField(42, 4, 12, 1, "|Stanowisko|");
            base.TextField(60, 4, 5, 1, "Nazwa");
            base.TextField(71, 4, 1, 1, "|");
            base.TextField(7, 5, 26, 1, "| Lp |Rok |-iąc| miot | na");
            base.TextField(35, 5, 16, 1, "|Zakład| kosztów");
            base.TextField(53, 5, 19, 1, "| s ł o w n i k a |");
            base.TextField(7, 6, 1, 1, "|");
            base.TextField(12, 6, 1, 1, "|");
            base.TextField(17, 6, 1, 1, "|");
            base.TextField(22, 6, 1, 1, "|");
            base.TextField(29, 6, 7, 1, "|konta|");
            base.TextField(42, 6, 1, 1, "|");
            base.TextField(53, 6, 1, 1, "|");
            base.TextField(71, 6, 1, 1, "|");
            base.TextField(7, 7, 65, 1, "|---------------------------------------------------------------|");
            base.TextField(7, 8, 3, 1, "| 1");
            base.TextField(12, 8, 1, 1, "|");
            base.TextField(15, 8, 3, 1, "2 |");
            base.TextField(20, 8, 3, 1, "3 |");
            base.TextField(26, 8, 1, 1, "4");
            base.TextField(29, 8, 1, 1, "|");
            base.TextField(32, 8, 1, 1, "5");
            base.TextField(35, 8, 1, 1, "|");
            base.TextField(39, 8, 1, 1, "6");
            base.TextField(42, 8, 1, 1, "|");
            base.TextField(47, 8, 1, 1, "7");
            base.TextField(53, 8, 1, 1, "|");
            base.TextField(62, 8, 1, 1, "8");
            base.TextField(71, 8, 1, 1, "|");
            base.TextField(7, 9, 65, 1, "|---------------------------------------------------------------|");
        }

        public override void Read()
        {
            // Positions and widths here must match Generate's row-2 fields: nine columns from
            // column 0, and 50 columns from column 30.
            parent.parent.v_symbol.Symbol_wydawnictwa = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(0, 2, 9, 1), parent.parent.v_symbol.FormatSymbol_wydawnictwa);
            parent.parent.v_operator = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(30, 2, 50, 1), parent.parent.Formatv_operator);
        }
    }
}
