/*
 * Renders a four-line, 80-column heading block in which each row shows one record value in order.
 * Read copies the rows back into the print-line values v_N1 to v_N4 held by the parent's parent.
 */
namespace ZenteNor.SlownikGrupKRST
{
    using KMPRuntime;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    public class Report_Wydruk_Naglowki_1_4_1 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Naglowki_1_4_1()
        {
        }

        public Report_Wydruk_Naglowki_1_4_1(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[]
            {
                80, 4
            };
        }

        protected override void Generate(OutputRecord record)
        {
            this.TextField(0, 0, 80, 1, (string)record.Data[0]);
            this.TextField(0, 1, 80, 1, (string)record.Data[1]);
            this.TextField(0, 2, 80, 1, (string)record.Data[2]);
            this.TextField(0, 3, 80, 1, (string)record.Data[3]);
        }

        /// <summary>
        /// Row n maps to v_N(n+1), so row 0 goes to v_N1 and row 3 to v_N4, and each row passes
        /// through ValStr with its own format. Moving a row in Generate needs the matching TextRead
        /// row changed here.
        /// </summary>
        public override void Read()
        {
            this.parent.parent.v_N1.Linia_wydruku = Language.ValStr(this.TextRead(0, 0, 80, 1), this.parent.parent.v_N1.FormatLinia_wydruku);
            this.parent.parent.v_N2.Linia_wydruku = Language.ValStr(this.TextRead(0, 1, 80, 1), this.parent.parent.v_N2.FormatLinia_wydruku);
            this.parent.parent.v_N3.Linia_wydruku = Language.ValStr(this.TextRead(0, 2, 80, 1), this.parent.parent.v_N3.FormatLinia_wydruku);
            this.parent.parent.v_N4.Linia_wydruku = Language.ValStr(this.TextRead(0, 3, 80, 1), this.parent.parent.v_N4.FormatLinia_wydruku);
        }
    }
}
