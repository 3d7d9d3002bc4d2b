/*
 * Lays out the six-row, 272-column page-start block that Nowa_Strona appends. Row 0 holds a fixed
 * label, the page number and a three-character field. Rows 1 and 2 print the timestamp and header
 * lines from the record data, and rows 3 to 5 are a strip of column numbers between two rules.
 * Read reverses part of this, parsing the page number and header line back into the object that
 * Nowa_Strona reaches as parent.parent.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
    public class Report_Nowa_Strona_Poczatek_2 : TextOutputForm
    {
        /// <summary>
        /// Set only by the one-argument constructor; Read needs it.
        /// </summary>
        private Nowa_Strona parent;

        public Report_Nowa_Strona_Poczatek_2()
        {
        }

        public Report_Nowa_Strona_Poczatek_2(Nowa_Strona parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // Width 272 matches the full-width rows below, and height 6 matches rows 0 to 5 and
            // the line count that Nowa_Strona sets.
            return new int[2] { 272, 6 };
        }
        protected override void Generate(OutputRecord record)
        {
            TextField(2, 0, 6, 1, "cd str");
            // Arguments are column, row, width and height, so the page number fills columns 9 to
            // 15 right-aligned and Data[1] fills columns 17 to 19.
            TextField(9, 0, 7, 1, (string)record.Data[0], HorizontalAlign.Right);
            TextField(17, 0, 3, 1, (string)record.Data[1]);
            TextField(0, 1, 272, 1, (string)record.Data[2]);
            TextField(0, 2, 272, 1, (string)record.Data[3]);
            // The '|' marks in row 4 line up with this rule's separators; for example, the pipe at
            // 4 is under the rule's pipe at 4, and the pipe at 27 is under the one at 27.
            TextField(0, 3, 265, 1, "|---|-----|----|-----------|------------------------------|------|-----|--|-|-|-|-------------|------------|------------|------------|------------|------------|------------|------------|------------|------------|------------|------------|------------|-------------|");
            TextField(0, 4, 5, 1, "| 1 |");
            TextField(7, 4, 1, 1, "2");
            TextField(10, 4, 1, 1, "|");
            TextField(13, 4, 3, 1, "3 |");
            TextField(21, 4, 1, 1, "4");
            TextField(27, 4, 1, 1, "|");
            TextField(42, 4, 1, 1, "5");
            TextField(58, 4, 1, 1, "|");
            TextField(62, 4, 1, 1, "6");
            TextField(65, 4, 1, 1, "|");
            TextField(68, 4, 1, 1, "7");
            // The one-character columns get only a last digit: 8 and 9, then 0 for 10 and 1 for
            // 11, before 12 takes a wider column.
            TextField(71, 4, 10, 1, "| 8|9|0|1|");
            TextField(87, 4, 2, 1, "12");
            TextField(94, 4, 1, 1, "|");
            TextField(100, 4, 2, 1, "13");
            TextField(107, 4, 1, 1, "|");
            TextField(113, 4, 2, 1, "14");
            TextField(120, 4, 1, 1, "|");
            TextField(126, 4, 2, 1, "15");
            TextField(133, 4, 1, 1, "|");
            TextField(139, 4, 2, 1, "16");
            TextField(146, 4, 1, 1, "|");
            TextField(152, 4, 2, 1, "17");
            TextField(159, 4, 1, 1, "|");
            TextField(165, 4, 2, 1, "18");
            TextField(172, 4, 1, 1, "|");
            TextField(178, 4, 2, 1, "19");
            TextField(185, 4, 1, 1, "|");
            TextField(191, 4, 2, 1, "20");
            TextField(198, 4, 1, 1, "|");
            TextField(204, 4, 2, 1, "21");
            TextField(211, 4, 1, 1, "|");
            TextField(217, 4, 2, 1, "22");
            TextField(224, 4, 1, 1, "|");
            TextField(230, 4, 2, 1, "23");
            TextField(237, 4, 1, 1, "|");
            TextField(243, 4, 2, 1, "24");
            TextField(250, 4, 1, 1, "|");
            TextField(257, 4, 2, 1, "25");
            TextField(264, 4, 1, 1, "|");
            // The same rule repeats under the numbers, closing the six-row block.
            TextField(0, 5, 265, 1, "|---|-----|----|-----------|------------------------------|------|-----|--|-|-|-|-------------|------------|------------|------------|------------|------------|------------|------------|------------|------------|------------|------------|------------|-------------|");
        }

        public override void Read()
        {
            // These positions are the ones Generate used for Data[0] and Data[3]. Here
            // parent.parent.parent is the object that Nowa_Strona calls parent.parent, so the
            // header line lands in the same Linia_wydruku that RowInitialize stored. It is parsed
            // with that field's own format.
            parent.parent.parent.v_Numer_Strony_String = TextRead(9, 0, 7, 1);
            parent.parent.parent.v_Linia_6.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.parent.parent.v_Linia_6.FormatLinia_wydruku);
        }
    }
}
